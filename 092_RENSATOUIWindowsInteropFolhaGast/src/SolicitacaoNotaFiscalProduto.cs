/*
 * Sends a GET to the server's Fatura endpoint, SolicitarNotaFiscalProdutos, with one fatura id as
 * text.
 */
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Infra.Estacao;

namespace RENSATO.UI.Windows.Interop.FolhaGasto
{
    public class SolicitacaoNotaFiscalProduto
    {
        public string MensagemErro { get; private set; }

        public bool Solicitar(string sessao, int idFatura)
        {
            Sistema sistema = new Sistema(sessao);
            sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);

            HttpClientRequest request = HttpClientTask.CreateRequest(sistema, "Fatura", "SolicitarNotaFiscalProdutos", HttpMethod.GET, idFatura.ToString());

            // Success means only that the request had no error; the response body is never read.
            if (!request.HasError) return true;

            MensagemErro = request.ErrorMessage;

            return false;
        }
    }
}
