/*
 * Drives the detail screen for a cost group: it loads the classification (parent group) choices
 * from an HTTP service, validates the edited group and posts it for insertion or editing.
 * CarregarListaClassificacao fills listaGrupoCusto, which ObterClassificacaoGrupoCustoPai later
 * searches, so it has to run first or the lookup meets a null list. Validar and Persistir both
 * work on the public field _entidade, not on the entity handed to the constructor. Failed requests
 * show a message box and come back as null or a failed Result. HistoricoEntidade is a plain holder
 * for four values of a group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using ValreNia.Sistema;
using RENSATO.Entities.Validation;
using RENSATO.Entities.Validation.Interface;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Entities.Core.Wrappers;

namespace RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto
{
    public class DetalheGrupoCustoViewModel : AbstractViewModelDetalhe<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto, int>
    {
        public DetalheGrupoCustoViewModel ViewModel { get; private set; }

		/// <summary>
		/// Every cost group from the last CarregarListaClassificacao call, kept so parents can
		/// later be looked up by id; null until that call.
		/// </summary>
		private List<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto> listaGrupoCusto;
		/// <summary>
		/// Entity that Validar checks and the persist methods serialize; the constructor sets it to
		/// a new empty instance, so callers must fill it before validating or saving.
		/// </summary>
		public RENSATO.Entities.Gemed.Base.Entities.GrupoCusto _entidade;

        public DetalheGrupoCustoViewModel(Sistema sistema, RENSATO.Entities.Gemed.Base.Entities.GrupoCusto entidade) : base(sistema, entidade)
        {
			_entidade = new RENSATO.Entities.Gemed.Base.Entities.GrupoCusto();
        }

        /// <summary>
        /// The cast uses "as", so this yields null when the base entity is not a GrupoCusto.
        /// </summary>
        public override object ObterEntidade()
        {
            return base.ObterEntidade() as RENSATO.Entities.Gemed.Base.Entities.GrupoCusto;
        }	

		/// <summary>
		/// Returns the distinct parents of all cost groups, sorted by description, or null after
		/// showing an error. Example: groups whose parents are A, B, A give [A, B].
		/// </summary>
		public List<RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai> CarregarListaClassificacao()
		{
			// Reset before the request, so after a failed request the later lookup searches an
			// empty list rather than stale data.
			listaGrupoCusto = new List<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>();
			List<RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai> listaGrupoCustoPai = new List<RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai>();

			List<string> listaDescricaoGrupoPai = new List<string>();

			HttpClientRequest httpClientRequest = HttpClientTask.CreateRequest(base.Sistema, "GrupoCusto", "RecuperarListaGrupoCusto", HttpMethod.GET);

			if (httpClientRequest.HasError)
			{
				IPMessageBox.Show("Ocorreu um erro ao carregar a lista de classificação. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, httpClientRequest.ErrorMessage);
				return null;
			}

			listaGrupoCusto = JSONUtil.Deserialize<List<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>>(httpClientRequest.Result);

			foreach (RENSATO.Entities.Gemed.Base.Entities.GrupoCusto entidade in listaGrupoCusto)
			{
				// Duplicates are detected by description, not Id: two parents sharing a
				// description keep only the first one met. A group with no parent throws here.
				if (!listaDescricaoGrupoPai.Contains(entidade.GrupoCustoPai.Descricao))
				{
					listaDescricaoGrupoPai.Add(entidade.GrupoCustoPai.Descricao);

					listaGrupoCustoPai.Add(entidade.GrupoCustoPai);
				}
			}
			
			// string.CompareTo orders by the current culture's rules.
			listaGrupoCustoPai.Sort(delegate (RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai x, RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai y)
			{
				return x.Descricao.CompareTo(y.Descricao);
			});

			return listaGrupoCustoPai;
		}

		/// <summary>
		/// Converts the id text and returns the parent of the first cached group whose parent Id
		/// matches, or a new empty parent when none does. Convert.ToInt32 throws on non-numeric
		/// text and turns null into 0. Example: "7" becomes 7, which matches a parent with Id 7.
		/// </summary>
		public RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai ObterClassificacaoGrupoCustoPai(string idGrupoPai)
		{
			int id = Convert.ToInt32(idGrupoPai);

			RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai grupoCustoPai = new RENSATO.Entities.Gemed.Base.Entities.GrupoCustoPai();

			foreach (RENSATO.Entities.Gemed.Base.Entities.GrupoCusto item in listaGrupoCusto)
			{
				if (id.Equals(item.GrupoCustoPai.Id))
				{
					grupoCustoPai = item.GrupoCustoPai;
					break;
				}
			}

			return grupoCustoPai;
		}

        /// <summary>
        /// Fetches the server copy of the given group by its IdGrupoCusto and returns it, or null
        /// after showing an error.
        /// </summary>
        public RENSATO.Entities.Gemed.Base.Entities.GrupoCusto AtualizarCheckBoxStatusEntidade(RENSATO.Entities.Gemed.Base.Entities.GrupoCusto entidade)
        {
            HttpParameter httpParameter = new HttpParameter { { "id", entidade.IdGrupoCusto.ToString() } };

            HttpClientRequest httpClientRequest = HttpClientTask.CreateRequest(base.Sistema,
                                                                                "GrupoCusto",
                                                                                "RecuperarGrupoCustoPorId",
                                                                                HttpMethod.GET,
                                                                                httpParameter.ToString());

            RENSATO.Entities.Gemed.Base.Entities.GrupoCusto resultado = JSONUtil.Deserialize<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(httpClientRequest.Result);

            if (httpClientRequest.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao atualizar o status do check box. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, httpClientRequest.ErrorMessage);
                return null;
            }

            return resultado;
        }

        /// <summary>
        /// All checks run and their messages accumulate, so one call can report several problems at
        /// once.
        /// </summary>
        public override IErrorsDictionary Validar()
        {
			IErrorsDictionary errors = new ErrorsDictionary();

			if (String.IsNullOrWhiteSpace(_entidade.Descricao))
			{
				errors.Add("Descrição deve ser preenchida.");
			}

			// Tested only for non-blank text, so a blank description yields one message, not two;
			// a 51-character description yields this one.
			if (!String.IsNullOrWhiteSpace(_entidade.Descricao) && _entidade.Descricao.Length > 50)
			{
				errors.Add("Descrição não pode conter mais de 50 caracteres.");
			}

			if (String.IsNullOrWhiteSpace(_entidade.MostraDRE))
			{
				errors.Add("Por favor selecione uma opção de Demonstração do Resultado do Exercício (DRE).");
			}

			// The selector's placeholder entry counts as no choice, the same as a blank
			// description; a null parent throws here.
			if ("<Selecionar>".Equals(_entidade.GrupoCustoPai.Descricao)  ||  String.IsNullOrWhiteSpace(_entidade.GrupoCustoPai.Descricao))
			{
				errors.Add("Por favor selecione uma opção de classificação.");
			}

			return errors;
        }

        /// <summary>
        /// The mode comes from the base class. On failure the request helper has already shown a
        /// detailed error, and the failure handler then shows a second, shorter one.
        /// </summary>
        public override void Persistir()
        {
			if (this.IsCriacao())
			{
				InserirGrupoCusto().OnSuccess(delegate (Result successfulResult)
				{
					IPMessageBox.Show("Grupo de Custo adicionado com sucesso.", IPMessageBoxIcon.Information);
				}).OnFailure(delegate (Result failedResult)
				{
					IPMessageBox.Show("Grupo de Custo não foi adicionado.", IPMessageBoxIcon.Error);
				});
			}

			if (this.IsEdicao())
			{
				EditarGrupoCusto().OnSuccess(delegate (Result successfulResult)
				{
					IPMessageBox.Show("Grupo de Custo alterado com sucesso.", IPMessageBoxIcon.Information);
				}).OnFailure(delegate (Result failedResult)
				{
					IPMessageBox.Show("Grupo de Custo escolhido não pode ser alterado.", IPMessageBoxIcon.Error);
				});
			}
        }

		/// <summary>
		/// Posts _entidade as JSON; only HasError decides the result, and failure carries an empty
		/// message.
		/// </summary>
		private Result EditarGrupoCusto()
		{
			String json = JSONUtil.Serialize(_entidade);
			
			HttpClientRequest httpClientRequest = HttpClientTask.CreateRequest(base.Sistema, 
																				"GrupoCusto", 
																				"EditarGrupoCusto", 
																				HttpMethod.POST, 
																				json);

			RENSATO.Entities.Gemed.Base.Entities.GrupoCusto resultado = JSONUtil.Deserialize<RENSATO.Entities.Gemed.Base.Entities.GrupoCusto>(httpClientRequest.Result);

			if (httpClientRequest.HasError)
			{
				IPMessageBox.Show("Ocorreu um erro ao alterar o Grupo de Custo escolhido. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, httpClientRequest.ErrorMessage);
				return Result.Fail("");
			}

			return Result.OK();
		}

		/// <summary>
		/// Same flow as editing, but the response body is not read.
		/// </summary>
		private Result InserirGrupoCusto()
		{
			String json = JSONUtil.Serialize(_entidade);

			HttpClientRequest httpClientRequest = HttpClientTask.CreateRequest(base.Sistema,
																				"GrupoCusto",
																				"InserirGrupoCusto",
																				HttpMethod.POST,
																				json);

			if (httpClientRequest.HasError)
			{
				IPMessageBox.Show("Ocorreu um erro ao inserir o Grupo de Custo escolhido. Contate a Equipe de Suporte.", IPMessageBoxIcon.Error, httpClientRequest.ErrorMessage);
				return Result.Fail("");
			}

			return Result.OK();
		}
    }

	/// <summary>
	/// Holds a group's DRE flag, payables flag, description and classification id, all set through
	/// the constructor.
	/// </summary>
	public class HistoricoEntidade
	{
		public String HistoricoMostraDRE { get; set; }
		public String HistoricoMostraCPagar { get; set; }
		public String HistoricoDescricao { get; set; }
		public Int32 HistoricoClassificacaoId { get; set; }

		public HistoricoEntidade(String mostraDRE, String mostraCPagar, String descricao, Int32 classificacao)
		{
			HistoricoMostraDRE = mostraDRE;
			HistoricoMostraCPagar = mostraCPagar;
			HistoricoDescricao = descricao;
			HistoricoClassificacaoId = classificacao;
		}
	}
}
