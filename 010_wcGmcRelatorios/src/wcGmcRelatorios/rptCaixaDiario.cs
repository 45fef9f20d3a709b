using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using ValreNia.Sistema;

namespace wcGmcRelatorios
{
    /// <summary>
    /// Relatório do caixa diário: os recebimentos do período (ReportCaixaDiario), um por linha, com o total de cada dia,
    /// o total geral e os totais por forma de pagamento (AcumulaFormaPgto). Lê dos parâmetros de usrCaixaDiario
    /// "ApresentarLabelClinica", "RemoveBandTotalDiario" (período de um dia só) e "OrdenarPorNome" (senão, pela nota).
    /// </summary>
    public class rptCaixaDiario : XtraReport
    {
        protected PageHeaderBand PageHeader;
        protected GroupHeaderBand GrupoHeader;
        protected DetailBand Detail;
        protected GroupFooterBand GrupoFooter;
        protected ReportFooterBand ReportFooter;
        protected XRLabel xrLblTitulo;
        protected XRLabel xrLblClinica;
        protected XRLabel xrLblFiltro;
        protected XRLabel xrLblGrupo;
        protected XRLabel xrLblTotalGrupo;
        protected XRLabel xrLblTotalGeral;
        protected XRLabel xrLblFormasPgto;

        private readonly bool cApresentarLabelClinica;
        private readonly bool cOrdenarPorNome;

        public Sistema CSis { get; set; }

        public string LabelFiltro
        {
            get { return xrLblFiltro.Text; }
            set { xrLblFiltro.Text = value; }
        }

        public rptCaixaDiario(Parametros pParametros)
        {
            InitializeComponent();
            cApresentarLabelClinica = lParametroVerdadeiro(pParametros, "ApresentarLabelClinica");
            cOrdenarPorNome = lParametroVerdadeiro(pParametros, "OrdenarPorNome");
            if (lParametroVerdadeiro(pParametros, "RemoveBandTotalDiario"))
                lRemoveBandaTotalDiario();
        }

        private static bool lParametroVerdadeiro(Parametros pParametros, string pItem)
        {
            return pParametros.pContainsItemDados(pItem) && Convert.ToBoolean(pParametros.pGetItemDados(pItem).Valor);
        }

        /// <summary>O campo que agrupa as linhas: o dia do recebimento.</summary>
        protected virtual string CampoGrupo { get { return "Dia"; } }

        /// <summary>Como o cabeçalho do grupo mostra o seu valor.</summary>
        protected virtual string FormatoGrupo { get { return "Dia {0:dd/MM/yyyy}"; } }

        protected virtual void lRemoveBandaTotalDiario()
        {
            Bands.Remove(GrupoFooter);
        }

        protected static XRLabel lCriaLabel(string pTexto, float pX, float pY, float pLargura, string pCampo = null, string pFormato = null)
        {
            var lLabel = new XRLabel { Text = pTexto, LocationFloat = new DevExpress.Utils.PointFloat(pX, pY), SizeF = new System.Drawing.SizeF(pLargura, 18F) };
            if (pCampo != null)
                lLabel.DataBindings.Add("Text", null, pCampo, pFormato);
            return lLabel;
        }

