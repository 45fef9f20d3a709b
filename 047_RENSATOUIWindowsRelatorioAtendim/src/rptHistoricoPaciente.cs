/*
 * Builds a printable patient history sheet with DevExpress reports. The main Detail band shows the
 * patient's fields, then one block per entry in Atendimentos, each with its nested Items grouped
 * by Tipo. Every public constructor chains to the private one, which lays out the report and keeps
 * the Sistema. Data is then loaded either by posting a filter to the Paciente
 * GetHistoricoAtendimentos request or by taking a ready PacienteHistorico. On a request error a
 * message box appears and DadosCarregados stays false, so callers should check it before showing
 * the report.
 */
#region bibliotecas

using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.DTO;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Relatorios;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Base.Entities;

#endregion

namespace RENSATO.UI.Windows.Relatorio.Atendimento.Report
{
    public partial class rptHistoricoPaciente : RENSATO.UI.Windows.Core.Relatorios.Inherited_RelTemplate
    {
        #region Properties

        /// <summary>
        /// Used by the HTTP request in CarregarDados; assigned right after InitializeComponent.
        /// </summary>
        private Sistema _Sistema { get; set; }
        /// <summary>
        /// True only once a PacienteHistorico has been assigned to the binding source.
        /// </summary>
        public bool DadosCarregados { get; private set; }

        #endregion Properties

        #region Constructor

        private rptHistoricoPaciente(Sistema sistema)
            : base (sistema)
        {
            // Must run before any CarregarDados call, because it creates the binding source that
            // loading assigns to.
            this.InitializeComponent();
            this._Sistema = sistema;
        }

        public rptHistoricoPaciente(Sistema sistema, AtendimentoFiltro filtroAtendimentos) 
            : this(sistema)
        {
            this.CarregarDados(filtroAtendimentos);
        }

        public rptHistoricoPaciente(Sistema sistema, Paciente paciente) 
            : this(sistema)
        {
            // This entry point always hides cancelled attendances, while the AtendimentoFiltro
            // constructor leaves that choice to the caller.
            this.CarregarDados(new AtendimentoFiltro(paciente) { MostrarCancelados = false });
        }

        public rptHistoricoPaciente(Sistema sistema, PacienteHistorico pacienteHistorico) 
            : this(sistema)
        {
            this.CarregarDados(pacienteHistorico);
        }

        #endregion Constructor

        #region Métodos

        /// <summary>
        /// Consulta os dados do histórico do paciente e os passa para o método de carga que irá popular o relatório.
        /// </summary>
        private void CarregarDados(AtendimentoFiltro atendimentoFiltro)
        {
            // The filter is sent as JSON by POST, and the outcome is read from hr's HasError,
            // ErrorMessage and Result.
            var hr = HttpClientTask.CreateRequest(this._Sistema, "Paciente", "GetHistoricoAtendimentos", HttpMethod.POST, JSONUtil.Serialize(atendimentoFiltro));

            if (hr.HasError)
            {
                IPMessageBox.Show("ERRO: Não foi possível carregar o histórico do paciente.", IPMessageBoxIcon.Error, hr.ErrorMessage);
                // Leaves the binding source on its design-time type, so the report has no rows and
                // DadosCarregados stays false.
                return;
            }

            var pacienteHistorico = JSONUtil.Deserialize<PacienteHistorico>(hr.Result);
            // Both constructor routes end in the same binding step.
            this.CarregarDados(pacienteHistorico);
        }

        private void CarregarDados(PacienteHistorico pacienteHistorico)
        {
            // The report, DetailReport and DetailReport1 all read through this one source, so
            // replacing it rebinds every band.
            this.pacienteHistoricoBindingSource.DataSource = pacienteHistorico;
            this.DadosCarregados = true;
        }

        #endregion Métodos

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, then the base template
            // disposes its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code

