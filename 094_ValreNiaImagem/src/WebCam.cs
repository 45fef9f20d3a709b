/*
 * Drives a Video for Windows capture window through window messages and turns its frames into
 * ImageCaptured events. Start creates the capture window as a child of this control, connects it
 * to the driver and starts a WinForms timer. Each tick grabs one frame, copies it to the
 * clipboard, reads it back as a Bitmap, scales it to CaptureWidth by CaptureHeight and raises the
 * event. The timer is stopped during each tick and started again only while cStopped is false, so
 * a Stop call, even from a handler, ends the loop. The Config methods send dialog requests to the
 * window that Start created.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace ValreNia.Imagem
{
    [ToolboxBitmap(typeof(WebCam), "CAMERA.ICO")]
    [Designer("Sytem.Windows.Forms.Design.ParentControlDesigner,System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class WebCam : UserControl
    {
        /// <summary>
        /// Created under components in InitializeComponent, so Dispose frees it; Start copies
        /// cTimeToCapture_milliseconds into its Interval.
        /// </summary>
        private System.Windows.Forms.Timer cTimer;
        /// <summary>
        /// Handle returned by capCreateCaptureWindowA; it stays zero until Start runs, and every
        /// SendMessage here targets it.
        /// </summary>
        private int cCapHwnd;
        private ulong cFrameNumber;
        public delegate void WebCamEventHandler(object source, WebcamEventArgs e);
        /// <summary>
        /// One instance is reused for every frame; each tick only replaces its WebCamImage.
        /// </summary>
        private WebcamEventArgs cWebCamEventArgs;
        private IDataObject cTempObj;
        private Image cTempImg;

        //Windows Constants
        public const int WM_USER = 0x400;
        /// <summary>
        /// Capture messages are offsets from WM_USER, e.g. connect is 0x400 + 10 = 0x40A and get
        /// frame is 0x400 + 60 = 0x43C.
        /// </summary>
        public const int WM_CAP_CONNECT = WM_USER + 10;
        public const int WM_CAP_DISCONNECT = WM_USER + 11;
        public const int WM_CAP_GET_FRAME = WM_USER + 60;
        public const int WM_CAP_COPY = WM_USER + 30;
        public const int WM_CAP_START = WM_USER;
        public const int WM_CAP_DLG_VIDEOFORMAT = WM_USER + 41;
        public const int WM_CAP_DLG_VIDEOSOURCE = WM_USER + 42;
        public const int WM_CAP_DLG_VIDEODISPLAY = WM_USER + 43;
        public const int WM_CAP_GET_VIDEOFORMAT = WM_USER + 44;
        public const int WM_CAP_SET_VIDEOFORMAT = WM_USER + 45;
        public const int WM_CAP_DLG_VIDEOCOMPRESSION = WM_USER + 46;
        public const int WM_CAP_SET_PREVIEW = WM_USER + 50;

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("avicap32.dll", EntryPoint = "capCreateCaptureWindowA")]
        public static extern int capCreateCaptureWindowA(string lpszWindowName, int dwStyle,
                                            int X, int Y, int nWidth, int nHeight, int hwndParent, int nID);
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "OpenClipboard")]
        public static extern int OpenClipboard(int hWnd);
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "EmptyClipboard")]
        public static extern int EmptyClipboard();
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "CloseClipboard")]
        public static extern int CloseClipboard();

        public event WebCamEventHandler ImageCaptured;
        private int cTimeToCapture_milliseconds = 30;
        private int cWidth = 320;
        private int cHeight = 240;

        /// <summary>
        /// True when no capture loop should run; the tick checks it before starting the timer
        /// again.
        /// </summary>
        private bool cStopped;

        public WebCam()
            : base()
        {
            InitializeComponent();
            cStopped = true;
            cWebCamEventArgs = new WebcamEventArgs();
        }

        ~WebCam()
        {
            Stop();
        }

        public int TimeToCapture_milliseconds
        {
            get { return cTimeToCapture_milliseconds; }
            set { cTimeToCapture_milliseconds = value; }
        }

        public int CaptureHeight
        {
            get { return cHeight; }
            set { cHeight = value; }
        }

        public int CaptureWidth
        {
            get { return cWidth; }
            set { cWidth = value; }
        }

        public ulong FrameNumber
        {
            get { return cFrameNumber; }
            set { cFrameNumber = value; }
        }

        /// <summary>
        /// Returns true on success and throws after stopping on any failure, so it never returns
        /// false; FrameNum is only stored in FrameNumber.
        /// </summary>
        public bool Start(ulong FrameNum)
        {
            try
            {
                Stop();//força parar caso esteja rodando

                // Reading this.Handle creates this control's window if needed so the capture
                // window can be its child, sized to the current CaptureWidth and CaptureHeight.
                cCapHwnd = capCreateCaptureWindowA("WebCap", 0, 0, 0, this.cWidth, this.cHeight, this.Handle.ToInt32(), 0);
                // Pumps pending messages so the new window is settled before the driver is
                // connected.
                System.Windows.Forms.Application.DoEvents();
                // wParam 0 connects to capture driver index 0.
                SendMessage(cCapHwnd, WM_CAP_CONNECT, 0, 0);
                // wParam 0 turns preview off; frames are pulled only by the timer.
                SendMessage(cCapHwnd, WM_CAP_SET_PREVIEW, 0, 0);
                this.cFrameNumber = FrameNum;
                // Changing TimeToCapture_milliseconds later has no effect until the next Start.
                this.cTimer.Interval = this.cTimeToCapture_milliseconds;
                cStopped = false;
                cTimer.Start();
                
                
            }
            catch(Exception vException)
            {
                Stop();
                throw new Exception("Ocorreu um erro durante a inicialização da captura de vídeo. Verifique se sua WebCam está conectada corretamente e ligada." + System.Environment.NewLine + "A captura será encerrada.", vException);
            }
            return true;
        }

        /// <summary>
        /// Setting cStopped before pumping messages makes a tick that is waiting inside DoEvents
        /// skip its restart.
        /// </summary>
        public void Stop()
        {
            try
            {
                cTimer.Stop();
                cStopped = true;
                System.Windows.Forms.Application.DoEvents();
                SendMessage(cCapHwnd, WM_CAP_DISCONNECT, 0, 0);
            }
            catch {
                //Não faz nada, pois caso tenha ocorrido erro na finalização provavelmente o controle já foi descartado.
            }
        }

        /// <summary>
        /// Stopping the timer first keeps the DoEvents call below from letting a second tick start
        /// while this one is still working.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                cTimer.Stop();

                // GET_FRAME grabs one frame into the capture window and COPY places it on the
                // clipboard, replacing the clipboard contents on every tick.
                SendMessage(cCapHwnd, WM_CAP_GET_FRAME, 0, 0);
                SendMessage(cCapHwnd, WM_CAP_COPY, 0, 0);
                //Se não tem como receber os frames, não adianta do que sirva o resto
                if(ImageCaptured != null)
                {
                    // The frame is read back only when a handler is attached; without one, ticks
                    // still grab and copy frames.
                    cTempObj = Clipboard.GetDataObject();
                    cTempImg = (Bitmap)cTempObj.GetData(DataFormats.Bitmap);
                    if(cTempImg == null)
                    {
                        Stop();
                        throw new Exception("Ocorreu um erro durante a captura da imagem. Verifique se sua WebCam está conectada corretamente e ligada." + System.Environment.NewLine + "A captura será encerrada.");
                    }
                    // Scales to the capture size, e.g. 640 by 480 when WebCamCapture starts it;
                    // the clipboard bitmap is then disposed and only the thumbnail reaches
                    // handlers.
                    cWebCamEventArgs.WebCamImage = cTempImg.GetThumbnailImage(cWidth, cHeight, null, IntPtr.Zero);
                    cTempImg.Dispose();
                    ImageCaptured(this, cWebCamEventArgs);

                }

                // Lets pending UI messages, such as a Stop request, run before deciding whether to
                // start the timer again.
                System.Windows.Forms.Application.DoEvents();
                if (!cStopped)
                {
                    cTimer.Start();
                }
            }
            catch(Exception vEx)
            {
                // When capture is already stopped, as after the null-bitmap case, the original
                // exception passes on; otherwise capture is stopped and a new exception is thrown.
                if (cStopped)
                    throw vEx;
                else
                {
                    Stop();
                    throw new Exception("Ocorreu um erro durante a captura da imagem." + System.Environment.NewLine + "A captura será encerrada.");
                }
            }
        }

        /// <summary>
        /// Each Config method asks the driver to show its own dialog through the capture window, so
        /// it needs a prior Start.
        /// </summary>
        public void ConfigVideoFormat()
        {
            SendMessage(cCapHwnd, WM_CAP_DLG_VIDEOFORMAT, 0, 0);
        }

        public void ConfigVideoSource()
        {
            SendMessage(cCapHwnd, WM_CAP_DLG_VIDEOSOURCE, 0, 0);
        }

        public void ConfigVideoCompression()
        {
            SendMessage(cCapHwnd, WM_CAP_DLG_VIDEOCOMPRESSION, 0, 0);
        }

        public void ConfigVideoDisplay()
        {
            SendMessage(cCapHwnd, WM_CAP_DLG_VIDEODISPLAY, 0, 0);
        }

        #region COMPONENTS
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns cTimer, so disposing it frees the timer.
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
            this.components = new System.ComponentModel.Container();
            this.cTimer = new System.Windows.Forms.Timer(this.components);
            this.cTimer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // WebCamCapture
            // 
            this.Name = "WebCamCapture";
            this.Size = new System.Drawing.Size(342, 252);
        }
        #endregion
        #endregion
    }
}
