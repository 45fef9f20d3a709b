namespace Interop.Paciente
{
    partial class TagViewerControl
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
            this.pacienteTagViewerControl1 = new RENSATO.UI.Windows.Programas.PacienteTagViewerControl();
            this.SuspendLayout();
            // 
            // pacienteTagViewerControl1
            // 
            this.pacienteTagViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pacienteTagViewerControl1.Location = new System.Drawing.Point(0, 0);
            this.pacienteTagViewerControl1.Margin = new System.Windows.Forms.Padding(2);
            this.pacienteTagViewerControl1.Name = "pacienteTagViewerControl1";
            this.pacienteTagViewerControl1.Size = new System.Drawing.Size(541, 97);
            this.pacienteTagViewerControl1.TabIndex = 0;
            // 
            // TagViewerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pacienteTagViewerControl1);
            this.Name = "TagViewerControl";
            this.Size = new System.Drawing.Size(541, 97);
            this.ResumeLayout(false);

        }

        #endregion

        private RENSATO.UI.Windows.Programas.PacienteTagViewerControl pacienteTagViewerControl1;
    }
}
