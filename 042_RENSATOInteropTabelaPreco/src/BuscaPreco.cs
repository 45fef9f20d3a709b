using System;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Interop.Abstract;
using RENSATO.Interop.TabelaPreco.Entidades;
using System.Linq;

namespace RENSATO.Interop.TabelaPreco
{
    /// <summary>
    /// Wraps one price lookup on the billing service; call Carregar first, then read the
    /// properties. Failures never throw out of Carregar; they land in MensagemErro and leave the
    /// properties at their defaults.
    /// </summary>
    public class BuscaPreco : AbstractInterop
    {
        private const string CONTROLLER = "BuscaPreco";
        private const string ACTION = "BuscarPreco";

        /// <summary>
        /// Entidade do Preco 
        /// </summary>
        private Entidades.Preco _preco;

        /// <summary>
        /// Metodo utilizado para carregar os dados do preco da 
        /// </summary>
        /// <param name="sessao"></param>
        /// <param name="idInsumo"></param>
        /// <param name="idConvenio"></param>
        /// <param name="idClinica"></param>
        /// <param name="idPrecoInterno"></param>
        public void Carregar(String sessao, int idInsumo, int idConvenio, int idClinica, int idPrecoInterno, int versaoBrasindice, string versaoSimpro)
        {
            try
            {
                var preco = new Entidades.Preco()
                {
                    IdClinica = idClinica,
                    IdConvenio = idConvenio,
                    IdInsumo = idInsumo,
                    IdPrecoInterno = idPrecoInterno,
                    VersaoBrasindice = versaoBrasindice,
                    VersaoSimpro = versaoSimpro
                };

                // The whole Preco entity is posted as JSON, so only the identifying fields set
                // above carry meaning in the request.
                var request = HttpClientTask.CreateRequest(CriarSistema(sessao), CONTROLLER, ACTION, HttpMethod.Post, JSONUtil.Serialize(preco));

                if (request.HasError)
                {
                    throw new Exception(request.ErrorMessage);
                }

                // _preco is assigned only on success, so after a failed call it keeps the value
                // from any earlier successful Carregar on the same instance.
                _preco = request.ResultAs<Entidades.Preco>();
            }
            catch (Exception ex)
            {
                // Every failure, HTTP or deserialization, is stored as text here; callers must
                // check isErro because the method itself returns nothing.
                MensagemErro = ex.ToString();
            }
        }

        /// <summary>
        /// Retorna o valor do preco carregado
        /// </summary>
        public decimal Valor
        {
            // Zero stands for both "not loaded" and a real zero price; check isErro to tell them
            // apart.
            get { return _preco?.Valor ?? decimal.Zero; }
        }

        /// <summary>
        /// Retorna a descricão da tabela de preco carregada
        /// </summary>
        public string DescricaoTabela
        {
            get { return _preco?.DescricaoTabela ?? string.Empty; }
        }

        public int IdTabela => _preco?.IdTabela ?? 0;

        public string TipoPreco => _preco?.TipoPreco ?? string.Empty;

        public string TipoPrecoDescricao => _preco?.TipoPrecoDescricao ?? string.Empty;

        public string Origem => _preco?.Origem ?? string.Empty;

        public string Versao => _preco?.Versao ?? string.Empty;

        public string TipoVersao => _preco?.TipoVersao ?? string.Empty;

        /// <summary>
        /// Exposes ValorVolume from the entity, not Valor, under a different name.
        /// </summary>
        public decimal VlTotal => _preco?.ValorVolume ?? decimal.Zero;


        /// <summary>
        /// Retorna se houve erro ao buscar o preco na base de dados
        /// </summary>
        public bool isErroConfiguracao => _preco?.Mensagens?.Any() ?? false;

        /// <summary>
        /// Retorna a mensagem de erro na base de dados
        /// </summary>
        public string MensagemConfiguracao => _preco?.Mensagens == null ? string.Empty : string.Join(Environment.NewLine, _preco.Mensagens.ToArray());

        /// <summary>
        /// Retorna se houve um erro
        /// </summary>
        public bool isErro => !string.IsNullOrWhiteSpace(MensagemErro);
    }
}
