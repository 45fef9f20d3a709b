/*
 * Builds a landscape SP/SADT guide report in code, with numbered header fields, lists of requested
 * and performed procedures, and footer totals. Every label is bound by field name to a single
 * GuiaSpSadt. Imprimir fetches that record through BridgeTISS and makes it the one-item data
 * source. It shows the operator logo instead of the operator name when there is one, then opens
 * the preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using ValreNia.Sistema;
using wcGmoRelTISS.Dados;
using wcGmoRelTISS.Info;

namespace RENSATO.UI.Windows.Relatorio.Guias.Report
{
    /// <summary>
    /// Guia SP/SADT TISS de uma autorização (versões 3.02.03 a 4.01.00): os dados e os totais por origem
    /// vêm de BridgeTISS.GeraDadosGuia, o logotipo da operadora de BridgeTISS.GetLogotipoConvenio.
    /// </summary>
    public class GuiaSPSADT : XtraReport
    {
        private readonly Sistema cSis;
        protected XRPictureBox picLogoConvenio;
        protected XRLabel lblNomeConvenio;

        public GuiaSPSADT(Sistema pSis)
        {
            cSis = pSis;
            InitializeComponent();
        }

        /// <summary>
        /// Monta a guia da autorização e a abre na visualização, de onde o usuário a imprime.
        /// </summary>
        public void Imprimir(Int32 pIdAutorizacao)
        {
            BridgeTISS lBridge = new BridgeTISS(cSis);
            GuiaSpSadt lGuia = lBridge.GeraDadosGuia(pIdAutorizacao);
            DataSource = new List<GuiaSpSadt> { lGuia };

            Image lLogo = lBridge.GetLogotipoConvenio(lGuia.RegistroANS);
            // With no logo the picture stays hidden and the name label visible, as
            // InitializeComponent left them.
            if (lLogo != null)
            {
                picLogoConvenio.Image = lLogo;
                picLogoConvenio.Visible = true;
                lblNomeConvenio.Visible = false;
            }
            ShowPreviewDialog();
        }

        protected static XRLabel Campo(string pCampo, string pFormato)
        {
            XRLabel lLabel = new XRLabel { Name = "lbl" + pCampo };
            // With no data source in the binding, the label reads pCampo from the report's data,
            // or from the band's DataMember inside a list; pFormato is a .NET format string such
            // as "{0:dd/MM/yyyy}".
            lLabel.DataBindings.Add(new XRBinding("Text", null, pCampo, pFormato));
            return lLabel;
        }

        protected static DetailReportBand Lista(string pMembro, string pTitulo, params XRControl[] pCampos)
        {
            DetailReportBand lBanda = new DetailReportBand { Name = "rep" + pMembro, DataMember = pMembro };
            GroupHeaderBand lTitulo = new GroupHeaderBand { Name = "gh" + pMembro };
            lTitulo.Controls.Add(new XRLabel { Name = "lblTitulo" + pMembro, Text = pTitulo });
            DetailBand lDetalhe = new DetailBand { Name = "det" + pMembro };
            lDetalhe.Controls.AddRange(pCampos);
            lBanda.Bands.AddRange(new Band[] { lTitulo, lDetalhe });
            return lBanda;
        }

        /// <summary>
        /// Dispõe os campos em linhas de pPorLinha, de cima para baixo.
        /// </summary>
        protected static XRControl[] Dispor(int pPorLinha, params XRControl[] pControles)
        {
            for (int i = 0; i < pControles.Length; i++)
            {
                // Column is i mod pPorLinha and row is i div pPorLinha: with 3 per row, control 4
                // goes to x 340, y 18; cells of 330 by 17 leave gaps of 10 and 1.
                pControles[i].LocationFloat = new DevExpress.Utils.PointFloat((i % pPorLinha) * 340F, (i / pPorLinha) * 18F);
                pControles[i].SizeF = new SizeF(330F, 17F);
            }
            return pControles;
        }

        private void InitializeComponent()
        {
            picLogoConvenio = new XRPictureBox { Name = "picLogoConvenio", Visible = false };
            lblNomeConvenio = Campo("NomeConvenio", "{0}");

            ReportHeaderBand lCabecalho = new ReportHeaderBand { Name = "ReportHeader" };
            lCabecalho.Controls.AddRange(Dispor(3,
                new XRLabel { Name = "lblTitulo", Text = "GUIA DE SERVIÇO PROFISSIONAL / SERVIÇO AUXILIAR DE DIAGNÓSTICO E TERAPIA - SP/SADT" },
                picLogoConvenio, lblNomeConvenio,
                Campo("RegistroANS", "1 - Registro ANS: {0}"),
                Campo("NumeroSpSadtTISS", "3 - Nº da guia: {0}"),
                Campo("DataGuia", "5 - Data da autorização: {0:dd/MM/yyyy}"),
                Campo("SenhaGuia", "6 - Senha: {0}"),
                Campo("DataValidadeSenha", "7 - Validade da senha: {0:dd/MM/yyyy}"),
                Campo("NrCarteira", "8 - Nº da carteira: {0}"),
                Campo("ValidadeCarteira", "9 - Validade da carteira: {0:dd/MM/yyyy}"),
                Campo("NomeBeneficiario", "10 - Nome: {0}"),
                Campo("NrCartaoNacionalSaude", "11 - Cartão Nacional de Saúde: {0}"),
                Campo("Plano", "Plano: {0}"),
                Campo("CNPJContratado", "13 - Código na operadora: {0}"),
                Campo("NomeContratado", "14 - Nome do contratado: {0}"),
                Campo("NomeProfissional", "15 - Profissional: {0}"),
                Campo("Conselho", "16 - Conselho: {0}"),
                Campo("NumeroConselho", "17 - Nº no conselho: {0}"),
                Campo("UFConselho", "18 - UF: {0}"),
                Campo("CBOS", "19 - Código CBO: {0}"),
                Campo("CaraterSolicitacao", "21 - Caráter do atendimento: {0}"),
                Campo("IndicacaoClinica", "23 - Indicação clínica: {0}"),
                Campo("CID", "CID 10: {0}"),
                Campo("CNES", "31 - CNES: {0}"),
                Campo("EnderecoCompleto", "Endereço: {0}"),
                Campo("Cidade", "Município: {0}"),
                Campo("UF", "UF: {0}"),
                Campo("TipoAtendimento", "32 - Tipo de atendimento: {0}"),
                Campo("IndicacaoAcidente", "33 - Indicação de acidente: {0}"),
                Campo("TipoSaida", "Tipo de saída: {0}") ));

            DetailReportBand lSolicitados = Lista("ProcSolicitados", "Procedimentos solicitados (tabela, código, descrição, quantidade):",
                Campo("Tabela", "{0}"), Campo("Codigo", "{0}"), Campo("Descricao", "{0}"), Campo("Quantidade", "{0}"));
            DetailReportBand lRealizados = Lista("ProcRealizados",
                "Procedimentos realizados (data, início, fim, tabela, código, descrição, qtde, via, técnica, % red./acrésc., valor unitário, valor total):",
                Campo("Data", "{0}"), Campo("HoraInicial", "{0}"), Campo("HoraFinal", "{0}"), Campo("Tabela", "{0}"),
                Campo("Codigo", "{0}"), Campo("Descricao", "{0}"), Campo("Quantidade", "{0}"), Campo("Via", "{0}"),
                Campo("TecnicaAplicacao", "{0}"), Campo("PercentualAcrescimoDesconto", "{0:#,0.00}"),
                Campo("VlUnitario", "{0:#,0.00}"), Campo("VlTotal", "{0:#,0.00}"));

            ReportFooterBand lRodape = new ReportFooterBand { Name = "ReportFooter" };
            lRodape.Controls.AddRange(Dispor(3,
                Campo("Observacao", "58 - Observação: {0}"),
                Campo("TotalProcedimentos", "59 - Total de procedimentos R$: {0:#,0.00}"),
                Campo("TotalTaxas", "60 - Total de taxas e aluguéis R$: {0:#,0.00}"),
                Campo("TotalMateriais", "61 - Total de materiais R$: {0:#,0.00}"),
                Campo("TotalMedicamentos", "63 - Total de medicamentos R$: {0:#,0.00}"),
                Campo("TotalDiarias", "64 - Total de diárias R$: {0:#,0.00}"),
                Campo("TotalGases", "65 - Total de gases medicinais R$: {0:#,0.00}"),
                Campo("TotalGeral", "66 - Total geral R$: {0:#,0.00}") ));

            Bands.AddRange(new Band[] { lCabecalho, new DetailBand { Name = "Detail" }, lSolicitados, lRealizados, lRodape });
            Landscape = true;
            Name = "GuiaSPSADT";
        }
    }
}
