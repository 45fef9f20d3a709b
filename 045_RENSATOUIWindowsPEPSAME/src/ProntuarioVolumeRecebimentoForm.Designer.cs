namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioVolumeRecebimentoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProntuarioVolumeRecebimentoForm));
            this.ipTitleControl1 = new RENSATO.UI.Windows.Core.Controls.IPTitleControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ipTitleControl1
            // 
            this.ipTitleControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ipTitleControl1.Location = new System.Drawing.Point(0, 0);
            this.ipTitleControl1.Name = "ipTitleControl1";
            this.ipTitleControl1.Size = new System.Drawing.Size(410, 38);
            this.ipTitleControl1.TabIndex = 0;
            this.ipTitleControl1.Titulo = "Confirmação de Recebimento";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(145, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Marque os volumes recebidos:";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(12, 63);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(386, 247);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPaciente,
            this.gridColumnVolume});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
            // 
            // gridColumnPaciente
            // 
            this.gridColumnPaciente.Caption = "Paciente";
            this.gridColumnPaciente.FieldName = "ProntuarioVolume.NomePaciente";
            this.gridColumnPaciente.Name = "gridColumnPaciente";
            this.gridColumnPaciente.OptionsColumn.ReadOnly = true;
            this.gridColumnPaciente.Visible = true;
            this.gridColumnPaciente.VisibleIndex = 1;
            this.gridColumnPaciente.Width = 161;
            // 
            // gridColumnVolume
            // 
            this.gridColumnVolume.Caption = "Volume";
            this.gridColumnVolume.FieldName = "ProntuarioVolume.Identificacao";
            this.gridColumnVolume.Name = "gridColumnVolume";
            this.gridColumnVolume.OptionsColumn.ReadOnly = true;
            this.gridColumnVolume.Visible = true;
            this.gridColumnVolume.VisibleIndex = 2;
            this.gridColumnVolume.Width = 162;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(308, 316);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 28);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.OnCancelar);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Enabled = false;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(212, 316);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(90, 28);
            this.btnConfirmar.TabIndex = 6;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // ProntuarioVolumeRecebimentoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 356);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ipTitleControl1);
            this.MinimumSize = new System.Drawing.Size(344, 395);
            this.Name = "ProntuarioVolumeRecebimentoForm";
            this.Text = "Confirmação de Recebimento";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RENSATO.UI.Windows.Core.Controls.IPTitleControl ipTitleControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolume;
    }
}
