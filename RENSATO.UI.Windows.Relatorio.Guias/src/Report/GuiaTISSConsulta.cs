/*
 * Builds a TISS consultation guide report for one authorization as soon as it is constructed. The
 * layout is created first. BridgeTISS then supplies the GuiaSpSadt that becomes the single-row
 * data source and, when the operator has one, the logo that replaces the operator name. Header
 * fields sit three per row, performed procedures repeat in a band bound to ProcRealizados, and the
 * observation is in the footer.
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
    /// Guia TISS de consulta de uma autorização, montada ao criar o relatório com os dados de
    /// BridgeTISS.GeraDadosGuia (beneficiário, contratado, profissional executante, procedimento e valor).
    /// </summary>
    public class GuiaTISSConsulta : XtraReport
    {
        private XRPictureBox picLogoConvenio;
        private XRLabel lblNomeConvenio;

        public GuiaTISSConsulta(Sistema pSis, Int32 pIdAutorizacao)
        {
            // Must come before the data is loaded, since it creates picLogoConvenio and
            // lblNomeConvenio, which the logo step sets.
            InitializeComponent();

            BridgeTISS lBridge = new BridgeTISS(pSis);
            GuiaSpSadt lGuia = lBridge.GeraDadosGuia(pIdAutorizacao);
            DataSource = new List<GuiaSpSadt> { lGuia };

            Image lLogo = lBridge.GetLogotipoConvenio(lGuia.RegistroANS);
            if (lLogo != null)
            {
                picLogoConvenio.Image = lLogo;
                picLogoConvenio.Visible = true;
                lblNomeConvenio.Visible = false;
            }
        }

        private static XRLabel Campo(string pCampo, string pFormato)
        {
            XRLabel lLabel = new XRLabel { Name = "lbl" + pCampo };
            lLabel.DataBindings.Add(new XRBinding("Text", null, pCampo, pFormato));
            return lLabel;
        }

        /// <summary>
        /// Dispõe os campos em linhas de pPorLinha, de cima para baixo.
        /// </summary>
        private static XRControl[] Dispor(int pPorLinha, params XRControl[] pControles)
        {
            for (int i = 0; i < pControles.Length; i++)
            {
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
                new XRLabel { Name = "lblTitulo", Text = "GUIA DE CONSULTA" },
                picLogoConvenio, lblNomeConvenio,
                Campo("RegistroANS", "1 - Registro ANS: {0}"),
                Campo("NumeroSpSadtTISS", "2 - Nº da guia: {0}"),
                Campo("NrCarteira", "4 - Nº da carteira: {0}"),
                Campo("ValidadeCarteira", "5 - Validade da carteira: {0:dd/MM/yyyy}"),
                Campo("NomeBeneficiario", "7 - Nome: {0}"),
                Campo("NrCartaoNacionalSaude", "8 - Cartão Nacional de Saúde: {0}"),
                Campo("CNPJContratado", "9 - Código na operadora: {0}"),
                Campo("NomeContratado", "10 - Nome do contratado: {0}"),
                Campo("CNES", "11 - CNES: {0}"),
                Campo("NomeProfissional", "12 - Profissional executante: {0}"),
                Campo("Conselho", "13 - Conselho: {0}"),
                Campo("NumeroConselho", "14 - Nº no conselho: {0}"),
                Campo("UFConselho", "15 - UF: {0}"),
                Campo("CBOS", "16 - Código CBO: {0}"),
                Campo("IndicacaoAcidente", "17 - Indicação de acidente: {0}"),
                Campo("CID", "CID 10: {0}") ));

            DetailReportBand lProcedimentos = new DetailReportBand { Name = "repProcRealizados", DataMember = "ProcRealizados" };
            DetailBand lDetalhe = new DetailBand { Name = "detProcRealizados" };
            lDetalhe.Controls.AddRange(new XRControl[] {
                Campo("Data", "18 - Data do atendimento: {0}"),
                Campo("Tabela", "20 - Tabela: {0}"),
                Campo("Codigo", "21 - Código do procedimento: {0}"),
                Campo("Descricao", "{0}"),
                Campo("VlTotal", "22 - Valor do procedimento R$: {0:#,0.00}") });
            lProcedimentos.Bands.Add(lDetalhe);

            ReportFooterBand lRodape = new ReportFooterBand { Name = "ReportFooter" };
            lRodape.Controls.Add(Campo("Observacao", "23 - Observação: {0}"));

            Bands.AddRange(new Band[] { lCabecalho, new DetailBand { Name = "Detail" }, lProcedimentos, lRodape });
            Name = "GuiaTISSConsulta";
        }
    }
}
