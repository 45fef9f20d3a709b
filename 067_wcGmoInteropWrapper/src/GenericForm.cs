/*
 * Windows Forms window that shows any given UserControl filling a maximized form under a supplied
 * title.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace wcGmoInteropWrapper
{
    public class GenericForm : Form
    {
        private IContainer components;

        public GenericForm(string titulo, UserControl controle)
        {
            InitializeComponent();
            // Must come after InitializeComponent, which sets a placeholder title this replaces.
            Text = titulo;
            controle.Dock = DockStyle.Fill;
            Controls.Add(controle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericForm));
            this.SuspendLayout();
            //
            // GenericForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(782, 529);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "GenericForm";
            this.Text = "FormTeste";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
    }
}
