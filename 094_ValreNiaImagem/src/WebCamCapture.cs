/*
 * Wraps a WebCam in a two-pane control: live frames fill the left picture box, CaptureImage
 * freezes the current one in the right, and SaveImage writes that one out as a JPEG. The size and
 * interval kept here are copied into the WebCam on each Start, so changes and resets apply only at
 * the next Start or Continue. Dispose detaches the frame handler and stops the camera before the
 * designer components are freed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace ValreNia.Imagem
{
    public class WebCamCapture : UserControl
    {
        /// <summary>
        /// These defaults override WebCam's own 320 by 240 every 30 ms because Start copies them
        /// in; 25 ms allows at most 40 ticks per second, fewer in practice since the timer pauses
        /// while each frame is handled.
        /// </summary>
        const int coDefaultCaptureWidth = 640;
        const int coDefaultCaptureHeight = 480;
        const int coDefaultTimeToCapture_milliseconds = 25;

        /// <summary>
        /// Kept only as a field; Start uses its window handle as the parent of the capture window.
        /// </summary>
        private WebCam cWebCam;

        #region PROPERTIES

        private int cCaptureWidth = coDefaultCaptureWidth;
        private int cCaptureHeight = coDefaultCaptureHeight;
        private int cTimeToCapture_milliseconds = coDefaultTimeToCapture_milliseconds;

        /// <summary>
        /// Retorna a última imagem capturada antes de chamar o CaptureImage ou SaveImage
        /// </summary>
        public System.Drawing.Image CapturedImage
        {
            get { return this.pictureBoxImagem.Image; }
        }

        #endregion

        public WebCamCapture()
            : base()
        {
            InitializeComponent();
            lInicializaWebCam();
        }

        private void lInicializaWebCam()
        {
            cWebCam = new WebCam();
            cWebCam.ImageCaptured += new WebCam.WebCamEventHandler(WebCam_ImageCaptured);
            lDefaultConfig();
        }

        /// <summary>
        /// Only resets the stored values; a running capture keeps its current settings until the
        /// next Start copies these in.
        /// </summary>
        protected void lDefaultConfig()
        {
            cCaptureWidth = coDefaultCaptureWidth;
            cCaptureHeight = coDefaultCaptureHeight;
            cTimeToCapture_milliseconds = coDefaultTimeToCapture_milliseconds;
        }

        /// <summary>
        /// Runs on the UI thread from the WebCam timer; each frame gives the live pane a new
        /// thumbnail image.
        /// </summary>
        private void WebCam_ImageCaptured(object source, WebcamEventArgs e)
        {
            pictureBoxVideo.Image = e.WebCamImage;
        }

        /// <summary>
        /// Numbering starts at frame 0.
        /// </summary>
        public bool Start(){
            return Start(0);
        }

        public bool Start(ulong pFrameNumber)
        {
            cWebCam.CaptureWidth = cCaptureWidth;
            cWebCam.CaptureHeight = cCaptureHeight;
            cWebCam.TimeToCapture_milliseconds = cTimeToCapture_milliseconds;
            return cWebCam.Start(pFrameNumber);
        }

        public void Stop()
        {
            cWebCam.Stop();
        }

        /// <summary>
        /// Restarts capture from the WebCam's stored frame number, applying the current settings
        /// again.
        /// </summary>
        public void Continue()
        {
            Start(cWebCam.FrameNumber);
        }

        /// <summary>
        /// Copies the reference, not the pixels: both panes show the same Image until the next
        /// frame gives the live pane a new one; returns null if no frame has arrived yet.
        /// </summary>
        public System.Drawing.Image CaptureImage()
        {
            pictureBoxImagem.Image = pictureBoxVideo.Image;
            return pictureBoxImagem.Image;
        }

        public void SaveImage()
        {
            // With nothing captured, a notice is shown and no dialog opens.
            if(this.CapturedImage == null)
            {
                MessageBox.Show("Nenhuma imagem foi capturada.", "ValreNia - Imagem", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            try
            {
                SaveFileDialog vSfd = new SaveFileDialog();
                vSfd.FileName = "Image";
                vSfd.DefaultExt = ".Jpg";
                vSfd.Filter = "Image (.jpg)|*.jpg";  
                if (vSfd.ShowDialog() == DialogResult.OK)
                {
                    this.UseWaitCursor = true;
                    // FileMode.Create overwrites an existing file of the chosen name.
                    FileStream vFile = new FileStream(vSfd.FileName, FileMode.Create);
                    this.pictureBoxImagem.Image.Save(vFile, System.Drawing.Imaging.ImageFormat.Jpeg);
                    vFile.Close();
                    this.UseWaitCursor = false;
                }
            }
            catch(Exception vEx)
            {
                // Any failure in the dialog or the save restores the cursor and shows the
                // exception details instead of propagating.
                this.UseWaitCursor = false;
                MessageBox.Show("Erro ao Salvar a Imagem. Se o erro persistir contate a Equipe de Suporte." + System.Environment.NewLine + System.Environment.NewLine + "Detalhes: " + vEx.ToString(), "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            
        }

        /// <summary>
        /// Exibe a tela para configurar o tamanho e formato das imagens capturadas na WebCam
        /// </summary>
        public void ConfigVideoFormat()
        {
            cWebCam.ConfigVideoFormat();
        }

        /// <summary>
        /// Exibe a tela para configurar a fonte das imagens da webcam
        /// </summary>
        public void ConfigVideoSource()
        {
            cWebCam.ConfigVideoSource();
        }

        /// <summary>
        /// Exibe a tela para configurar a forma de exibição das imagens capturadas na WebCam
        /// </summary>
        public void ConfigVideoDisplay()
        {
            cWebCam.ConfigVideoDisplay();
        }

        /// <summary>
        /// Exibe a tela para configurar a compactação das imagens capturadas na WebCam
        /// </summary>
        public void ConfigVideoCompression()
        {
            cWebCam.ConfigVideoCompression();
        }
        /// <summary>
        /// Restaura todas as configurações para o padrão inicial
        /// </summary>
        public void ResetConfigsToDefault()
        {
            lDefaultConfig();
        }

        #region COMPONENTS
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainerAll;
        /// <summary>
        /// Left pane, showing live frames zoomed to fit.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxVideo;
        /// <summary>
        /// Right pane, holding the frame frozen by CaptureImage, which CapturedImage and SaveImage
        /// read.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxImagem;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Detaches the handler before stopping so no further frame is written into this
            // control's picture boxes.
            if (disposing && cWebCam != null)
            {
                cWebCam.ImageCaptured -= new WebCam.WebCamEventHandler(WebCam_ImageCaptured);
                cWebCam.Stop();
            }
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
            this.splitContainerAll = new System.Windows.Forms.SplitContainer();
            this.pictureBoxVideo = new System.Windows.Forms.PictureBox();
            this.pictureBoxImagem = new System.Windows.Forms.PictureBox();
            this.splitContainerAll.Panel1.SuspendLayout();
            this.splitContainerAll.Panel2.SuspendLayout();
            this.splitContainerAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerAll
            // 
            this.splitContainerAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAll.IsSplitterFixed = true;
            this.splitContainerAll.Location = new System.Drawing.Point(0, 0);
            this.splitContainerAll.Name = "splitContainerAll";
            // 
            // splitContainerAll.Panel1
            // 
            this.splitContainerAll.Panel1.Controls.Add(this.pictureBoxVideo);
            // 
            // splitContainerAll.Panel2
            // 
            this.splitContainerAll.Panel2.Controls.Add(this.pictureBoxImagem);
            this.splitContainerAll.Size = new System.Drawing.Size(521, 243);
            this.splitContainerAll.SplitterDistance = 258;
            this.splitContainerAll.TabIndex = 0;
            // 
            // pictureBoxVideo
            // 
            this.pictureBoxVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxVideo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxVideo.Name = "pictureBoxVideo";
            this.pictureBoxVideo.Size = new System.Drawing.Size(258, 243);
            this.pictureBoxVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxVideo.TabIndex = 0;
            this.pictureBoxVideo.TabStop = false;
            // 
            // pictureBoxImagem
            // 
            this.pictureBoxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxImagem.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxImagem.Name = "pictureBoxImagem";
            this.pictureBoxImagem.Size = new System.Drawing.Size(259, 243);
            this.pictureBoxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImagem.TabIndex = 1;
            this.pictureBoxImagem.TabStop = false;
            // 
            // WebCamCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerAll);
            this.Name = "WebCamCapture";
            this.Size = new System.Drawing.Size(521, 243);
            this.splitContainerAll.Panel1.ResumeLayout(false);
            this.splitContainerAll.Panel2.ResumeLayout(false);
            this.splitContainerAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
