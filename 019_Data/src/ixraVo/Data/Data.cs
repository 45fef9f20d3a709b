using ValreNia.Sistema;
using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace ixraVo.Data
{
	/// <summary>
	/// Classe base para criar banco, consultar e outras coisas simples
	/// </summary>
	public static class Data
	{
		#region CriaBanco

		/// <summary>
		/// Cria o banco a partir do nome do database informado
		/// </summary>
		/// <param name="pSessao">Nome da sessão para localizar o Database.</param>
		/// <returns>Retorna o Database.</returns>
		public static Microsoft.Practices.EnterpriseLibrary.Data.Database CriaBanco(string pSessao)
		{
			// verifica se foi informado algo
			if (string.IsNullOrEmpty(pSessao))
			{
				throw new ArgumentException("A Sessão não foi informada.");
			}

			try
			{
				// se não existir o nome do banco ela gera um erro

				// envia o nome do banco para ser criado e devolve o banco aberto
				return Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase(new Sistema(pSessao).NomeDatabase());
			}
			catch (Exception ex)
			{
				throw new Exception("Erro ao criar o banco.", ex);
			}
		}

		#endregion CriaBanco

		#region BuscaUmaInformacao

		/// <summary>
		/// Busca um campo na Tabela 0 Linha 0.
		/// </summary>
		/// <param name="pSql">Sql para efetivar o método.</param>
		/// <returns>Objeto com o valor informado no sql.</returns>
		public static object ConsultaNoBanco(string pMensagem, string pSessao, string pSql, string pCampo)
		{
			return ConsultaNoBanco(pMensagem, null, null, pSessao, pSql).Tables[0].Rows[0][pCampo];
		}


		#endregion BuscaUmaInformacao

		#region ConsultaNoBanco

		/// <summary>
		/// Consulta no banco.
		/// </summary>
		/// <param name="pSql">Sql de consulta</param>
		/// <returns>Retorna o DataTable solicitado.</returns>
		public static DataTable ConsultaNoBanco(string pMensagem, string pSessao, string pSql, int pPosicaoTabela)
		{
			return ConsultaNoBanco(pMensagem, null, null, pSessao, pSql).Tables[pPosicaoTabela];
		}

		/// <summary>
		/// Consulta no banco.
		/// </summary>
		/// <param name="pSql">Sql de consulta</param>
		/// <returns>Retorna o Dataset solicitado.</returns>
		public static DataSet ConsultaNoBanco(string pMensagem, string pSessao, string pSql)
		{
			return ConsultaNoBanco(pMensagem, null, null, pSessao, pSql);
		}

		/// <summary>
		/// Consulta no banco.
		/// </summary>
		/// <param name="pMensagem">Mensagem em caso de dar erro no teste.</param>
		/// <param name="pBanco">Database</param>
		/// <param name="pCmd">Comando sql de consulta</param>
		/// <returns>Retorna o Dataset solicitado.</returns>
		public static DataSet ConsultaNoBanco(string pMensagem, Microsoft.Practices.EnterpriseLibrary.Data.Database pBanco, DbCommand pCmd)
		{
			// para esse método passar no valida consulta ultiliza esse método
			return ConsultaNoBanco(pMensagem, pBanco, pCmd, null, null);
		}

		/// <summary>
		/// Consulta no banco.
		/// </summary>
		/// <param name="pMensagem">Mensagem em caso de dar erro no teste.</param>
		/// <param name="pBanco">Database</param>
		/// <param name="pCmd">Comando sql de consulta</param>
		/// <returns>Retorna o Dataset solicitado.</returns>
		public static DataSet ConsultaNoBanco(string pMensagem, Microsoft.Practices.EnterpriseLibrary.Data.Database pBanco, DbCommand pCmd, string pSessao, string pSql)
		{
			// cria a mensagem de erro
			if (string.IsNullOrEmpty(pMensagem))
			{
				pMensagem = "Não foi envada uma mensagem para o caso de dar erro na consulta.";
			}

			// se o banco não foi passado, segue para criar o mesmo
			if (pBanco == null)
			{
				pBanco = CriaBanco(pSessao);
			}

			// se o comando não tiver sido criado no método anterior
			if (pCmd == null)
			{
				pCmd = pBanco.GetSqlStringCommand(pSql);
			}

			// valida a consulta para tentar identificar a existencia de um insert, update ou delete
			ValidaConsulta(pCmd.CommandText);

			// executa a consulta
			try
			{
				// chama o metodo para correção das linhas do datatable e já returnar para o visual o valor solicitado
				return Util.AjustaDS(pBanco.ExecuteDataSet(pCmd));
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Erro no método ConsultaNoBanco. Sql:{0}. Mensagem:{1}. ", pSql, pMensagem), ex);
			}
		}

		#endregion ConsultaNoBanco

		#region Monta Sql

		/// <summary>
		/// Inclui filtro na linha do Sql passada.
		/// </summary>
		/// <param name="pSql">Sql base que receberá as modificações.</param>
		/// <param name="pFiltro">Filtro desejado.</param>
		public static void IncluiFiltro(StringBuilder pSql, string pFiltro)
		{
			IncluiValorNoSql(pSql, "WHERE", "AND", pFiltro);
		}

		public static void IncluiOrdenacao(StringBuilder pSql, string pCampos)
		{
			IncluiValorNoSql(pSql, "ORDER BY", ",", pCampos);
		}

		private static void IncluiValorNoSql(StringBuilder pSql, string pClausula, string pComplemento, string pValores)
		{
			ValidaClausula(pSql, pValores);

			if (pSql.ToString().ToUpper().Contains(pClausula))
			{
				pSql.Append(string.Format(" {0} {1}", pComplemento, pValores));
			}
			else
			{
				pSql.Append(string.Format(" {0} {1}", pClausula, pValores));
			}
		}

		private static void ValidaClausula(StringBuilder pSql, string pFiltro)
		{
			// se o builder não tiver sido informado lança um erro
			if (pSql == null)
			{
				throw new NullReferenceException("O Sql não pode ser null.");
			}

			// se o filtro for vazio lança um erro.
			if (string.IsNullOrEmpty(pFiltro))
			{
				throw new ArgumentException("O filtro não foi informado.");
			}
		}

		private static void ValidaConsulta(string pSql)
		{
			// se o sql esta vazio
			if (string.IsNullOrEmpty(pSql))
			{
				throw new ArgumentException("O Sql não pode ser vazio ou nulo.");
			}

			// se o sql tem algum desses comandos lança um erro, pois deveria ser somente uma consulta.

			if (pSql.ToUpper().Contains("INSERT"))
			{
				throw new ArgumentException("O Sql não pode conter Insert.");
			}

			if (pSql.ToUpper().Contains("UPDATE"))
			{
				throw new ArgumentException("O Sql não pode conter Update.");
			}

			if (pSql.ToUpper().Contains("DELETE"))
			{
				throw new ArgumentException("O Sql não pode conter Delete.");
			}
		}

		/// <summary>
		/// Monta o filtro baseado em int's para ser utilizado em consultas.
		/// </summary>
		/// <param name="plIds">Ids que serão filtrados</param>
		/// <returns>Ids filtrados</returns>
		public static string MontaFiltroComInt(int[] plIds)
		{
			StringBuilder sb = new StringBuilder();
			foreach (int i in plIds)
			{
				sb.Append(i.ToString() + ",");
			}
			return sb.ToString().TrimEnd(',');
		}

		#endregion Monta Sql

		#region Monta Dados

		/// <summary>
		/// Utilizado para adicionar linha + valor default ao combobox.
		/// </summary>
		/// <param name="pDT">Datatable que receberá as informações.</param>
		/// <param name="pArgs">Campo + Valor que deseja incluir na linha.</param>
		public static void AdicionaLinhaEmBranco(DataTable pDT, params object[] pArgs)
		{
			// nova linha
			DataRow dr = pDT.NewRow();
			for (int i = 0; i < pArgs.Length; i += 2)
			{
				dr[pArgs[i].ToString()] = pArgs[i + 1];
			}
			pDT.Rows.InsertAt(dr, 0);
		}

		#endregion Monta Dados
	}
}
