/*
 * Lets the user pick a video input device, preview it live, freeze one frame and post that frame
 * as a JPEG photo for the patient whose id came from the system parameters. Load lists the devices
 * in lueDispositivos, and Iniciar builds a VideoCaptureDevice from the selected moniker. Its
 * NewFrame handler copies each frame into peCamera on the UI thread. Capturar shares the current
 * preview image with peCaptura and _Imagem, and Salvar stops the device, encodes the image and
 * sends it. The parent form's FormClosing is hooked so the capture device is signalled to stop
 * however the form closes.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Entities.Gemed;
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Core.CapturaImagem.Control
{
    public partial class CapturaImagemControl : UserControlBase, IDisposable
    {
        #region [ PRIVATES VARIABLES]

        /// <summary>
        /// Null means no capture is running; DesligaDispositivo resets it to null so
        /// IniciarDispositivo can build a new one.
        /// </summary>
        private VideoCaptureDevice _Dispositivo;
        private FilterInfoCollection _Dispositivos;
        /// <summary>
        /// Holds the very Image instance that was in peCamera at capture time, not a copy, so the
        /// frame handler must not dispose it.
        /// </summary>
        private Image _Imagem;
        /// <summary>
        /// Stays 0 when the "IdPaciente" parameter is absent.
        /// </summary>
        private Int32 _IdPaciente;

        #endregion

        #region [ CONTRUTORES ]

        public CapturaImagemControl()
        {
            InitializeComponent();
        }


        public CapturaImagemControl(ValreNia.Sistema.Sistema sistema)
        {
            InitializeComponent();
            base._Sistema = sistema;

            if (_Sistema.Parametros.pContainsItemDados("IdPaciente"))
                _IdPaciente = Convert.ToInt32(_Sistema.Parametros.pGetItemDados("IdPaciente").Valor);
            else
            {
                IPMessageBox.Show("Atenção", "Erro ao converter o registro do paciente, Favor entre em contato com o Suporte", IPMessageBoxIcon.Warning);
                // ParentForm is not set while the constructor runs, so closing waits for Load and
                // is posted with BeginInvoke to run after Load returns.
                this.Load += (s, e) => { if (!this.IsDisposed) this.BeginInvoke(new Action(() => ParentForm.Close())); };
            }
        }


        #endregion

        #region [ EVENTS, METHODS & FUNCTIONS]


        #region [Control]
        private void CapturaImagemControl_Load(object sender, EventArgs e)
        {
            // With ValueMember set to MonikerString, EditValue becomes the device moniker;
            // ItemIndex 0 preselects the first device.
            _Dispositivos = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (_Dispositivos.Count > 0)
            {
                lueDispositivos.Properties.DataSource = _Dispositivos;
                lueDispositivos.Properties.UseDropDownRowsAsMaxCount = true;
                lueDispositivos.ItemIndex = 0;
            }
            else
            {
                IPMessageBox.Show("Atenção", "Nenhum dispositivo de captura foi encontrado.", IPMessageBoxIcon.Warning);
                ParentForm.Close();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // ParentForm is available here, unlike in the constructor.
            base.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DesligaDispositivo();
        }

        #endregion

        #region [Dispositivos]

        /// <summary>
        /// Raised on the capture thread, so UI work is marshalled with Invoke.
        /// </summary>
        private void Dispositivos_NewFrame(object sender, NewFrameEventArgs e)
        {
            if (!base.IsDisposed)
            {
                try
                {
                    if (peCamera.InvokeRequired)
                        Invoke(new MethodInvoker(() =>
                        {
                            Image anterior = peCamera.Image;
                            // The frame is cloned because the device owns and reuses the bitmap it
                            // passes in.
                            peCamera.Image = (Image)e.Frame.Clone();
                            // The replaced preview is disposed unless it is the captured image;
                            // after Capturar, the next frame replaces it in peCamera but it lives
                            // on in peCaptura and _Imagem.
                            if (anterior != null && anterior != _Imagem)
                                anterior.Dispose();
                        }));
                }
                catch (InvalidAsynchronousStateException)
                {
                    //Ignora quando a janela for Fechada.
                }
            }
        }

        #endregion

        #region [Botões]
        private void btnCapturar_Click(object sender, EventArgs e)
        {
            // Shares the reference; the check in the frame handler keeps this image alive.
            peCaptura.Image = _Imagem = peCamera.Image;
        }

        private void btnIniciar_Click(object sender, EventArgs e)
        {
            IniciarDispositivo();
        }

        private void IniciarDispositivo()
        {
            if (lueDispositivos.Properties.DataSource != null)
            {
                if (_Dispositivo == null)
                {
                    _Dispositivo = new VideoCaptureDevice(lueDispositivos.EditValue.ToString());
                    _Dispositivo.NewFrame += new NewFrameEventHandler(Dispositivos_NewFrame);

                    // Picks the capability with the widest frame, e.g. 1280 over 640; First throws
                    // if the device reports no capabilities.
                    _Dispositivo.VideoResolution = _Dispositivo.VideoCapabilities
                                                                .OrderByDescending(x => x.FrameSize.Width)
                                                                .ToList()
                                                                .First();
                    _Dispositivo.Start();
                }
                else
                {
                    // Restart path: after stopping, the recursive call sees a null device and
                    // builds one from the current selection.
                    DesligaDispositivo();
                    IniciarDispositivo();
                }
            }
        }

        private void btnCamPropriedade_Click(object sender, EventArgs e)
        {
            if (_Dispositivo != null)
            {
                // Opens the driver's settings dialog, owned by the parent window.
                _Dispositivo.DisplayPropertyPage(this.Parent.Handle);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (_Dispositivo != null && _Dispositivo.IsRunning)
            {
                DesligaDispositivo();
            }

            ParentForm.Close();
        }

        private void DesligaDispositivo()
        {
            if (_Dispositivo != null)
            {
                // Unsubscribing first stops further frames reaching the control; SignalToStop does
                // not wait for the capture thread to finish.
                _Dispositivo.NewFrame -= new NewFrameEventHandler(Dispositivos_NewFrame);
                _Dispositivo.SignalToStop();
                _Dispositivo = null;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var bytes = new Byte[0];
            if (_Imagem != null)
            {
                // Stops the preview so no new frames arrive while saving.
                DesligaDispositivo();

                //SALVAR A IMAGEM
                using (MemoryStream ms = new MemoryStream())
                {
                    _Imagem.Save(ms, ImageFormat.Jpeg);
                    ms.Position = 0;
                    bytes = ms.ToArray();
                }

                // Only the id and the JPEG bytes are filled in; the server call below takes this
                // object as JSON.
                Entities.Gemed.Base.Entities.Paciente oPaciente = new Entities.Gemed.Base.Entities.Paciente()
                {
                    IdPaciente = _IdPaciente,
                    Foto = new Entities.Gemed.Base.Entities.PacienteFoto { Foto = bytes }
                };

                using (LoadingForm loading = new LoadingForm(TipoLoadingEnum.Loading))
                {
                    loading.PosicaoInicial = FormStartPosition.CenterParent;
                    // Posts the JSON to the "Paciente"/"SalvarFotoPaciente" endpoint while the
                    // loading form is shown.
                    HttpClientRequest request = loading.Show<HttpClientRequest>(() => HttpClientTask.CreateRequest(_Sistema, "Paciente", "SalvarFotoPaciente", HttpMethod.POST, JSONUtil.Serialize(oPaciente)));
                    if (request.HasError)
                    {
                        IPMessageBox.Show("Não foi possível salvar a foto do paciente. Favor entre em contato com o Suporte informando o erro.", IPMessageBoxIcon.Error, request.ErrorMessage);
                        // The form stays open and _Imagem is kept, so Salvar can be retried; a new
                        // preview needs Iniciar again.
                        return;
                    }
                    else
                    {
                        IPMessageBox.Show("Sucesso", " A Foto do paciente foi salva com sucesso.", IPMessageBoxIcon.Information);
                        ParentForm.Close();
                    }
                }
            }
            else
                IPMessageBox.Show("Atenção", " A foto deve ser capturada para poder Salvar!", IPMessageBoxIcon.Warning);

        }

        #endregion

        #endregion
    }
}