        /// <summary>
        /// Layout units are tenths of a millimetre, since every element sets Dpi to 254.
        /// </summary>
        private void InitializeComponent()
        {
            this.pacienteHistoricoBindingSource = new BindingSource();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrLabel36 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLine6 = new XRLine();
            this.xrLabel15 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLabel14 = new XRLabel();
            this.DetailReport1 = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.xrLabel31 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel16 = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrLine5 = new XRLine();
            this.xrLabel20 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel27 = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pacienteHistoricoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrPgInfoData
            // 
            this.xrPgInfoData.StylePriority.UseFont = false;
            this.xrPgInfoData.StylePriority.UseTextAlignment = false;
            // 
            // xrPgInfoNumPag
            // 
            this.xrPgInfoNumPag.StylePriority.UseFont = false;
            this.xrPgInfoNumPag.StylePriority.UseTextAlignment = false;
            // 
            // xrLine3
            // 
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // xrLblFiltro
            // 
            this.xrLblFiltro.StylePriority.UseFont = false;
            this.xrLblFiltro.StylePriority.UseTextAlignment = false;
            this.xrLblFiltro.Text = "";
            // 
            // xrLblTituloRelatorio
            // 
            this.xrLblTituloRelatorio.StylePriority.UseFont = false;
            this.xrLblTituloRelatorio.StylePriority.UseTextAlignment = false;
            this.xrLblTituloRelatorio.Text = "Ficha - Histórico do Paciente";
            // 
            // xrLblNomeClinica
            // 
            this.xrLblNomeClinica.StylePriority.UseFont = false;
            this.xrLblNomeClinica.StylePriority.UseTextAlignment = false;
            // 
            // xrLine4
            // 
            this.xrLine4.StylePriority.UseBorders = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseForeColor = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel30,
            this.xrLabel29,
            this.xrLabel28,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel21,
            this.xrLine5,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel9,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1});
            this.Detail.HeightF = 323.0033F;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 169.3333F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 18.52083F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel20});
            this.PageHeader.Controls.SetChildIndex(this.xrPicBoxLogoClienteRel, 0);
            this.PageHeader.Controls.SetChildIndex(this.xrLblNomeClinica, 0);
            this.PageHeader.Controls.SetChildIndex(this.xrLblTituloRelatorio, 0);
            this.PageHeader.Controls.SetChildIndex(this.xrLblFiltro, 0);
            this.PageHeader.Controls.SetChildIndex(this.xrLine3, 0);
            this.PageHeader.Controls.SetChildIndex(this.xrPgInfoNumPag, 0);
            this.PageHeader.Controls.SetChildIndex(this.xrPgInfoData, 0);
            this.PageHeader.Controls.SetChildIndex(this.xrLabel20, 0);
            // 
            // pacienteHistoricoBindingSource
            // 
            this.pacienteHistoricoBindingSource.DataSource = typeof(PacienteHistorico);
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.IdPaciente", "{0}")});
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(185.8667F, 12.7F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(765.1752F, 58.41999F);
            this.xrLabel1.Text = "Código:";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Nome", "{0}")});
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(185.8668F, 71.12009F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(765.1752F, 58.41996F);
            this.xrLabel2.Text = "xrLabel2";
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Endereco.Bairro", "{0}")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(185.8667F, 187.9599F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(765.1752F, 58.42F);
            this.xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "PacienteEndereco", "{0}")});
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(185.8667F, 129.54F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(765.1752F, 58.42003F);
            this.xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "PacienteCidadeCompleta", "{0}")});
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(185.8668F, 246.3798F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(765.1752F, 58.41998F);
            this.xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Fone", "{0}")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1274.234F, 12.70005F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(676.7678F, 58.41999F);
            this.xrLabel9.Text = "xrLabel9";
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "PacienteNascimentoIdade", "{0}")});
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1274.233F, 71.12008F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(676.7677F, 58.41998F);
            this.xrLabel6.Text = "xrLabel6";
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Profissao", "{0}")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1274.233F, 129.54F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(676.7677F, 58.42001F);
            this.xrLabel7.Text = "xrLabel7";
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Matricula", "{0}")});
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1274.233F, 187.9599F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(676.7677F, 58.42F);
            this.xrLabel8.Text = "xrLabel8";
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Convenio.Descricao", "{0}")});
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1274.233F, 246.3798F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(282.5385F, 58.41998F);
            this.xrLabel10.Text = "xrLabel10";
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Plano")});
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1556.772F, 246.3798F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(394.2295F, 58.41998F);
            this.xrLabel11.Text = "xrLabel11";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1,
            this.DetailReport1,
            this.GroupFooter1});
            this.DetailReport.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailReport.DataMember = "Atendimentos";
            this.DetailReport.DataSource = this.pacienteHistoricoBindingSource;
            this.DetailReport.Dpi = 254F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrLabel36,
            this.xrLabel35,
            this.xrLabel34,
            this.xrLabel33,
            this.xrLabel32,
            this.xrLine6,
            this.xrLabel15,
            this.xrLabel12,
            this.xrLine2,
            this.xrLabel14});
            this.Detail1.Dpi = 254F;
            this.Detail1.HeightF = 206.7982F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel36
            // 
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(70.50833F, 148.3782F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(195.7916F, 58.42F);
            this.xrLabel36.Text = "Diagnóstico:";
            // 
            // xrLabel35
            // 
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(70.50833F, 89.95818F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(195.7916F, 58.42F);
            this.xrLabel35.Text = "Causa:";
            // 
            // xrLabel34
            // 
            this.xrLabel34.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Atendimento.ProntoAtendimento.Diagnostico", "{0}")});
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(266.3F, 148.3782F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(1700.699F, 58.42F);
            this.xrLabel34.Text = "xrLabel34";
            // 
            // xrLabel33
            // 
            this.xrLabel33.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Situacao", "{0}")});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(1670.666F, 14.68749F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(296.3334F, 58.42F);
            this.xrLabel33.Text = "xrLabel33";
            // 
            // xrLabel32
            // 
            this.xrLabel32.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Atendimento.ProntoAtendimento.CausaSocorro", "{0}")});
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(266.3F, 89.95818F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(1700.7F, 58.42F);
            this.xrLabel32.Text = "[Atendimento.ProntoAtendimento.CausaSocorro]";
            // 
            // xrLine6
            // 
            this.xrLine6.Dpi = 254F;
            this.xrLine6.LineWidth = 3;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(10.58354F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(1958F, 5F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.ConvenioPlano", "{0}")});
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(874.3125F, 14.68749F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(784.2245F, 58.42F);
            this.xrLabel15.Text = "xrLabel15";
            // 
            // xrLabel12
            // 
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Atendimento.IdAtendimento", "Atendimento N. {0}")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(25.00005F, 14.68749F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(506.4125F, 58.42F);
            this.xrLabel12.Text = "xrLabel12";
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = DashStyle.Dash;
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(10.58354F, 73.10745F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1958F, 5F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.DataAtendimento", "{0}")});
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(531.4126F, 14.68749F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(332.3166F, 58.41999F);
            this.xrLabel14.Text = "xrLabel14";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new Band[] {
            this.Detail2,
            this.GroupHeader1});
            this.DetailReport1.DataMember = "Atendimentos.Items";
            this.DetailReport1.DataSource = this.pacienteHistoricoBindingSource;
            this.DetailReport1.Dpi = 254F;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new XRControl[] {
            this.xrLabel31,
            this.xrLabel19,
            this.xrLabel18,
            this.xrLabel17});
            this.Detail2.Dpi = 254F;
            this.Detail2.HeightF = 75.48248F;
            this.Detail2.Name = "Detail2";
            // 
            // xrLabel31
            // 
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(113.2417F, 0F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(40.87508F, 58.42F);
            this.xrLabel31.Text = ">";
            // 
            // xrLabel19
            // 
            this.xrLabel19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Items.NomeProfissional", "{0}")});
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1381.212F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(585.7874F, 58.42F);
            this.xrLabel19.Text = "xrLabel19";
            // 
            // xrLabel18
            // 
            this.xrLabel18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Items.Descricao", "{0}")});
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(486.4337F, 0F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(878.4164F, 58.42F);
            this.xrLabel18.Text = "xrLabel18";
            // 
            // xrLabel17
            // 
            this.xrLabel17.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Items.Agenda.DtHrChegada", "{0}")});
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(154.1168F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(321.7333F, 58.42F);
            this.xrLabel17.Text = "xrLabel17";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrLabel16});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("Tipo", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.GroupHeader1.HeightF = 58.42F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel16
            // 
            this.xrLabel16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Atendimentos.Items.TipoDescricaoPlural", "{0}")});
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(70.50833F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(537.6334F, 58.42F);
            this.xrLabel16.Text = "xrLabel16";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 55.5625F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LineDirection = LineDirection.Vertical;
            this.xrLine5.LineWidth = 3;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(975.7833F, 12.7F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(16.93323F, 292.0998F);
            // 
            // xrLabel20
            // 
            this.xrLabel20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Paciente.Nome", "{0}")});
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(544.642F, 121.4167F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(836.0834F, 48F);
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "xrLabel20";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1011.767F, 12.7F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(262.4666F, 58.41999F);
            this.xrLabel21.Text = "Telefone:";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1011.766F, 71.12008F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(262.4666F, 58.41999F);
            this.xrLabel22.Text = "Data Nascimento:";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(1011.766F, 129.5399F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(262.4666F, 58.42F);
            this.xrLabel23.Text = "Profissão:";
            // 
            // xrLabel24
            // 
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1011.766F, 187.9599F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(262.4666F, 58.42F);
            this.xrLabel24.Text = "Matrícula: ";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(1011.766F, 246.3799F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(262.4666F, 58.42F);
            this.xrLabel25.Text = "Convênio:";
            // 
            // xrLabel26
            // 
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 12.7F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(160.8667F, 58.41999F);
            this.xrLabel26.Text = "Código:";
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(25.00002F, 71.12001F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(160.8667F, 58.41999F);
            this.xrLabel27.Text = "Nome:";
            // 
            // xrLabel28
            // 
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(25.00004F, 129.54F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(160.8667F, 58.41999F);
            this.xrLabel28.Text = "Endereço:";
            // 
            // xrLabel29
            // 
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(25.00004F, 187.9599F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(160.8667F, 58.41999F);
            this.xrLabel29.Text = "Bairro:";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(25.00004F, 246.3799F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(160.8667F, 58.41999F);
            this.xrLabel30.Text = "Cidade:";
            // 
            // rptHistoricoPaciente
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport});
            this.DataSource = this.pacienteHistoricoBindingSource;
            this.FiltroRelatorio = "";
            this.Margins = new System.Drawing.Printing.Margins(61, 64, 169, 19);
            this.TituloRelatorio = "Ficha - Histórico do Paciente";
            this.Version = "12.2";
            this.Controls.SetChildIndex(this.DetailReport, 0);
            this.Controls.SetChildIndex(this.PageFooter, 0);
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pacienteHistoricoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        #region Componentes
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binding paths such as Atendimentos.Items.Descricao resolve against PacienteHistorico
        /// through this source.
        /// </summary>
        private BindingSource pacienteHistoricoBindingSource;

        private XRLabel xrLabel1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel9;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;

        /// <summary>
        /// Prints Detail1 once for each attendance, with DetailReport1 nested inside it for that
        /// attendance's Items.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel xrLabel12;

        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel19;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        /// <summary>
        /// Sorts items by Tipo in descending order and prints TipoDescricaoPlural once at the start
        /// of each group.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel16;
        private XRLine xrLine5;
        private XRLabel xrLabel20;
        private XRLabel xrLabel25;
        private XRLabel xrLabel24;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel xrLabel30;
        private XRLabel xrLabel29;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel xrLabel26;
        private XRLabel xrLabel31;
        private XRLine xrLine2;
        private XRLine xrLine6;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel33;
        private XRLabel xrLabel32;
        private XRLabel xrLabel34;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        #endregion
    }
}
