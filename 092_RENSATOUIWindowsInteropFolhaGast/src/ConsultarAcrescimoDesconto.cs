/*
 * Fetches a percentage and its origin from the server's BuscaPreco endpoint for a given insumo,
 * clinic and convenio, optionally narrowed by a stock unit id. Both public methods only fill a
 * filter DTO and pass it to the private Consultar. Consultar posts the DTO as JSON, unwraps the
 * API response and stores the outcome in the properties. A true return means Percentual and Origem
 * were just written; a false return means MensagemErro holds the reason.
 */
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Faturamento.DTO;
using RENSATO.Entities.Gemed.Faturamento.Enums;
using RENSATO.Infra.Estacao;
using RENSATO.UI.Windows.ConsultaInsumo;
using RENSATO.UI.Windows.ConsultaInsumo.LocalClass;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Faturamento.Controls.TaxaExcecao;
using RENSATO.UI.Windows.Domain.Faturamento;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.UI.Windows.Interop.FolhaGasto
{
    public class ConsultarAcrescimoDesconto
    {
        /// <summary>
        /// Written only on a false return and never cleared, so after a success it may still hold
        /// an earlier failure's text.
        /// </summary>
        public string MensagemErro { get; private set; }
        public decimal Percentual { get; private set; }
        public string Origem { get; private set; }

        public bool ConsultarComUnidadeEstoque(string sessao, int idInsumo, int idClinica, int idConvenio, int idUnidadeEstoque)
        {
            return Consultar(sessao, new FiltroPercentualAcrescimoDescontoDto()
            {
                IdClinica = idClinica,
                IdConvenio = idConvenio,
                IdInsumo = idInsumo,
                IdUnidadeEstoque = idUnidadeEstoque
            });
        }

        /// <summary>
        /// Same query, but IdUnidadeEstoque is never assigned and keeps the DTO's default.
        /// </summary>
        public bool ConsultarSemUnidadeEstoque(string sessao, int idInsumo, int idClinica, int idConvenio)
        {
            return Consultar(sessao, new FiltroPercentualAcrescimoDescontoDto()
            {
                IdClinica = idClinica,
                IdConvenio = idConvenio,
                IdInsumo = idInsumo
            });
        }

        private bool Consultar(string sessao, FiltroPercentualAcrescimoDescontoDto filtroPercentualAcrescimoDescontoDto)
        {
            // Each call builds its own Sistema from the session and points it at the server URL
            // looked up for that system and client name.
            Sistema sistema = new Sistema(sessao);
            sistema.URLServidor =Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);

            HttpClientRequest request =
                HttpClientTask.CreateRequest(
                    sistema,
                    "BuscaPreco",
                    "ObterPercentuaisAcrescimoDesconto",
                    HttpMethod.POST,
                    JSONUtil.Serialize(filtroPercentualAcrescimoDescontoDto));

            // A transport-level failure returns here, before the body is parsed.
            if (request.HasError)
            {
                MensagemErro = request.ErrorMessage;

                return false;
            }

            // A request that reached the server can still carry an API-level failure, which the
            // Result wrapper exposes through IsFailure and Error.
            Result<PercentualAcrescimoDescontoDto> result =
                Result.FromApiResult(request.ResultAs<APIResult<PercentualAcrescimoDescontoDto>>());

            if (result.IsFailure)
            {
                MensagemErro = result.Error;

                return false;
            }

            var percentual = result.Value;

            // These properties are written only here, so after a false return they keep the last
            // successful values.
            Percentual = percentual.Percentual;
            // Origem holds the text GetValue returns for the PercentualOrigem value, not the enum
            // itself.
            Origem = EnumUtils<PercentualOrigem>.GetValue(percentual.Origem);

            return true;
        }
    }
}
