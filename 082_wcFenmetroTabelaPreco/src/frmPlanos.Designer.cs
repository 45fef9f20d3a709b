partial class frmPlanos
{
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        this.grdPlanos = new DevExpress.XtraGrid.GridControl();
        this.gridViewPlanos = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colPlano = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.cmdSelecionar = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPlanos)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanos)).BeginInit();
        this.SuspendLayout();
        // 
        // grdPlanos
        // 
        this.grdPlanos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.grdPlanos.Location = new System.Drawing.Point(12, 12);
        this.grdPlanos.MainView = this.gridViewPlanos;
        this.grdPlanos.Name = "grdPlanos";
        this.grdPlanos.Size = new System.Drawing.Size(368, 333);
        this.grdPlanos.TabIndex = 0;
        this.grdPlanos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlanos});
        // 
        // gridViewPlanos
        // 
        this.gridViewPlanos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlano});
        this.gridViewPlanos.GridControl = this.grdPlanos;
        this.gridViewPlanos.Name = "gridViewPlanos";
        this.gridViewPlanos.OptionsView.ShowGroupPanel = false;
        // 
        // colPlano
        // 
        this.colPlano.Caption = "Descrição do Plano";
        this.colPlano.FieldName = "Plano";
        this.colPlano.Name = "colPlano";
        this.colPlano.OptionsColumn.AllowEdit = false;
        this.colPlano.Visible = true;
        this.colPlano.VisibleIndex = 0;
        // 
        // cmdCancelar
        // 
        this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdCancelar.Location = new System.Drawing.Point(305, 351);
        this.cmdCancelar.Name = "cmdCancelar";
        this.cmdCancelar.Size = new System.Drawing.Size(75, 23);
        this.cmdCancelar.TabIndex = 1;
        this.cmdCancelar.Text = "&Cancelar";
        this.cmdCancelar.Click += new System.EventHandler(this.cmdFechar_Click);
        // 
        // cmdSelecionar
        // 
        this.cmdSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdSelecionar.Location = new System.Drawing.Point(224, 351);
        this.cmdSelecionar.Name = "cmdSelecionar";
        this.cmdSelecionar.Size = new System.Drawing.Size(75, 23);
        this.cmdSelecionar.TabIndex = 2;
        this.cmdSelecionar.Text = "&Selecionar";
        this.cmdSelecionar.Click += new System.EventHandler(this.cmdSelecionar_Click);
        // 
        // frmPlanos
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(392, 386);
        this.Controls.Add(this.cmdSelecionar);
        this.Controls.Add(this.cmdCancelar);
        this.Controls.Add(this.grdPlanos);
        this.Name = "frmPlanos";
        this.Text = "Planos - Convênio";
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdPlanos)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewPlanos)).EndInit();
        this.ResumeLayout(false);

    }
	private DevExpress.XtraGrid.GridControl grdPlanos;
	private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlanos;
	private DevExpress.XtraEditors.SimpleButton cmdCancelar;
	private DevExpress.XtraEditors.SimpleButton cmdSelecionar;
	private DevExpress.XtraGrid.Columns.GridColumn colPlano;
	#endregion
}
