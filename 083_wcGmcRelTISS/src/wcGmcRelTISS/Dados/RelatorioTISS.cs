/*
 * Builds and shows or prints TISS SP/SADT and other-expenses guides for an authorization. The
 * public Gerar first asks the HTTP service which TISS version applies, then either runs the local
 * RptRelTISS pipeline or hands the ID to an external guide class. Both RptRelTISS paths, full and
 * header-only, fetch DataTables and a logo from the Relatorio web service, map them into a
 * one-item list bound to a report, and then preview it or send it to a printer the user picks. A
 * cancelled printer dialog ends the call without printing, and any report created here is disposed
 * when its using block exits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Relatorio.Guias.Report;
using wcGmcRelTISS.Info;
using wcGmcRelTISS.Reports;
using wcGmcRelTISS.wsRelTISS;

namespace wcGmcRelTISS.Dados
{
    /// <summary>
    /// Classe para gerar relatórios TISS.
    /// </summary>
    public static class RelatorioTISS
    {
        /// <summary>
        /// Abstração para facilitar a impressão do modo de impressão
        /// </summary>
        public enum ModoImpressaoTISSEnum
        {
            /// <summary>
            /// Header-only mode: guide data comes from the agenda and authorization, while the
            /// procedure lists are replaced by blank rows and every total is cleared.
            /// </summary>
            Cabecalho,
            /// <summary>
            /// Full mode: guide, procedures, materials and totals are all loaded for the
            /// authorization.
            /// </summary>
            Completo
        }

        /// <summary>
        /// Gera o relatório TISS.
        /// </summary>
        /// <param name="pSis">Sessão.</param>
        /// <param name="pIdAutorizacao">ID da autorização.</param>
        /// <param name="pSomenteVisualizar">TRUE para apenas visualizar o relatório, FALSE para enviar o relatório diretamente para impressora.</param>
        public static void Gerar(Sistema pSis, Int32 pIdAutorizacao, Boolean pSomenteVisualizar)
        {
            // Zero and negative IDs are rejected before any server call is made.
            if (pIdAutorizacao <= 0)
                throw new ArgumentException("Código da autorização deve ser maior que zero.", "pIdAutorizacao");

            // The TISS version is resolved on the server for this authorization. The ID travels as
            // the request argument in string form.
            RENSATO.Core.Http.HttpClientRequest request = RENSATO.Core.Http.HttpClientTask.CreateRequest(pSis, "Autorizacao", "RecuperarVersaoTISS", HttpMethod.GET, pIdAutorizacao.ToString());
            // A failed request shows a warning with the error detail and nothing is printed. No
            // exception reaches the caller.
            if (request.HasError)
            {
                IPMessageBox.Show("Ocorreu um erro ao tentar obter a versão TISS para impressão. Entre em contato com o setor de suporte.", IPMessageBoxIcon.Warning, request.ErrorMessage);
            }
            else
            {
                // The response body is JSON for a ConvenioTISSVersao value. The switch below
                // chooses the printing path from it.
                RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao convenioTissVersao = JSONUtil.Deserialize<RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao>(request.Result);
                // Versions not listed in any case, including an unset one, fall to the default
                // warning.
                switch (convenioTissVersao)
                {
                    // These versions use the local RptRelTISS report in full mode. The agenda ID
                    // of 0 is ignored on that path.
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V2_02_03:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V3_00_00:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V3_02_00:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V3_02_01:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V3_02_02:     
                        Gerar(pSis, pIdAutorizacao, 0, ModoImpressaoTISSEnum.Completo, pSomenteVisualizar );
                        break;

                    // These versions print through the GuiaSPSADT class, which fetches its own
                    // data from the authorization ID. pSomenteVisualizar has no effect on this
                    // path.
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V3_02_03:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V3_03_00:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_00_00:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_01_00:
                        using (GuiaSPSADT guiaSPSADT = new GuiaSPSADT(pSis))
                        {
                            guiaSPSADT.Imprimir(pIdAutorizacao);
                        }
                        break;

                    // These newer versions share the V30201 layout class. As in the previous
                    // group, pSomenteVisualizar is not passed on.
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_01_01:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_01_02:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_01_03:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_01_10:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_01_11:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_02_00:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_02_01:
                    case RENSATO.Entities.Gemed.Base.Enums.ConvenioTISSVersao.V4_02_03:
                        using (RENSATO.UI.Windows.Relatorio.Guias.Report.V30201.GuiaSPSADT guiaSPSADT = new RENSATO.UI.Windows.Relatorio.Guias.Report.V30201.GuiaSPSADT(pSis))
                        {
                            guiaSPSADT.Imprimir(pIdAutorizacao);
                        }
                        break;

                    default:
                        // The session's friendly system name is used as the title of the warning
                        // box.
                        IPMessageBox.Show(pSis.Sistema.SistemaNomeAmigavel, "ATENÇÃO: Versão TISS para impressão não informada ou não encontrada.\nEntre nas configurações do convênio e verifique se a versão TISS está preenchida.", IPMessageBoxIcon.Warning);
                        break;
                }
            }
        }

        /// <summary>
        /// Gerar relatório cabeçalho.
        /// </summary>
        /// <param name="pSis">Sessão.</param>
        /// <param name="pIdAutorizacao">ID da autorização.</param>
        /// <param name="pIdAgenda">ID da agenda.</param>
        /// <param name="pSomenteVisualizar">TRUE para apenas visualizar o relatório, FALSE para enviar o relatório diretamente para impressora.</param>
        public static void GerarCabecalho(Sistema pSis, Int32 pIdAutorizacao, Int32 pIdAgenda, Boolean pSomenteVisualizar)
        {
            // Valida agenda.
            if (pIdAgenda <= 0)
                throw new ArgumentException("Código da agenda deve ser maior que zero.", "pIdAgenda");

            // Forces header-only mode. The guide is then built from the agenda rather than from
            // full authorization data.
            Gerar(pSis, pIdAutorizacao, pIdAgenda, ModoImpressaoTISSEnum.Cabecalho, pSomenteVisualizar);
        }

        /// <summary>
        /// Gerar relatório TISS.
        /// </summary>
        /// <param name="pSis">Sessão.</param>
        /// <param name="pIdAutorizacao">ID da autorização para gerar guia completa.</param>
        /// <param name="pIdAgenda">ID da agenda para gerar guia cabeçalho.</param>
        /// <param name="pModoImpressao">Modo de impressão do relatório.</param>
        /// <param name="pSomenteVisualizar">TRUE para apenas visualizar o relatório, FALSE para enviar o relatório diretamente para impressora.</param>
        private static void Gerar(Sistema pSis, Int32 pIdAutorizacao, Int32 pIdAgenda, ModoImpressaoTISSEnum pModoImpressao, Boolean pSomenteVisualizar)
        {
            // The report is disposed when this block ends, after preview or printing has finished.
            using (RptRelTISS rel = new RptRelTISS())
            {
                // The session builds the web service proxy, and the cast gives access to the TISS
                // report methods.
                Relatorio ws = (Relatorio)pSis.CriarWebService(typeof(Relatorio));
                // These are empty, non-null tables. In header-only mode the procedure and material
                // tables are never filled, so the mapper receives them empty.
                DataTable dtDadosGuia = new DataTable();
                DataTable dtDadosProcedimentos = new DataTable();
                DataTable dtDadosMaterialMedicamento = new DataTable();
                // In header-only mode both amounts stay null because GetRelTissSpSadtGeral does
                // not return them.
                Double? tmpValorPorExtenso;
                tmpValorPorExtenso = null;
                Double? tmpValorTotal;
                tmpValorTotal = null;
                Byte[] LogotipoConvenio;
                Boolean configAssociarProfissionalExecutanteAoProcedimentosRealizadosQuandoNaoInformado = false;
                // The flag becomes true only when the parameter exists and parses to a positive
                // integer. For example, "15" sets it to true, while "0", a missing entry or
                // non-numeric text leaves it false.
                if (pSis.Parametros != null && pSis.Parametros.pContainsItem("Parametros", "TissIdProfissionalExecPadrao") && Int32.TryParse(pSis.Parametros.pGetItem("Parametros", "TissIdProfissionalExecPadrao").Valor.ToString(),
                        out int tissIdProfissionaExecutanteAPadrao))
                {
                    configAssociarProfissionalExecutanteAoProcedimentosRealizadosQuandoNaoInformado = tissIdProfissionaExecutanteAPadrao > 0;
                }

                if (pModoImpressao == ModoImpressaoTISSEnum.Completo)
                {
                    // The service uses the flag to decide whether procedures without a performing
                    // professional get the default one. All six outputs arrive from this single
                    // call.
                    ws.GetRelTissSpSadt(pSis.SessaoInfoGerar(), pIdAutorizacao,
                                        configAssociarProfissionalExecutanteAoProcedimentosRealizadosQuandoNaoInformado,
                                        out dtDadosGuia,
                                        out dtDadosProcedimentos,
                                        out dtDadosMaterialMedicamento,
                                        out LogotipoConvenio,
                                        out tmpValorTotal,
                                        out tmpValorPorExtenso);

                    // Missing guide data is raised as an exception, unlike the message boxes in
                    // the public Gerar, so the caller must handle it.
                    if (dtDadosGuia == null || dtDadosGuia.Rows.Count == 0)
                        throw new Exception($"Não foi possível imprimir a guia TISS. Dados gerais não foram encontrados. Cód. autorização: {pIdAutorizacao}");

                    // A full guide with no procedure rows is also refused. Header-only mode skips
                    // this check.
                    if (dtDadosProcedimentos == null || dtDadosProcedimentos.Rows.Count == 0)
                        throw new Exception($"Não foi possível imprimir a guia TISS. Procedimentos não foram encontrados. Cód. autorização: {pIdAutorizacao}");
                }
                else
                {
                    // Only the general guide data and the logo are fetched here. The agenda ID
                    // selects which appointment fills the header.
                    ws.GetRelTissSpSadtGeral(pSis.SessaoInfoGerar(), pIdAutorizacao, pIdAgenda, out dtDadosGuia, out LogotipoConvenio);

                    if (dtDadosGuia == null || dtDadosGuia.Rows.Count == 0)
                        throw new Exception($"Não foi possível imprimir a guia TISS. Dados gerais não foram encontrados. Cód. autorização: {pIdAutorizacao}");
                }

                // Both modes map through the same converter. Header-only mode then overwrites the
                // procedure lists and totals.
                GuiaSpSadt guia = Mapeador.ConverteGuiaSpSadt(dtDadosGuia, dtDadosProcedimentos, dtDadosProcedimentos, dtDadosMaterialMedicamento, tmpValorTotal, tmpValorPorExtenso);

                if (pModoImpressao == ModoImpressaoTISSEnum.Cabecalho)
                {
                    // The five blank rows in each list give the report empty procedure lines to
                    // print.
                    guia.ProcSolicitados = GerarListaProcedimentosSolicitadosEmBranco(5);
                    guia.ProcRealizados = GerarListaProcedimentosRealizadosEmBranco(5);
                    // Nulling every total keeps header-only guides from showing amounts.
                    guia.TotalDiarias = null;
                    guia.TotalGases = null;
                    guia.TotalGeral = null;
                    guia.TotalMateriais = null;
                    guia.TotalMedicamentos = null;
                    guia.TotalProcedimentos = null;
                    guia.TotalTaxas = null;
                }

                // The report binds to a collection, so the single guide is wrapped in a list of
                // one.
                List<GuiaSpSadt> dataSource = new List<GuiaSpSadt>(1);
                dataSource.Add(guia);

                rel.DataSource = dataSource;

                // With no logo bytes returned, the report keeps its default logo area.
                if (LogotipoConvenio != null)
                {
                    // The logo bytes are decoded into an Image through a memory stream before
                    // being set on the report.
                    using (MemoryStream ms = new MemoryStream(LogotipoConvenio))
                    {
                        rel.SetLogotipoConvenio(Image.FromStream(ms));
                    }
                }


                // Preview goes through RelVisualizacao, and printing through the same helper after
                // a printer is chosen.
                if (pSomenteVisualizar)
                {
                    RENSATO.UI.Windows.Core.Relatorios.RelVisualizacao.Visualizar(rel);
                }
                else
                {
                    // A null name means the user cancelled the dialog. In that case nothing is
                    // printed and the method returns quietly.
                    string printerName = getNomeImpressoraSelecaoUsuario();
                    if (printerName != null)
                    {
                        rel.PrinterName = printerName;
                        RENSATO.UI.Windows.Core.Relatorios.RelVisualizacao.Imprimir(rel);
                    }                        
                }
            }
        }

        /// <summary>
        /// Gerar relatório outras despesas.
        /// </summary>
        /// <param name="pSis">Sessão.</param>
        /// <param name="pIdAutorizacao">ID da autorização.</param>
        /// <param name="pSomenteVisualizar">TRUE para apenas visualizar o relatório, FALSE para enviar o relatório diretamente para impressora.</param>
        public static void GerarOutrasDespesas(Sistema pSis, Int32 pIdAutorizacao, Boolean pSomenteVisualizar)
        {
            // Valida autorização.
            if (pIdAutorizacao <= 0)
                throw new ArgumentException("Código da autorização deve ser maior que zero.", "pIdAutorizacao");

            // Validation above runs before the report and web service are created.
            using (RptRelOutrasDespesas rel = new RptRelOutrasDespesas())
            {
                Relatorio ws = (Relatorio)pSis.CriarWebService(typeof(Relatorio));
                DataTable dt;
                DataTable dtDadosOutrasDespesas;
                Byte[] LogotipoConvenio;
                // When the service returns false, nothing is shown and no message appears.
                if (ws.GetRelTissOutrasDespesas(pSis.SessaoInfoGerar(), pIdAutorizacao,
                    out dt,
                    out dtDadosOutrasDespesas,
                    out LogotipoConvenio))
                {
                    // Popula o datasource.
                    List<GuiaOutrasDespesas> dataSource = new List<GuiaOutrasDespesas>(1);
                    // Both tables are mapped into one guide. The report again shows a single
                    // guide.
                    dataSource.Add(Mapeador.ConverteGuiaOutrasDespesas(dt, dtDadosOutrasDespesas));

                    // Preenche o datasource que será exibido no relatório.
                    rel.DataSource = dataSource;

                    // The logo is optional, as in the SP/SADT path.
                    if (LogotipoConvenio != null)
                    {
                        using (MemoryStream ms = new MemoryStream(LogotipoConvenio))
                        {
                            rel.SetLogotipoConvenio(Image.FromStream(ms));
                        }
                    }

                    if (pSomenteVisualizar)
                    {
                        // This path uses the report's own preview dialog, not RelVisualizacao.
                        rel.ShowPreviewDialog();
                    }
                    else
                    {
                        // Cancelling the printer dialog skips printing.
                        String printerName = getNomeImpressoraSelecaoUsuario();
                        if (printerName != null)
                            rel.Print(printerName);
                    }
                }
            }
        }

        /// <summary>
        /// Gerar uma lista procedimentos solicitados em branco.
        /// </summary>
        /// <param name="quantidadeRegistros">Quantidade de registros.</param>
        /// <returns>Retorna uma lista de procedimentos solicitados em brabco.</returns>
        private static List<ProcedimentoSolicitado> GerarListaProcedimentosSolicitadosEmBranco(Int32 quantidadeRegistros)
        {
            // The result always has exactly quantidadeRegistros default items, and it is empty for
            // zero or negative counts.
            List<ProcedimentoSolicitado> lista = new List<ProcedimentoSolicitado>();

            for (int i = 0; i < quantidadeRegistros; i++)
                lista.Add(new ProcedimentoSolicitado());

            return lista;
        }

        /// <summary>
        /// Gerar uma lista procedimentos realizados em branco.
        /// </summary>
        /// <param name="quantidadeRegistros">Quantidade de registros.</param>
        /// <returns>Retorna uma lista de procedimentos realizados em branco.</returns>
        private static List<ProcedimentoRealizado> GerarListaProcedimentosRealizadosEmBranco(Int32 quantidadeRegistros)
        {
            // This mirrors the solicited list. Each item is a default-constructed
            // ProcedimentoRealizado.
            List<ProcedimentoRealizado> lista = new List<ProcedimentoRealizado>();

            for (int i = 0; i < quantidadeRegistros; i++)
                lista.Add(new ProcedimentoRealizado());

            return lista;
        }

        /// <summary>
        /// Gerar guia TISS de consulta médica.
        /// </summary>
        /// <param name="sistema">Sessão.</param>
        /// <param name="idAutorizacao">ID da autorização.</param>
        public static void GerarGuiaTISSConsulta(Sistema sistema, Int32 idAutorizacao)
        {
            // The consultation guide always opens in preview. The caller has no direct-print
            // option here.
            new RENSATO.UI.Windows.Relatorio.Guias.Report.GuiaTISSConsulta(sistema, idAutorizacao).ShowPreview();
        }

        /// <summary>
        /// Retorna o nome da impressora que será utilizada para impressão do relatório observando a seleção feita pelo USUARIO
        /// </summary>
        /// <returns>Retorna o nome da impressora utilizada para impressão do relatório ou null se o usuario não selecionar nenhuma impressora</returns>
        private static String getNomeImpressoraSelecaoUsuario()
        {
            // Landscape is preselected in the dialog's page settings.
            bool imprimirPaisagem = true;

            PrintDialog dialog = new PrintDialog();
            dialog.PrinterSettings.DefaultPageSettings.Landscape = imprimirPaisagem;
            // Only an OK result returns a printer. Any other result yields null.
            DialogResult result = dialog.ShowDialog();
            if (result != DialogResult.OK)
                return null;

            // The returned name is the printer selected in the dialog, which may differ from the
            // system default.
            return dialog.PrinterSettings.PrinterName;
        }
    }
}
