/*
 * Shows a patient's photo, fetched over HTTP as a base64 string, or shows an image passed in by
 * the caller in a view-only mode. The two-argument constructor loads the photo at once. The button
 * hands the patient id to the capture form through the shared system parameters, waits for that
 * modal dialog, then removes the entry and reloads the photo. ApresentarImagem hides the button
 * and sizes the window to the image.
 */
using System;
using System.Windows.Forms;
using ValreNia.Sistema;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using RENSATO.UI.Windows.Core.Mensagem;
using System.Drawing;
using System.IO;
using RENSATO.Core.Http;

namespace RENSATO.UI.Windows.Core.CapturaImagem
{
    public partial class FormApresentaImagem : Form
    {
        const string TITULO_FORM_APRESENTAR_IMAGEM = "Visualizar Imagem";
        private int _idPaciente;
        private Sistema _sistema;

        /// <summary>
        /// The photo loads during construction, so a request error shows a message box before the
        /// form appears, and any other failure throws out of the constructor.
        /// </summary>
        public FormApresentaImagem(Sistema sistema, int idPaciente)
        {
            InitializeComponent();

            _sistema = sistema;
            _idPaciente = idPaciente;
            CarregarFoto(_idPaciente);
        }

        /// <summary>
        /// Leaves _idPaciente at zero and loads nothing; the picture stays empty until
        /// ApresentarImagem is called.
        /// </summary>
        public FormApresentaImagem(Sistema sistema)
        {
            InitializeComponent();

            _sistema = sistema;
        }

        private void CarregarFoto(int idPaciente)
        {
            try
            {
                HttpClientRequest clientRequest = HttpClientTask.CreateRequest(_sistema, "Paciente", "FotoBase64", HttpMethod.Get,
                    idPaciente.ToString());

                if (clientRequest.HasError)
                {
                    IPMessageBox.Show(" Não foi possível carregar a foto do paciente. Favor entrar em contato com o Suporte informando o erro: " 
                        + clientRequest.ErrorMessage, IPMessageBoxIcon.Error, clientRequest.ErrorMessage);
                }
                else
                {
                    //Tira as " do inicio e fim da string. 
                    clientRequest.Result = clientRequest.Result.Substring(1, (clientRequest.Result.Length - 2));
                    //Elimina resíduos do base64
                    clientRequest.Result = clientRequest.Result.Replace("data:image/jpeg;base64,", string.Empty);

                    // A malformed payload makes the base64 decode or image load throw, and the
                    // catch below wraps that.
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(clientRequest.Result));
                    picEditFoto.Image = Image.FromStream(ms);
                    picEditFoto.Properties.SizeMode = PictureSizeMode.Stretch;
                }
            }
            catch(Exception e)
            {
                // Every failure except an error reported by the request, including bad base64 or
                // image data, reaches the caller as this wrapping exception.
                throw new Exception("Erro ao carregar a foto do paciente." ,e);
            }
        }

        private void cmdFoto_Click(object sender, EventArgs e)
        {
            // Removing any earlier entry before adding keeps a single IdPaciente key in the shared
            // parameters.
            if (_sistema.Parametros.pContainsItemDados("IdPaciente"))
            {
                _sistema.Parametros.pRemoveItemDados("IdPaciente");
            }

            _sistema.Parametros.pAddItemDados("IdPaciente", _idPaciente);

            var frmCapturaImagem = new FormCapturaImagem(_sistema);
            frmCapturaImagem.ShowDialog();
            // Removed once the dialog closes, so no stale id is left for later readers of the
            // parameters.
            _sistema.Parametros.pRemoveItemDados("IdPaciente");

            // Reloads so that a photo just captured is shown.
            CarregarFoto(_idPaciente);
        }

        public void ApresentarImagem(byte[] conteudoImagem)
        {
            cmdFoto.Visible = false;
            Text = TITULO_FORM_APRESENTAR_IMAGEM;

            Image imagem = Image.FromStream(new MemoryStream(conteudoImagem));
            picEditFoto.Size = imagem.Size;
            picEditFoto.Image = imagem;
            picEditFoto.Dock = DockStyle.Fill;

            // Adds 10 pixels in each direction, e.g. a 640x480 image gives a 650x490 window; a
            // maximum size of 0x0 removes the fixed limit set in the designer.
            Size = new Size(imagem.Size.Width + 10, imagem.Height + 10);
            MinimumSize = new Size(imagem.Size.Width + 10, imagem.Height + 10);
            MaximumSize = new Size(0, 0);
        }
    }
}
