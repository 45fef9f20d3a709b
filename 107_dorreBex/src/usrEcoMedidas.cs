/*
 * A DevExpress user control that shows thirteen echocardiogram measurements beside their reference
 * values and moves them to and from a report editor's named parameters. InicializaUsrControl must
 * run first: it builds the controls, then takes the system object, report editor, sex, component
 * and group from the parameters, and loads the reference values once through the Laudo web
 * service. GetValoresFromLaudo fills age, weight, height and the measurement boxes from the
 * report, and LSetValoresToLaudo writes them back with their units and reference values.
 * TextChanged handlers recompute the derived measurements, so editing a diameter cascades into
 * volumes, fractions, mass and mass index.
 */
#region [using]

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using dorreBex.Laudo;

#endregion

namespace dorreBex
{
    /// <summary>
    /// cSis, cLaudoEditor and Err are not declared in this class and come from the base.
    /// InicializaUsrControl, SetFocusMedidas, CarregaMedidasNormais, GetValoresFromLaudo and
    /// lSetValoresToLaudo override base members.
    /// </summary>
    public class usrEcoMedidas : dorreBex.usrMedidaBase
    {
        #region - Private Fields -

        // Componente 
        private String _cComponente = "usrEcoMedidas";
        /// <summary>
        /// Sent with the component name to pick the reference-value set. A "Grupo" parameter in
        /// InicializaUsrControl replaces it.
        /// </summary>
        private String _cGrupo = "Adulto";
        /// <summary>
        /// "F" selects the female mass and mass-index keys in LCarregaValoresNosCampos. Any other
        /// value, including empty, selects the male keys.
        /// </summary>
        private String _cSexo = String.Empty;
        private String _cComplemento = String.Empty;
        private String _cComplementoPeso = "kg";
        /// <summary>
        /// Stays 0 unless an "IdAgenda" parameter is given. It is the key for the agenda lookup of
        /// age, weight and height.
        /// </summary>
        private int _cIdAgenda;
        /// <summary>
        /// Guards CarregaMedidasNormais so the web service is queried at most once per successful
        /// load.
        /// </summary>
        private Boolean _cCarregouMedidasNormais;
        /// <summary>
        /// Body surface area from the last lCalculaSupCorporal call, already rounded to two
        /// decimals. LSetValoresToLaudo writes it to WdPSupCorp.
        /// </summary>
        private Double _cSupCorp;
        /// <summary>
        /// Set only when the agenda lookup returns exactly one row. Until then GetValoresFromLaudo
        /// re-reads age, height and weight from the report on every loop pass.
        /// </summary>
        private Boolean _cSetouPesoAlturaIdade;

        //constantes
        private const string CoPrefixoTextBox = "txtMedida";
        private const string CoPrefixoUnidadeMedida = "lblUnidadeMedida";
        private const string CoPrefixoMedidasNormais = "lblValNormalEco";
        /// <summary>
        /// Must match the numbered text boxes. Both transfer loops throw when txtMedida{i} is not
        /// found.
        /// </summary>
        private const int CoNumeroDeMedidas = 13;
        #endregion

        #region - Public Properties -

        #region Sistema

        public ValreNia.Sistema.Sistema Sistema
        {
            get { return (cSis); }
            set { cSis = value; }
        }

        #endregion

        #region LaudoEditor

        public wcFenmetroLaudoEditorNovo.LaudoEditor LaudoEditor
        {
            get { return (cLaudoEditor); }
            set { cLaudoEditor = value; }
        }

        #endregion

        #region Peso

