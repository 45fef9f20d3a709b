/*
 * Builds the data tables for a TISS SP/SADT guide report from SQL text kept in the RelTISS
 * resources, and loads the health plan's logo from a configured folder. Every query runs through
 * lGetDataTablePorResource, which opens the session's database and passes the authorization id as
 * @IdAutorizacao. GetDadosGerais reads the authorization type from the general data, runs the
 * matching complement query and joins the two results side by side by row position with
 * lUniaoDataTables. It then writes the guide totals into the first row. GetProcedimentos chooses
 * its query the same way, and GetDatasProcedimentos flattens the procedure dates into one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;


using Microsoft.Practices.EnterpriseLibrary.Data;

using torroTro.Resources;

namespace torroTro.Dados
{
    /// <summary>
    /// Classe pertencente ao relatório gerencial para o protocolo TISS na sua guia SP/SADT.
    /// </summary>
    public static class RelatorioSpSadt
    {
        /// <summary>
        /// Types are tested as constant.Contains(type), so the lower-cased type only has to be a
        /// substring of the constant: "cp", "c" or "p" select chemotherapy.
        /// </summary>
        const string coTipoQuimio = "cp";
        /// <summary>
        /// The same substring test applies here, so "or", "o", "r" and the empty string all select
        /// the consultation path, and it is checked before the chemotherapy constant.
        /// </summary>
        const string coTipoConsulta = "or";
        
        /// <summary>
        /// Busca Datas dos Procedimentos Solicitados para a autorizacao pelo seu Id.
        /// </summary>
        /// <param name="pSessao">Id da sessão do sistema ERP.</param>
        /// <param name="pIdAutorizacao">Id da autorização da qual serão buscadas as datas dos procedimentos.</param>
        /// <returns>Datas dos procedimentos solicitados.</returns>
        public static DataTable GetDatasProcedimentos(string pSessao, int pIdAutorizacao)
        {
            // Fixed number of date slots in the output row, named Data1 to Data10.
            const int coQuantidadeDiasPrazoDupla = 10;
            DataTable lRetorno = null;
            if (pIdAutorizacao > 0)
            {
                lRetorno = new DataTable();
                for (int lIndice = 1; lIndice <= coQuantidadeDiasPrazoDupla; lIndice++)
                    lRetorno.Columns.Add(string.Format("Data{0}", lIndice), typeof(DateTime));
                // For any positive id that is not rejected as an unsupported type,
                // GetProcedimentos returns a table, and that table must have a "Data" column.
                DataTable lDTProcedimentos = GetProcedimentos(pSessao, pIdAutorizacao);
                object[] lItemArray = new object[coQuantidadeDiasPrazoDupla];
                // Only the first ten procedure rows are used; extra rows are ignored, and with
                // fewer rows the remaining slots of the array stay null.
                for (int i = 0; i < lDTProcedimentos.Rows.Count && i < coQuantidadeDiasPrazoDupla; i++)
                    lItemArray[i] = lDTProcedimentos.Rows[i]["Data"];

                // The result always has exactly one row, for example three procedures giving Data1
                // to Data3 filled and Data4 to Data10 empty; ids of zero or less skip all this and
                // return null.
                lRetorno.Rows.Add(lItemArray);
            }
            return lRetorno;
        }

        /// <summary>
        /// Busca Dados Gerais da autorização na estrutura do protocolo TISS SP/SADT.
        /// </summary>
        /// <param name="pSessao">Id da sessão do sistema ERP.</param>
        /// <param name="pIdAutorizacao">Id da autorização da qual serão buscados os dados gerais.</param>
        /// <returns>Resultado da query e totais agrupados por IdAutorizacaoItensTipoOrigemInsumo</returns>
        public static DataTable GetDadosGerais(string pSessao, int pIdAutorizacao)
        {
            DataTable lRetorno = null;
            try 
            { 
                if (pIdAutorizacao > 0)
                {
                    DataTable lDTGerais = lGetDataTablePorResource(pSessao, RelTISS.DadosGerais, pIdAutorizacao);
                    if (lDTGerais != null && lDTGerais.Rows.Count > 0)
                    {
                        string lResource, lTipo;
                        // The authorization type comes from the "Tipo" column of the first
                        // general-data row only.
                        lTipo = lDTGerais.Rows[0]["Tipo"].ToString().ToLower();
                        bool lIsQuimio;
                        if (coTipoConsulta.Contains(lTipo))
                        {
                            lResource = RelTISS.ConsultaComplementoGeral;
                            lIsQuimio = false;
                        }
                        else if (coTipoQuimio.Contains(lTipo))
                        {
                            lResource = RelTISS.QuimioterapiaComplementaGeral;
                            lIsQuimio = true;
                        }
                        else
                        {
                            throw new ArgumentException(string.Format("Tipo de autorização não suportado pelo relatório: {0}.", lTipo.ToUpper()), "pIdAutorizacao");
                        }

                        // The complement query must return exactly as many rows as the general
                        // data, because lUniaoDataTables rejects any row-count mismatch.
                        DataTable lDTComplementar = lGetDataTablePorResource(pSessao, lResource, pIdAutorizacao);
                        if (lDTComplementar != null)
                        {
                            if (lDTComplementar.Rows.Count > 0)
                            {
                                lRetorno = lUniaoDataTables(lDTGerais, lDTComplementar);
                                // Totals are written after the join, so the total columns come
                                // last in the returned table.
                                lAdicionaTotaisGuia(pSessao, pIdAutorizacao, ref lRetorno, lIsQuimio);
                            }
                            else
                            {
                                // An empty chemotherapy complement adds no totals and leaves the
                                // result null, while a consultation retries with the query that
                                // does not depend on a schedule.
                                if (!lIsQuimio)
                                {
                                    lDTComplementar = lGetDataTablePorResource(pSessao, RelTISS.ConsultaComplementoGeralSemAgenda, pIdAutorizacao);
                                    lRetorno = lUniaoDataTables(lDTGerais, lDTComplementar);
                                    lAdicionaTotaisGuia(pSessao, pIdAutorizacao, ref lRetorno, lIsQuimio);
                                }
                            }
                        }
                    }
                }
                // Null is returned for ids of zero or less, for empty general data and for the
                // chemotherapy case above.
                return lRetorno;
            }
            catch (Exception ex)
            {
                // Every failure, the unsupported-type ArgumentException included, is wrapped in a
                // general Exception carrying the id, so callers must look at InnerException for
                // the cause.
                string lMensagem = string.Format("Erro na busca pelos dados gerais da autorização de código {0}.", pIdAutorizacao);
                throw new Exception(lMensagem, ex);
            }
        }

        /// <summary>
        /// Busca Procedimentos Solicitados da autorizacao na estrutura do protocolo TISS SP/SADT pelo seu Id.
        /// </summary>
        /// <param name="pSessao">Id da sessão do sistema ERP.</param>
        /// <param name="pIdAutorizacao">Id da autorização da qual serão buscados os procedimentos solicitados.</param>
        /// <returns>Procedimentos solicitados dentro do resultado da query solicitada.</returns>
        public static DataTable GetProcedimentos(string pSessao, int pIdAutorizacao)
        {
            DataTable lRetorno = null;
            try
            {
                if (pIdAutorizacao > 0)
                {
                    // When no type row is found the type is the empty string, which passes the
                    // consultation substring test below.
                    string lTipo = lDefineTipoAutorizacao(pSessao, pIdAutorizacao);
                    if (coTipoConsulta.Contains(lTipo))
                        lRetorno = lGetDataTablePorResource(pSessao, RelTISS.ConsultaInfoProcedimentos, pIdAutorizacao);
                    else if (coTipoQuimio.Contains(lTipo))
                        lRetorno = lProcedimentosQuimioterapia(pSessao, pIdAutorizacao);
                    else
                        throw new ArgumentException(string.Format("Tipo de autorização não suportado pelo relatório: {0}.", lTipo.ToUpper()), "pIdAutorizacao");
                }
                return lRetorno;
            }
            catch (Exception ex)
            {
                string lMensagem = string.Format("Erro na busca pelos procedimentos solicitados/executados para a autorização de código {0}.", pIdAutorizacao);
                throw new Exception(lMensagem, ex);
            }
        }
        
        /// <summary>
        /// Busca imagem (no formato de bytes) do logotipo do convênio.
        /// </summary>
        /// <param name="pSessao">Id da sessão do sistema ERP.</param>
        /// <param name="pRegistroAnsConvenio">Número do registro ANS do convênio da autorização.</param>
        /// <returns>Bytes da imagem do logotipo, ou null se não encontrada.</returns>
        public static byte[] GetLogotipoConvenio(string pSessao, string pRegistroAnsConvenio)
        {
            // The registration number must not be null, since Trim is called on it before the
            // emptiness check.
            if (!string.IsNullOrEmpty(pRegistroAnsConvenio.Trim()))
            {
                // The logo folder path is read from the session's database, not passed in.
                ValreNia.Sistema.Sistema lSistema = new ValreNia.Sistema.Sistema(pSessao);
                Database lDtBase = DatabaseFactory.CreateDatabase(lSistema.NomeDatabase());

                DbCommand lCmd = lDtBase.GetSqlStringCommand(RelTISS.DiretorioLogotipoConvenio);

                object lDiretorio = lDtBase.ExecuteScalar(lCmd);

                // The query returns '' when no setting exists. An empty path returns null without
                // searching any folder.
                if (!Convert.IsDBNull(lDiretorio) && lDiretorio != null && lDiretorio.ToString().Trim().Length > 0)
                {
                    string lCaminho = lDiretorio.ToString();
                    // A backslash separator is appended so the folder path ends in one.
                    if (!lCaminho.EndsWith(@"\"))
                        lCaminho += (@"\");

                    if (Directory.Exists(lCaminho))
                    {
                        List<string> lListaExtensoes = lExtensoesImagemSuportadas();
                        // The search is recursive and covers every subfolder under the configured
                        // path.
                        FileInfo[] lFiles = new DirectoryInfo(lCaminho).GetFiles("*.*", SearchOption.AllDirectories);
                        // A file matches when its extension appears, with that exact letter case,
                        // in the supported list and its name without the extension equals the
                        // registration number ignoring case. LINQ runs lazily, so only the first
                        // matching file is read; which file is first depends on the order GetFiles
                        // returns.
                        return lFiles.Where(lFile => lListaExtensoes.Contains(lFile.Extension) && lFile.Name.Replace(lFile.Extension, "").Equals(pRegistroAnsConvenio, StringComparison.InvariantCultureIgnoreCase))
                                      .Select(lFile => File.ReadAllBytes(lFile.FullName)).FirstOrDefault();
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// A new Sistema and Database object are created on every call, and each query reads only
        /// the first result set.
        /// </summary>
        private static DataTable lGetDataTablePorResource(string pSessao, string pResource, int pIdAutorizacao)
        {
            ValreNia.Sistema.Sistema lSistema = new ValreNia.Sistema.Sistema(pSessao);
            Database lDtBase = DatabaseFactory.CreateDatabase(lSistema.NomeDatabase());

            // The resource string is run directly as SQL text, so each resource used here must
            // declare or use @IdAutorizacao.
            DbCommand lCmd = lDtBase.GetSqlStringCommand(pResource);
            lDtBase.AddInParameter(lCmd, "@IdAutorizacao", DbType.Int32, pIdAutorizacao);
            return lDtBase.ExecuteDataSet(lCmd).Tables[0];
        }

        private static DataTable lUniaoDataTables(DataTable pFonte1, DataTable pFonte2)
        {
            try
            {
                int lQuantidadeLinhas = pFonte1.Rows.Count;
                // Rows are paired by position only, with no key, so both inputs must have the same
                // row count and matching order.
                if (lQuantidadeLinhas == pFonte2.Rows.Count)
                {
                    // The name is built from the two tables' ToString values.
                    DataTable lResultado = new DataTable(string.Format("{0}_{1}", pFonte1, pFonte2));
                    // Columns are added by name only, so they get the default string type. A
                    // column name present in both inputs raises a duplicate-name error, which is
                    // wrapped below.
                    for (int lIndiceColunaF1 = 0; lIndiceColunaF1 < pFonte1.Columns.Count; lIndiceColunaF1++)
                        lResultado.Columns.Add(pFonte1.Columns[lIndiceColunaF1].ColumnName);
                    for (int lIndiceColunaF2 = 0; lIndiceColunaF2 < pFonte2.Columns.Count; lIndiceColunaF2++)
                        lResultado.Columns.Add(pFonte2.Columns[lIndiceColunaF2].ColumnName);

                    // The same array is reused for every row, since Rows.Add copies its values
                    // into the new row. For example, a 3-column first table and a 2-column second
                    // table give a 5-slot array.
                    object[] lItemArray = new object[pFonte1.Columns.Count + pFonte2.Columns.Count];
                    for (int lIndiceLinha = 0; lIndiceLinha < lQuantidadeLinhas; lIndiceLinha++)
                    {
                        int lIndiceColuna;
                        for (lIndiceColuna = 0; lIndiceColuna < pFonte1.Columns.Count; lIndiceColuna++)
                            lItemArray[lIndiceColuna] = pFonte1.Rows[lIndiceLinha][lIndiceColuna];

                        // lIndiceColuna continues from where the first table's loop ended, so the
                        // second table's values fill the slots after the first table's.
                        for (int lIndiceColunaF2 = 0; lIndiceColunaF2 < pFonte2.Columns.Count; lIndiceColunaF2++)
                            lItemArray[lIndiceColuna++] = pFonte2.Rows[lIndiceLinha][lIndiceColunaF2];
                            
                        lResultado.Rows.Add(lItemArray);
                    }
                    return lResultado;
                }
                else
                    throw new ArgumentException("Número de linhas dos objetos devem ser iguais para a união ser feita corretamente.", "pFonte1/pFonte2");
            }
            catch (Exception ex)
            {
                throw new Exception("Erro na união de objetos DataTable.", ex);
            }
        }

        private static string lDefineTipoAutorizacao(string pSessao, int pIdAutorizacao)
        {
            // The first row's "Tipo" value is lower-cased so it compares against the lower-case
            // type constants.
            DataTable lDT = lGetDataTablePorResource(pSessao, RelTISS.BuscaTipo, pIdAutorizacao);
            return (lDT != null && lDT.Rows.Count > 0) ? lDT.Rows[0]["Tipo"].ToString().ToLower() : string.Empty;
        }

        private static DataTable lProcedimentosQuimioterapia(string pSessao, int pIdAutorizacao)
        {
            // This general query fixes the row count; the procedure rows are trimmed or padded to
            // match it.
            DataTable lDTInfoGerais = lGetDataTablePorResource(pSessao, RelTISS.QuimioterapiaGeralInfoProcedimento, pIdAutorizacao);
            if (lDTInfoGerais != null && lDTInfoGerais.Rows.Count > 0)
            {
                DataTable lDTProcedimentos = lHonorariosQuimioterapia(pSessao, pIdAutorizacao);

                int lQuantidadeLinhasInfoGerais = lDTInfoGerais.Rows.Count;
                int lQuantidadeLinhasProcedimentos = lDTProcedimentos.Rows.Count;

                /* Se não existir procedimento, apenas adicionar as colunas.  */
                if (lQuantidadeLinhasProcedimentos == 0){
                    // With no procedures there is no join: only the procedure column names are
                    // appended to the general table, empty and string-typed.
                    for (int lIndice = 0; lIndice < lDTProcedimentos.Columns.Count; lIndice++)
                        lDTInfoGerais.Columns.Add(lDTProcedimentos.Columns[lIndice].ColumnName);
                    return lDTInfoGerais;
                }
                /* Caso exista alguma divergência na quantidade de linhas.  */
                else if (lQuantidadeLinhasProcedimentos > lQuantidadeLinhasInfoGerais)
                {
                    // Extra procedure rows are dropped from the end, so, for example, 12
                    // procedures against 10 general rows loses the last 2.
                    int lIndiceUltimaLinha = lQuantidadeLinhasProcedimentos - 1;

                    while (lQuantidadeLinhasProcedimentos > lQuantidadeLinhasInfoGerais)
                    {
                        lDTProcedimentos.Rows.RemoveAt(lIndiceUltimaLinha--);
                        lQuantidadeLinhasProcedimentos--;
                    }
                }
                // Fewer procedures are padded with blank rows, so 3 procedures against 10 general
                // rows gets 7 new rows, and the join below always sees equal counts.
                while (lQuantidadeLinhasProcedimentos < lQuantidadeLinhasInfoGerais)
                {
                    lDTProcedimentos.Rows.Add(lDTProcedimentos.NewRow());
                    lQuantidadeLinhasProcedimentos++;
                }
                return lUniaoDataTables(lDTInfoGerais, lDTProcedimentos);
            }
            // With no general rows, or no table, the general result is returned unchanged.
            return lDTInfoGerais;
        }

        private static DataTable lHonorariosQuimioterapia(string pSessao, int pIdAutorizacao)
        {
            // The placeholder becomes Codigo1 for the first run of the query.
            string lConsultaCompletaProcedimentos = RelTISS.QuimioterapiaCompletaProcedimentos.Replace("<Campo_Codigo>", "Codigo1");
            DataTable lDt = lGetDataTablePorResource(pSessao, lConsultaCompletaProcedimentos, pIdAutorizacao);
            // Replace('1', '2') swaps every '1' character in the whole query text, so the second
            // run targets Codigo2, and any other '1' in the text changes as well. Merge then
            // appends the second result's rows to the first.
            lDt.Merge(lGetDataTablePorResource(pSessao, lConsultaCompletaProcedimentos.Replace('1', '2'), pIdAutorizacao));

            // The loop stops at the first non-null cell. The flag stays true only when every cell
            // of every row is DBNull, and also when there are no rows at all.
            bool lResultadoConsultaVazio = true;
            int lQuantidadeLinhas = 0;
            while (lQuantidadeLinhas < lDt.Rows.Count && lResultadoConsultaVazio)
            {
                int lIndiceColuna = 0;
                while (lIndiceColuna < lDt.Columns.Count && lResultadoConsultaVazio)
                    lResultadoConsultaVazio = Convert.IsDBNull(lDt.Rows[lQuantidadeLinhas][lIndiceColuna++]);
                lQuantidadeLinhas++;
            }

            // A result made only of nulls is cleared, so lProcedimentosQuimioterapia sees zero
            // rows and takes its columns-only path.
            if (lResultadoConsultaVazio)
                lDt.Rows.Clear();
            return lDt;
        }

        private static void lAdicionaTotaisGuia(string pSessao, int pIdAutorizacao, ref DataTable pDTGeral, bool pIsQuimio)
        {
            // The six total columns are added untyped, so they hold string values; callers reach
            // this only with at least one row present.
            pDTGeral.Columns.AddRange(new DataColumn[] { new DataColumn("TotalProcedimentos"),
                                                         new DataColumn("TotalTaxas"),
                                                         new DataColumn("TotalMateriais"),
                                                         new DataColumn("TotalMedicamentos"),
                                                         new DataColumn("TotalDiarias"),
                                                         new DataColumn("TotalGases") });

            // Only row 0 gets totals, and other rows keep null in these columns. The procedure
            // total uses origin "H" for chemotherapy and "N" for a consultation.
            pDTGeral.Rows[0]["TotalProcedimentos"] = lBuscaTotalPorInsumo(pSessao, pIdAutorizacao, (pIsQuimio ? "H" : "N"));
            pDTGeral.Rows[0]["TotalTaxas"] = lBuscaTotalPorInsumo(pSessao, pIdAutorizacao, "T");
            pDTGeral.Rows[0]["TotalMateriais"] = lBuscaTotalPorInsumo(pSessao, pIdAutorizacao, "E");
            // Medications add together the totals of two origins, "M" and "S", each run as its own
            // query.
            pDTGeral.Rows[0]["TotalMedicamentos"] = lBuscaTotalPorInsumo(pSessao, pIdAutorizacao, "M") + lBuscaTotalPorInsumo(pSessao, pIdAutorizacao, "S");
            // Daily rates and gases are always reported as zero.
            pDTGeral.Rows[0]["TotalDiarias"] = 0;
            pDTGeral.Rows[0]["TotalGases"] = 0;
        }

        /// <summary>
        /// Each call opens its own database object and runs one sum query for one input origin.
        /// </summary>
        private static double lBuscaTotalPorInsumo(string pSessao, int pIdAutorizacao, string pOrigemInsumo)
        {
            ValreNia.Sistema.Sistema lSistema = new ValreNia.Sistema.Sistema(pSessao);
            Database lDtBase = DatabaseFactory.CreateDatabase(lSistema.NomeDatabase());

            DbCommand lCmd = lDtBase.GetSqlStringCommand(RelTISS.TotalInsumoPorOrigem);
            lDtBase.AddInParameter(lCmd, "@IdAutorizacao", DbType.Int32, pIdAutorizacao);
            lDtBase.AddInParameter(lCmd, "@OrigemInsumo", DbType.String, pOrigemInsumo);
            
            object lValor = lDtBase.ExecuteScalar(lCmd);

            // A sum over no matching items comes back as DBNull and is reported as 0.
            if (!Convert.IsDBNull(lValor) && lValor != null)
                 return Convert.ToDouble(lValor);
            return 0;
        }

        /// <summary>
        /// A new list is built on every call. The entries are lower-case with a leading dot, and
        /// List.Contains compares them exactly, so a ".PNG" file would not match.
        /// </summary>
        private static List<string> lExtensoesImagemSuportadas()
        {
            List<string> lListaExtensoes = new List<string>();
            lListaExtensoes.Add(".jpg");
            lListaExtensoes.Add(".jpeg");
            lListaExtensoes.Add(".gif");
            lListaExtensoes.Add(".png");
            lListaExtensoes.Add(".bmp");
            lListaExtensoes.Add(".dib");
            lListaExtensoes.Add(".jfif");
            lListaExtensoes.Add(".tif");
            lListaExtensoes.Add(".tiff");
            return lListaExtensoes;
        }
    }
}
