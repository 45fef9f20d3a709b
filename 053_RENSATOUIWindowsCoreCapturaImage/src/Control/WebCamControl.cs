/*
 * Lets the user pick a video capture device, preview it, freeze a frame and post that frame as
 * JPEG bytes for a patient id read from the system parameters. Load fills the device lookup and
 * selects the first entry, and that selection starts capture. Capturar copies the current frame
 * into peFoto, and Salvar encodes it and posts it to "Paciente/SalvarFotoPaciente" behind a
 * loading form, then closes the host form. The hook added in OnCreateControl stops and disposes
 * the camera when the host form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WebEye.Controls.WinForms.WebCameraControl;
using ValreNia.Sistema;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.Entities.Gemed.Base.Entities;
using System.Drawing.Imaging;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.Core.CapturaImagem.Control
{
    public partial class WebCamControl : Forms.UserControlBase
    {
        #region Atributos

        /// <summary>
        /// Patient id sent with the photo; it stays 0 when the parameterless constructor is used or
        /// the "IdPaciente" parameter is absent.
        /// </summary>
        int _IdPaciente;
        #endregion

        public WebCamControl()
        {
            InitializeComponent();

        }

        public WebCamControl(Sistema sistema)
        {
            InitializeComponent();
            _Sistema = sistema;

            // Convert.ToInt32 throws if the stored value is not numeric; only a missing key
            // reaches the else branch.
            if (_Sistema.Parametros.pContainsItemDados("IdPaciente"))
                _IdPaciente = Convert.ToInt32(_Sistema.Parametros.pGetItemDados("IdPaciente").Valor);
            else
            {
                IPMessageBox.Show("Atenção", "Erro ao converter o registro do paciente, Favor entre em contato com o Suporte", IPMessageBoxIcon.Exclamation);
                // Closing is queued from Load with BeginInvoke so that ParentForm exists by then;
                // the IsDisposed check skips it for a control already disposed.
                this.Load += (s, e) => { if (!this.IsDisposed) this.BeginInvoke(new Action(() => this.ParentForm.Close())); };
            }
        }

        private void WebCamControl_Load(object sender, EventArgs e)
        {
            var dispositivos = new List<WebCameraId>(wbCamera.GetVideoCaptureDevices()); 

            if (dispositivos.Any())
           {
                lkpDispositivo.Properties.DataSource = 
                    new List<WebCameraId>(wbCamera.GetVideoCaptureDevices());
                            
                lkpDispositivo.Properties.UseDropDownRowsAsMaxCount = true;
                // Selecting index 0 raises EditValueChanged, which starts capture on the first
                // device without any user action.
                lkpDispositivo.ItemIndex = 0;
                
            }
            
           else
            {
                IPMessageBox.Show("Atenção", "Nenhum dispositivo de captura foi encontrado.", IPMessageBoxIcon.Exclamation);
                // With no device, the host form closes at once.
                this.ParentForm.Close();            
            }



        }

        private void lkpDispositivo_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change of selection stops a running capture, then capture starts on the
                // selected device.
                if (wbCamera.GetVideoCaptureDevices() != null)
                {
                    if (wbCamera.IsCapturing)
                      wbCamera.StopCapture();                    

                    // The selected row is a WebCameraId itself because the data source is a list
                    // of them.
                    wbCamera.StartCapture((WebCameraId)lkpDispositivo.GetSelectedDataRow());
                }
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the control stays open and another device
                // can be chosen.
                IPMessageBox.Show("Erro", "Erro ao acessar os dados do dispositivo. Erro: " + ex.ToString(), IPMessageBoxIcon.Error);

            }
        }

        private void btnCapturar_Click(object sender, EventArgs e)
        {
            // Each click replaces the previous snapshot; Salvar sends whatever peFoto holds at
            // that moment.
            peFoto.Image = wbCamera.GetCurrentImage();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (peFoto.Image != null)
            {
                Byte[] img = new byte[] { };

                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    peFoto.Image.Save(stream, ImageFormat.Jpeg);
                    stream.Position = 0;
                    // ToArray copies the whole buffer regardless of Position.
                    img = stream.ToArray();
                }

                // The payload carries only the patient id and the JPEG bytes.
                Entities.Gemed.Base.Entities.Paciente _Paciente = new Entities.Gemed.Base.Entities.Paciente()
                {
                    IdPaciente = _IdPaciente,
                    Foto = new PacienteFoto { Foto = img}
                };


                #region Salvar Imagem

                using (LoadingForm _TelaCarregamento = new LoadingForm(TipoLoadingEnum.Dados))
                {
                    _TelaCarregamento.PosicaoInicial = FormStartPosition.CenterParent;

                    // Show runs the request while the loading form is displayed and returns the
                    // HttpClientRequest, checked below through HasError.
                    var _Salvar = _TelaCarregamento.Show<HttpClientRequest>(() =>
                    {
                        return HttpClientTask.CreateRequest(this._Sistema, "Paciente", "SalvarFotoPaciente", HttpMethod.POST,
                        JSONUtil.Serialize(_Paciente));
                    });

                    if (_Salvar.HasError)
                    {
                        IPMessageBox.Show(" Não foi possível salvar a foto do paciente. Favor entre em contato com o Suporte informando o erro: " + _Salvar.ErrorMessage, IPMessageBoxIcon.Error, _Salvar.ErrorMessage);
                        // The host form closes after both failure and success; only a missing
                        // image keeps it open.
                        this.ParentForm.Close();
                        return;
                    }

                    IPMessageBox.Show("Sucesso", " A Foto do paciente foi salva com sucesso.", IPMessageBoxIcon.Information);
                    this.ParentForm.Close();
                }
                #endregion
            }
            else
            {
                IPMessageBox.Show("Atenção", " A foto deve ser capturada para poder Salvar!", IPMessageBoxIcon.Exclamation);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Requires ParentForm to be set when the control is created, otherwise this
            // subscription throws.
            this.ParentForm.FormClosing += ParentForm_FormClosing;
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Capture is stopped before the camera control is disposed.
            wbCamera.StopCapture();
            wbCamera.Dispose();
        }
    }
}
