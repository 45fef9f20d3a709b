/*
 * Shows a small modal dialog with three cancellation reasons for one NFS-e id. On Confirmar it
 * checks that a reason is chosen, fetches the invoice by id through the HTTP client and
 * deserializes the JSON. It then passes NotaFiscal.IdNFiscal and the reason's code to the emitter.
 * The Sistema given to the constructor is shared by the request, the emitter and the error
 * messages. Success closes the dialog with OK; every failure shows a message and leaves it open.
 */
using System;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Infra.NFe.Emissor;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.NFe
{
    /// <summary>
    /// Asks why an NFS-e of FPesquisa is cancelled (the city's cancellation code) and writes its cancellation through
    /// the emitter (CancelarNotaFsical.Cancelar: the XML goes to the clinic's send folder).
    /// </summary>
    public class fMotivoCancelamento : Form
    {
        private readonly Sistema _sistema;
        private readonly int _idNFSe;
        private readonly ComboBox cbMotivo;

        public fMotivoCancelamento(Sistema sistema, int idNFSe)
        {
            _sistema = sistema;
            _idNFSe = idNFSe;

            Text = "Motivo do Cancelamento";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(360, 110);

            cbMotivo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 30, Width = 336 };
            // Hands the screens six small icons kept in the assembly's embedded resources. One
            // ResourceManager is created on first use and reused after that, and each icon
            // property asks it for an image by name on every read.
            cbMotivo.Items.AddRange(new object[] { "1 - Erro na emissão", "2 - Serviço não prestado", "4 - Duplicidade da nota" });
            var btnConfirmar = new Button { Text = "Confirmar", Left = 192, Top = 70, Width = 75 };
            // The Cancel result on this button and the CancelButton setting let a click or Esc
            // close the dialog with Cancel, without calling anything.
            var btnFechar = new Button { Text = "Fechar", Left = 273, Top = 70, Width = 75, DialogResult = DialogResult.Cancel };
            btnConfirmar.Click += btnConfirmar_Click;
            Controls.Add(new Label { Text = "Motivo:", Left = 12, Top = 10, AutoSize = true });
            Controls.Add(cbMotivo);
            Controls.Add(btnConfirmar);
            Controls.Add(btnFechar);
            CancelButton = btnFechar;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (cbMotivo.SelectedItem == null)
            {
                IPMessageBox.Show("Atenção", "Selecione o motivo do cancelamento.", IPMessageBoxIcon.Warning);
                return;
            }

            // The NFS-e is read again by its id before cancelling. On an HTTP error the dialog
            // shows the message and stays open.
            var processar = HttpClientTask.CreateRequest(_sistema, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", HttpMethod.GET, _idNFSe.ToString());
            if (processar.HasError)
            {
                IPMessageBox.Show("Atenção", "Não foi possível recuperar a NFS-e.", IPMessageBoxIcon.Error, _sistema, new Exception(processar.ErrorMessage));
                return;
            }

            var nfse = JSONUtil.Deserialize<NotaFiscalServicoEletronica>(processar.Result);
            // For "4 - Duplicidade da nota", Substring(0, 1) gives "4" and the code is 4.
            var ll_tipo = Convert.ToInt32(cbMotivo.SelectedItem.ToString().Substring(0, 1));
            try
            {
                // Exceptions from the emitter are shown to the user and the dialog stays open, so
                // the user can try again.
                new CancelarNotaFsical(_sistema).Cancelar(nfse.NotaFiscal.IdNFiscal, _sistema, ll_tipo);
            }
            catch (Exception ex)
            {
                IPMessageBox.Show("Atenção", "Não foi possível gerar o cancelamento da NFS-e.", IPMessageBoxIcon.Error, _sistema, ex);
                return;
            }

            IPMessageBox.Show("Cancelamento", "O cancelamento da NFS-e foi gerado.", IPMessageBoxIcon.Success);
            // Only reached when the cancellation was written. Setting DialogResult closes the
            // modal dialog and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
