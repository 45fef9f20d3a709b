partial class usrSelecionaPaciente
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
        this.txtbtnPaciente = new DevExpress.XtraEditors.ButtonEdit();
        ((System.ComponentModel.ISupportInitialize)(this.txtbtnPaciente.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtbtnPaciente
        // 
        this.txtbtnPaciente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtbtnPaciente.Location = new System.Drawing.Point(0, 0);
        this.txtbtnPaciente.Name = "txtbtnPaciente";
        this.txtbtnPaciente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtbtnPaciente.Properties.Mask.EditMask = "\\P{Ll}{0,60}";
        this.txtbtnPaciente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtbtnPaciente.Size = new System.Drawing.Size(223, 20);
        this.txtbtnPaciente.TabIndex = 0;
        this.txtbtnPaciente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtbtnPaciente_ButtonClick);
        this.txtbtnPaciente.EditValueChanged += new System.EventHandler(this.btnPaciente_EditValueChanged);
        this.txtbtnPaciente.Leave += new System.EventHandler(this.btnPaciente_Leave);
        this.txtbtnPaciente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbtnPaciente_KeyDown);
        // 
        // usrSelecionaPaciente
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.txtbtnPaciente);
        this.Name = "usrSelecionaPaciente";
        this.Size = new System.Drawing.Size(223, 20);
        ((System.ComponentModel.ISupportInitialize)(this.txtbtnPaciente.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.ButtonEdit txtbtnPaciente;
}
