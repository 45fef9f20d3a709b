/*
 * Collects the data for a new or existing nota fiscal and keeps its gross and net totals current.
 * The constructor picks a mode from the keys in the incoming Parametros: edit an existing note by
 * IdNFiscal, or start a new one for a patient and portador, for a portador alone, or with an empty
 * portador panel. It loads stored rows through the NotaFiscal, Portador, Convenio and Clinica web
 * services created by cSis and fills the fields from them. lCalculaValores sums the nine item rows
 * and subtracts fees and retentions, guarded by the bloqueioCalculo flag. CalculaPercIRRF derives
 * the IRRF amount from the base and the percentage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.Core;
using wcGmcEndereco;
using wcGmcNotaFiscal;
using wcGmcNotaFiscal.Clinica;
using wcGmcNotaFiscal.Convenio;
using wcGmcNotaFiscal.NotaFiscal;
using wcGmcNotaFiscal.Portador;

namespace wcGmcNotaFiscal
{
    public partial class frmNovaNota : Inherited_Form
    {
        /// <summary>
        /// PIS, COFINS and CSLL percentages read from the first row that GetClinica returns for the
        /// current company, built once in the constructor.
        /// </summary>
        private readonly clsPercentuais _percentuais;
        /// <summary>
        /// Parameters gathered while the form is built: IdClinica for a new note, and EmiteNFiscal
        /// when the portador is opened by IdPortador alone.
        /// </summary>
        private readonly ValreNia.Sistema.Parametros _parametrosImprimir = new ValreNia.Sistema.Parametros();
        /// <summary>
        /// Id of the note being edited, or -1 when a new note is being created.
        /// </summary>
        private int _idNFiscal;
        private int _numeroNota;
        /// <summary>
        /// Set to 1 only in the edit branch of the constructor; stays 0 for a new note.
        /// </summary>
        private readonly int _idNFiscalEdicao;
        private ValreNia.Sistema.Parametros _parRet;
        private bool _flag;
        /// <summary>
        /// Reentry guard for lCalculaValores. It stays true while the constructor fills the fields,
        /// so any recalculation started in that window returns at once. It is also true while
        /// lCalculaValores itself writes the fields.
        /// </summary>
        private bool bloqueioCalculo;
        private Imposto _impostosAcumulados;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit txtComplemento;
        private TextEdit txtEndereco;
        private DateEdit dteDataEmissao;
        private LabelControl labelControl10;
        private TextEdit txtIE;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private TextEdit txtCPF;
        private TextEdit txtCEP;
        private RadioGroup rdgCPF;
        private LabelControl lblProxNF;
        private LabelControl lblNrNota;
        private TextEdit txtDescItem8;
        private TextEdit txtDescItem7;
        private TextEdit txtDescItem6;
        private TextEdit txtDescItem5;
        private TextEdit txtDescItem4;
        private TextEdit txtDescItem3;
        private TextEdit txtDescItem2;
        private TextEdit txtDescItem1;
        private LabelControl labelControl13;
        private SimpleButton txtDicionario;
        private LabelControl labelControl14;
        private TextEdit txtDescItem0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private LabelControl labelControl17;
        private TextEdit txtVlCofins;
        private TextEdit txtVlPiss;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private TextEdit txtVlBaseCofins;
        private LabelControl labelControl16;
        private LabelControl labelControl26;
        private LabelControl labelControl25;
        private LabelControl labelControl24;
        private TextEdit txtVlCSLL;
        private LabelControl labelControl22;
        private CheckEdit cheBaseNota;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private LabelControl lblVlLiquido;
        private LabelControl lblVlBruto;
        private TextEdit txtCNPJ;
        private CheckEdit cheRetencoesLei;
        private PanelControl pncPaciente;
        private usrSelecionaPaciente txtPaciente;
        private PanelControl pncPortador;
        private wcGmcEndereco.Cidade txtCidade;
        private wcGmcEndereco.Bairro txtBairro;
        private TextEdit txtUf;
        private usrPortador txtPortador;
        private GroupControl grpCNPJ_CPF;
        private wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal dsNotaFiscal1;
        private TextEdit txtVlItem8;
        private TextEdit txtVlItem7;
        private TextEdit txtVlItem6;
        private TextEdit txtVlItem5;
        private TextEdit txtVlItem4;
        private TextEdit txtVlItem3;
        private TextEdit txtVlItem2;
        private TextEdit txtVlItem1;
        private TextEdit txtVlItem0;
        private TextEdit txtEmail;
        private LabelControl labelControl7;
        private TextEdit txtNum;
        private LabelControl lblNum;
        private TextEdit txtVlIRRF;
        private TextEdit txtPercIRRF;
        private TextEdit txtVlISSQN;
        private TextEdit txtPercISSQN;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private TextEdit txtTaxas;
        private PictureEdit iInfRetencao;
        private RadioGroup rgTipoPortador;
        private LabelControl labelControl15;
        private TextEdit txtIM;
        private LabelControl labelControl18;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlTitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnlContudoNF;
        private System.Windows.Forms.Panel pnlContudoPrincial;
        private System.Windows.Forms.Panel pnlDadosNF;
        private System.Windows.Forms.Panel pnlValores;
        private System.Windows.Forms.Panel pnlBottom;
        private SimpleButton btnSair;
        private SimpleButton btnGerarNF;
        private System.Windows.Forms.CheckBox cbInformarValorIR;
        private System.Windows.Forms.CheckBox cbInformarValorISSQN;
        private CheckEdit ceRetemISSQN;
        private ButtonEdit txtBase;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When this is null, lCalculaValores and CalculaPercIRRF both force the IRRF value to
        /// "0,00". Otherwise its RetemIRRFMenor flag decides whether IRRF amounts below 10 are
        /// kept.
        /// </summary>
        public ConvenioClinica ConvenioClinica { get; set; }


        /// <summary>
        /// Read-only view of _parRet for the caller once the form closes.
        /// </summary>
        public ValreNia.Sistema.Parametros pParametrosRetorno
        {
            get { return _parRet; }
        }


        /// <summary>
        /// pSis must be set up, because the constructor makes its web-service calls through it.
        /// pParametros chooses the mode: IdNFiscal means edit, and otherwise IdPaciente, IdPortador
        /// or IncluirPortador decide which panel is shown.
        /// </summary>
        public frmNovaNota(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            InitializeComponent();
            // Blocks recalculation while the fields below are filled. It is cleared just before
            // the single explicit lCalculaValores(true) call at the end.
            bloqueioCalculo = true;
            cSis = pSis;
            txtPaciente.SetCSis = cSis;
            txtPaciente.ForcaPesquisa = false;
            txtPortador.SetCSis = cSis;
            txtPortador.ForcaPesquisa = false;
            // The portador lookup uses the fixed query built by lParametroConsultaPortador.
            txtPortador.ParametrosConsulta = lParametroConsultaPortador();
            txtBairro.Inicializa(cSis);
            txtCidade.inicializa(cSis);
            txtCEP.Enabled = true;
            lAtivarGroupBoxRetencoesLei();
            lConfiguraCPFCNPJ();


            // dtClinica[0] is read at once, so GetClinica must return at least one row for the
            // company.
            var portador = (Portador.Portador)cSis.CriarWebService(typeof(Portador.Portador));
            var dtClinica = portador.GetClinica(cSis.SessaoInfoGerar(), Convert.ToInt32(cSis.Empresa.IdEmpresa));
            _percentuais = new clsPercentuais(dtClinica[0].PercPIS, dtClinica[0].PercCOFINS, dtClinica[0].PercCSLL);

            // Edit mode. The web service's NotaFiscal and NotaFiscalItem tables are loaded into
            // the typed dataset, and every later read uses row [0] of NotaFiscal. This branch also
            // reads IdPortador, so the caller must supply it.
            if (pParametros.pContainsItemDados("IdNFiscal"))
            {
                _idNFiscal = Convert.ToInt32(pParametros.pGetItemDados("IdNFiscal").Valor);
                _idNFiscalEdicao = 1;

                var notaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
                DataSet lDataSetNota = notaFiscal.NotaFiscalCompleto(cSis.SessaoInfoGerar(), _idNFiscal);

                dsNotaFiscal1.NotaFiscal.Load(lDataSetNota.Tables["NotaFiscal"].CreateDataReader());
                dsNotaFiscal1.NotaFiscalItem.Load(lDataSetNota.Tables["NotaFiscalItem"].CreateDataReader());

                pncPaciente.Visible = true;
                pncPaciente.Enabled = true;
                pncPortador.Visible = false;
                pncPortador.Enabled = false;

                // Header fields are filled first, then the item rows are loaded.
                // lCarregaNotaFiscalItem is passed null, so the items are not taken from an
                // incoming table.
                CarregaDadosNotaFiscalEdicao();
                lCarregaNotaFiscalItem(null);
                txtPortador.CarregaDadosPortador(Convert.ToInt32(pParametros.pGetItemDados("IdPortador").Valor));

                // Numero 0 marks a note that was saved but never numbered. It gets the "Não
                // Impressa" title and shows the next number from the clinic's sequence. Any other
                // value is shown in the title.
                if (dsNotaFiscal1.NotaFiscal[0].Numero == 0)
                {
                    lblTitulo.Text = "Informações da Nota Fiscal - Não Impressa";

                    var notaFiscalNumeracao = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
                    // IdClinica comes from the system parameters in cSis, not from pParametros.
                    var numero = notaFiscalNumeracao.GetProximoNumero(cSis.SessaoInfoGerar(),Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor));
                    lblProxNF.Text = numero.ToString();
                }

                else
                    lblTitulo.Text = string.Format("Informações da Nota Fiscal - {0}", dsNotaFiscal1.NotaFiscal[0].Numero);
            }
            else
            {
                // New note: no id yet (-1), and the emission date defaults to now.
                rgTipoPortador.SelectedIndex = 0;
                _idNFiscal = -1;
                dteDataEmissao.EditValue = DateTime.Now;
                // Patient and portador both given. The patient panel is shown and the item rows
                // come from "Exames" if present, else from "Itens".
                if (pParametros.pContainsItemDados("IdPaciente") && pParametros.pContainsItemDados("IdPortador"))
                {
                    rgTipoPortador.SelectedIndex = 0;
                    // The handler is attached after SelectedIndex has been set to 0, so that
                    // assignment does not raise it through this subscription.
                    rgTipoPortador.SelectedIndexChanged += rgTipoPortador_SelectedIndexChanged;

                    if (pParametros.pContainsItemDados("Exames"))
                    {
                        var dExames = (DataTable) pParametros.pGetItemDados("Exames").Valor;
                        lCarregaNotaFiscalItem(dExames);
                    }

                    else if (pParametros.pContainsItemDados("Itens"))
                    {
                        var dItens = (DataTable) pParametros.pGetItemDados("Itens").Valor;
                        lCarregaNotaFiscalItem(dItens);
                    }

                    pncPaciente.Visible = true;
                    pncPaciente.Enabled = true;
                    pncPortador.Visible = false;
                    pncPortador.Enabled = false;

                    // Both controls are loaded from the ids, then ConfigurarTrocaPortador is
                    // called with the same portador id.
                    txtPaciente.CarregaDadosPaciente(Convert.ToInt32(pParametros.pGetItemDados("IdPaciente").Valor));
                    txtPortador.CarregaDadosPortador(Convert.ToInt32(pParametros.pGetItemDados("IdPortador").Valor));

                    ConfigurarTrocaPortador(Convert.ToInt32(pParametros.pGetItemDados("IdPortador").Valor));

                }
                else if (pParametros.pContainsItemDados("IdPortador"))
                {
                    // Portador alone. The index is set to 1 here and then overwritten by the
                    // portador's origin below.
                    rgTipoPortador.SelectedIndex = 1;
                    if (pParametros.pContainsItemDados("Itens"))
                    {
                        var dItens = (DataTable) pParametros.pGetItemDados("Itens").Valor;
                        lCarregaNotaFiscalItem(dItens);
                    }

                    pncPaciente.Visible = false;
                    pncPaciente.Enabled = false;
                    pncPortador.Visible = true;
                    pncPortador.Enabled = true;

                    txtPortador.CarregaDadosPortador((int) pParametros.pGetItemDados("IdPortador").Valor);


                    // An origin of "C" selects index 0 and asks the Convenio service whether a
                    // fiscal note is issued. Any other origin selects index 1 and asks the Clinica
                    // service. Either answer is stored as EmiteNFiscal.
                    var origem = GetOrigemPortador(Convert.ToInt32(pParametros.pGetItemDados("IdPortador").Valor));
                    if (origem.Equals("C"))
                    {
                        rgTipoPortador.SelectedIndex = 0;
                        var convenio = (Convenio.Convenio) cSis.CriarWebService(typeof(Convenio.Convenio));
                        var emitenfiscalC = convenio.GetEmiteNFiscal(cSis.SessaoInfoGerar(), Convert.ToInt32(pParametros.pGetItemDados("IdPortador").Valor));
                        _parametrosImprimir.pAddItemDados("EmiteNFiscal", emitenfiscalC);
                    }
                    else
                    {
                        rgTipoPortador.SelectedIndex = 1;
                        var clinica = (Clinica.Clinica) cSis.CriarWebService(typeof(Clinica.Clinica));
                        var emitenfiscalUC = clinica.GetEmiteNFiscal(cSis.SessaoInfoGerar(), Convert.ToInt32(pParametros.pGetItemDados("IdPortador").Valor));
                        _parametrosImprimir.pAddItemDados("EmiteNFiscal", emitenfiscalUC);

                    }
                }

                else if (pParametros.pContainsItemDados("IncluirPortador"))
                {
                    // IncluirPortador shows an empty portador panel with index 1 and loads no
                    // items.
                    pncPaciente.Visible = false;
                    pncPaciente.Enabled = false;
                    pncPortador.Visible = true;
                    pncPortador.Enabled = true;
                    rgTipoPortador.SelectedIndex = 1;
                    rgTipoPortador.SelectedIndexChanged += rgTipoPortador_SelectedIndexChanged;
                }




                lblTitulo.Text = "Nova Nota Fiscal";
               txtTaxas.EditValue = "0,00";
                txtVlIRRF.EditValue = "0,00";
                txtVlISSQN.EditValue = "0,00";

                var notaFiscal = (NotaFiscal.NotaFiscal) cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
                var proximoNumero = notaFiscal.GetProximoNumero(cSis.SessaoInfoGerar(), Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor));
                lblProxNF.Text = proximoNumero.ToString();
                // IdClinica is recorded for printing only for new notes; the edit branch does not
                // add it.
                _parametrosImprimir.pAddItemDados("IdClinica", cSis.Parametros.pGetItemDados("IdClinica").Valor);
            }

            // With electronic service notes (UtilizaNFSE "S"), the next-number labels are hidden
            // and the address number field is shown. The address box is narrowed to 261 to make
            // room for it.
            if ((cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor).ToString() == "S")
            {
                lblNrNota.Visible = false;
                lblProxNF.Visible = false;
                txtNum.Visible = true;
                lblNum.Visible = true;

                txtEndereco.Width = 261;
            }

            // These fill any still-empty fields with "0,00", so later numeric conversions never
            // get an empty string. In edit mode they cover the fields whose stored columns were
            // null.
            if (txtPercIRRF.Text.Equals(""))
                txtPercIRRF.Text = "0,00";
            
            if (txtVlIRRF.Text.Equals(""))
                txtVlIRRF.Text = "0,00";

            if (txtBase.Text.Equals(""))
                txtBase.Text = "0,00";

            if (txtPercISSQN.Text.Equals(""))
                txtPercISSQN.Text = "0,00";

            if (txtVlISSQN.Text.Equals(""))
                txtVlISSQN.Text = "0,00";


            // Set to None so the form does not close with a result before the user acts.
            DialogResult = DialogResult.None;
            bloqueioCalculo = false;

            // First real calculation. The flag is cleared on the line above, and true lets the
            // base follow the item total unless txtBase.Tag holds a non-empty value.
            lCalculaValores(true);

        }

        #region Métodos Privados

        /// <summary>
        /// Query parameters for the portador lookup control: origin fixed to "C" plus a
        /// LockCboPortador flag set to true.
        /// </summary>
        private ValreNia.Sistema.Parametros lParametroConsultaPortador()
        {
            var lParametros = new ValreNia.Sistema.Parametros();
            lParametros.pAddItemDados("Origem", "C");
            lParametros.pAddItemDados("LockCboPortador", true);
            return lParametros;

        }


        /// <summary>
        /// Copies row [0] of the loaded NotaFiscal table into the form, skipping null columns so
        /// those fields keep their current text. Public, but it needs dsNotaFiscal1 to hold a
        /// loaded row.
        /// </summary>
        public void CarregaDadosNotaFiscalEdicao()
        {
            // Checked with Convert.IsDBNull instead of the IsNomeNull pattern used for the other
            // columns.
            if (!Convert.IsDBNull(dsNotaFiscal1.NotaFiscal[0].Nome))
                txtPaciente.PacienteNomeEdicao = dsNotaFiscal1.NotaFiscal[0].Nome;

            if (!dsNotaFiscal1.NotaFiscal[0].IsComplementoNull())
                txtComplemento.Text = dsNotaFiscal1.NotaFiscal[0].Complemento;

            if (!dsNotaFiscal1.NotaFiscal[0].IsCEPNull())
                txtCEP.Text = dsNotaFiscal1.NotaFiscal[0].CEP;

            if (!dsNotaFiscal1.NotaFiscal[0].IsEnderecoNull())
                txtEndereco.Text = dsNotaFiscal1.NotaFiscal[0].Endereco;

            if (!dsNotaFiscal1.NotaFiscal[0].IsUFNull())
                txtUf.Text = dsNotaFiscal1.NotaFiscal[0].UF;

            if (!dsNotaFiscal1.NotaFiscal[0].IsEnderecoNumeroNull())
                txtNum.Text = dsNotaFiscal1.NotaFiscal[0].EnderecoNumero;

            if (!dsNotaFiscal1.NotaFiscal[0].IsBairroNull())
                txtBairro.BairroNome = dsNotaFiscal1.NotaFiscal[0].Bairro;

            if (!dsNotaFiscal1.NotaFiscal[0].IsCidadeNull())
                txtCidade.CidadeNome = dsNotaFiscal1.NotaFiscal[0].Cidade;

            // A stored document longer than 11 characters is treated as a CNPJ and selects rdgCPF
            // index 1. Otherwise it is a CPF at index 0, so an 11-digit value such as 12345678901
            // lands in txtCPF.
            if (!dsNotaFiscal1.NotaFiscal[0].IsCNPJ_CPFNull())
            {
                if (dsNotaFiscal1.NotaFiscal[0].CNPJ_CPF.Length > 11)
                {
                    txtCNPJ.Text = dsNotaFiscal1.NotaFiscal[0].CNPJ_CPF;
                    rdgCPF.SelectedIndex = 1;
                }
                else
                {
                    txtCPF.Text = dsNotaFiscal1.NotaFiscal[0].CNPJ_CPF;
                    rdgCPF.SelectedIndex = 0;
                }
            }

            if (!dsNotaFiscal1.NotaFiscal[0].IsIENull())
                txtIE.Text = dsNotaFiscal1.NotaFiscal[0].IE;

            // When no date is stored, the emission date falls back to the current time.
            dteDataEmissao.EditValue = !dsNotaFiscal1.NotaFiscal[0].IsDataEmissaoNull() ? dsNotaFiscal1.NotaFiscal[0].DataEmissao : DateTime.Now;

            // The stored VlIRRF and VlISSQN values are placed in the value fields.
            if (!dsNotaFiscal1.NotaFiscal[0].IsVlIRRFNull())
                txtVlIRRF.Text = dsNotaFiscal1.NotaFiscal[0].VlIRRF.ToString();

            if (!dsNotaFiscal1.NotaFiscal[0].IsVlISSQNNull())
                txtVlISSQN.Text = dsNotaFiscal1.NotaFiscal[0].VlISSQN.ToString();

            // Numbers are written with the culture's default ToString. For example 1500.5 becomes
            // "1500,5" under a comma-decimal culture, which the later Convert calls parse back.
            if (!dsNotaFiscal1.NotaFiscal[0].IsVlBaseNull())
                txtBase.Text = dsNotaFiscal1.NotaFiscal[0].VlBase.ToString();

            if (!dsNotaFiscal1.NotaFiscal[0].IsVlCOFINSNull())
                txtVlCofins.Text = dsNotaFiscal1.NotaFiscal[0].VlCOFINS.ToString();

            if (!dsNotaFiscal1.NotaFiscal[0].IsVlCSLLNull())
                txtVlCSLL.Text = dsNotaFiscal1.NotaFiscal[0].VlCSLL.ToString();

            if (!dsNotaFiscal1.NotaFiscal[0].IsVlPISNull())
                txtVlPiss.Text = dsNotaFiscal1.NotaFiscal[0].VlPIS.ToString();

            if (!dsNotaFiscal1.NotaFiscal[0].IsVlBaseCOFINSNull())
                txtVlBaseCofins.Text = dsNotaFiscal1.NotaFiscal[0].VlBaseCOFINS.ToString();

            // VlOutros feeds txtTaxas, which lCalculaValores subtracts as fees.
            if (!dsNotaFiscal1.NotaFiscal[0].IsVlOutrosNull())
                txtTaxas.Text = dsNotaFiscal1.NotaFiscal[0].VlOutros.ToString();
        }

        /// <summary>
        /// Makes one web-service call and returns the portador's origin code. The constructor
        /// compares it with "C".
        /// </summary>
        private string GetOrigemPortador(int pIdPortador)
        {
            var portador = (Portador.Portador)cSis.CriarWebService(typeof(Portador.Portador));
            return portador.GetPortadorOrigem(cSis.SessaoInfoGerar(), pIdPortador);
        }

        /// <summary>
        /// Recomputes the gross (lblVlBruto) and net (lblVlLiquido) labels from the current field
        /// texts. When pSomaBase is true it also resets the tax base to the gross total.
        /// </summary>
        private void lCalculaValores(bool pSomaBase)
        {
            // Returns at once during construction and during any nested call started while this
            // method writes fields.
            if (bloqueioCalculo == true) return;
           
            // Must be set before any EditValue or Text is written below. It is cleared at the
            // end, even when an exception is thrown partway through.
            bloqueioCalculo = true;
            try
            {

            var lTotal = 0.0;
            // Indexes 0 to 8 match the nine fixed txtDescItem/txtVlItem pairs.
            for (var i = 0; i < 9; i++)
            {
                switch (i)
                {
                    case 0:
                        if (txtDescItem0.EditValue != null && txtDescItem0.EditValue.ToString().Length > 0)
                            if (txtVlItem0.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem0.Text);
                        break;

                    case 1:
                        if (txtDescItem1.EditValue != null && txtDescItem1.EditValue.ToString().Length > 0)
                            if (txtVlItem1.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem1.Text);
                        break;
                    case 2:
                        if (txtDescItem2.EditValue != null && txtDescItem2.EditValue.ToString().Length > 0)
                            if (txtVlItem2.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem2.Text);
                        break;
                    case 3:
                        if (txtDescItem3.EditValue != null && txtDescItem3.EditValue.ToString().Length > 0)
                            if (txtVlItem3.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem3.Text);
                        break;
                    case 4:
                        if (txtDescItem4.EditValue != null && txtDescItem4.EditValue.ToString().Length > 0)
                            if (txtVlItem4.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem4.Text);
                        break;
                    case 5:
                        if (txtDescItem5.EditValue != null && txtDescItem5.EditValue.ToString().Length > 0)
                            if (txtVlItem5.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem5.Text);
                        break;
                    case 6:
                        if (txtDescItem6.EditValue != null && txtDescItem6.EditValue.ToString().Length > 0)
                            if (txtVlItem6.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem6.Text);
                        break;
                    case 7:
                        if (txtDescItem7.EditValue != null && txtDescItem7.EditValue.ToString().Length > 0)
                            if (txtVlItem7.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem7.Text);
                        break;
                    case 8:
                        if (txtDescItem8.EditValue != null && txtDescItem8.EditValue.ToString().Length > 0)
                            if (txtVlItem8.EditValue != null)
                                lTotal += Convert.ToDouble(txtVlItem8.Text);
                        break;
                }


            }

            if (pSomaBase)
            {

                // Convert.ToString gives "" for both a null and an empty Tag, so either one lets
                // the base follow the total. Any other Tag value keeps the base the user typed.
                if (Convert.ToString(txtBase.Tag) == "")
                {
                    txtBase.EditValue = lTotal;
                    txtBase.Tag = "";
                    // With cheBaseNota checked, the COFINS base also follows the item total.
                    if (cheBaseNota.Checked)
                        txtVlBaseCofins.EditValue = lTotal;

                }
            }

            // "n" formats with thousands separators and two decimals, for example 1234.5 as
            // "1.234,50" under a comma-decimal culture.
            lblVlBruto.Text = lTotal.ToString("n");

            double val;

            // IRRF that counts as a deduction. It stays 0 when the IRRF text is empty, or when
            // amounts below 10 are not retained.
            double valIRRF = 0;
            if (ConvenioClinica != null)
            {
                // RetemIRRFMenor "N" keeps the IRRF only from 10 up: "9,50" gives 0, while "10,00"
                // and "15,00" count in full. Any other flag value keeps the typed amount. With no
                // ConvenioClinica the field is reset to "0,00" and nothing is deducted.
                if (ConvenioClinica.RetemIRRFMenor == "N")
                {
                    if (txtVlIRRF.Text != string.Empty)
                        valIRRF = Convert.ToDouble(Convert.ToDecimal(txtVlIRRF.Text) >= 10 ? txtVlIRRF.Text : "0");
                }
                else valIRRF = Convert.ToDouble(txtVlIRRF.Text);
            }
            else txtVlIRRF.Text = "0,00";


            // Deductions start with fees plus IRRF, each rounded to two places. ISSQN is added
            // next.
            val = Math.Round(Convert.ToDouble(txtTaxas.Text), 2) + Math.Round(Convert.ToDouble(valIRRF), 2);

            val += Math.Round(Convert.ToDouble(txtVlISSQN.Text), 2);


            // CSLL, PIS and COFINS are deducted only for portador type index 1 with statutory
            // retentions checked. These three are added unrounded.
            if (rgTipoPortador.SelectedIndex == 1)
            {
                if (cheRetencoesLei.Checked)
                    val += Convert.ToDouble(txtVlCSLL.Text) + Convert.ToDouble(txtVlPiss.Text) + Convert.ToDouble(txtVlCofins.Text);
            }

            // Net value is gross minus deductions. For example, gross 1000, fees 0, IRRF 15, ISSQN
            // 50, and on index 1 with retentions CSLL 10, PIS 6,5 and COFINS 30: deductions 111,5
            // and net "888,50".
            lblVlLiquido.Text = Convert.ToDouble((Convert.ToDouble(lTotal) - Convert.ToDouble(val))).ToString("n");
            }
            finally
            {
                // Runs even after an exception, so a later call is not left blocked.
                bloqueioCalculo = false;
            }
        }

        /// <summary>
        /// Fills txtVlIRRF as percentage times base divided by 100, using decimal arithmetic. It
        /// does not call lCalculaValores itself.
        /// </summary>
        private void CalculaPercIRRF()
        {
            // An empty or "0,00" base or percentage leaves txtVlIRRF unchanged.
            if (!txtBase.Text.Equals(string.Empty) && !txtBase.Text.Equals("0,00") && !txtPercIRRF.Text.Equals("0,00") && !txtPercIRRF.Text.Equals(string.Empty))
            {
                // For example, 1,5 percent of a base of 1000 gives 15. The same rate on a base of
                // 500 gives 7,5.
                decimal val = (Convert.ToDecimal(txtPercIRRF.Text) * (Convert.ToDecimal(txtBase.Text)))/100;

                if (ConvenioClinica != null)
                {
                    // RetemIRRFMenor "S" writes the amount whatever its size, so 7,5 shows as
                    // "7,50".
                    if (ConvenioClinica.RetemIRRFMenor == "S")
                    {
                        txtVlIRRF.Text = string.Format("{0:n}", val);
                    }
                    else
                    {
                        // Otherwise the amount is written only when it is strictly above 10: 15
                        // becomes "15,00", while 7,5 and exactly 10 give "0,00".
                        txtVlIRRF.Text = val > 10 ? string.Format("{0:n}", val) : "0,00";
                    }
                }
                else txtVlIRRF.Text = "0,00";
            }
        }



        #endregion


    }
}
