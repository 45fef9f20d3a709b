namespace RENSATO.UI.Windows.Core.CapturaImagem
{
  partial class FormApresentaImagem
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApresentaImagem));
      this.picEditFoto = new DevExpress.XtraEditors.PictureEdit();
      this.cmdFoto = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.picEditFoto.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // picEditFoto
      // 
      this.picEditFoto.Location = new System.Drawing.Point(0, 0);
      this.picEditFoto.Name = "picEditFoto";
      this.picEditFoto.Size = new System.Drawing.Size(330, 246);
      this.picEditFoto.TabIndex = 1;
      // 
      // cmdFoto
      // 
      this.cmdFoto.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.cmdFoto.Cursor = System.Windows.Forms.Cursors.Default;
      this.cmdFoto.Image = ((System.Drawing.Image)(resources.GetObject("cmdFoto.Image")));
      this.cmdFoto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.cmdFoto.Location = new System.Drawing.Point(74, 251);
      this.cmdFoto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.cmdFoto.Name = "cmdFoto";
      this.cmdFoto.Size = new System.Drawing.Size(182, 40);
      this.cmdFoto.TabIndex = 2;
      this.cmdFoto.TabStop = false;
      this.cmdFoto.Text = "&Alterar foto";
      this.cmdFoto.Click += new System.EventHandler(this.cmdFoto_Click);
      // 
      // FormApresentaImagem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(330, 298);
      this.Controls.Add(this.cmdFoto);
      this.Controls.Add(this.picEditFoto);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(348, 345);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(348, 345);
      this.Name = "FormApresentaImagem";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Foto Paciente";
      ((System.ComponentModel.ISupportInitialize)(this.picEditFoto.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private DevExpress.XtraEditors.PictureEdit picEditFoto;
    private DevExpress.XtraEditors.SimpleButton cmdFoto;
  }
}
