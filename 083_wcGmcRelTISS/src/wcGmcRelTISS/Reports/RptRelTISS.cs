/*
 * Builds a landscape TISS SP/SADT form whose fields are bound only by data member names; no data
 * source is set here. InitializeComponent assembles the form from three helpers: Campo makes a
 * bound label, Dispor places labels in a three-column grid, and Lista wraps labels in a detail
 * band over a named child list. The logo box starts hidden behind the operator name until
 * SetLogotipoConvenio is called.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace wcGmcRelTISS.Reports
{
    /// <summary>
    /// Guia SP/SADT TISS (layout das versões até 3.02.02) ligada a um GuiaSpSadt: cabeçalho da operadora,
    /// beneficiário, contratado e profissionais; os procedimentos solicitados e os realizados, uma linha cada;
    /// no rodapé as datas de realização e os totais.
    /// </summary>
    public class RptRelTISS : XtraReport
    {
        private XRPictureBox picLogoConvenio;
        private XRLabel lblNomeConvenio;

        public RptRelTISS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mostra o logotipo da operadora no lugar do nome; com uma imagem nula nada muda.
        /// </summary>
        public void SetLogotipoConvenio(Image pLogo)
        {
            if (pLogo != null)
            {
                picLogoConvenio.Visible = true;
                picLogoConvenio.Image = pLogo;
                lblNomeConvenio.Visible = false;
            }
        }

        private static XRLabel Campo(string pCampo, string pFormato)
        {
            // Dots are removed from the field path to form the control name, so "A.B" gives lblAB,
            // and pFormato is applied to the bound value.
            XRLabel lLabel = new XRLabel { Name = "lbl" + pCampo.Replace(".", "") };
            lLabel.DataBindings.Add(new XRBinding("Text", null, pCampo, pFormato));
            return lLabel;
        }

        private static DetailReportBand Lista(string pMembro, params XRControl[] pCampos)
        {
            DetailBand lDetalhe = new DetailBand { Name = "det" + pMembro };
            lDetalhe.Controls.AddRange(pCampos);
            DetailReportBand lBanda = new DetailReportBand { Name = "rep" + pMembro, DataMember = pMembro };
            lBanda.Bands.Add(lDetalhe);
            return lBanda;
        }

        /// <summary>
        /// Dispõe os campos em linhas de pPorLinha, de cima para baixo.
        /// </summary>
        private static XRControl[] Dispor(int pPorLinha, params XRControl[] pControles)
        {
            for (int i = 0; i < pControles.Length; i++)
            {
                // With pPorLinha 3, control 4 lands in column 4 % 3 = 1 and row 4 / 3 = 1, so x =
                // 340 and y = 18; the 330-wide labels leave a 10-unit gap between columns.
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
                Campo("NumeroSpSadtTISS", "2 - Nº da guia: {0}"),
                Campo("DataGuia", "4 - Data de emissão: {0:dd/MM/yyyy}"),
                Campo("SenhaGuia", "5 - Senha: {0}"),
                Campo("DataValidadeSenha", "6 - Validade da senha: {0:dd/MM/yyyy}"),
                Campo("NrCarteira", "8 - Nº da carteira: {0}"),
                Campo("Plano", "9 - Plano: {0}"),
                Campo("ValidadeCarteira", "10 - Validade da carteira: {0:dd/MM/yyyy}"),
                Campo("NomeBeneficiario", "11 - Nome: {0}"),
                Campo("NrCartaoNacionalSaude", "12 - Cartão Nacional de Saúde: {0}"),
                Campo("CNPJContratado", "13 - CNPJ/CPF do contratado: {0}"),
                Campo("NomeContratado", "14 - Nome do contratado: {0}"),
                Campo("CNES", "15 - CNES: {0}"),
                Campo("NomeProfissional_Solicitante", "16 - Profissional solicitante: {0}"),
                Campo("Conselho_Solicitante", "17 - Conselho: {0}"),
                Campo("NumeroConselho_Solicitante", "18 - Nº no conselho: {0}"),
                Campo("UFConselho_Solicitante", "19 - UF: {0}"),
                Campo("CBOS_Solicitante", "20 - CBO-S: {0}"),
                Campo("CaraterSolicitacao", "22 - Caráter da solicitação: {0}"),
                Campo("CID", "23 - CID 10: {0}"),
                Campo("IndicacaoClinica", "24 - Indicação clínica: {0}"),
                Campo("EnderecoCompleto", "31 - Endereço: {0}"),
                Campo("Cidade", "32 - Município: {0}"),
                Campo("UF", "33 - UF: {0}"),
                Campo("NomeProfissional_Executante", "35 - Profissional executante: {0}"),
                Campo("Conselho_Executante", "36 - Conselho: {0}"),
                Campo("NumeroConselho_Executante", "37 - Nº no conselho: {0}"),
                Campo("UFConselho_Executante", "38 - UF: {0}"),
                Campo("CBOS_Executante", "39 - CBO-S: {0}"),
                Campo("TipoAtendimento", "43 - Tipo de atendimento: {0}"),
                Campo("IndicacaoAcidente", "44 - Indicação de acidente: {0}"),
                Campo("TipoSaida", "45 - Tipo de saída: {0}"),
                new XRLabel { Name = "lblSolicitados", Text = "Procedimentos solicitados (tabela, código, descrição, quantidade autorizada):" } ));

            DetailReportBand lSolicitados = Lista("ProcSolicitados",
                Campo("Tabela", "{0}"), Campo("Codigo", "{0}"), Campo("Descricao", "{0}"), Campo("Autorizado", "{0}"));

            GroupHeaderBand lTituloRealizados = new GroupHeaderBand { Name = "ghRealizados" };
            DetailReportBand lRealizados = Lista("ProcRealizados",
                Campo("Data", "{0:dd/MM/yyyy}"), Campo("HoraInicial", "{0}"), Campo("HoraFinal", "{0}"), Campo("Tabela", "{0}"),
                Campo("Codigo", "{0}"), Campo("Descricao", "{0}"), Campo("Quantidade", "{0}"), Campo("Via", "{0}"),
                Campo("TecnicaAplicacao", "{0}"), Campo("PercentualAcrescimoDesconto", "{0:#,0.00}"),
                Campo("VlUnitario", "{0:#,0.00}"), Campo("VlTotal", "{0:#,0.00}"));
            lTituloRealizados.Controls.Add(new XRLabel { Name = "lblRealizados", Text = "Procedimentos realizados (data, início, fim, tabela, código, descrição, qtde, via, técnica, % red./acrésc., valor unitário, valor total):" });
            lRealizados.Bands.Add(lTituloRealizados);

            ReportFooterBand lRodape = new ReportFooterBand { Name = "ReportFooter" };
            lRodape.Controls.AddRange(Dispor(3,
                Campo("TotalProcedimentos", "58 - Total procedimentos R$: {0:#,0.00}"),
                Campo("TotalTaxas", "59 - Total taxas e aluguéis R$: {0:#,0.00}"),
                Campo("TotalMateriais", "60 - Total materiais R$: {0:#,0.00}"),
                Campo("TotalMedicamentos", "61 - Total medicamentos R$: {0:#,0.00}"),
                Campo("TotalDiarias", "62 - Total diárias R$: {0:#,0.00}"),
                Campo("TotalGases", "63 - Total gases medicinais R$: {0:#,0.00}"),
                Campo("TotalGeral", "64 - Total geral da guia R$: {0:#,0.00}") ));

            Bands.AddRange(new Band[] { lCabecalho, new DetailBand { Name = "Detail" }, lSolicitados, lRealizados, lRodape });
            Landscape = true;
            Name = "RptRelTISS";
        }
    }
}
