namespace RENSATO.UI.Windows.Core.CapturaImagem.Control
{
    public class IPCameraControl : System.Windows.Forms.UserControl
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
            this.cameraControl = new DevExpress.XtraEditors.Camera.CameraControl();
            this.SuspendLayout();
            // 
            // cameraControl
            // 
            this.cameraControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraControl.Location = new System.Drawing.Point(0, 0);
            this.cameraControl.Name = "cameraControl";
            this.cameraControl.Size = new System.Drawing.Size(450, 317);
            this.cameraControl.TabIndex = 0;
            this.cameraControl.Text = "cameraControl";
            // 
            // IPCameraControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraControl);
            this.Name = "IPCameraControl";
            this.Size = new System.Drawing.Size(450, 317);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Camera.CameraControl cameraControl;
        private System.Drawing.Image _imagemCapturada;

        public IPCameraControl()
        {
            InitializeComponent();
        }


        public void Iniciar()
        {
            cameraControl.Start();
        }

        public void Parar()
        {
            cameraControl.Stop();
        }

        public System.Drawing.Image CapturarImagem()
        {
            _imagemCapturada = cameraControl.TakeSnapshot();
            return _imagemCapturada;
        }

        public bool TemImagemCapturada => _imagemCapturada != null;

        public System.Drawing.Image ObterImagemCaptura()
        {
            return _imagemCapturada;
        }


    }
}
