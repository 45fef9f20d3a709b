namespace wcGmoUserControls
{
    partial class usrSelecionaCID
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
            this.btnCID = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCID
            // 
            this.btnCID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCID.Location = new System.Drawing.Point(0, 0);
            this.btnCID.Name = "btnCID";
            this.btnCID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnCID.Properties.Mask.EditMask = "\\P{Ll}{0,60}";
            this.btnCID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.btnCID.Size = new System.Drawing.Size(223, 20);
            this.btnCID.TabIndex = 0;
            this.btnCID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCID_ButtonClick);
            this.btnCID.EditValueChanged += new System.EventHandler(this.btnCID_EditValueChanged);
            this.btnCID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnCID_KeyDown);
            // 
            // usrSelecionaCID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.btnCID);
            this.Name = "usrSelecionaCID";
            this.Size = new System.Drawing.Size(223, 20);
            ((System.ComponentModel.ISupportInitialize)(this.btnCID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit btnCID;
    }
}
