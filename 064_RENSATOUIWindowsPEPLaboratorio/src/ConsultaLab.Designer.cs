namespace RENSATO.UI.Windows.PEP.Laboratorio
{
    partial class ConsultaLab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.lblCabecalho = new DevExpress.XtraEditors.LabelControl();
            this.gridLabs = new DevExpress.XtraGrid.GridControl();
            this.laboratorioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLabs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdLaboratorio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdFechar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdInativar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdFiltroStatus = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridLabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laboratorioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLabs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCabecalho
            // 
            this.lblCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCabecalho.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            this.lblCabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblCabecalho.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCabecalho.Location = new System.Drawing.Point(0, 0);
            this.lblCabecalho.Name = "lblCabecalho";
            this.lblCabecalho.Size = new System.Drawing.Size(914, 30);
            this.lblCabecalho.TabIndex = 0;
            // 
            // gridLabs
            // 
            this.gridLabs.DataSource = this.laboratorioBindingSource;
            this.gridLabs.Location = new System.Drawing.Point(0, 32);
            this.gridLabs.MainView = this.gridViewLabs;
            this.gridLabs.Name = "gridLabs";
            this.gridLabs.Size = new System.Drawing.Size(914, 387);
            this.gridLabs.TabIndex = 1;
            this.gridLabs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLabs});
            // 
            // laboratorioBindingSource
            // 
            this.laboratorioBindingSource.DataSource = typeof(RENSATO.Entities.Gemed.PEP.Entities.Laboratorio);
            // 
            // gridViewLabs
            // 
            this.gridViewLabs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdLaboratorio,
            this.colNome,
            this.colFone,
            this.colCodIntegracao,
            this.colStatus,
            this.colErrors});
            this.gridViewLabs.GridControl = this.gridLabs;
            this.gridViewLabs.Name = "gridViewLabs";
            this.gridViewLabs.OptionsCustomization.AllowGroup = false;
            this.gridViewLabs.OptionsView.ShowGroupPanel = false;
            this.gridViewLabs.DoubleClick += new System.EventHandler(this.gridViewLabs_DoubleClick);
            // 
            // colIdLaboratorio
            // 
            this.colIdLaboratorio.FieldName = "IdLaboratorio";
            this.colIdLaboratorio.Name = "colIdLaboratorio";
            // 
            // colNome
            // 
            this.colNome.Caption = "Laboratório";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.OptionsColumn.AllowEdit = false;
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colFone
            // 
            this.colFone.Caption = "Fone";
            this.colFone.FieldName = "Fone";
            this.colFone.Name = "colFone";
            this.colFone.OptionsColumn.AllowEdit = false;
            this.colFone.Visible = true;
            this.colFone.VisibleIndex = 1;
            // 
            // colCodIntegracao
            // 
            this.colCodIntegracao.FieldName = "CodIntegracao";
            this.colCodIntegracao.Name = "colCodIntegracao";
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colErrors
            // 
            this.colErrors.FieldName = "Errors";
            this.colErrors.Name = "colErrors";
            // 
            // cmdAdicionar
            // 
            this.cmdAdicionar.Location = new System.Drawing.Point(12, 425);
            this.cmdAdicionar.Name = "cmdAdicionar";
            this.cmdAdicionar.Size = new System.Drawing.Size(75, 23);
            this.cmdAdicionar.TabIndex = 2;
            this.cmdAdicionar.Text = "&Novo";
            this.cmdAdicionar.Click += new System.EventHandler(this.cmdAdicionar_Click);
            // 
            // cmdFechar
            // 
            this.cmdFechar.Location = new System.Drawing.Point(828, 425);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(75, 23);
            this.cmdFechar.TabIndex = 7;
            this.cmdFechar.Text = "&Fechar";
            this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
            // 
            // cmdSelecionar
            // 
            this.cmdSelecionar.Location = new System.Drawing.Point(747, 425);
            this.cmdSelecionar.Name = "cmdSelecionar";
            this.cmdSelecionar.Size = new System.Drawing.Size(75, 23);
            this.cmdSelecionar.TabIndex = 6;
            this.cmdSelecionar.Text = "&Selecionar";
            this.cmdSelecionar.Visible = false;
            this.cmdSelecionar.Click += new System.EventHandler(this.cmdSelecionar_Click);
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Location = new System.Drawing.Point(93, 425);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new System.Drawing.Size(75, 23);
            this.cmdAlterar.TabIndex = 3;
            this.cmdAlterar.Text = "&Editar";
            this.cmdAlterar.Click += new System.EventHandler(this.cmdAlterar_Click);
            // 
            // cmdInativar
            // 
            this.cmdInativar.Location = new System.Drawing.Point(174, 425);
            this.cmdInativar.Name = "cmdInativar";
            this.cmdInativar.Size = new System.Drawing.Size(75, 23);
            this.cmdInativar.TabIndex = 4;
            this.cmdInativar.Tag = "A";
            this.cmdInativar.Text = "&Remover";
            this.cmdInativar.Click += new System.EventHandler(this.cmdInativar_Click);
            // 
            // cmdFiltroStatus
            // 
            this.cmdFiltroStatus.Location = new System.Drawing.Point(255, 424);
            this.cmdFiltroStatus.Name = "cmdFiltroStatus";
            this.cmdFiltroStatus.Size = new System.Drawing.Size(75, 23);
            this.cmdFiltroStatus.TabIndex = 5;
            this.cmdFiltroStatus.Tag = "A";
            this.cmdFiltroStatus.Text = "&Ver Inativos";
            this.cmdFiltroStatus.Click += new System.EventHandler(this.cmdFiltroStatus_Click);
            // 
            // ConsultaLab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 459);
            this.Controls.Add(this.cmdFiltroStatus);
            this.Controls.Add(this.cmdInativar);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.cmdSelecionar);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdAdicionar);
            this.Controls.Add(this.gridLabs);
            this.Controls.Add(this.lblCabecalho);
            this.Name = "ConsultaLab";
            ((System.ComponentModel.ISupportInitialize)(this.gridLabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laboratorioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLabs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCabecalho;
        private DevExpress.XtraGrid.GridControl gridLabs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLabs;
        private System.Windows.Forms.BindingSource laboratorioBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLaboratorio;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colFone;
        private DevExpress.XtraGrid.Columns.GridColumn colCodIntegracao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraEditors.SimpleButton cmdAdicionar;
        private DevExpress.XtraEditors.SimpleButton cmdFechar;
        private DevExpress.XtraEditors.SimpleButton cmdSelecionar;
        private DevExpress.XtraEditors.SimpleButton cmdAlterar;
        private DevExpress.XtraEditors.SimpleButton cmdInativar;
        private DevExpress.XtraEditors.SimpleButton cmdFiltroStatus;
    }
}
