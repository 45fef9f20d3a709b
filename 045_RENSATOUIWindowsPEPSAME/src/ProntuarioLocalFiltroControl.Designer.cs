namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioLocalFiltroControl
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

        private void InitializeComponent()
        {
            this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEdit
            // 
            this.lookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit.Location = new System.Drawing.Point(0, 0);
            this.lookUpEdit.Name = "lookUpEdit";
            this.lookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Local")});
            this.lookUpEdit.Properties.DisplayMember = "Nome";
            this.lookUpEdit.Properties.NullText = "<Selecionar>";
            this.lookUpEdit.Properties.ValueMember = "Id";
            this.lookUpEdit.Size = new System.Drawing.Size(151, 20);
            this.lookUpEdit.TabIndex = 1;
            // 
            // ProntuarioLocalFiltroControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEdit);
            this.Name = "ProntuarioLocalFiltroControl";
            this.Size = new System.Drawing.Size(151, 20);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit;
    }
}
