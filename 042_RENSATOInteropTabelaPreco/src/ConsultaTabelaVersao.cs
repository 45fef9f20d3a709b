/*
 * Fetches the price-table versions that apply to the session's clinic for one table type, and lets
 * the caller walk through them one at a time. Each public load method builds a Sistema from the
 * session and calls Carregar. Carregar resolves the clinic, then the region configured for that
 * table type, and only then asks the billing API for the versions of that type and region. The
 * load method then sorts or filters the list. Ler moves a cursor over the list, and Codigo and
 * Datainicio read the item under it. Load failures are caught, written to MensagemErro and
 * reported as false.
 */
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Faturamento.Enums;
using RENSATO.Interop.Abstract;
using RENSATO.Interop.TabelaPreco.Entidades;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENSATO.Interop.TabelaPreco
{
    public class ConsultaTabelaVersao : AbstractInterop
    {
        private const string API_TABELA_FATURAMENTO = "tabelafaturamento";
        private const string CONTROLLER_TABELA_VERSAO = "TabelaVersao";
        private const string ACTION_OBTER_VERSOES_POR_TIPO_REGIAO = "ObterPorTipoERegiao";

        private const string CONTROLLER_CLINICA = "Clinica";
        private const string ACTION_OBTER_CLINICA_POR_ID_EMPRESA = "RecuperarPorEmpresa";

        /// <summary>
        /// Only these two codes are accepted. Carregar maps "S" to 1 and "B" to 2 for the versions
        /// query, and ObterTipoTabela maps them to the enum used for the region lookup; any other
        /// value makes the load fail.
        /// </summary>
        public const string TIPO_TABELA_SIMPRO = "S";
        public const string TIPO_TABELA_BRASINDICE = "B";

        /// <summary>
        /// Starts empty, so Ler returns false before any load. It is replaced only when Carregar
        /// succeeds, so a failed load leaves the previous list and cursor in place.
        /// </summary>
        private List<TabelaVersao> _versoes = new List<TabelaVersao>();

        private TabelaVersao _itemAtual;
        /// <summary>
        /// -1 means nothing has been read yet; Ler increments before indexing, so its first call
        /// reads index 0.
        /// </summary>
        private int _posicaoAtual = -1;

        /// <summary>
        /// Returns the field itself rather than a copy, so changes the caller makes to the list
        /// show up in later Ler calls.
        /// </summary>
        public List<TabelaVersao> ObterVersoes()
        {
            return _versoes;
        }

        public bool CarregarAsc(string sessao, string tipo)
        {
            // passo records the last step reached so the error message shows where the failure
            // happened. A failure inside Carregar is already written to MensagemErro there, so
            // this method just returns false.
            string passo = "0";
            try
            {
                var sistema = ObterSistema(sessao);

                passo = "1";

                if (!Carregar(sistema, tipo))
                {
                    passo = "2";
                    return false;
                }

                passo = "3";

                // Carregar resets the cursor, so calling Ler after a reload starts from the
                // first version.
                _versoes = _versoes.OrderBy(x => x.DataInicioVigencia).ToList();

                passo = "4";

                return true;

            }
            catch (Exception ex)
            {
                this.MensagemErro = $"Método CarregarAsc, passo {passo}. Erro: {ex}";
                return false;
            }
        }

        public bool CarregarDesc(string sessao, string tipo)
        {
            string passo = "0";

            try
            {
                var sistema = ObterSistema(sessao);

                passo = "1";

                if (!Carregar(sistema, tipo))
                {
                    passo = "2";
                    return false;
                }

                passo = "3";

                // Newest first, so the first Ler yields the version with the latest start date.
                _versoes = _versoes.OrderByDescending(x => x.DataInicioVigencia).ToList();

                passo = "4";

                return true;
            }
            catch (Exception ex)
            {
                this.MensagemErro = $"Método CarregarDesc, passo {passo}. Erro: {ex}";
                return false;
            }
        }

        /// <summary>
        /// Keeps only versions whose start date is on or before data, newest first, so the first
        /// Ler yields the version in force; a version starting exactly on data is included.
        /// </summary>
        public bool CarregarVigente(string sessao, string tipo, DateTime data)
        {
            string passo = "0";

            try
            {
                var sistema = ObterSistema(sessao);

                passo = "1";

                if (!Carregar(sistema, tipo))
                {
                    passo = "2";
                    return false;
                }

                passo = "3";

                // Example: with versions starting on days 10, 20 and 30 and data on day 20, the
                // list becomes [20, 10]. If every version starts after data, the list is empty and
                // Ler returns false at once, yet this method still returns true.
                _versoes = _versoes
                    .Where(x => x.DataInicioVigencia <= data)
                    .OrderByDescending(x => x.DataInicioVigencia)
                    .ToList();

                passo = "4";

                return true;
            }
            catch (Exception ex)
            {
                this.MensagemErro = $"Método CarregarVigene, passo {passo}. Erro {ex}";
                return false;
            }
        }


        /// <summary>
        /// Maps the table type code, looks up the clinic's region for that type, then requests the
        /// versions. It is the only place that fetches the list and resets the cursor.
        /// </summary>
        private bool Carregar(Sistema sistema, string tipo)
        {
            string passo = "0";
            try
            {
                // passo is not advanced before ObterRegiao, so errors from the clinic or region
                // lookups are reported as step 1.
                passo = "1";

                int tipoTabelaValue;
                switch (tipo)
                {
                    case TIPO_TABELA_SIMPRO:
                        tipoTabelaValue = 1;
                        break;
                    case TIPO_TABELA_BRASINDICE:
                        tipoTabelaValue = 2;
                        break;
                    default:
                        throw new Exception("Tipo não reconhecido. Tipo: " + tipo);
                }

                var regiaoId = ObterRegiao(sistema, tipo);

                passo = "3";

                var parametro = new HttpParameter()
                    .Add("tipo", tipoTabelaValue.ToString())
                    .Add("idRegiao", regiaoId.ToString());


                passo = "4";

                // Unlike the clinic and region lookups, which use CreateRequest, this call goes
                // through GenericRequest with APIEnum.Faturamento as the target API.
                var requestVersoes = HttpClientTask.GenericRequest(
                    sistema,
                    APIEnum.Faturamento,
                    CONTROLLER_TABELA_VERSAO,
                    ACTION_OBTER_VERSOES_POR_TIPO_REGIAO,
                    HttpMethod.Get,
                    parametro.ToString());

                passo = "5";

                if (requestVersoes.HasError)
                {
                    throw new Exception(requestVersoes.ErrorMessage);
                }

                passo = "6";

                _versoes = requestVersoes.ResultAs<List<TabelaVersao>>();
                _posicaoAtual = -1;
                _itemAtual = null;

                return true;
            }
            catch (Exception ex)
            {
                this.MensagemErro = $"Erro no método Carregar, passo {passo}, Erro: {ex}";
                return false;
            }
        }

        private Sistema ObterSistema(string sessao)
        {
            return CriarSistema(sessao);
        }

        private TipoTabelaPreco ObterTipoTabela(string tipoTabela)
        {
            switch (tipoTabela)
            {
                case TIPO_TABELA_SIMPRO:
                    return TipoTabelaPreco.Simpro;
                case TIPO_TABELA_BRASINDICE:
                    return TipoTabelaPreco.Brasindice;
                default:
                    throw new Exception("Tipo de tabela não reconhecido. Tipo: " + tipoTabela);
            }
        }

        /// <summary>
        /// Takes two round trips: first the clinic id for the company, then the price tables of
        /// that clinic and type. When several tables come back, the region of the first one is
        /// used; an empty result throws.
        /// </summary>
        private int ObterRegiao(Sistema sistema, string tipoTabela)
        {
            //Obtem o IdClinica
            int idClinica = ObterIdClinica(sistema);

            //Obtem o TabelaPreco Tipo
            var tipo = ObterTipoTabela(tipoTabela);

            var parametro = new HttpParameter()
                    .Add("idClinica", idClinica.ToString())
                    .Add("tipo", EnumUtils<TipoTabelaPreco>.GetValue<string>(tipo));

            var request = HttpClientTask.CreateRequest(
                sistema,
                "TabelaPreco",
                "RecuperarPorTipoEClinica",
                 HttpMethod.Get,
                 parametro.ToString());

            if (request.HasError)
            {
                throw new Exception("Houve um erro ao consultar a região. Mensagem: " + request.ErrorMessage);
            }

            var tabelaPreco = request.ResultAs<List<RENSATO.Entities.Gemed.Faturamento.Entities.TabelaPreco>>();

            if (!tabelaPreco.Any())
            {
                throw new Exception("A tabela Simpro não está configurada para a Clinica. A tabela Simpro deve ser configurada corretamnte para poder utilizar a consulta.");
            }

            return tabelaPreco.First().RegiaoId;
        }

        /// <summary>
        /// Sends the company id from the session's Sistema as the request argument and reads the
        /// reply as a single int.
        /// </summary>
        private int ObterIdClinica(Sistema sistema)
        {
            var requestClinica = HttpClientTask.CreateRequest(
                    sistema,
                    CONTROLLER_CLINICA,
                    ACTION_OBTER_CLINICA_POR_ID_EMPRESA,
                    HttpMethod.Get,
                    sistema.Empresa.IdEmpresa.ToString());

            if (requestClinica.HasError)
            {
                throw new Exception("Erro ao bucsar a clínica: " + requestClinica.ErrorMessage);
            }

            return requestClinica.ResultAs<int>();
        }

        /// <summary>
        /// Returns false when the list is empty or the cursor has passed the end. With three
        /// versions, the calls read indexes 0, 1 and 2; the fourth call moves to 3, finds 3 &lt; 4
        /// and returns false. The cursor keeps growing on further calls, and _itemAtual is not
        /// cleared, so Codigo and Datainicio still show the last version read.
        /// </summary>
        public bool Ler()
        {
            if (!_versoes.Any())
            {
                return false;
            }

            _posicaoAtual++;

            if (_versoes.Count < (_posicaoAtual + 1))
            {
                return false;
            }

            _itemAtual = _versoes[_posicaoAtual];

            return true;
        }

        /// <summary>
        /// Empty string until Ler has succeeded at least once.
        /// </summary>
        public string Codigo
        {
            get { return (_itemAtual != null ? _itemAtual.Codigo : string.Empty); }
        }

        /// <summary>
        /// DateTime.MinValue until Ler has succeeded at least once.
        /// </summary>
        public DateTime Datainicio
        {
            get { return (_itemAtual != null ? _itemAtual.DataInicioVigencia : DateTime.MinValue); }
        }
    }
}