        private void InitializeComponent()
        {
            PageHeader = new PageHeaderBand();
            GrupoHeader = new GroupHeaderBand();
            Detail = new DetailBand();
            GrupoFooter = new GroupFooterBand();
            ReportFooter = new ReportFooterBand();

            xrLblTitulo = lCriaLabel("Caixa Diário", 0F, 0F, 700F);
            xrLblClinica = lCriaLabel(string.Empty, 0F, 20F, 700F);
            xrLblFiltro = lCriaLabel(string.Empty, 0F, 40F, 700F);
            PageHeader.Controls.AddRange(new XRControl[] {
                xrLblTitulo, xrLblClinica, xrLblFiltro,
                lCriaLabel("Data", 0F, 60F, 110F), lCriaLabel("Paciente", 110F, 60F, 170F), lCriaLabel("Convênio", 280F, 60F, 100F),
                lCriaLabel("Forma Pgto.", 380F, 60F, 100F), lCriaLabel("Nota", 480F, 60F, 60F), lCriaLabel("Usuário", 540F, 60F, 100F),
                lCriaLabel("Valor", 640F, 60F, 80F) });
            xrLblClinica.BeforePrint += xrLblClinica_BeforePrint;

            xrLblGrupo = lCriaLabel(string.Empty, 0F, 0F, 700F, CampoGrupo, FormatoGrupo);
            GrupoHeader.Controls.Add(xrLblGrupo);
            GrupoHeader.GroupFields.Add(new GroupField(CampoGrupo));

            Detail.Controls.AddRange(new XRControl[] {
                lCriaLabel(string.Empty, 0F, 0F, 110F, "Data", "{0:dd/MM/yyyy HH:mm}"), lCriaLabel(string.Empty, 110F, 0F, 170F, "Paciente"),
                lCriaLabel(string.Empty, 280F, 0F, 100F, "Convenio"), lCriaLabel(string.Empty, 380F, 0F, 100F, "FormaPgto"),
                lCriaLabel(string.Empty, 480F, 0F, 60F, "NotaFiscal"), lCriaLabel(string.Empty, 540F, 0F, 100F, "Usuario"),
                lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor", "{0:n2}") });

            xrLblTotalGrupo = lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor", "{0:n2}");
            xrLblTotalGrupo.Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Sum, "{0:n2}");
            GrupoFooter.Controls.AddRange(new XRControl[] { lCriaLabel("Total", 540F, 0F, 100F), xrLblTotalGrupo });

            xrLblTotalGeral = lCriaLabel(string.Empty, 640F, 0F, 80F, "Valor", "{0:n2}");
            xrLblTotalGeral.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:n2}");
            xrLblFormasPgto = lCriaLabel(string.Empty, 0F, 20F, 400F);
            xrLblFormasPgto.Multiline = true;
            xrLblFormasPgto.BeforePrint += xrLblFormasPgto_BeforePrint;
            ReportFooter.Controls.AddRange(new XRControl[] { lCriaLabel("Total Geral", 540F, 0F, 100F), xrLblTotalGeral, xrLblFormasPgto });

            Bands.AddRange(new Band[] { PageHeader, GrupoHeader, Detail, GrupoFooter, ReportFooter });
            DisplayName = "Caixa Diário";
            BeforePrint += rptCaixaDiario_BeforePrint;
        }

        private DataTable Tabela { get { return DataSource as DataTable; } }

        /// <summary>Marca o dia de cada linha (o grupo) e põe as linhas na ordem pedida: por nome do paciente ou pela nota.</summary>
        private void rptCaixaDiario_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataTable lTabela = Tabela;
            if (lTabela == null)
                return;
            if (!lTabela.Columns.Contains("Dia"))
                lTabela.Columns.Add("Dia", typeof(DateTime));
            foreach (DataRow lLinha in lTabela.Rows)
                lLinha["Dia"] = Convert.ToDateTime(lLinha["Data"]).Date;

            DataTable lOrdenada = new DataView(lTabela) { Sort = string.Format("{0}, {1}", CampoGrupo, cOrdenarPorNome ? "Paciente" : "NotaFiscal") }.ToTable(lTabela.TableName);
            DataSource = lOrdenada;
        }

        private void xrLblClinica_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A clínica da sessão só é citada aqui; uma outra clínica já vem no filtro.
            xrLblClinica.Visible = cApresentarLabelClinica && CSis != null;
            if (xrLblClinica.Visible)
                xrLblClinica.Text = "Clínica: " + CSis.Empresa.Fantasia;
        }

        /// <summary>Os totais por forma de pagamento, na ordem em que cada forma aparece pela primeira vez.</summary>
        private void xrLblFormasPgto_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var lFormas = new AcumulaFormaPgto();
            foreach (DataRow lLinha in ((DataTable)DataSource).Rows)
                lFormas.AdicionaForma(lLinha["FormaPgto"].ToString(), Convert.ToDouble(lLinha["Valor"]));
            xrLblFormasPgto.Text = string.Join(Environment.NewLine, lFormas.Listagem.Select(f => string.Format("{0}: {1:n2}", f.IdFormaPgto, f.Valor)));
        }
    }

    /// <summary>
    /// O caixa diário agrupado por convênio (RelCaixaDiario): os recebimentos de cada convênio com o seu total, o total
    /// geral e os totais por forma de pagamento.
    /// </summary>
    public class rptCaixaDiarioConvenio : rptCaixaDiario
    {
        public rptCaixaDiarioConvenio(Parametros pParametros) : base(pParametros)
        {
            xrLblTitulo.Text = "Caixa Diário por Convênio";
            DisplayName = xrLblTitulo.Text;
        }

        protected override string CampoGrupo { get { return "Convenio"; } }

        protected override string FormatoGrupo { get { return "Convênio: {0}"; } }

        /// <summary>Aqui o grupo é o convênio, cujo total fica mesmo num período de um dia.</summary>
        protected override void lRemoveBandaTotalDiario()
        {
        }
    }
}