        public Double Peso
        {
            // Parses the box text, so empty text makes the getter throw a FormatException.
            get { return (Convert.ToDouble(txtPeso.Text)); }
            set { txtPeso.Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        }
        #endregion

        #region Altura
        public Int32 Altura
        {
            // Convert.ToInt32 on a string does not round, so the text must hold a whole number.
            get { return (Convert.ToInt32(txtAltura.Text)); }
            set { txtAltura.Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        }
        #endregion

        #region Complemento

        public String Complemento
        {
            get { return (_cComplemento); }
            set { _cComplemento = value; }
        }
        #endregion

        #region Componente

        public String Componente
        {
            get { return (_cComponente); }
            set { _cComponente = value; }
        }

        #endregion

        #region ComponentePeso

        public String ComponentePeso
        {
            get
            {
                return (_cComplementoPeso);
            }
            set
            {
                _cComplementoPeso = value;
            }
        }
        #endregion

        #region Grupo

        public String Grupo
        {
            get { return (_cGrupo); }
            set { _cGrupo = value; }
        }

        #endregion

        #region Idade
        public string Idade
        {
            get
            {
                return txtIdade.Text;
            }
            set
            {
                txtIdade.Text = value;
            }
        }
        #endregion

        #region CarregouMedidasNormais
        public Boolean CarregouMedidasNormais
        {
            get { return (_cCarregouMedidasNormais); }
            set { _cCarregouMedidasNormais = value; }
        }
        #endregion

        #region CoNumeroDeMedidasCadastradas
        /// <summary>
        /// Row count of the last reference-value query, or 0 when none came back.
        /// </summary>
        public Int32 CoNumeroDeMedidasCadastradas { get; set; }
        #endregion

        #endregion

        #region - Public Methods -

        #region InicializaUsrControl

        /// <summary>
        /// The order matters: cSis must be set before the sex lookup uses the web service. Sex,
        /// component and group must all be known before CarregaMedidasNormais, which passes
        /// component and group to the query and uses sex to choose mass keys.
        /// </summary>
        public override void InicializaUsrControl(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pPar)
        {
            InitializeComponent();

            #region pSis
            if (pSis != (null))
            {
                cSis = pSis;
            }
            else
            {
                throw (new System.NullReferenceException("pSis veio NULL."));
            }
            #endregion

            #region IdAgenda
            // Optional. Without it _cIdAgenda stays 0.
            if (pPar.pContainsItemDados("IdAgenda"))
            {
                _cIdAgenda = Convert.ToInt32(pPar.pGetItemDados("IdAgenda").Valor);
            }
            #endregion

            #region Laudo Editor
            if (pPar.pContainsItemDados("LaudoEditor"))
            {
                // Required. Every transfer method reads or writes report parameters through this
                // editor.
                cLaudoEditor = (wcFenmetroLaudoEditorNovo.LaudoEditor)pPar.pGetItemDados("LaudoEditor").Valor;
            }
            else
            {
                throw (new Exception("Laudo Editor não foi informado!"));
            }
            #endregion

            #region Sexo
            // An explicit "Sexo" wins. Otherwise "IdPaciente" triggers a service lookup. With
            // neither, _cSexo stays empty and the male keys are used.
            if (pPar.pContainsItemDados("Sexo"))
            {
                _cSexo = pPar.pGetItemDados("Sexo").Valor.ToString();
            }
            else if (pPar.pContainsItemDados("IdPaciente"))
            {
                LBuscaSexoDoPaciente(Convert.ToInt32(pPar.pGetItemDados("IdPaciente").Valor));
            }

            #endregion

            #region Componente
            if (pPar.pContainsItemDados("Componente"))
            {
                _cComponente = pPar.pGetItemDados("Componente").Valor.ToString();
            }
            #endregion

            #region Grupo
            if (pPar.pContainsItemDados("Grupo"))
            {
                _cGrupo = pPar.pGetItemDados("Grupo").Valor.ToString();
            }
            #endregion

            #region Carrega Medidas Normais
            // Reference values load here only for this control's own component name. For other
            // names the flag stays false, so the first GetValoresFromLaudo or LSetValoresToLaudo
            // call loads them with that component name.
            if (_cComponente == "usrEcoMedidas")
            {
                CarregaMedidasNormais();
            }
            else
            {
                _cCarregouMedidasNormais = false;
            }
            #endregion

            #region SetFocusMedidas
            SetFocusMedidas();
            #endregion
        }

        #endregion

        #region SetFocusMedidas

        /// <summary>
        /// Puts focus on the first of age, weight and height whose text is empty, else on the first
        /// measurement. Only empty text counts; a "0" is treated as filled.
        /// </summary>
        public override void SetFocusMedidas()
        {
            if (txtIdade.Text == "")
            {
                txtIdade.Focus();
            }
            else if (txtPeso.Text == "")
            {
                txtPeso.Focus();
            }
            else if (txtAltura.Text == "")
            {
                txtAltura.Focus();
            }
            else
            {
                txtMedida1.Focus();
            }
        }

        #endregion

        #region CarregaMedidasNormais

        /// <summary>
        /// Queries the reference parameters for _cComponente and _cGrupo, then fills the labels, or
        /// clears them when no rows come back.
        /// </summary>
        public override void CarregaMedidasNormais()
        {
            if (_cCarregouMedidasNormais)
            {
                return;
            }

            dorreBex.Laudo.dsLaudo.ComponenteLaudoParametrosDataTable dadosCabecalho = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                dorreBex.Laudo.Laudo objServArquetipo = (dorreBex.Laudo.Laudo)cSis.CriarWebService(typeof(dorreBex.Laudo.Laudo));

                dadosCabecalho = objServArquetipo.GetComponenteParametros(cSis.SessaoInfoGerar(), _cComponente, _cGrupo);

                // Kept even when zero so callers can tell that no reference rows exist.
                this.CoNumeroDeMedidasCadastradas = dadosCabecalho.Rows.Count;

                if (dadosCabecalho.Rows.Count > 0)
                {
                    LCarregaValoresNosCampos(dadosCabecalho);
                }
                else
                {
                    LLimpaText();
                }
                // Set in both branches, after LLimpaText has reset it, so an empty result is not
                // queried again. When an exception occurs this line is skipped, and the next call
                // retries.
                this._cCarregouMedidasNormais = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is restored before the error is wrapped, so a failed load does not
                // leave the wait cursor showing.
                this.Cursor = Cursors.Default;
                throw (new Exception("Erro ao carregar as Medidas Normais.", ex));
            }
        }
        #endregion

        #endregion

        #region - Private Methods -

        #region LBuscaSexoDoPaciente

        /// <summary>
        /// There is no try block, so service errors reach the caller of InicializaUsrControl
        /// unwrapped.
        /// </summary>
        void LBuscaSexoDoPaciente(Int32 pIdPaciente)
        {
            dorreBex.Laudo.Laudo objServArquetipo = (dorreBex.Laudo.Laudo)cSis.CriarWebService(typeof(dorreBex.Laudo.Laudo));
            _cSexo = objServArquetipo.GetSexoDoPaciente(cSis.SessaoInfoGerar(), pIdPaciente);
        }
        #endregion

        #region LBuscaIdadeAlturaPesoDoPaciente

        /// <summary>
        /// Fills weight, height and age from the agenda record and marks them as set. Errors are
        /// wrapped with a support message.
        /// </summary>
        void LBuscaIdadeAlturaPesoDoPaciente(Int32 pIdAgenda)
        {
            try
            {
                dorreBex.Laudo.Laudo objServLaudo = (dorreBex.Laudo.Laudo)cSis.CriarWebService(typeof(dorreBex.Laudo.Laudo));

                DataTable dtAgenda = objServLaudo.GetDadosAgenda(cSis.SessaoInfoGerar(), pIdAgenda);
                // Zero or several rows change nothing and leave _cSetouPesoAlturaIdade false, so
                // GetValoresFromLaudo keeps re-reading the report values.
                if (dtAgenda.Rows.Count == 1)
                {
                    if (dtAgenda.Rows[0]["Peso"] != DBNull.Value)
                    {
                        // Weight is converted to a whole number before display. Height and age are
                        // copied as text.
                        txtPeso.Text = Convert.ToInt32(dtAgenda.Rows[0]["Peso"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }

                    if (dtAgenda.Rows[0]["Altura"] != DBNull.Value)
                    {
                        txtAltura.Text = dtAgenda.Rows[0]["Altura"].ToString();
                    }

                    if (dtAgenda.Rows[0]["Idade"] != DBNull.Value)
                    {
                        txtIdade.Text = dtAgenda.Rows[0]["Idade"].ToString();
                    }

                    // Set whenever the single row exists, even if all three columns were null.
                    _cSetouPesoAlturaIdade = true;
                }
            }
            catch (Exception ex)                
            {
                throw new Exception("Erro ao buscar idade, peso e altura do paciente. Contate a equipe de suporte.", ex);
            }
        }
        #endregion

        #region LCarregaValoresNosCampos

        /// <summary>
        /// Each label takes the "Valor" of the first row whose Parametro matches its key, or empty
        /// when no row matches. passo counts completed steps and appears in the error message, so a
        /// failure on the first label reports 0.
        /// </summary>
        void LCarregaValoresNosCampos(DataTable pComponentes)
        {
            int passo = 0;
            try
            {
                lblValNormalEco1.Text = pComponentes.Select("Parametro='DiametroAorta'").Length > 0 ? (pComponentes.Select("Parametro='DiametroAorta'"))[0]["Valor"].ToString() : string.Empty;
                passo = 1;
                lblValNormalEco2.Text = pComponentes.Select("Parametro='DiametroAtrio'").Length > 0 ? (pComponentes.Select("Parametro='DiametroAtrio'"))[0]["Valor"].ToString() : string.Empty;
                passo = 2;
                lblValNormalEco3.Text = pComponentes.Select("Parametro='DiametroVED'").Length > 0 ? (pComponentes.Select("Parametro='DiametroVED'"))[0]["Valor"].ToString() : string.Empty;
                passo = 3;
                lblValNormalEco4.Text = pComponentes.Select("Parametro='DiametroVES'").Length > 0 ? (pComponentes.Select("Parametro='DiametroVES'"))[0]["Valor"].ToString() : string.Empty;
                passo = 4;
                lblValNormalEco5.Text = pComponentes.Select("Parametro='VolumeVED'").Length > 0 ? (pComponentes.Select("Parametro='VolumeVED'"))[0]["Valor"].ToString() : string.Empty;
                passo = 5;
                lblValNormalEco6.Text = pComponentes.Select("Parametro='VolumeVES'").Length > 0 ? (pComponentes.Select("Parametro='VolumeVES'"))[0]["Valor"].ToString() : string.Empty;
                passo = 6;
                lblValNormalEco7.Text = pComponentes.Select("Parametro='FracaoEjecao'").Length > 0 ? (pComponentes.Select("Parametro='FracaoEjecao'"))[0]["Valor"].ToString() : string.Empty;
                passo = 7;
                lblValNormalEco8.Text = pComponentes.Select("Parametro='EncurtamentoSistolico'").Length > 0 ? (pComponentes.Select("Parametro='EncurtamentoSistolico'"))[0]["Valor"].ToString() : string.Empty;
                passo = 8;
                lblValNormalEco9.Text = pComponentes.Select("Parametro='EspessuraSepto'").Length > 0 ? (pComponentes.Select("Parametro='EspessuraSepto'"))[0]["Valor"].ToString() : string.Empty;
                passo = 9;
                lblValNormalEco10.Text = pComponentes.Select("Parametro='EspessuraPPost'").Length > 0 ? (pComponentes.Select("Parametro='EspessuraPPost'"))[0]["Valor"].ToString() : string.Empty;
                passo = 10;
                // Sex picks between the female and male key pairs for measurement 11 and its index
                // in measurement 12.
                string massaventricular = _cSexo.Equals("F") ? "MassaVEF" : "MassaVEM";
                passo = 11;
                lblValNormalEco11.Text = pComponentes.Select("Parametro='" + massaventricular + "'").Length > 0 ? (pComponentes.Select("Parametro='" + massaventricular + "'"))[0]["Valor"].ToString() : string.Empty;
                massaventricular = _cSexo.Equals("F") ? "IndiceMassaF" : "IndiceMassaM";
                lblValNormalEco12.Text = pComponentes.Select("Parametro='" + massaventricular + "'").Length > 0 ? (pComponentes.Select("Parametro='" + massaventricular + "'"))[0]["Valor"].ToString() : string.Empty;
                passo = 12;
                lblValNormalEco13.Text = pComponentes.Select("Parametro='DiametroVD'").Length > 0 ? (pComponentes.Select("Parametro='DiametroVD'"))[0]["Valor"].ToString() : string.Empty;
            }
            catch (Exception ex)
            {
                throw new Exception("Houve um erro ao setar valores nos campos. Contate a equipe de suporte. Passo" + passo.ToString(), ex);
            }
        }
        #endregion

        #region LLimpaText

        /// <summary>
        /// Clears all thirteen reference labels and the loaded flag. CarregaMedidasNormais sets the
        /// flag true again right after calling it.
        /// </summary>
        void LLimpaText()
        {

            lblValNormalEco1.Text = string.Empty;
            lblValNormalEco2.Text = string.Empty;
            lblValNormalEco3.Text = string.Empty;
            lblValNormalEco4.Text = string.Empty;
            lblValNormalEco5.Text = string.Empty;
            lblValNormalEco6.Text = string.Empty;
            lblValNormalEco7.Text = string.Empty;
            lblValNormalEco8.Text = string.Empty;
            lblValNormalEco9.Text = string.Empty;
            lblValNormalEco10.Text = string.Empty;
            lblValNormalEco11.Text = string.Empty;
            lblValNormalEco12.Text = string.Empty;
            lblValNormalEco13.Text = string.Empty;

            _cCarregouMedidasNormais = false;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Wired to measurements 4 to 8. Enter jumps to measurement 9, passing over the computed
        /// volumes and fractions.
        /// </summary>
        private void texts_KeyPress_EnterGoToText9(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.CompareTo(Convert.ToChar(13)) == 0)
            {
                // Handled stops the Enter character from reaching the editor.
                e.Handled = true;
                txtMedida9.Focus();
            }
        }

        /// <summary>
        /// Wired to measurements 10 to 12. Enter jumps to 13, passing over the computed mass and
        /// index.
        /// </summary>
        private void texts_KeyPress_EnterGoToText13(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.CompareTo(Convert.ToChar(13)) == 0)
            {
                e.Handled = true;
                txtMedida13.Focus();
            }
        }

        /// <summary>
        /// Wired to measurements 1, 2, 3, 9 and 13. Enter is turned into Tab, so focus follows the
        /// designer tab order.
        /// </summary>
        private void texts_KeyPress_EnterToTab(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.CompareTo(Convert.ToChar(13)) == 0)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }
        #endregion
        #endregion

        #region - Public Methods -

        #region GetValoresFromLaudo

        /// <summary>
        /// Loads reference values first, then copies report parameters into the boxes. A missing
        /// measurement control aborts with an error, and the cursor is reset.
        /// </summary>
        public override void GetValoresFromLaudo()
        {
            CarregaMedidasNormais();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                for (int i = 1; i <= CoNumeroDeMedidas; i++)
                {

                    String _cValorLaudo;
                    String _cNomeDoCampo = CoPrefixoTextBox + i.ToString();
                    // The patient block runs on every pass until the agenda lookup succeeds, not
                    // just on the first pass.
                    if (!_cSetouPesoAlturaIdade)
                    {
                        if ((cLaudoEditor.GetValorParametro("WdPIdade")).Length > 0)
                        {
                            txtIdade.Text = this.lExtractNumbers(cLaudoEditor.GetValorParametro("WdPIdade"));
                        }
                        if (cLaudoEditor.GetValorParametro("WdPAltura").Length > 0)
                        {
                            txtAltura.Text = this.lExtractNumbers(cLaudoEditor.GetValorParametro("WdPAltura"));
                        }
                        if (cLaudoEditor.GetValorParametro("WdPPeso").Length > 0)
                        {
                            txtPeso.Text = this.lExtractNumbers(cLaudoEditor.GetValorParametro("WdPPeso"));
                        }

                        // The designer starts the three boxes at "0". Any one still at "0" after
                        // reading the report triggers the agenda lookup, which may overwrite all
                        // three.
                        if (txtPeso.Text.Equals("0") || txtIdade.Text.Equals("0") || txtAltura.Text.Equals("0"))
                        {
                            LBuscaIdadeAlturaPesoDoPaciente(_cIdAgenda);
                        }
                    }

                    // Recomputes the mass index from the current mass, weight and height on each
                    // pass.
                    lAtribuiIndiceMassa();

                    //Encontra o controle
                    if (this.groupMedidasPaciente.Controls.ContainsKey(_cNomeDoCampo))
                    {
                        // The text box Tag holds the report parameter name, e.g. txtMedida1 reads
                        // "WdMedEcoDA".
                        _cValorLaudo = this.lExtractNumbers(cLaudoEditor.GetValorParametro(this.groupMedidasPaciente.Controls[_cNomeDoCampo].Tag.ToString()));

                        // Blank report values leave the box as it was. Setting Text fires the
                        // TextChanged cascade. At i=3, for example, boxes 5 to 8 and 11 are
                        // recomputed, and later passes overwrite them with report values where
                        // those exist.
                        if (_cValorLaudo.Trim().Length > 0)
                        {
                            this.groupMedidasPaciente.Controls[_cNomeDoCampo].Text = _cValorLaudo;
                        }
                    }
                    else
                    {
                        throw new Exception("GetValoresFromLaudo: O componente correspondente a medida númer" +
                        "o " + i.ToString() + " não foi encontrado ou está com problemas: " + _cNomeDoCampo);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                throw (new Exception("Erro ao Obter Valores do Laudo.", ex));
            }
        }
        #endregion

        #region lSetValoresToLaudo
        /// <summary>
        /// Base-class entry point. It forwards its flag as ignoraValorZerado.
        /// </summary>
        public override void lSetValoresToLaudo(bool ignoraValor = false)
        {
            LSetValoresToLaudo(ignoraValor);
        }
        #region LSetValoresToLaudo

        /// <summary>
        /// Writes patient data and each measurement with its unit and reference value to the
        /// report, then applies them. A zero measurement asks once whether to clear it. Declining
        /// stops the whole transfer.
        /// </summary>
        public void LSetValoresToLaudo(Boolean ignoraValorZerado = false)
        {
            CarregaMedidasNormais();

            String passo = "0";

            try
            {
                this.Cursor = Cursors.WaitCursor;

                DialogResult OpcaoUsuario = DialogResult.None;

                for (int i = 1; i <= CoNumeroDeMedidas; i++)
                {
                    passo = "1";
                    // Patient data is written once, on the first pass, before any measurement.
                    if (i == 1)
                    {
                        cLaudoEditor.AlteraParametro("WdPIdade", txtIdade.Text);
                        cLaudoEditor.AlteraParametro("WdPAltura", txtAltura.Text);
                        cLaudoEditor.AlteraParametro("WdPPeso", txtPeso.Text);
                        // Invariant culture writes, for example, 1.81 with a dot whatever the
                        // current culture.
                        cLaudoEditor.AlteraParametro("WdPSupCorp", _cSupCorp.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        cLaudoEditor.AlteraParametro("WdPIdadeUnidade", _cComplemento);
                    }

                    passo = "2";
                    if (this.groupMedidasPaciente.Controls.ContainsKey(CoPrefixoTextBox + i.ToString()))
                    {
                        passo = "3";
                        TextEdit _TE = (TextEdit)this.groupMedidasPaciente.Controls[CoPrefixoTextBox + i.ToString()];
                        String _cValor = _TE.Text;

                        passo = "3.1 - controle txtMedida" + i.ToString() + " Valor " + _cValor;
                        // Empty text counts as not zero. Other text is parsed in the current
                        // culture, so "0.0" is zero.
                        Boolean ValorZerado = _cValor.Length > 0 ? Convert.ToDouble(_cValor) == 0 : false;
                        passo = "3.2";
                        Boolean _cAplicaMedidas;
                        if (ValorZerado && ignoraValorZerado == false)
                        {
                            // The question is asked only until the user answers Yes. After that,
                            // later zero values are cleared without asking again.
                            if (!OpcaoUsuario.Equals(DialogResult.Yes))
                            {
                                OpcaoUsuario = this.pMensagem("Há medidas sem valor ou zeradas, os respectivos campos serão apagados no laudo, deseja continuar?",
                                                                Inherited_UserControl.pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            }
                            #region Opções de escolha
                            if (OpcaoUsuario.Equals(DialogResult.Yes))
                            {
                                // A Yes clears the parameter, and the unit and reference value for
                                // that measurement are not written.
                                cLaudoEditor.AlteraParametro(this.groupMedidasPaciente.Controls[CoPrefixoTextBox + i.ToString()].Tag.ToString(), "");
                                _cAplicaMedidas = false;
                            }
                            else
                            {
                                // A No returns at once. Parameters already written for earlier
                                // measurements stay in the editor, and SetValoresLaudo_Click is
                                // not called.
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            #endregion
                        }
                        else
                        {
                            _cAplicaMedidas = true;
                        }
                        if (_cAplicaMedidas)
                        {
                            passo = "4";
                            if (this.groupMedidasPaciente.Controls.ContainsKey(CoPrefixoUnidadeMedida + i.ToString()))
                            {
                                passo = "5";
                                // The unit label text is appended after a space, e.g. "5.0" and
                                // "cm" give "5.0 cm". No lblUnidadeMedida12 exists, so measurement
                                // 12 is written without a unit.
                                _cValor = _cValor + " " + ((Label)this.groupMedidasPaciente.Controls[CoPrefixoUnidadeMedida + i.ToString()]).Text;
                            }

                            passo = "6";
                            cLaudoEditor.AlteraParametro(((TextEdit)this.groupMedidasPaciente.Controls[CoPrefixoTextBox + i.ToString()]).Tag.ToString(), _cValor);
                            passo = "7";
                            // The reference label's Tag names its own report parameter, e.g.
                            // lblValNormalEco1 writes "WdMedEcoDANormal".
                            if (this.groupMedidasNormais.Controls.ContainsKey(CoPrefixoMedidasNormais + i.ToString()))
                            {
                                passo = "8";
                                cLaudoEditor.AlteraParametro(((Label)this.groupMedidasNormais.Controls[CoPrefixoMedidasNormais + i.ToString()]).Tag.ToString(),
                                                                 ((Label)this.groupMedidasNormais.Controls[CoPrefixoMedidasNormais + i.ToString()]).Text);
                            }


                        }
                    }
                    else
                    {
                        throw new Exception("lSetValoresToLaudo: O componente correspondente a medida númer" +
                        "o " + i.ToString() + " não foi encontrado ou está com problemas: txtMedida" + i.ToString());
                    }
                }

                passo = "9";
                // Runs only after every measurement was written or cleared.
                SetValoresLaudo_Click();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // passo names the last step reached. Step 3.1 also carries the control name and
                // its text, to help trace parse failures.
                throw (new Exception("Erro ao Setar Valores ao Laudo. Passo " + passo + ".", ex));
            }
        }

        #endregion
        #endregion
        #region EscondeIdadePesoAltura

        /// <summary>
        /// Hides the age, weight and height boxes and their labels. The values stay in the boxes
        /// and are still written by LSetValoresToLaudo.
        /// </summary>
        public void EscondeIdadePesoAltura()
        {

            txtPeso.Visible = false;
            txtIdade.Visible = false;
            txtAltura.Visible = false;
            txtPeso.Visible = false;
            lblAltura.Visible = false;
            lblPeso.Visible = false;
            lblIdade.Visible = false;
        }
        #endregion

        #endregion
        #region - Component Designer generated code/eventos-

        /// <summary>
        /// Disposed in Dispose together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both groups are searched by control Name in the transfer loops, so the numbered controls
        /// must stay directly inside them.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupMedidasNormais;
        private DevExpress.XtraEditors.GroupControl groupMedidasPaciente;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblUnidadeMedida13;
        private System.Windows.Forms.Label lblUnidadeMedida11;
        private System.Windows.Forms.Label lblUnidadeMedida10;
        private System.Windows.Forms.Label lblUnidadeMedida9;
        private System.Windows.Forms.Label lblUnidadeMedida8;
        private System.Windows.Forms.Label lblUnidadeMedida7;
        private System.Windows.Forms.Label lblUnidadeMedida6;
        private System.Windows.Forms.Label lblUnidadeMedida5;
        private System.Windows.Forms.Label lblUnidadeMedida4;
        private System.Windows.Forms.Label lblUnidadeMedida3;
        private System.Windows.Forms.Label lblUnidadeMedida2;
        private System.Windows.Forms.Label lblUnidadeMedida1;
        /// <summary>
        /// Each Tag holds the report parameter name for that measurement. Masks allow one decimal,
        /// except measurements 7 and 8, which take whole numbers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMedida13;
        private DevExpress.XtraEditors.TextEdit txtMedida11;
        private DevExpress.XtraEditors.TextEdit txtMedida12;
        private DevExpress.XtraEditors.TextEdit txtMedida10;
        private DevExpress.XtraEditors.TextEdit txtMedida8;
        private DevExpress.XtraEditors.TextEdit txtMedida9;
        private DevExpress.XtraEditors.TextEdit txtMedida7;
        private DevExpress.XtraEditors.TextEdit txtMedida5;
        private DevExpress.XtraEditors.TextEdit txtMedida6;
        private DevExpress.XtraEditors.TextEdit txtMedida4;
        private DevExpress.XtraEditors.TextEdit txtMedida2;
        private DevExpress.XtraEditors.TextEdit txtMedida3;
        private DevExpress.XtraEditors.TextEdit txtMedida1;
        /// <summary>
        /// Filled from the reference query. Each Tag names the report parameter that receives the
        /// label text.
        /// </summary>
        private System.Windows.Forms.Label lblValNormalEco13;
        private System.Windows.Forms.Label lblValNormalEco11;
        private System.Windows.Forms.Label lblValNormalEco10;
        private System.Windows.Forms.Label lblValNormalEco9;
        private System.Windows.Forms.Label lblValNormalEco8;
        private System.Windows.Forms.Label lblValNormalEco7;
        private System.Windows.Forms.Label lblValNormalEco6;
        private System.Windows.Forms.Label lblValNormalEco5;
        private System.Windows.Forms.Label lblValNormalEco4;
        private System.Windows.Forms.Label lblValNormalEco3;
        private System.Windows.Forms.Label lblValNormalEco2;
        private System.Windows.Forms.Label lblValNormalEco1;
        private DevExpress.XtraEditors.SimpleButton cmdAplicar;
        private System.Windows.Forms.Label lblValNormalEco12;
        /// <summary>
        /// Tags WdPIdade, WdPPeso and WdPAltura match the names used by the transfer methods.
        /// EditValueChanged on each box recomputes the mass index.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtIdade;
        private DevExpress.XtraEditors.TextEdit txtPeso;
        private DevExpress.XtraEditors.TextEdit txtAltura;
        private System.Windows.Forms.Label lblAltura;
        private System.Windows.Forms.Label lblPeso;
        private System.Windows.Forms.Label lblIdade;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing. The base then runs its own
            // cleanup.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two groups and the Apply button, and sets each control's Name and Tag, which
        /// the transfer loops rely on. It also wires Enter navigation and the TextChanged
        /// calculation handlers. It runs from InicializaUsrControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupMedidasNormais = new DevExpress.XtraEditors.GroupControl();
            this.lblValNormalEco12 = new System.Windows.Forms.Label();
            this.lblValNormalEco13 = new System.Windows.Forms.Label();
            this.lblValNormalEco11 = new System.Windows.Forms.Label();
            this.lblValNormalEco10 = new System.Windows.Forms.Label();
            this.lblValNormalEco9 = new System.Windows.Forms.Label();
            this.lblValNormalEco8 = new System.Windows.Forms.Label();
            this.lblValNormalEco7 = new System.Windows.Forms.Label();
            this.lblValNormalEco6 = new System.Windows.Forms.Label();
            this.lblValNormalEco5 = new System.Windows.Forms.Label();
            this.lblValNormalEco4 = new System.Windows.Forms.Label();
            this.lblValNormalEco3 = new System.Windows.Forms.Label();
            this.lblValNormalEco2 = new System.Windows.Forms.Label();
            this.lblValNormalEco1 = new System.Windows.Forms.Label();
            this.groupMedidasPaciente = new DevExpress.XtraEditors.GroupControl();
            this.txtIdade = new DevExpress.XtraEditors.TextEdit();
            this.txtPeso = new DevExpress.XtraEditors.TextEdit();
            this.txtAltura = new DevExpress.XtraEditors.TextEdit();
            this.lblAltura = new System.Windows.Forms.Label();
            this.lblPeso = new System.Windows.Forms.Label();
            this.lblIdade = new System.Windows.Forms.Label();
            this.lblUnidadeMedida13 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida11 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida10 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida9 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida8 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida7 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida6 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida5 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida4 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida3 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida2 = new System.Windows.Forms.Label();
            this.lblUnidadeMedida1 = new System.Windows.Forms.Label();
            this.txtMedida13 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida11 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida12 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida10 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida8 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida9 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida7 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida5 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida6 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida3 = new DevExpress.XtraEditors.TextEdit();
            this.txtMedida1 = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdAplicar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMedidasNormais)).BeginInit();
            this.groupMedidasNormais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMedidasPaciente)).BeginInit();
            this.groupMedidasPaciente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupMedidasNormais
            // 
            this.groupMedidasNormais.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMedidasNormais.AppearanceCaption.Options.UseFont = true;
            this.groupMedidasNormais.AppearanceCaption.Options.UseTextOptions = true;
            this.groupMedidasNormais.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco12);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco13);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco11);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco10);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco9);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco8);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco7);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco6);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco5);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco4);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco3);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco2);
            this.groupMedidasNormais.Controls.Add(this.lblValNormalEco1);
            this.groupMedidasNormais.Location = new System.Drawing.Point(260, 0);
            this.groupMedidasNormais.Name = "groupMedidasNormais";
            this.groupMedidasNormais.Size = new System.Drawing.Size(136, 368);
            this.groupMedidasNormais.TabIndex = 1;
            this.groupMedidasNormais.Text = "Medidas Normais";
            // 
            // lblValNormalEco12
            // 
            this.lblValNormalEco12.AutoSize = true;
            this.lblValNormalEco12.Location = new System.Drawing.Point(6, 319);
            this.lblValNormalEco12.Name = "lblValNormalEco12";
            this.lblValNormalEco12.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco12.TabIndex = 13;
            this.lblValNormalEco12.Tag = "WdMedEcoSCNormal";
            // 
            // lblValNormalEco13
            // 
            this.lblValNormalEco13.AutoSize = true;
            this.lblValNormalEco13.Location = new System.Drawing.Point(6, 346);
            this.lblValNormalEco13.Name = "lblValNormalEco13";
            this.lblValNormalEco13.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco13.TabIndex = 12;
            this.lblValNormalEco13.Tag = "WdMedEcoDVDNormal";
            // 
            // lblValNormalEco11
            // 
            this.lblValNormalEco11.AutoSize = true;
            this.lblValNormalEco11.Location = new System.Drawing.Point(6, 298);
            this.lblValNormalEco11.Name = "lblValNormalEco11";
            this.lblValNormalEco11.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco11.TabIndex = 10;
            this.lblValNormalEco11.Tag = "WdMedEcoMVENormal";
            // 
            // lblValNormalEco10
            // 
            this.lblValNormalEco10.AutoSize = true;
            this.lblValNormalEco10.Location = new System.Drawing.Point(6, 274);
            this.lblValNormalEco10.Name = "lblValNormalEco10";
            this.lblValNormalEco10.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco10.TabIndex = 9;
            this.lblValNormalEco10.Tag = "WdMedEcoEDPPNormal";
            // 
            // lblValNormalEco9
            // 
            this.lblValNormalEco9.AutoSize = true;
            this.lblValNormalEco9.Location = new System.Drawing.Point(6, 250);
            this.lblValNormalEco9.Name = "lblValNormalEco9";
            this.lblValNormalEco9.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco9.TabIndex = 8;
            this.lblValNormalEco9.Tag = "WdMedEcoEDSNormal";
            // 
            // lblValNormalEco8
            // 
            this.lblValNormalEco8.AutoSize = true;
            this.lblValNormalEco8.Location = new System.Drawing.Point(6, 226);
            this.lblValNormalEco8.Name = "lblValNormalEco8";
            this.lblValNormalEco8.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco8.TabIndex = 7;
            this.lblValNormalEco8.Tag = "WdMedEcoESNormal";
            // 
            // lblValNormalEco7
            // 
            this.lblValNormalEco7.AutoSize = true;
            this.lblValNormalEco7.Location = new System.Drawing.Point(6, 202);
            this.lblValNormalEco7.Name = "lblValNormalEco7";
            this.lblValNormalEco7.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco7.TabIndex = 6;
            this.lblValNormalEco7.Tag = "WdMedEcoFENormal";
            // 
            // lblValNormalEco6
            // 
            this.lblValNormalEco6.AutoSize = true;
            this.lblValNormalEco6.Location = new System.Drawing.Point(6, 178);
            this.lblValNormalEco6.Name = "lblValNormalEco6";
            this.lblValNormalEco6.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco6.TabIndex = 5;
            this.lblValNormalEco6.Tag = "WdMedEcoVVESFNormal";
            // 
            // lblValNormalEco5
            // 
            this.lblValNormalEco5.AutoSize = true;
            this.lblValNormalEco5.Location = new System.Drawing.Point(6, 154);
            this.lblValNormalEco5.Name = "lblValNormalEco5";
            this.lblValNormalEco5.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco5.TabIndex = 4;
            this.lblValNormalEco5.Tag = "WdMedEcoVVEDFNormal";
            // 
            // lblValNormalEco4
            // 
            this.lblValNormalEco4.AutoSize = true;
            this.lblValNormalEco4.Location = new System.Drawing.Point(6, 130);
            this.lblValNormalEco4.Name = "lblValNormalEco4";
            this.lblValNormalEco4.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco4.TabIndex = 3;
            this.lblValNormalEco4.Tag = "WdMedEcoVEDSFNormal";
            // 
            // lblValNormalEco3
            // 
            this.lblValNormalEco3.AutoSize = true;
            this.lblValNormalEco3.Location = new System.Drawing.Point(6, 106);
            this.lblValNormalEco3.Name = "lblValNormalEco3";
            this.lblValNormalEco3.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco3.TabIndex = 2;
            this.lblValNormalEco3.Tag = "WdMedEcoVEDDFNormal";
            // 
            // lblValNormalEco2
            // 
            this.lblValNormalEco2.AutoSize = true;
            this.lblValNormalEco2.Location = new System.Drawing.Point(6, 83);
            this.lblValNormalEco2.Name = "lblValNormalEco2";
            this.lblValNormalEco2.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco2.TabIndex = 1;
            this.lblValNormalEco2.Tag = "WdMedEcoDAENormal";
            // 
            // lblValNormalEco1
            // 
            this.lblValNormalEco1.AutoSize = true;
            this.lblValNormalEco1.Location = new System.Drawing.Point(6, 58);
            this.lblValNormalEco1.Name = "lblValNormalEco1";
            this.lblValNormalEco1.Size = new System.Drawing.Size(0, 13);
            this.lblValNormalEco1.TabIndex = 0;
            this.lblValNormalEco1.Tag = "WdMedEcoDANormal";
            // 
            // groupMedidasPaciente
            // 
            this.groupMedidasPaciente.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMedidasPaciente.AppearanceCaption.Options.UseFont = true;
            this.groupMedidasPaciente.AppearanceCaption.Options.UseTextOptions = true;
            this.groupMedidasPaciente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupMedidasPaciente.Controls.Add(this.txtPeso);
            this.groupMedidasPaciente.Controls.Add(this.txtAltura);
            this.groupMedidasPaciente.Controls.Add(this.txtIdade);
            this.groupMedidasPaciente.Controls.Add(this.lblAltura);
            this.groupMedidasPaciente.Controls.Add(this.lblPeso);
            this.groupMedidasPaciente.Controls.Add(this.lblIdade);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida13);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida11);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida10);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida9);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida8);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida7);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida6);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida5);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida4);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida3);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida2);
            this.groupMedidasPaciente.Controls.Add(this.lblUnidadeMedida1);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida13);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida11);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida12);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida10);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida8);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida9);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida7);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida5);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida6);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida4);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida2);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida3);
            this.groupMedidasPaciente.Controls.Add(this.txtMedida1);
            this.groupMedidasPaciente.Controls.Add(this.label1);
            this.groupMedidasPaciente.Controls.Add(this.label13);
            this.groupMedidasPaciente.Controls.Add(this.label12);
            this.groupMedidasPaciente.Controls.Add(this.label11);
            this.groupMedidasPaciente.Controls.Add(this.label2);
            this.groupMedidasPaciente.Controls.Add(this.label3);
            this.groupMedidasPaciente.Controls.Add(this.label4);
            this.groupMedidasPaciente.Controls.Add(this.label5);
            this.groupMedidasPaciente.Controls.Add(this.label6);
            this.groupMedidasPaciente.Controls.Add(this.label7);
            this.groupMedidasPaciente.Controls.Add(this.label8);
            this.groupMedidasPaciente.Controls.Add(this.label9);
            this.groupMedidasPaciente.Controls.Add(this.label10);
            this.groupMedidasPaciente.Location = new System.Drawing.Point(0, 0);
            this.groupMedidasPaciente.Name = "groupMedidasPaciente";
            this.groupMedidasPaciente.Size = new System.Drawing.Size(260, 368);
            this.groupMedidasPaciente.TabIndex = 0;
            this.groupMedidasPaciente.Text = "Medidas do Paciente";
            // 
            // txtIdade
            // 
            this.txtIdade.EditValue = "0";
            this.txtIdade.Location = new System.Drawing.Point(40, 26);
            this.txtIdade.Name = "txtIdade";
            this.txtIdade.Properties.Mask.EditMask = "d";
            this.txtIdade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIdade.Size = new System.Drawing.Size(30, 20);
            this.txtIdade.TabIndex = 1;
            this.txtIdade.Tag = "WdPIdade";
            this.txtIdade.EditValueChanged += new System.EventHandler(this.txtIdade_EditValueChanged);
            // 
            // txtPeso
            // 
            this.txtPeso.EditValue = "0";
            this.txtPeso.Location = new System.Drawing.Point(124, 26);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Properties.Mask.EditMask = "d";
            this.txtPeso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPeso.Size = new System.Drawing.Size(38, 20);
            this.txtPeso.TabIndex = 2;
            this.txtPeso.Tag = "WdPPeso";
            this.txtPeso.EditValueChanged += new System.EventHandler(this.txtPeso_EditValueChanged);
            // 
            // txtAltura
            // 
            this.txtAltura.EditValue = "0";
            this.txtAltura.Location = new System.Drawing.Point(217, 26);
            this.txtAltura.Name = "txtAltura";
            this.txtAltura.Properties.Mask.EditMask = "d";
            this.txtAltura.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAltura.Size = new System.Drawing.Size(38, 20);
            this.txtAltura.TabIndex = 3;
            this.txtAltura.Tag = "WdPAltura";
            this.txtAltura.EditValueChanged += new System.EventHandler(this.txtAltura_EditValueChanged);
            // 
            // lblAltura
            // 
            this.lblAltura.AutoSize = true;
            this.lblAltura.Location = new System.Drawing.Point(163, 29);
            this.lblAltura.Name = "lblAltura";
            this.lblAltura.Size = new System.Drawing.Size(57, 13);
            this.lblAltura.TabIndex = 51;
            this.lblAltura.Text = "Altura(cm):";
            // 
            // lblPeso
            // 
            this.lblPeso.AutoSize = true;
            this.lblPeso.Location = new System.Drawing.Point(72, 29);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(53, 13);
            this.lblPeso.TabIndex = 50;
            this.lblPeso.Text = "Peso(Kg):";
            // 
            // lblIdade
            // 
            this.lblIdade.AutoSize = true;
            this.lblIdade.Location = new System.Drawing.Point(2, 29);
            this.lblIdade.Name = "lblIdade";
            this.lblIdade.Size = new System.Drawing.Size(37, 13);
            this.lblIdade.TabIndex = 49;
            this.lblIdade.Text = "Idade:";
            // 
            // lblUnidadeMedida13
            // 
            this.lblUnidadeMedida13.AutoSize = true;
            this.lblUnidadeMedida13.Location = new System.Drawing.Point(232, 346);
            this.lblUnidadeMedida13.Name = "lblUnidadeMedida13";
            this.lblUnidadeMedida13.Size = new System.Drawing.Size(21, 13);
            this.lblUnidadeMedida13.TabIndex = 37;
            this.lblUnidadeMedida13.Text = "cm";
            // 
            // lblUnidadeMedida11
            // 
            this.lblUnidadeMedida11.AutoSize = true;
            this.lblUnidadeMedida11.Location = new System.Drawing.Point(232, 298);
            this.lblUnidadeMedida11.Name = "lblUnidadeMedida11";
            this.lblUnidadeMedida11.Size = new System.Drawing.Size(13, 13);
            this.lblUnidadeMedida11.TabIndex = 32;
            this.lblUnidadeMedida11.Text = "g";
            // 
            // lblUnidadeMedida10
            // 
            this.lblUnidadeMedida10.AutoSize = true;
            this.lblUnidadeMedida10.Location = new System.Drawing.Point(232, 274);
            this.lblUnidadeMedida10.Name = "lblUnidadeMedida10";
            this.lblUnidadeMedida10.Size = new System.Drawing.Size(21, 13);
            this.lblUnidadeMedida10.TabIndex = 29;
            this.lblUnidadeMedida10.Text = "cm";
            // 
            // lblUnidadeMedida9
            // 
            this.lblUnidadeMedida9.AutoSize = true;
            this.lblUnidadeMedida9.Location = new System.Drawing.Point(232, 250);
            this.lblUnidadeMedida9.Name = "lblUnidadeMedida9";
            this.lblUnidadeMedida9.Size = new System.Drawing.Size(21, 13);
            this.lblUnidadeMedida9.TabIndex = 26;
            this.lblUnidadeMedida9.Text = "cm";
            // 
            // lblUnidadeMedida8
            // 
            this.lblUnidadeMedida8.AutoSize = true;
            this.lblUnidadeMedida8.Location = new System.Drawing.Point(232, 226);
            this.lblUnidadeMedida8.Name = "lblUnidadeMedida8";
            this.lblUnidadeMedida8.Size = new System.Drawing.Size(15, 13);
            this.lblUnidadeMedida8.TabIndex = 23;
            this.lblUnidadeMedida8.Text = "%";
            // 
            // lblUnidadeMedida7
            // 
            this.lblUnidadeMedida7.AutoSize = true;
            this.lblUnidadeMedida7.Location = new System.Drawing.Point(232, 202);
            this.lblUnidadeMedida7.Name = "lblUnidadeMedida7";
            this.lblUnidadeMedida7.Size = new System.Drawing.Size(15, 13);
            this.lblUnidadeMedida7.TabIndex = 20;
            this.lblUnidadeMedida7.Text = "%";
            // 
            // lblUnidadeMedida6
            // 
            this.lblUnidadeMedida6.AutoSize = true;
            this.lblUnidadeMedida6.Location = new System.Drawing.Point(232, 178);
            this.lblUnidadeMedida6.Name = "lblUnidadeMedida6";
            this.lblUnidadeMedida6.Size = new System.Drawing.Size(17, 13);
            this.lblUnidadeMedida6.TabIndex = 17;
            this.lblUnidadeMedida6.Text = "ml";
            // 
            // lblUnidadeMedida5
            // 
            this.lblUnidadeMedida5.AutoSize = true;
            this.lblUnidadeMedida5.Location = new System.Drawing.Point(232, 154);
            this.lblUnidadeMedida5.Name = "lblUnidadeMedida5";
            this.lblUnidadeMedida5.Size = new System.Drawing.Size(17, 13);
            this.lblUnidadeMedida5.TabIndex = 14;
            this.lblUnidadeMedida5.Text = "ml";
            // 
            // lblUnidadeMedida4
            // 
            this.lblUnidadeMedida4.AutoSize = true;
            this.lblUnidadeMedida4.Location = new System.Drawing.Point(232, 130);
            this.lblUnidadeMedida4.Name = "lblUnidadeMedida4";
            this.lblUnidadeMedida4.Size = new System.Drawing.Size(21, 13);
            this.lblUnidadeMedida4.TabIndex = 11;
            this.lblUnidadeMedida4.Text = "cm";
            // 
            // lblUnidadeMedida3
            // 
            this.lblUnidadeMedida3.AutoSize = true;
            this.lblUnidadeMedida3.Location = new System.Drawing.Point(232, 106);
            this.lblUnidadeMedida3.Name = "lblUnidadeMedida3";
            this.lblUnidadeMedida3.Size = new System.Drawing.Size(21, 13);
            this.lblUnidadeMedida3.TabIndex = 8;
            this.lblUnidadeMedida3.Text = "cm";
            // 
            // lblUnidadeMedida2
            // 
            this.lblUnidadeMedida2.AutoSize = true;
            this.lblUnidadeMedida2.Location = new System.Drawing.Point(232, 82);
            this.lblUnidadeMedida2.Name = "lblUnidadeMedida2";
            this.lblUnidadeMedida2.Size = new System.Drawing.Size(21, 13);
            this.lblUnidadeMedida2.TabIndex = 5;
            this.lblUnidadeMedida2.Text = "cm";
            // 
            // lblUnidadeMedida1
            // 
            this.lblUnidadeMedida1.AutoSize = true;
            this.lblUnidadeMedida1.Location = new System.Drawing.Point(232, 58);
            this.lblUnidadeMedida1.Name = "lblUnidadeMedida1";
            this.lblUnidadeMedida1.Size = new System.Drawing.Size(21, 13);
            this.lblUnidadeMedida1.TabIndex = 2;
            this.lblUnidadeMedida1.Text = "cm";
            // 
            // txtMedida13
            // 
            this.txtMedida13.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida13.Location = new System.Drawing.Point(183, 340);
            this.txtMedida13.Name = "txtMedida13";
            this.txtMedida13.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida13.Properties.Mask.EditMask = "n1";
            this.txtMedida13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida13.Size = new System.Drawing.Size(48, 20);
            this.txtMedida13.TabIndex = 16;
            this.txtMedida13.Tag = "WdMedEcoDVD";
            this.txtMedida13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterToTab);
            // 
            // txtMedida11
            // 
            this.txtMedida11.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida11.Location = new System.Drawing.Point(183, 292);
            this.txtMedida11.Name = "txtMedida11";
            this.txtMedida11.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMedida11.Properties.Appearance.Options.UseForeColor = true;
            this.txtMedida11.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida11.Properties.Mask.EditMask = "n1";
            this.txtMedida11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida11.Size = new System.Drawing.Size(48, 20);
            this.txtMedida11.TabIndex = 14;
            this.txtMedida11.Tag = "WdMedEcoMVE";
            this.txtMedida11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText13);
            this.txtMedida11.TextChanged += new System.EventHandler(this.txtMedida11_TextChanged);
            // 
            // txtMedida12
            // 
            this.txtMedida12.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida12.Location = new System.Drawing.Point(183, 316);
            this.txtMedida12.Name = "txtMedida12";
            this.txtMedida12.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMedida12.Properties.Appearance.Options.UseForeColor = true;
            this.txtMedida12.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida12.Properties.Mask.EditMask = "n1";
            this.txtMedida12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida12.Size = new System.Drawing.Size(48, 20);
            this.txtMedida12.TabIndex = 15;
            this.txtMedida12.Tag = "WdMedEcoMSC";
            this.txtMedida12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText13);
            // 
            // txtMedida10
            // 
            this.txtMedida10.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida10.Location = new System.Drawing.Point(183, 268);
            this.txtMedida10.Name = "txtMedida10";
            this.txtMedida10.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida10.Properties.Mask.EditMask = "n1";
            this.txtMedida10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida10.Size = new System.Drawing.Size(48, 20);
            this.txtMedida10.TabIndex = 13;
            this.txtMedida10.Tag = "WdMedEcoEDPP";
            this.txtMedida10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText13);
            this.txtMedida10.TextChanged += new System.EventHandler(this.txtMedida10_TextChanged);
            // 
            // txtMedida8
            // 
            this.txtMedida8.EditValue = 0;
            this.txtMedida8.Location = new System.Drawing.Point(183, 220);
            this.txtMedida8.Name = "txtMedida8";
            this.txtMedida8.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMedida8.Properties.Appearance.Options.UseForeColor = true;
            this.txtMedida8.Properties.Mask.EditMask = "n0";
            this.txtMedida8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida8.Size = new System.Drawing.Size(48, 20);
            this.txtMedida8.TabIndex = 11;
            this.txtMedida8.Tag = "WdMedEcoES";
            this.txtMedida8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText9);
            // 
            // txtMedida9
            // 
            this.txtMedida9.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida9.Location = new System.Drawing.Point(183, 244);
            this.txtMedida9.Name = "txtMedida9";
            this.txtMedida9.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida9.Properties.Mask.EditMask = "n1";
            this.txtMedida9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida9.Size = new System.Drawing.Size(48, 20);
            this.txtMedida9.TabIndex = 12;
            this.txtMedida9.Tag = "WdMedEcoEDS";
            this.txtMedida9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterToTab);
            this.txtMedida9.TextChanged += new System.EventHandler(this.txtMedida9_TextChanged);
            // 
            // txtMedida7
            // 
            this.txtMedida7.EditValue = 0;
            this.txtMedida7.Location = new System.Drawing.Point(183, 196);
            this.txtMedida7.Name = "txtMedida7";
            this.txtMedida7.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMedida7.Properties.Appearance.Options.UseForeColor = true;
            this.txtMedida7.Properties.Mask.EditMask = "n0";
            this.txtMedida7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida7.Size = new System.Drawing.Size(48, 20);
            this.txtMedida7.TabIndex = 10;
            this.txtMedida7.Tag = "WdMedEcoFE";
            this.txtMedida7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText9);
            // 
            // txtMedida5
            // 
            this.txtMedida5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida5.Location = new System.Drawing.Point(183, 148);
            this.txtMedida5.Name = "txtMedida5";
            this.txtMedida5.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMedida5.Properties.Appearance.Options.UseForeColor = true;
            this.txtMedida5.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida5.Properties.Mask.EditMask = "n1";
            this.txtMedida5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida5.Size = new System.Drawing.Size(48, 20);
            this.txtMedida5.TabIndex = 8;
            this.txtMedida5.Tag = "WdMedEcoVVEDF";
            this.txtMedida5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText9);
            this.txtMedida5.TextChanged += new System.EventHandler(this.txtMedida5_TextChanged);
            // 
            // txtMedida6
            // 
            this.txtMedida6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida6.Location = new System.Drawing.Point(183, 172);
            this.txtMedida6.Name = "txtMedida6";
            this.txtMedida6.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.txtMedida6.Properties.Appearance.Options.UseForeColor = true;
            this.txtMedida6.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida6.Properties.Mask.EditMask = "n1";
            this.txtMedida6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida6.Size = new System.Drawing.Size(48, 20);
            this.txtMedida6.TabIndex = 9;
            this.txtMedida6.Tag = "WdMedEcoVVESF";
            this.txtMedida6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText9);
            // 
            // txtMedida4
            // 
            this.txtMedida4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida4.Location = new System.Drawing.Point(183, 124);
            this.txtMedida4.Name = "txtMedida4";
            this.txtMedida4.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida4.Properties.Mask.EditMask = "n1";
            this.txtMedida4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida4.Size = new System.Drawing.Size(48, 20);
            this.txtMedida4.TabIndex = 7;
            this.txtMedida4.Tag = "WdMedEcoVEDSF";
            this.txtMedida4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterGoToText9);
            this.txtMedida4.TextChanged += new System.EventHandler(this.txtMedida4_TextChanged);
            // 
            // txtMedida2
            // 
            this.txtMedida2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida2.Location = new System.Drawing.Point(183, 76);
            this.txtMedida2.Name = "txtMedida2";
            this.txtMedida2.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida2.Properties.Mask.EditMask = "n1";
            this.txtMedida2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida2.Size = new System.Drawing.Size(48, 20);
            this.txtMedida2.TabIndex = 5;
            this.txtMedida2.Tag = "WdMedEcoDAE";
            this.txtMedida2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterToTab);
            // 
            // txtMedida3
            // 
            this.txtMedida3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida3.Location = new System.Drawing.Point(183, 100);
            this.txtMedida3.Name = "txtMedida3";
            this.txtMedida3.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida3.Properties.Mask.EditMask = "n1";
            this.txtMedida3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida3.Size = new System.Drawing.Size(48, 20);
            this.txtMedida3.TabIndex = 6;
            this.txtMedida3.Tag = "WdMedEcoVEDDF";
            this.txtMedida3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterToTab);
            this.txtMedida3.TextChanged += new System.EventHandler(this.txtMedida3_TextChanged);
            // 
            // txtMedida1
            // 
            this.txtMedida1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.txtMedida1.Location = new System.Drawing.Point(183, 52);
            this.txtMedida1.Name = "txtMedida1";
            this.txtMedida1.Properties.DisplayFormat.FormatString = "n1";
            this.txtMedida1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMedida1.Properties.Mask.EditMask = "n1";
            this.txtMedida1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMedida1.Size = new System.Drawing.Size(48, 20);
            this.txtMedida1.TabIndex = 4;
            this.txtMedida1.Tag = "WdMedEcoDA";
            this.txtMedida1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texts_KeyPress_EnterToTab);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&1. Diâmetro da Aorta.........................";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 346);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(185, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "1&3. Diâmetro do Ventrículo Direito......";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 322);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(185, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "1&2. Massa / Superfície Corporal.........";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0, 298);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(183, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "1&1. Massa do Ventrículo Esquerdo....";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "&2. Diâmetro do Átrio Esquerdo..........";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(179, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "&3. VE - Diâmetro Diastólico Final.......";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(181, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "&4. VE - Diâmetro Sistólico Final..........";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(181, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "&5. Volume VE Diastólico Final............";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "&6. Volume VE Sistólico Final..............";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(179, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "&7. Fração de Ejeção (Teicholtz)........";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 226);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "&8. % Encurtamento Sistólico..............";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(181, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "&9. Espessura Diastólica de Septo......";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(184, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "1&0. Espessura Diastólica da P. Post...";
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Location = new System.Drawing.Point(298, 377);
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size(95, 23);
            this.cmdAplicar.TabIndex = 17;
            this.cmdAplicar.Text = "&Aplicar ao Laudo";
            this.cmdAplicar.Click += new System.EventHandler(this.cmdAplicar_Click);
            // 
            // usrEcoMedidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.Controls.Add(this.cmdAplicar);
            this.Controls.Add(this.groupMedidasNormais);
            this.Controls.Add(this.groupMedidasPaciente);
            this.Name = "usrEcoMedidas";
            this.Size = new System.Drawing.Size(396, 403);
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMedidasNormais)).EndInit();
            this.groupMedidasNormais.ResumeLayout(false);
            this.groupMedidasNormais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMedidasPaciente)).EndInit();
            this.groupMedidasPaciente.ResumeLayout(false);
            this.groupMedidasPaciente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedida1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Uses the default false, so zero measurements prompt before they are cleared.
        /// </summary>
        private void cmdAplicar_Click(object sender, EventArgs e)
        {
            LSetValoresToLaudo();
        }

        #region Calculos

        /// <summary>
        /// The order matters: the end-diastolic volume is refreshed before the ejection fraction
        /// reads it. Writing box 5 and box 11 also fires their own handlers.
        /// </summary>
        private void txtMedida3_TextChanged(object sender, EventArgs e)
        {
            lAtribuiVVEDiastolico();
            lAtribuiFracaoEjecao();
            lAtribuiFracaoEncurtamento();
            lAtribuiMVentricular();
        }

        /// <summary>
        /// Box 6 has no handler, so the ejection fraction is recomputed here after the systolic
        /// volume changes.
        /// </summary>
        private void txtMedida4_TextChanged(object sender, EventArgs e)
        {
            lAtribuiVVESistolico();
            lAtribuiFracaoEjecao();
            lAtribuiFracaoEncurtamento();
        }

        private void txtMedida5_TextChanged(object sender, EventArgs e)
        {
            lAtribuiFracaoEjecao();
        }

        /// <summary>
        /// Septum changes update mass. Mass index then follows through the mass box handler and the
        /// explicit call.
        /// </summary>
        private void txtMedida9_TextChanged(object sender, EventArgs e)
        {
            lAtribuiMVentricular();
            lAtribuiIndiceMassa();
        }

        private void txtMedida10_TextChanged(object sender, EventArgs e)
        {
            lAtribuiMVentricular();
            lAtribuiIndiceMassa();
        }

        /// <summary>
        /// Also fires when lAtribuiMVentricular writes box 11, which keeps the index in step with
        /// the mass.
        /// </summary>
        private void txtMedida11_TextChanged(object sender, EventArgs e)
        {
            lAtribuiIndiceMassa();
        }

        private void lAtribuiVVEDiastolico()
        {
            // Box 3 holds the diastolic diameter. Its Teichholz volume goes to box 5.
            this.txtMedida5.Text = lCalculaVolumeVEDS(Convert.ToDouble(this.txtMedida3.Text));
        }
        private void lAtribuiVVESistolico()
        {
            this.txtMedida6.Text = lCalculaVolumeVEDS(Convert.ToDouble(this.txtMedida4.Text));
        }
        private void lAtribuiFracaoEjecao()
        {
            // Reads the volumes as shown text, parsed in the current culture.
            this.txtMedida7.Text = lCalculaFracaoEjecao(Convert.ToDouble(this.txtMedida5.Text),
                                                        Convert.ToDouble(this.txtMedida6.Text));
        }
        private void lAtribuiFracaoEncurtamento()
        {
            // Uses the diastolic and systolic diameters from boxes 3 and 4.
            this.txtMedida8.Text = lCalculaFracaoEncurtamento(Convert.ToDouble(this.txtMedida3.Text),
                                                              Convert.ToDouble(this.txtMedida4.Text));
        }
        private void lAtribuiMVentricular()
        {
            // The arguments are diameter (box 3), posterior wall (box 10) and septum (box 9), in
            // that order.
            this.txtMedida11.Text = lCalculaMassaVentricular(Convert.ToDouble(this.txtMedida3.Text),
                                                             Convert.ToDouble(this.txtMedida10.Text),
                                                             Convert.ToDouble(this.txtMedida9.Text));
        }
        /// <summary>
        /// Height goes through decimal before int, so a fractional height is rounded to a whole
        /// number of cm. Empty weight, height or mass text leaves the index as it is.
        /// </summary>
        private void lAtribuiIndiceMassa()
        {
            if (String.IsNullOrWhiteSpace(this.txtMedida11.Text) || String.IsNullOrWhiteSpace(this.txtPeso.Text) || String.IsNullOrWhiteSpace(this.txtAltura.Text))
            {
                return;
            }
            // Example: mass 213.1 g, weight 70, height 170 give a surface of 1.81 and an index of
            // about 117.7.
            txtMedida12.Text = this.lCalculaIndiceMassa(
                                                   Convert.ToDouble(this.txtMedida11.Text),
                                                   this.lCalculaSupCorporal(Convert.ToDouble(this.txtPeso.Text), Convert.ToInt32(Convert.ToDecimal(this.txtAltura.Text))));
        }
        /// <summary>
        /// Age is not part of the index. The call only refreshes the index when any of the three
        /// boxes changes.
        /// </summary>
        private void txtIdade_EditValueChanged(object sender, EventArgs e)
        {
            this.lAtribuiIndiceMassa();
        }

        private void txtPeso_EditValueChanged(object sender, EventArgs e)
        {
            this.lAtribuiIndiceMassa();
        }

        private void txtAltura_EditValueChanged(object sender, EventArgs e)
        {
            this.lAtribuiIndiceMassa();
        }

        #endregion

        #region CalculosMedidas

        /// <summary>
        /// Example: 118.2 and 44.0 give (118.2 − 44.0) / 118.2 × 100 = 62.8, shown as "63". A zero
        /// diastolic volume returns "0" to avoid dividing by zero.
        /// </summary>
        string lCalculaFracaoEjecao(double pVVED, double pVVES)
        {

            if (pVVED == 0)
            {
                return "0";
            }
            return string.Format("{0:n0}", ((pVVED - pVVES) / pVVED * 100));

        }

        /// <summary>
        /// The diameter is taken in cm. Scaling by 10, cubing, then dividing by 1000 leaves D³, so
        /// the volume is 7·D³/(2.4+D). Example: 5.0 gives 7 × 125 / 7.4 = 118.2.
        /// </summary>
        string lCalculaVolumeVEDS(double pVEDS)
        {
            //Teicholtz
            return string.Format("{0:n1}", (


                                                                (7 * Math.Pow(pVEDS * 10, 3) / (2.4 + pVEDS)) / 1000

                                                                ));

        }

        /// <summary>
        /// Example: 5.0 and 3.2 give 1.8 / 5.0 × 100 = 36, shown as "36". A zero diastolic diameter
        /// returns "0".
        /// </summary>
        string lCalculaFracaoEncurtamento(double pVED, double pVES)
        {

            if (pVED == 0)
            {
                return "0";
            }
            return string.Format("{0:n0}", ((pVED - pVES) / pVED * 100));
        }

        /// <summary>
        /// Example: 5.0, 1.0, 1.0 give 1.04 × (7³ − 5³) − 13.6 = 1.04 × 218 − 13.6 = 213.1.
        /// </summary>
        string lCalculaMassaVentricular(double pDD, double pPPos, double pSInt)
        {
            return string.Format("{0:n1}",
                                                                (1.04 * (Math.Pow(pDD + pPPos + pSInt, 3) - Math.Pow(pDD, 3))) - 13.6);
        }

        /// <summary>
        /// A zero surface area, such as zero weight or height, returns "0" instead of dividing.
        /// </summary>
        string lCalculaIndiceMassa(double pMVentricular, double pSupCorp)
        {
            if (pSupCorp == 0)
            {
                return "0";
            }
            return string.Format("{0:n1}",
                                                           (pMVentricular / pSupCorp));
        }

        /// <summary>
        /// DuBois formula. Example: 70 kg and 170 cm give 0.007184 × 6.08 × 41.4 ≈ 1.81. The value
        /// goes through a two-decimal string to round it, and it is also stored in _cSupCorp for
        /// the report.
        /// </summary>
        double lCalculaSupCorporal(double pPeso, int pAltura)
        {
            _cSupCorp = Convert.ToDouble((0.007184 * Math.Pow(pPeso, 0.425) * Math.Pow(pAltura, 0.725)).ToString("#,##0.00"));

            return _cSupCorp;
        }

        #endregion

        #endregion

    }
}
