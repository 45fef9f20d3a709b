/*
 * Turns the procedures and supply items recorded for one authorization into guide entries,
 * appended to the shared lists cProcedimentos and cInsumos. Each SQL text comes from the project
 * resources. The query chosen depends on the system name in cSis, the lot settings in cLote, the
 * insurer flags in cConvenio and cUsaPrescricaoFat. Procedures are read first, then the supply
 * items, then the totals of the grouped items are added at the end. Problems are written to cErros
 * and the item is skipped, so the run carries on. lBuscaIsMedicamentoEspecial decides whether a
 * supply item goes into the special-medication grouping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ValreNia.Sistema;
using ValreNia.DTO;


namespace ValreNia.TISS
{
    public partial class TISS : TISS._TISS
    {
        private partial class DadosBanco
        {
            internal partial class GuiaItem
            {
                /// <summary>
                /// Procedures come from the per-row query or, failing that, from the fallback code
                /// query. Supplies are skipped entirely when cLote.TipoLote is "E". pConvenio
                /// supplies the discount percentages. cConvenio supplies the table, the grouping
                /// flags and the group list. pIdChConvenio keys every substitution, supply-code and
                /// special-medication lookup.
                /// </summary>
                private void lTrataProcedimentosQuimioterapia(int pIdAutorizacao, string pNumero, Convenio pConvenio, int pIdChConvenio)
                {
                    // The config file defaults to lbTISS.dll.config in the application folder.
                    // When the "Sistema"/"PathBin" parameter exists, its value replaces the whole
                    // path, so it must name the config file itself, not only a folder.
                    string lCaminhoDllConfig = ValreNia.TISS.My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";

                    if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                        lCaminhoDllConfig = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    // A new Database object is built on each call from that config file, using the
                    // database name from cSis.NomeDatabase(). The same lDB runs every query in
                    // this method and is passed to the helpers.
                    var lDB = new DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(lCaminhoDllConfig)).Create(cSis.NomeDatabase());
                    System.Data.Common.DbCommand lCmd;
                    DataSet lDs;
                    // This flag stays false unless the supply section runs and the insurer has at
                    // least one row in TISSInsumoDePara.
                    var lVerificaFaturaHonorarios = default(bool);
                    // This holds the special-medication groups for this call only, one group per
                    // supply code. They are emitted after all supply rows have been processed.
                    var lListaConveniosAMBAgrupados = new List<ConvenioTISSGrupo>();

                    // The first query lists the procedure codes of the authorization. Its text
                    // depends on the system name, and otherwise on whether the lot is a
                    // consultation/SADT guide or its TipoLote is not "Q".
                    if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                    {
                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.GPS_TISSPrestadorParaOperadoraGuiasProcedimentosGemed);
                    }
                    else if (cLote.GuiaConsultaSADT || cLote.TipoLote != "Q")
                    {
                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.GPS_TISSPrestadorParaOperadoraGuiaCodigosConsulta);
                    }
                    else
                    {
                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.GPS_TISSPrestadorParaOperadoraGuiaCodigos);
                    }
                    lDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                    lDs = lDB.ExecuteDataSet(lCmd);
                    // The rows of the first query drive the per-code path. The code-pair fallback
                    // below is tried only when that query returns no rows.
                    if (lDs.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow wDr in lDs.Tables[0].Rows)
                        {
                            int lIdInTaxa = System.Convert.ToInt32(wDr["IdInTaxa"]);
                            string lCodigo = wDr["Codigo"].ToString();
                            double lQtde = System.Convert.ToDouble(wDr["Qtde"]);
                            DateTime lData;
                            string lHoraIni;
                            string lHoraFim;

                            // For consultation/SADT lots or lots whose TipoLote is not "Q", the
                            // first query already carries the date and hours. Otherwise a second
                            // query per code fetches them, keyed by IdInTaxa (or IdExame for the
                            // system-name branch) plus the authorization.
                            if (cLote.GuiaConsultaSADT || cLote.TipoLote != "Q")
                            {
                                lData = System.Convert.ToDateTime(wDr["Data"]);
                                lHoraIni = wDr["HoraIni"].ToString();
                                lHoraFim = wDr["HoraFim"].ToString();
                            }
                            else
                            {
                                if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                                {
                                    lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaProcedimentosAMBGemed);
                                    lDB.AddInParameter(lCmd, "IdExame", DbType.Int32, lIdInTaxa);
                                }
                                else
                                {
                                    // cUsaPrescricaoFat picks the prescription-based variant of
                                    // the realization query.
                                    if (cUsaPrescricaoFat)
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.GPS_TISSPrestadorParaOperadoraGuiaProcedimentoPrescFat);
                                    }
                                    else
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.GPS_TISSPrestadorParaOperadoraGuiaProcedimento);
                                    }
                                    lDB.AddInParameter(lCmd, "IdInTaxa", DbType.Int32, lIdInTaxa);
                                }
                                lDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                                var lDs2 = lDB.ExecuteDataSet(lCmd);
                                // Only the first row of the per-code query is used. If it returns
                                // no rows, an error is recorded and this code is skipped.
                                if (lDs2.Tables[0].Rows.Count == 0)
                                {
                                    cErros.AdicionaErro("Não foi possível encontrar a realização do procedimento. Código = " + lCodigo + ", Guia = " + pNumero + ", Paciente = " + cNomePaciente);
                                    continue;
                                }
                                // Only the first realization row is read. Any other rows are
                                // ignored.
                                lData = System.Convert.ToDateTime(lDs2.Tables[0].Rows[0]["Data"]);
                                lHoraIni = lDs2.Tables[0].Rows[0]["HoraIni"].ToString();
                                lHoraFim = lDs2.Tables[0].Rows[0]["HoraFim"].ToString();
                            }
                            try
                            {
                                // Everything inside the constructor call runs inside the try: the
                                // value lookup, the description lookup and the constructor itself.
                                // A failure in any of them logs the value error and drops only
                                // this code; the loop then moves to the next row. The last
                                // argument to lProcedimentosBuscaValor repeats the
                                // consultation/SADT-or-not-"Q" condition.
                                cProcedimentos.Add(new GuiaItemProcedimentos(lCodigo, cConvenio.Tabela, lData, lHoraIni, lHoraFim, lQtde, lProcedimentosBuscaValor(pIdAutorizacao, lDB, lCodigo, cConvenio.TISSIgnoraValorHonorario, lIdInTaxa, cLote.GuiaConsultaSADT || cLote.TipoLote != "Q") , lBuscaDescricaoProcedimento(lCodigo, cConvenio.IdConvenio, 0L)));
                            }
                            catch (Exception ex)
                            {
                                cErros.AdicionaErro("Não foi possível localizar o valor do código AMB informado. Verifique se o código AMB informado na autorização corresponde está cadastrado com valor no cadastro de Taxa de Sala ou nas particularidades do convênio e se é igual ao informado na fatura. Código = " + cCodigo1 + ", Guia = " + pNumero + ", Paciente = " + cNomePaciente);
                            }
                        }
                    }
                    else if (cSis.Sistema.Sistema.ToUpper() == "GESCOM")
                    {
                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.GPS_TISSPrestadorParaOperadoraGuiasCodigosAMB);
                        lDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);

                        lDs = lDB.ExecuteDataSet(lCmd);
                        // With no row, or an empty Codigo1, no procedure is added for this
                        // authorization. Codigo2 is optional.
                        if (lDs.Tables[0].Rows.Count > 0 && !lIsDBNullOrEmpty(lDs.Tables[0].Rows[0]["Codigo1"]))
                        {
                            string lCod1 = lDs.Tables[0].Rows[0]["Codigo1"].ToString();
                            string lCod2 = "";
                            if (!lIsDBNullOrEmpty(lDs.Tables[0].Rows[0]["Codigo2"]))
                            {
                                lCod2 = lDs.Tables[0].Rows[0]["Codigo2"].ToString();
                            }

                            // Lots of type "Q" use the procedure realization query, with a
                            // prescription variant when cUsaPrescricaoFat is set. Other lots use
                            // the consultation variant.
                            if (cLote.TipoLote == "Q")
                            {
                                if (cUsaPrescricaoFat)
                                {
                                    lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaProcedimentosAMBPrescFat);
                                }
                                else
                                {
                                    lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaProcedimentosAMB);
                                }
                            }
                            else
                            {
                                lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaProcedimentosAMBConsulta);
                            }
                            lDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                            lDs = lDB.ExecuteDataSet(lCmd);

                            // Each realization row counts as one execution. Row 0 gives the date
                            // and hours of Codigo1. Row 1, when present, gives those of Codigo2.
                            if (lDs.Tables[0].Rows.Count > 0)
                            {
                                DateTime lData1 = DateTime.MinValue;
                                string lhora1 = "";
                                string lHoraf1 = "";
                                int lQtde1 = 0;
                                DateTime lData2 = DateTime.MinValue;
                                string lhora2 = "";
                                string lHoraf2 = "";
                                int lQtde2 = 0;

                                DataRow wDr = lDs.Tables[0].Rows[0];
                                lData1 = Conversions.ToDate(wDr["Data"]);
                                lhora1 = wDr["HoraIni"].ToString();
                                lHoraf1 = wDr["HoraFim"].ToString();

                                // Quantities are split by row count. With 4 rows and a Codigo2,
                                // Codigo1 gets 1 and Codigo2 gets 3. With 4 rows and no Codigo2,
                                // Codigo1 gets 4. With 1 row, Codigo1 gets 1.
                                if (lDs.Tables[0].Rows.Count > 1)
                                {
                                    wDr = lDs.Tables[0].Rows[1];
                                    lData2 = Conversions.ToDate(wDr["Data"]);
                                    lhora2 = wDr["HoraIni"].ToString();
                                    lHoraf2 = wDr["HoraFim"].ToString();

                                    if (lCod2.Length == 0)
                                    {
                                        lQtde1 = lDs.Tables[0].Rows.Count;
                                    }
                                    else
                                    {
                                        lQtde1 = 1;
                                        lQtde2 = lDs.Tables[0].Rows.Count - 1;
                                    }
                                }
                                else
                                {
                                    lQtde1 = lDs.Tables[0].Rows.Count;
                                }

                                try
                                {
                                    // Codigo1 is looked up with IdInTaxa 0 and the flag false,
                                    // unlike the per-row path. Any failure logs the value error
                                    // and skips only this entry.
                                    cProcedimentos.Add(new GuiaItemProcedimentos(lCod1, cConvenio.Tabela, lData1, lhora1, lHoraf1, lQtde1, lProcedimentosBuscaValor(pIdAutorizacao, lDB, lCod1, cConvenio.TISSIgnoraValorHonorario, 0, false), lBuscaDescricaoProcedimento(lCod1, cConvenio.IdConvenio, 0L)));
                                }
                                catch (Exception ex)
                                {
                                    cErros.AdicionaErro("Não foi possível localizar o valor do código AMB informado. Verifique se o código AMB informado na autorização corresponde está cadastrado com valor no cadastro de Taxa de Sala ou nas particularidades do convênio e se é igual ao informado na fatura. Código = " + cCodigo1 + ", Guia = " + pNumero + ", Paciente = " + cNomePaciente);
                                }

                                // Codigo2 is emitted only when there were at least two realization
                                // rows and Codigo2 was filled. Its failure is logged separately,
                                // so Codigo1 can still be emitted.
                                if (lQtde2 > 0)
                                {
                                    try
                                    {
                                        cProcedimentos.Add(new GuiaItemProcedimentos(lCod2, cConvenio.Tabela, lData2, lhora2, lHoraf2, lQtde2, lProcedimentosBuscaValor(pIdAutorizacao, lDB, lCod2, cConvenio.TISSIgnoraValorHonorario, 0, false), lBuscaDescricaoProcedimento(lCod2, cConvenio.IdConvenio, 0L)));
                                    }
                                    catch (Exception ex)
                                    {
                                        cErros.AdicionaErro("Não foi possível localizar o valor do código AMB informado. Verifique se o código AMB informado na autorização corresponde está cadastrado com valor no cadastro de Taxa de Sala ou nas particularidades do convênio e se é igual ao informado na fatura. Código = " + cCodigo2 + ", Guia = " + pNumero + ", Paciente = " + cNomePaciente);
                                    }
                                }
                            }
                        }
                    }

                    if (cLote.TipoLote != "E")
                    {
                        // The presence of any substitution row for this insurer turns on the
                        // per-supply substitution lookup below, which avoids one query per item
                        // when there are none.
                        lCmd = lDB.GetSqlStringCommand("Select IdChConvenio From TISSInsumoDePara Where IdChConvenio = @IdChConvenio");
                        lDB.AddInParameter(lCmd, "IdChConvenio", DbType.Int32, pIdChConvenio);
                        lDs = lDB.ExecuteDataSet(lCmd);
                        lVerificaFaturaHonorarios = lDs.Tables[0].Rows.Count > 0;

                        // TISSAgrupaPorAutorizacao picks the grouped variant of the supply-list
                        // query. Every column read below must exist in both variants.
                        if (cConvenio.TISSAgrupaPorAutorizacao)
                        {
                            lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaInsumosAgrupado);
                        }
                        else
                        {
                            lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaInsumos);
                        }
                        lDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                        lDs = lDB.ExecuteDataSet(lCmd);
                        if (lDs.Tables[0].Rows.Count > 0)
                        {
                            // These values live outside the loop, so the realization date and
                            // hours carry over from the previous row. They are kept when the
                            // current row does not refresh them.
                            var lAddDataRealizacaoHoras = DateTime.MinValue;
                            string lHoraIni = null;
                            string lHoraFim = null;
                            // The authorization realization is fetched only until one lookup
                            // succeeds. Later non-invoiced items reuse the date and hours from the
                            // last row that set them.
                            bool lProcAutorizado = true;

                            foreach (DataRow lRowDr in lDs.Tables[0].Rows)
                            {
                                // lInsumoOk decides whether the row becomes an individual supply
                                // entry. Any missing code, missing realization, or move into a
                                // group clears it.
                                bool lInsumoOk = true;
                                string lCodigo = "";
                                string lTabela = "";
                                int lIdInsumo = Conversions.ToInteger(lRowDr["IdInsumo"]);
                                string lOrigemInsumo = lRowDr["OrigemInsumo"].ToString();
                                string lDescricaoInsumo = lRowDr["DescricaoInsumo"].ToString();
                                string lBrasindice = "";
                                if (!lIsDBNullOrEmpty(lRowDr["NomeMedicamento"]))
                                {
                                    // When NomeMedicamento is present, the medication name is put
                                    // in front of the presentation description.
                                    lDescricaoInsumo = lRowDr["NomeMedicamento"].ToString() + " " + lDescricaoInsumo;
                                }

                                if (!lIsDBNullOrEmpty(lRowDr["CodBrasindiceTISS"]))
                                {
                                    lBrasindice = lRowDr["CodBrasindiceTISS"].ToString();
                                }

                                // Substitution replaces IdInsumo, origin and description with the
                                // suggested item. The CodBrasindiceTISS value is replaced only
                                // when the substitute has one. All later lookups then use the
                                // substitute's id.
                                if (lVerificaFaturaHonorarios)
                                {
                                    var lStr = new StringBuilder("Select IdInsumoSugerido From TISSInsumoDePara Where IdInsumo = @IdInsumo And IdChConvenio = @IdChConvenio");

                                    lCmd = lDB.GetSqlStringCommand(lStr.ToString());
                                    lDB.AddInParameter(lCmd, "IdInsumo", DbType.Int32, lIdInsumo);
                                    lDB.AddInParameter(lCmd, "IdChConvenio", DbType.Int32, pIdChConvenio);
                                    DataSet lDs2 = lDB.ExecuteDataSet(lCmd);
                                    if (lDs2.Tables[0].Rows.Count > 0)
                                    {
                                        lIdInsumo = Conversions.ToInteger(lDs2.Tables[0].Rows[0]["IdInsumoSugerido"]);
                                        lCmd = lDB.GetSqlStringCommand("Select distinct IdInsumo, NomeMedicamento, DescricaoInsumo, CodBrasindiceTISS, Origem as OrigemInsumo from v_Insumo where IdInsumo = @IdInsumo");
                                        lDB.AddInParameter(lCmd, "IdInsumo", DbType.Int32, lIdInsumo);
                                        lDs2 = lDB.ExecuteDataSet(lCmd);
                                        if (lDs2.Tables[0].Rows.Count == 0)
                                        {
                                            lInsumoOk = false;
                                            cErros.AdicionaErro("Não foi possível encontrar o insumo sugerido (substituto) de código '" + Conversions.ToString(lIdInsumo) + "'. Informe a Equipe de Suporte.");
                                        }
                                        else
                                        {
                                            lOrigemInsumo = lDs2.Tables[0].Rows[0]["OrigemInsumo"].ToString();
                                            lDescricaoInsumo = lDs2.Tables[0].Rows[0]["DescricaoInsumo"].ToString();
                                            if (!lIsDBNullOrEmpty(lDs2.Tables[0].Rows[0]["CodBrasindiceTISS"]))
                                            {
                                                lBrasindice = lDs2.Tables[0].Rows[0]["CodBrasindiceTISS"].ToString();
                                            }
                                        }
                                    }
                                }

                                // The insurer-specific code lookup comes first. Its row replaces
                                // the description, must carry CodIPE, and may override the origin
                                // through OrigemParticular (except in consultation/SADT lots).
                                // Without such a row, CodBrasindiceTISS is the fallback code. With
                                // neither, the item is rejected.
                                if (cLote.GuiaConsultaSADT)
                                {
                                    lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaInsumosCodigoConsulta);
                                }
                                else
                                {
                                    lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaInsumosCodigo);
                                }
                                lDB.AddInParameter(lCmd, "IdInsumo", DbType.Int32, lIdInsumo);
                                lDB.AddInParameter(lCmd, "IdChConvenio", DbType.Int32, pIdChConvenio);
                                var lDs3 = lDB.ExecuteDataSet(lCmd);
                                if (lDs3.Tables[0].Rows.Count > 0)
                                {
                                    lDescricaoInsumo = lDs3.Tables[0].Rows[0]["Descricao"].ToString();
                                    if (lIsDBNullOrEmpty(lDs3.Tables[0].Rows[0]["CodIPE"]))
                                    {
                                        lInsumoOk = false;
                                        cErros.AdicionaErro("Não foi informado um código correto para o insumo '" + lDescricaoInsumo + "' (código " + lRowDr["IdInsumo"].ToString() + "). Informe o código próprio nas Particularidades do cadastro do convênio, ou então informe o código Brasindice TISS no cadastro do medicamento ou material.");
                                    }
                                    else
                                    {
                                        lCodigo = lDs3.Tables[0].Rows[0]["CodIPE"].ToString();
                                    }

                                    if (!cLote.GuiaConsultaSADT && !lIsDBNullOrEmpty(lDs3.Tables[0].Rows[0]["OrigemParticular"]))
                                    {
                                        lOrigemInsumo = lDs3.Tables[0].Rows[0]["OrigemParticular"].ToString();
                                    }
                                    // The table is derived from the final origin even when CodIPE
                                    // was missing, in which case the item is already rejected.
                                    lTabela = lTabelaOrigemInsumo(lOrigemInsumo);
                                }
                                else if (lBrasindice.Length > 0)
                                {
                                    lCodigo = lBrasindice;
                                    lTabela = lTabelaOrigemInsumo(lOrigemInsumo);
                                }
                                else
                                {
                                    lInsumoOk = false;
                                    cErros.AdicionaErro("Não foi possível encontrar um código para o insumo '" + lDescricaoInsumo + "' (código " + lIdInsumo.ToString() + "). Informe o código próprio nas Particularidades do cadastro do convênio, ou então informe o código Brasindice TISS no cadastro do medicamento ou material.");
                                }

                                // The unit price starts at VlVenda. With UtilizarDescontoTISS it
                                // first has VlAcreDesc subtracted. A percentage chosen by origin
                                // is then added: E uses DescMaterial, M and S use DescMedicam, T
                                // uses DescTaxa, and any other origin keeps the price. Example:
                                // 100 minus 10 with origin M and DescMedicam -5 gives 90 + 90 ×
                                // (-0.05) = 85.5, so a negative percentage lowers the price.
                                double lValorUnit = Conversions.ToDouble(lRowDr["VlVenda"]);
                                if (pConvenio.UtilizarDescontoTISS)
                                {
                                    lValorUnit = lValorUnit + Conversions.ToDouble(lRowDr["VlAcreDesc"]) * -1;
                                    switch (lOrigemInsumo ?? "")
                                    {
                                        case "E":
                                            {
                                                lValorUnit = lValorUnit + lValorUnit * (pConvenio.DescMaterial / 100d);
                                                break;
                                            }

                                        case "M":
                                        case "S":
                                            {
                                                lValorUnit = lValorUnit + lValorUnit * (pConvenio.DescMedicam / 100d);
                                                break;
                                            }

                                        case "T":
                                            {
                                                lValorUnit = lValorUnit + lValorUnit * (pConvenio.DescTaxa / 100d);
                                                break;
                                            }
                                    }
                                }

                                // Invoiced items take their date and hours from the realization of
                                // their own IdFatura, queried on every row. Items without an
                                // invoice use the authorization realization instead, fetched at
                                // most once.
                                if (System.Convert.ToInt32(lRowDr["IdFatura"]) > 0)
                                {
                                    // Medicamento ou material faturado.
                                    if (cLote.GuiaConsultaSADT)
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaInsumosRealizacaoConsulta);
                                    }
                                    else if (cUsaPrescricaoFat)
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaInsumosRealizacaoPrecFat);
                                    }
                                    else
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaInsumosRealizacao);
                                    }
                                    lDB.AddInParameter(lCmd, "IdFatura", DbType.Int32, lRowDr["IdFatura"]);
                                    var lDs4 = lDB.ExecuteDataSet(lCmd);
                                    if (lDs4.Tables[0].Rows.Count == 0)
                                    {
                                        lInsumoOk = false;
                                        cErros.AdicionaErro("Não foi possível encontrar uma prescrição vinculada à fatura de código '" + lRowDr["IdFatura"].ToString() + "'. Contate a Equipe de Suporte e verifique como proceder.");
                                    }
                                    else
                                    {
                                        lAddDataRealizacaoHoras = Conversions.ToDate(lDs4.Tables[0].Rows[0]["Data"]);
                                        lHoraIni = lDs4.Tables[0].Rows[0]["HoraIni"].ToString();
                                        lHoraFim = lDs4.Tables[0].Rows[0]["HoraFim"].ToString();
                                    }
                                }
                                else if (lProcAutorizado)
                                {
                                    // Medicamento ou material prescrito: então devemos utilizar a data de realização do procedimento principal.
                                    if (cLote.GuiaConsultaSADT)
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaRealizacaoConsulta);
                                    }
                                    else if (cUsaPrescricaoFat)
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaRealizacaoPrescFat);
                                    }
                                    else
                                    {
                                        lCmd = lDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiaRealizacao);
                                    }
                                    lDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                                    var lDs4 = lDB.ExecuteDataSet(lCmd);
                                    if (lDs4.Tables[0].Rows.Count == 0)
                                    {
                                        lInsumoOk = false;
                                        cErros.AdicionaErro("Não foi possível encontrar uma prescrição vinculada à autorização de código '" + Conversions.ToString(pIdAutorizacao) + "'. Contate a Equipe de Suporte e verifique como proceder.");
                                    }
                                    else
                                    {
                                        // After the first successful lookup the flag is cleared,
                                        // so later non-invoiced rows keep these values without
                                        // querying again.
                                        lProcAutorizado = false;
                                        lAddDataRealizacaoHoras = Conversions.ToDate(lDs4.Tables[0].Rows[0]["Data"]);
                                        lHoraIni = lDs4.Tables[0].Rows[0]["HoraIni"].ToString();
                                        lHoraFim = lDs4.Tables[0].Rows[0]["HoraFim"].ToString();
                                    }
                                }

                                ConvenioTISSGrupo lItemAMBAgrupado;
                                // When the insurer maps this supply to one of its groups, the
                                // row's amount (Quantidade times the adjusted unit price) is added
                                // to that group instead of being emitted. This happens even if the
                                // code or realization lookups failed, and the date and hours used
                                // may be those carried over from an earlier row.
                                lItemAMBAgrupado = cConvenio.TISSGrupoVerificaInsumo(lIdInsumo, lOrigemInsumo);
                                if (lItemAMBAgrupado != null)
                                {
                                    lInsumoOk = false;
                                    lItemAMBAgrupado.Valor = lItemAMBAgrupado.Valor + Conversions.ToDouble(lRowDr["Quantidade"]) * lValorUnit;
                                    // The group keeps the latest realization date and the greatest
                                    // start and end hour strings. The hours are compared ordinally
                                    // as text, so "09:30" ranks below "10:00" only when both are
                                    // zero-padded.
                                    if (DateTime.Compare(lItemAMBAgrupado.DataRealizacao, lAddDataRealizacaoHoras) < 0)
                                    {
                                        lItemAMBAgrupado.DataRealizacao = lAddDataRealizacaoHoras;
                                    }

                                    if (Operators.CompareString(lItemAMBAgrupado.HoraIni, lHoraIni, false) < 0)
                                    {
                                        lItemAMBAgrupado.HoraIni = lHoraIni;
                                    }

                                    if (Operators.CompareString(lItemAMBAgrupado.HoraFim, lHoraFim, false) < 0)
                                    {
                                        lItemAMBAgrupado.HoraFim = lHoraFim;
                                    }
                                }
                                else if (lInsumoOk && cConvenio.TISSAgrupaMedEspeciais && lBuscaIsMedicamentoEspecial(lDB, lIdInsumo, pIdChConvenio))
                                {
                                    ConvenioTISSGrupo lItemAMBAgrupado3;
                                    lItemAMBAgrupado3 = null;
                                    lInsumoOk = false;
                                    
                                    // A linear search by exact, ordinal code match. The first
                                    // group with the same code is reused.
                                    foreach (ConvenioTISSGrupo lItemAMBGrpMedic in lListaConveniosAMBAgrupados)
                                    {
                                        if (Operators.CompareString(lItemAMBGrpMedic.Codigo, lCodigo, false) == 0)
                                        {
                                            lItemAMBAgrupado3 = lItemAMBGrpMedic;
                                            break;
                                        }
                                    }

                                    if (lItemAMBAgrupado3 == null)
                                    {
                                        lItemAMBAgrupado3 = new ConvenioTISSGrupo(0, lTabela, lDescricaoInsumo, lCodigo, "M");
                                        lListaConveniosAMBAgrupados.Add(lItemAMBAgrupado3);
                                    }

                                    lItemAMBAgrupado3.Valor = lItemAMBAgrupado3.Valor + Conversions.ToDouble(lRowDr["Quantidade"]) * lValorUnit;
                                    if (DateTime.Compare(lItemAMBAgrupado3.DataRealizacao, lAddDataRealizacaoHoras) < 0)
                                    {
                                        lItemAMBAgrupado3.DataRealizacao = lAddDataRealizacaoHoras;
                                    }

                                    if (Operators.CompareString(lItemAMBAgrupado3.HoraIni, lHoraIni, false) < 0)
                                    {
                                        lItemAMBAgrupado3.HoraIni = lHoraIni;
                                    }

                                    if (Operators.CompareString(lItemAMBAgrupado3.HoraFim, lHoraFim, false) < 0)
                                    {
                                        lItemAMBAgrupado3.HoraFim = lHoraFim;
                                    }
                                }

                                if (lInsumoOk)
                                {
                                    // Ajusta o código para considerar apenas 8 dígitos à direita, como a tabela ProcedimentosTISS utiliza.
                                    lCodigo = lCodigo.PadLeft(8, '0');
                                    lCodigo = Strings.Right(lCodigo, 8);

                                    // Fraction type "M" sends the quantity in dosage units and the
                                    // price per unit, rounded to 2 decimals. Example: Quantidade
                                    // 2, Dosagem 5 and unit price 10 give quantity 10 and unit
                                    // 2.00. A zero Dosagem gives an infinite or NaN unit, since
                                    // double division does not throw.
                                    double lQtde = System.Convert.ToDouble(lRowDr["Quantidade"]);
                                    if (Operators.CompareString(lRowDr["TipoFracionamento"].ToString(), "M", false) == 0)
                                    {
                                        lQtde = System.Convert.ToDouble(lRowDr["Quantidade"]) * System.Convert.ToDouble(lRowDr["Dosagem"]);
                                        lValorUnit = Math.Round(lValorUnit / System.Convert.ToDouble(lRowDr["Dosagem"]), 2);
                                    }

                                    cInsumos.Add(new GuiaItemInsumos(lCodigo, lDescricaoInsumo, lTabela, lCodDespesaOrigem(lOrigemInsumo), lAddDataRealizacaoHoras, lHoraIni, lHoraFim, lQtde, lValorUnit));
                                }
                            }
                        }

                        // Each special-medication group becomes a single supply entry with
                        // quantity 1 and its summed value as the unit price.
                        if (lListaConveniosAMBAgrupados.Count > 0)
                        {
                            foreach (ConvenioTISSGrupo lItemAMBGrupoMedicam in lListaConveniosAMBAgrupados)
                                cInsumos.Add(new GuiaItemInsumos(lItemAMBGrupoMedicam.Codigo, lItemAMBGrupoMedicam.Descricao, lItemAMBGrupoMedicam.Tabela, lCodDespesaOrigem(lItemAMBGrupoMedicam.Origem), lItemAMBGrupoMedicam.DataRealizacao, lItemAMBGrupoMedicam.HoraIni, lItemAMBGrupoMedicam.HoraFim, 1d, lItemAMBGrupoMedicam.Valor));
                        }

                        // The insurer groups belong to cConvenio, and this method only adds to
                        // their Valor. Entries are emitted only for groups whose accumulated value
                        // is positive, each with quantity 1.
                        if (cConvenio.TISSGrupos.Count > 0)
                        {
                            foreach (ConvenioTISSGrupo lItemConvenioTISSGrupo in cConvenio.TISSGrupos)
                            {
                                if (lItemConvenioTISSGrupo.Valor > 0d)
                                    cInsumos.Add(new GuiaItemInsumos(lItemConvenioTISSGrupo.Codigo, lItemConvenioTISSGrupo.Descricao, lItemConvenioTISSGrupo.Tabela, lCodDespesaOrigem(lItemConvenioTISSGrupo.OrigemGrupo), lItemConvenioTISSGrupo.DataRealizacao, lItemConvenioTISSGrupo.HoraIni, lItemConvenioTISSGrupo.HoraFim, 1d, lItemConvenioTISSGrupo.Valor));
                            }
                        }
                    }
                }
                /// <summary>
                /// Returns true when the presentation pIdInsumo belongs to a medication listed in
                /// ConvenioMedicamentosEspeciais for pIdChConvenio. ExecuteScalar yields the first
                /// IdMedicamento found. No row (null) or an empty or DBNull value gives false, and
                /// a found id is true only when it is greater than zero.
                /// </summary>
                private bool lBuscaIsMedicamentoEspecial(Database pDB, long pIdInsumo, long pIdChConvenio)
                {
                    string lSql;
                    System.Data.Common.DbCommand lCmd;
                    var lRet = default(bool);

                    lSql = "Select CME.IdMedicamento From Apresentacao APR, ConvenioMedicamentosEspeciais CME Where APR.IdMedicamento = CME.IdMedicamento And APR.IdInApresentacao = @IdInsumo And CME.IdChConvenio = @IdChConvenio";
                    lCmd = pDB.GetSqlStringCommand(lSql);
                    pDB.AddInParameter(lCmd, "IdInsumo", DbType.Int64, pIdInsumo);
                    pDB.AddInParameter(lCmd, "IdChConvenio", DbType.Int64, pIdChConvenio);
                    var lObj = pDB.ExecuteScalar(lCmd);
                    if (lObj is object && lIsDBNullOrEmpty(lObj) == false)
                    {
                        lRet = Convert.ToInt32(lObj) > 0;
                    }
                    else
                    {
                        lRet = false;
                    }

                    return lRet;
                }
                private double lBuscaQuantidadeProcedimentoFaturas(Database pDB, int pIdAutorizacao, string pCodigo)
                {
                    System.Data.Common.DbCommand lCmd;

                    if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                    {
                        lCmd = pDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.ProcedimentosTISSQtdeHonorario_TaxaHonorarioGemed);
                        pDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                        pDB.AddInParameter(lCmd, "Codigo", DbType.String, pCodigo);
                    }
                    else
                    {
                        lCmd = pDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.ProcedimentosTISSQtdeHonorario_TaxaHonorario);
                        pDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                        pDB.AddInParameter(lCmd, "Codigo", DbType.String, pCodigo);
                        pDB.AddInParameter(lCmd, "IdChClinica", DbType.String, lBuscaIdChClinica(pDB, cSis));
                    }
                    object lvQtde = pDB.ExecuteScalar(lCmd);

                    if (lIsDBNullOrEmpty(lvQtde))
                    {
                        // Senão encontrou nenhum (ou ETO não marcado), vê se o item não é um insumo sendo descontado da taxa de sala.
                        lvQtde = 0;
                        lCmd = pDB.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.ProcedimentosTISSQtdeHonorario_InsumoParticularidade);
                        pDB.AddInParameter(lCmd, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                        pDB.AddInParameter(lCmd, "Codigo", DbType.String, pCodigo);
                        lvQtde = pDB.ExecuteScalar(lCmd);
                        if (lIsDBNullOrEmpty(lvQtde))
                        {
                            lvQtde = 0;
                        }
                    }

                    return Conversions.ToDouble(lvQtde);
                }
            }
        }
    }
}
