/*
 * Runs a patient-reception eligibility check and its justification against a remote Elegibilidade
 * service, reporting each outcome in a message box and recording in one shared flag whether
 * reception may proceed. Both operations first rebuild the Sistema from a pipe-separated session
 * string when one is given; otherwise they use the Sistema passed to the constructor.
 * ContinuarRecepcao reads the flag afterwards, so it reflects whichever of the two calls ran last.
 */
using System;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Terceiros.ElegibilidadeDaldaren;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Interop.ArquivoEletronico;

namespace RENSATO.UI.Windows.Interop.Elegibilidade
{
    public class VerificadorElegibilidadeRecepcaoInterop
    {
        /// <summary>
        /// Set by the constructor or by MontarSistema; every HTTP request is built from it.
        /// </summary>
        private Sistema _sistema = null;
        private RespostaElegibilidadeDTO _respostaElegibilidade = null;
        /// <summary>
        /// Starts false, so ContinuarRecepcao returns false until one of the operations sets it.
        /// </summary>
        private bool _continuarRecepcao = false;

        public VerificadorElegibilidadeRecepcaoInterop() { }

        public VerificadorElegibilidadeRecepcaoInterop(Sistema sistema)
        {
            _sistema = sistema;
        }

        public void MontarSistema(string sessao)
        {
            string[] sessaoSplit = sessao.Split('|');
            // Reorders the incoming fields and never uses index 3; at least six fields are needed
            // or indexing throws. Example: "a|b|c|d|e|f" becomes "CymeRia|a|f|b|c|InteropUser|e".
            string sessaoMontada = string.Format("CymeRia|{0}|{4}|{1}|{2}|InteropUser|{3}", sessaoSplit[0], sessaoSplit[1], sessaoSplit[2], sessaoSplit[4], sessaoSplit[5]);
            // Registry settings are read here, so an incomplete registry configuration surfaces as
            // an exception from this call.
            _sistema = SysConfig.ConfiguraSistema(sessaoMontada);
        }

        public void VerificarElegibilidade(string sessao, int idAgenda)
        {
            if (!string.IsNullOrEmpty(sessao))
                MontarSistema(sessao);            

            // The agenda id is passed as the single argument of a GET request.
            HttpClientRequest objWeb = HttpClientTask.CreateRequest(_sistema, "Elegibilidade", "VerificarElegibilidade", HttpMethod.Get, idAgenda.ToString());

            if (objWeb.HasError)
            {
                // The checks run in order and each match overwrites the message, so if several
                // markers appear, the IpWebException text is shown.
                string mensagemException = Properties.Resources.VerificacaoExceptionPadrao;
                if (objWeb.ErrorMessage.Contains("IpUriFormatException"))
                    mensagemException = Properties.Resources.VerificacaoExceptionUriFormat;
                if (objWeb.ErrorMessage.Contains("IpTimeoutException"))
                    mensagemException = Properties.Resources.VerificacaoExceptionTimeout;
                if (objWeb.ErrorMessage.Contains("IpWebException"))
                    mensagemException = Properties.Resources.VerificacaoExceptionWeb;

                IPMessageBox.Show("ValreNia", mensagemException, IPMessageBoxIcon.Warning, objWeb.ErrorMessage, true);
                _continuarRecepcao = true; //garante que o paciente será recepcionado mesmo com erro de comunicação
                return;
            }

            _respostaElegibilidade = JSONUtil.Deserialize<RespostaElegibilidadeDTO>(objWeb.Result);

            // Field-validation messages take precedence over the eligibility answer, even if the
            // service also answered Sim.
            if (!string.IsNullOrWhiteSpace(_respostaElegibilidade.MensagemValidacaoCampos))
            {
                IPMessageBox.Show("ValreNia", "Atenção! Alguns campos não foram preenchidos para verificação da elegibilidade. Veja os campos clicando em 'Ver Detalhes'.", IPMessageBoxIcon.Warning, _respostaElegibilidade.MensagemValidacaoCampos, true);
                _continuarRecepcao = false; //garante que o paciente NÃO será recepcionado por haver erro no preenchimento da requisição de verificação
                return;
            }
            else if (_respostaElegibilidade.RespostaSolicitacao == SimNao.Sim)
            {
                IPMessageBox.Show("ValreNia", "Paciente elegível!", IPMessageBoxIcon.Information);
                _continuarRecepcao = true;
                return;
            }
            else
            {
                // The details show the default message after a space when no reasons are given;
                // otherwise they show two line breaks followed by the listed reasons.
                IPMessageBox.Show("ValreNia", "Paciente não elegível.", IPMessageBoxIcon.Warning,
                    string.IsNullOrWhiteSpace(_respostaElegibilidade.MotivosNegativaTexto) ? " " + _respostaElegibilidade.MensagemPadraoElegibilidade
                    : Environment.NewLine + Environment.NewLine + " Motivo(s): " + _respostaElegibilidade.MotivosNegativaTexto,
                    true);
                _continuarRecepcao = false;
                return;
            }
        }

        public void JustificarElegibilidade(string sessao, int idElegibilidade, int idAgenda, string justificativa)
        {
            if (!string.IsNullOrEmpty(sessao))
                MontarSistema(sessao);
            // Both ids must be positive; this check runs before the justification check, so bad
            // ids are reported first.
            if (idElegibilidade <= 0 || idAgenda <= 0)
            {
                IPMessageBox.Show("Não foi possível carregar os dados da Agenda e da Elegibilidade. Entre em contato com o Suporte.", IPMessageBoxIcon.Warning);
                _continuarRecepcao = false;
                return;
            }
            if (string.IsNullOrWhiteSpace(justificativa))
            {
                IPMessageBox.Show("É preciso informar uma justificativa para prosseguir com a recepção do paciente.", IPMessageBoxIcon.Warning);
                _continuarRecepcao = false;
                return;
            }
                

            HttpParameter parms = new HttpParameter();
            parms.Add("idElegibilidade", idElegibilidade.ToString());
            parms.Add("idAgenda", idAgenda.ToString());
            // The justification is trimmed before sending, and all three parameters are serialized
            // by parms.ToString() into the request argument.
            parms.Add("justificativa", justificativa.Trim());

            HttpClientRequest objWeb = HttpClientTask.CreateRequest(_sistema, "Elegibilidade", "InserirJustificativa", HttpMethod.Get, parms.ToString());

            if (objWeb.HasError)
            {
                IPMessageBox.Show("Erro ao Inserir a Justificativa para a Elegibilidade do paciente.", IPMessageBoxIcon.Default, objWeb.ErrorMessage);
                _continuarRecepcao = false;
                return;
            }

            // When the service returns false, no message is shown and the flag keeps whatever
            // value it already had.
            if(JSONUtil.Deserialize<bool>(objWeb.Result))
            {
                IPMessageBox.Show("Justificativa salva com sucesso!", IPMessageBoxIcon.Information);
                _continuarRecepcao = true;
            }

        }

        /// <summary>
        /// Reports the decision stored by the most recent VerificarElegibilidade or
        /// JustificarElegibilidade call.
        /// </summary>
        public bool ContinuarRecepcao()
        {
            return _continuarRecepcao;
        }
    }
}
