/*
 * Cancels a referral when its justification dialog is confirmed. The FormClosing handler marks the
 * referral cancelled and posts it to the server. If the post fails, it undoes the changes and
 * keeps the dialog open. The referral passed in is changed in place, so after OK the caller's
 * object already carries Situacao "C" and the justification.
 */
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.Encaminhamentos.Forms
{
    /// <summary>
    /// Cancela um encaminhamento em aberto: pede a justificativa e grava o encaminhamento com
    /// Situacao "C" (Encaminhamento/AlterarEncaminhamento). OK só depois de gravado.
    /// </summary>
    public class EncaminhamentoCancelarForm : JustificativaForm
    {
        private readonly Sistema _Sistema;
        private readonly Encaminhamento _Encaminhamento;

        public EncaminhamentoCancelarForm(Sistema sistema, Encaminhamento encaminhamento)
        {
            _Sistema = sistema;
            _Encaminhamento = encaminhamento;
            Text = "Cancelar Encaminhamento";
            FormClosing += EncaminhamentoCancelarForm_FormClosing;
        }

        private void EncaminhamentoCancelarForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close saves; Cancel or the window's close button leave the referral
            // untouched.
            if (DialogResult != DialogResult.OK)
                return;

            _Encaminhamento.Situacao = "C";
            _Encaminhamento.JustificativaCancelamento = Justificativa;
            var request = HttpClientTask.CreateRequest(_Sistema, "Encaminhamento", "AlterarEncaminhamento", HttpMethod.POST, JSONUtil.Serialize(_Encaminhamento));
            if (request.HasError)
            {
                // Undo the in-place changes so the caller's object does not show a cancellation
                // the server did not record.
                _Encaminhamento.Situacao = "A";
                _Encaminhamento.JustificativaCancelamento = null;
                IPMessageBox.Show("Ocorreu um erro ao cancelar o encaminhamento.", IPMessageBoxIcon.Error, request.ErrorMessage);
                // Resetting DialogResult and cancelling the close keep the dialog open, so the
                // user can retry or cancel.
                DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }
    }
}
