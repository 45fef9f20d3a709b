namespace wcGmoUserControls
{
    partial class usrSelecionaFornecedor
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFornecedor = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFornecedor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFornecedor
            // 
            this.btnFornecedor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFornecedor.Location = new System.Drawing.Point(0, 0);
            this.btnFornecedor.Name = "btnFornecedor";
            this.btnFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnFornecedor.Properties.Mask.EditMask = "\\P{Ll}{0,60}";
            this.btnFornecedor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.btnFornecedor.Size = new System.Drawing.Size(223, 20);
            this.btnFornecedor.TabIndex = 0;
            this.btnFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnFornecedor_ButtonClick);
            this.btnFornecedor.EditValueChanged += new System.EventHandler(this.btnFornecedor_EditValueChanged);
            this.btnFornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnFornecedor_KeyDown);
            // 
            // usrSelecionaFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.btnFornecedor);
            this.Name = "usrSelecionaFornecedor";
            this.Size = new System.Drawing.Size(223, 20);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFornecedor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit btnFornecedor;
    }
}
