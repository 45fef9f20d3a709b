/*
 * Edits or creates an insurer authorization record in a dialog, reading and writing it through web
 * service proxies obtained from cSis. The constructor reads optional Parametros: an IdAutorizacao
 * switches to edit mode and loads the stored row through lCarregaDados, and otherwise the patient,
 * insurer, plan, agenda, type and a second-insurer copy are prefilled. Control handlers keep the
 * plan's matrícula and senha requirements, the required-field colors and the change flags current,
 * while cCarregando stops loading code from counting as a user edit. Saving validates, fills the
 * authorization row and an optional copy row, sends the table through Update, then updates or
 * inserts the patient's insurer data before closing with DialogResult.OK. Failures while loading
 * the insurer only set a flag, and the Load handler uses it to close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ValreNia.Sistema;
using lbSistema.Controles;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Enums;
using MessageBoxResource = RENSATO.UI.Windows.Core.Resources.MessageBox;
using wsAutorizacao = wcGmcAutorizacao.wsAutorizacao;
using wsPaciente = wcGmcAutorizacao.wsPaciente;
using wsConvenio = wcGmcAutorizacao.wsConvenio;

public class frmCadAutorizacao : Inherited_Form
{

    /// <summary>
    /// Zero means a new authorization. Any other value is the record loaded by lCarregaDados, and
    /// it decides across the form whether stored values take precedence over the patient's insurer
    /// data.
    /// </summary>
    private readonly int cIdAutorizacao;
    /// <summary>
    /// Set from the patient selector; zero means no patient, which lValidarCampos reports as an
    /// error.
    /// </summary>
    private int cIdPaciente;
    /// <summary>
    /// Row written on save: the loaded row in edit mode, or a row created by
    /// barButtonGravar_ItemClick when cDataTable is empty.
    /// </summary>
    private wsAutorizacao.dsAutorizacao.AutorizacaoRow cRow;
    /// <summary>
    /// Starts empty in the constructor, so an empty table is how the save handler knows it must
    /// create and add a new row.
    /// </summary>
    private wsAutorizacao.dsAutorizacao.AutorizacaoDataTable cDataTable;
    private readonly wsAutorizacao.Autorizacao cWsAuto;
    /// <summary>
    /// Required flags read from the selected plan's ExigeMatricula and ExigeSenha columns; they
    /// drive both the field colors and the required-field checks.
    /// </summary>
    private bool cExigeMatricula;

    /// <summary>
    /// Set when the insurer or plan cannot be found; frmCadAutorizacao_Load closes the form when it
    /// is true.
    /// </summary>
    private bool _fecharTela = false;

    /// <summary>
    /// Session string generated once in the constructor and passed to most service calls.
    /// </summary>
    private readonly string cSessao = string.Empty;
    /// <summary>
    /// Holds "S" or "N" for InsertPacienteConvenio, chosen by whether the patient already has a
    /// default insurer link.
    /// </summary>
    private string cPadrao = string.Empty;

    private bool cExigeSenha;
    /// <summary>
    /// Plan id selected at load time; on save, a different selected plan triggers the confirmation
    /// and the AlteraPlanoTodasAgendas call.
    /// </summary>
    private int cPlanoOriginal;
    /// <summary>
    /// Passed to AlteraPlanoTodasAgendas instead of an authorization id when the plan changes on a
    /// record not yet saved.
    /// </summary>
    private readonly int cIdAgenda;
    /// <summary>
    /// Patient-insurer rows for the current patient and insurer; cRowPaciente keeps the first one
    /// as the source of the snapshot fields.
    /// </summary>
    private wsPaciente.dsPaciente.PacienteConvenioDataTable cDataTablePaciente;
    private wsPaciente.Paciente cWsPaciente;
    private wsPaciente.dsPaciente.PacienteConvenioRow cRowPaciente;
    /// <summary>
    /// True when the patient already has a PacienteConvenio row for the selected insurer; on save
    /// it chooses updating that row over inserting a new one.
    /// </summary>
    private bool cCarregou;
    /// <summary>
    /// Plan name given for the second insurer, written into the copy row.
    /// </summary>
    private readonly string plano = string.Empty;
    /// <summary>
    /// These flags are set by the matrícula, plan and card validity handlers only while cCarregando
    /// is false, so values filled in during loading are not written back to the patient.
    /// </summary>
    private bool cChangeMatricula;
    private bool cChangePlano;
    private bool cChangeValidade;
    /// <summary>
    /// True while code fills the controls; handlers check it so that programmatic changes do not
    /// set the cChange flags.
    /// </summary>
    private bool cCarregando;
    /// <summary>
    /// Id of a second insurer; when it is above zero and chkCopiaCopart is checked, saving adds a
    /// copy of the authorization for it.
    /// </summary>
    private readonly int idConvenioC;
    /// <summary>
    /// Snapshot of the patient's insurer data taken by AtualizaCamposRowPaciente. On save, the
    /// update calls pass these values for the fields that did not change.
    /// </summary>
    private string cMatricula;
    private string cPlano;
    private DateTime? cValidade;
    private short? cIdPlano;
    private short? cIdCategoria;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.BindingSource convenioBindingSource;
    private System.Windows.Forms.BindingSource agendaExameBindingSource;
    private wsAutorizacao.dsAutorizacao dsAutorizacao1;
    private System.Windows.Forms.BindingSource convenioBindingSource1;
    private System.Windows.Forms.BindingSource convenioPlanoBindingSource;
    private System.Windows.Forms.BindingSource ipIndicadorBindingSource;
    private DevExpress.Utils.ToolTipController toolTipController1;
    private DevExpress.XtraGrid.GridControl gridExame;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewExame;
    private DevExpress.XtraGrid.Columns.GridColumn colds_exame;
    private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicio;
    private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFim;
    private DevExpress.XtraGrid.Columns.GridColumn colValor;
    private DevExpress.XtraEditors.TextEdit txtIndClinica;
    private DevExpress.XtraEditors.LookUpEdit cboTpSaida;
    private DevExpress.XtraEditors.LookUpEdit cboPlanoValidar;
    private DevExpress.XtraEditors.LookUpEdit cboConvenio;
    private usrSelecionaPaciente usrSelecionaPaciente;
    private DevExpress.XtraEditors.DateEdit dtValidade;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label11;
    private DevExpress.XtraEditors.TextEdit txtMatricula;
    private DevExpress.XtraEditors.TextEdit txtComentario;
    private DevExpress.XtraEditors.DateEdit dtValidadeCarteira;
    private DevExpress.XtraEditors.TextEdit txtSenha;
    private DevExpress.XtraEditors.TextEdit txtGuia;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.ComboBoxEdit cmbTipo;
    private DevExpress.XtraEditors.DateEdit dtAutorizacao;
    private DevExpress.XtraEditors.GroupControl grpDados;
    private DevExpress.XtraEditors.GroupControl grpAgendas;
    private DevExpress.XtraEditors.CheckEdit chkCopiaCopart;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarButtonItem barButtonFechar;
    private DevExpress.XtraBars.BarButtonItem barButtonGravar;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraBars.BarButtonItem barButtonAgendaAdiciona;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErro;
    private System.Windows.Forms.Label label13;
    private DevExpress.XtraEditors.SpinEdit txtQtdSessoes;
    private DevExpress.XtraEditors.LabelControl lblNumeroAut;
    private DevExpress.XtraEditors.PictureEdit picNumero;
    private DevExpress.XtraEditors.ComboBoxEdit cboCaraterAtendimento;
    private DevExpress.XtraEditors.LabelControl lblCaraterAtendimento;
    private System.Windows.Forms.Label lblMotivoEncerramento;
    private DevExpress.XtraEditors.LookUpEdit cboMotivoEncerramento;

    /// <summary>
    /// Read by the caller after the dialog closes. For a new record on an insurer that generates
    /// numbers, it returns the number assigned on save.
    /// </summary>
    public string NumeroGuia
    {
        get { return txtGuia.Text; }
    }

    public DateTime Data
    {
        get { return dtAutorizacao.DateTime; }
    }

    /// <summary>
    /// Control events are wired in InitializeComponent, so they fire while this constructor runs.
    /// Values set here therefore pass through the same handlers as user edits. A null pParametros
    /// gives an empty new record.
    /// </summary>
    public frmCadAutorizacao( Sistema pSis, Parametros pParametros )
    {
        InitializeComponent();

        this.cSis = pSis;
        this.cSessao = this.cSis.SessaoInfoGerar();

        usrSelecionaPaciente.SetCSis = this.cSis;

        lblMotivoEncerramento.Enabled = false;
        cboMotivoEncerramento.Enabled = false;

        // The first argument is the code read back through ComboItem.Nome when saving (C, E or I).
        cmbTipo.Properties.Items.Add(new ComboItem("C", "Consulta"));
        cmbTipo.Properties.Items.Add(new ComboItem("E", "Exame"));
        cmbTipo.Properties.Items.Add(new ComboItem("I", "Honorário Individual"));


        // The authorization proxy must exist before lCarregaCombos, which uses it to load the
        // exit-type list.
        this.cWsAuto = (wsAutorizacao.Autorizacao)this.cSis.CriarWebService(typeof(wsAutorizacao.Autorizacao));
        this.lCarregaCombos();


        if (pParametros != null)
        {
            // Edit mode. For Bloqueia and CampoMotivoEncerramento only the presence of the item
            // matters; their values are not read.
            if (pParametros.pContainsItemDados("IdAutorizacao"))
            {
                this.cIdAutorizacao = Convert.ToInt32(pParametros.pGetItemDados("IdAutorizacao").Valor);
                // Patient and insurer are fixed for an existing record.
                this.usrSelecionaPaciente.Lock();
                this.cboConvenio.Properties.ReadOnly = true;

                if (pParametros.pContainsItemDados("Bloqueia"))
                {
                    barButtonGravar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Only in this case can the closing reason be edited; otherwise both controls stay
                // disabled from the start of the constructor.
                if (pParametros.pContainsItemDados("CampoMotivoEncerramento"))
                {
                    lblMotivoEncerramento.Enabled = true;
                    cboMotivoEncerramento.Enabled = true;
                }
            }
            else
            {
                this.cIdAutorizacao = 0;

                if (pParametros.pContainsItemDados("IdPaciente"))
                {
                    // The selector loads the patient first, and cIdPaciente is read back from the
                    // selector rather than from the parameter.
                    this.usrSelecionaPaciente.CarregaDadosPaciente(Convert.ToInt32(pParametros.pGetItemDados("IdPaciente").Valor));
                    this.cIdPaciente = this.usrSelecionaPaciente.IdPaciente;
                    this.usrSelecionaPaciente.Lock();
                }

                if (pParametros.pContainsItemDados("IdConvenio"))
                {
                    try
                    {
                        // Setting EditValue runs cboConvenio_EditValueChanged, which loads the
                        // plans and throws IndexOutOfRangeException when the insurer is not in the
                        // active list. Either failure here only shows a message and sets
                        // _fecharTela, because the form closes itself in Load.
                        cboConvenio.EditValue = pParametros.pGetItemDados("IdConvenio").Valor;
                    }
                    catch (IndexOutOfRangeException ioEx)
                    {
                        IPMessageBox.Show(ioEx.Message, ex: ioEx);
                        _fecharTela = true;
                    }
                    catch (Exception ex)
                    {
                        IPMessageBox.Show("Ocorreu um erro ao carregar o Convênio. Verifique o Convênio e tente novamente.", ex: ex);
                        _fecharTela = true;
                    }
                    this.cboConvenio.Properties.ReadOnly = true;
                }

                if (pParametros.pContainsItemDados("IdPlano"))
                {
                    // cCarregando stops cboPlanoValidar_EditValueChanged from setting
                    // cChangePlano. The inactive-plan prompt is also not wired yet at this point.
                    cCarregando = true;
                    this.cboPlanoValidar.EditValue = pParametros.pGetItemDados("IdPlano").Valor;
                    this.cPlanoOriginal = Convert.ToInt32(this.cboPlanoValidar.EditValue);
                    cCarregando = false;
                }
                else
                {
                    // Without an IdPlano, only the id of the patient's default plan is kept in
                    // cPlanoOriginal; the combo itself stays unselected.
                    this.cWsPaciente = (wsPaciente.Paciente)this.cSis.CriarWebService(typeof(wsPaciente.Paciente));
                    var tDataTablePaciente = new wsPaciente.dsPaciente.PacienteConvenioDataTable();
                    tDataTablePaciente = this.cWsPaciente.ConsultaPlanoPadrao(this.cSis.SessaoInfoGerar(), this.cIdPaciente);

                    if (tDataTablePaciente.Rows.Count > 0)
                    {
                        this.cRowPaciente = tDataTablePaciente[0];
                        if (!cRowPaciente.IsIdPlanoNull() && cRowPaciente.IdPlano > 0)
                        {
                            cPlanoOriginal = cRowPaciente.IdPlano;
                        }
                        this.cRowPaciente = null;
                    }
                }
                // The agenda id is used only when a plan change is saved before the record exists.
                if (pParametros.pContainsItemDados("IdAgenda"))
                {
                    this.cIdAgenda = Convert.ToInt32(pParametros.pGetItemDados("IdAgenda").Valor);
                }

                // New records start with authorization and validity dates of today, which meets
                // lValidar's rule that validity must not come before the authorization date.
                this.dtAutorizacao.DateTime = DateTime.Now.Date;
                this.dtValidade.DateTime = DateTime.Now.Date;

                // Any TipoExame locks the type combo. The code "P" is shown as Exame, and an
                // unknown code leaves the type unset, which lValidarCampos then reports.
                if (pParametros.pContainsItemDados("TipoExame"))
                {
                    if (pParametros.pGetItemDados("TipoExame").Valor.ToString().Equals("E"))
                    {
                        cmbTipo.EditValue = new ComboItem("E", "Exame");
                    }
                    else if (pParametros.pGetItemDados("TipoExame").Valor.ToString().Equals("C"))
                    {
                        cmbTipo.EditValue = new ComboItem("C", "Consulta");
                    }
                    else if (pParametros.pGetItemDados("TipoExame").Valor.ToString().Equals("P"))
                    {
                        cmbTipo.EditValue = new ComboItem("E", "Exame");
                    }
                    else if (pParametros.pGetItemDados("TipoExame").Valor.ToString().Equals("I"))
                    {
                        cmbTipo.EditValue = new ComboItem("I", "Honorário Individual");
                    }

                    cmbTipo.Enabled = false;
                }
                else
                {
                    // Like the branches above, this assignment runs cmbTipo_EditValueChanged,
                    // which sets the caráter to Eletivo.
                    cmbTipo.EditValue = new ComboItem("E", "Exame");
                }

                // PlanoC and FantasiaConvenioC are read without a presence check, so they must be
                // supplied together with IdConvenioC.
                if (pParametros.pContainsItemDados("IdConvenioC"))
                {
                    this.idConvenioC = Convert.ToInt32(pParametros.pGetItemDados("IdConvenioC").Valor);
                    this.plano = pParametros.pGetItemDados("PlanoC").Valor.ToString();

                    this.chkCopiaCopart.Text = string.Format("Criar esta mesma guia para {0}", pParametros.pGetItemDados("FantasiaConvenioC").Valor);
                    // When the category's setting returns "S", the copy is forced on and the user
                    // cannot uncheck it. Otherwise the copy stays optional and unchecked.
                    if (pParametros.pContainsItemDados("IdCategoria") &&
                        VerificaParametroCopiaCopart(Convert.ToInt32(pParametros.pGetItemDados("IdCategoria").Valor)))
                    {
                        this.chkCopiaCopart.CheckState = CheckState.Checked;
                        this.chkCopiaCopart.Enabled = false;
                    }
                    this.chkCopiaCopart.Visible = true;
                }
            }
        }
        else
        {
            this.cIdAutorizacao = 0;
        }

        // Kept empty for new records; barButtonGravar_ItemClick relies on Rows.Count == 0 to
        // create the row.
        this.cDataTable = new wsAutorizacao.dsAutorizacao.AutorizacaoDataTable();

        if (this.cIdAutorizacao != 0)
        {
            this.lCarregaDados();
        }
        else
        {
            // New records start at one session, the spin editor's minimum.
            this.txtQtdSessoes.Value = 1;
        }

        // Wired only after loading, so plans set above never raise the inactive-plan question.
        cboPlanoValidar.EditValueChanging += cboPlanoValidar_EditValueChanging;

        // Runs last so that cCarregou and cRowPaciente match the final patient and insurer,
        // whichever path filled them.
        lCarregaDadosPacienteConvenio();
        // Short-circuit: cRow is read only in edit mode, where lCarregaDados has set it. New
        // records and stored rows without an exit type fall back to the value 5.
        if (this.cIdAutorizacao == 0 || this.cRow.IsTipoSaidaNull())
            cboTpSaida.EditValue = 5;
        this.lValidarCampos(ValidarCom.PintarCampos);
    }

    /// <summary>
    /// Returns true only for a non-zero category whose insurer setting is the string "S". Category
    /// 0 skips the service call and returns false.
    /// </summary>
    private bool VerificaParametroCopiaCopart(int idCategoria)
    {
        if (idCategoria != 0)
        {
            var tConvenio = (wsConvenio.Convenio)cSis.CriarWebService(typeof(wsConvenio.Convenio));
            if (tConvenio.BuscaUtilizaMesmaGuiaPorCateogira(cSis.SessaoInfoGerar(), idCategoria).Equals("S"))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Fills the exam grid with the agendas linked to cIdAutorizacao. The cursor is restored on
    /// both paths, and errors are rethrown with a support message.
    /// </summary>
    private void lCarregaAgendaExame()
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            this.gridExame.DataSource = this.cWsAuto.ConsultaAgendaExame(this.cSessao, this.cIdAutorizacao);
            Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            Cursor = Cursors.Default;
            throw new Exception("Erro ao carregar os exames da agenda. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Looks up the patient's data for the selected insurer, sending a null insurer as id 0. The
    /// earlier cCarregando value is restored afterwards, so the matrícula and card-date changes
    /// made here never set change flags.
    /// </summary>
    private void lCarregaDadosPacienteConvenio()
    {
        this.cWsPaciente = (wsPaciente.Paciente)this.cSis.CriarWebService(typeof(wsPaciente.Paciente));
        try
        {
            Cursor = Cursors.WaitCursor;
            bool tCarregandoAnterior = this.cCarregando;
            this.cCarregando = true;
            int? tIdConvenio = this.cboConvenio.EditValue == null ? 0 : int.Parse(this.cboConvenio.EditValue.ToString());
            cDataTablePaciente = cWsPaciente.ConsultaDadosPacienteConvenio(cSessao, cIdPaciente, tIdConvenio.Value);
            if (cDataTablePaciente.Rows.Count > 0)
            {
                // The first row is kept in cRowPaciente for AtualizaCamposRowPaciente on save.
                this.cRowPaciente = cDataTablePaciente[0];
                // In edit mode the matrícula and card validity already come from the
                // authorization, so they are not overwritten.
                if (this.cIdAutorizacao == 0) //não Cosultando uma autorização aberta
                {
                    txtMatricula.Text = !cRowPaciente.IsMatriculaNull() ? cRowPaciente.Matricula : string.Empty;
                    if (!cRowPaciente.IsValidadeCarteiraNull())
                    {
                        dtValidadeCarteira.DateTime = cRowPaciente.ValidadeCarteira;
                    }
                }
                this.cCarregou = true;
                Cursor = Cursors.Default;
            }
            else
            {
                // With no patient-insurer row, new mode clears the matrícula. cCarregou false
                // makes the save insert a new link instead of updating one.
                if (this.cIdAutorizacao == 0) //não Cosultando uma autorização aberta
                {
                    txtMatricula.Text = string.Empty;
                }
                this.cCarregou = false;
                Cursor = Cursors.Default;
            }
            this.cCarregando = tCarregandoAnterior;
        }
        catch (Exception ex)
        {
            Cursor = Cursors.Default;

            throw new Exception("Erro ao carregar os dados da tabela PacienteConvenio. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Loads the stored authorization into the controls in dependency order. passo records the
    /// stage reached, so an error reported as Passo:3 failed while selecting the plan.
    /// </summary>
    private void lCarregaDados()
    {
        int passo = 0;
        try
        {
            Cursor = Cursors.WaitCursor;
            this.cCarregando = true;
            passo = 1;
            this.cDataTable = this.cWsAuto.Consulta(this.cSessao, this.cIdAutorizacao);
            this.cRow = this.cDataTable[0];
            // The row stores the plan by name, and BuscaIdPlanoByNome turns it into the IdPlano
            // the combo needs. A null name leaves the table empty, so no plan is selected.
            DataTable tDTAutoPlano = new DataTable();
            if (!this.cRow.IsPlanoNull())
            {
                tDTAutoPlano = this.cWsAuto.BuscaIdPlanoByNome(this.cSessao, this.cRow.Plano, this.cRow.IdConvenio);
            }
            passo = 2;
            this.cIdPaciente = this.cRow.IdPaciente;
            usrSelecionaPaciente.CarregaDadosPaciente(cRow.IdPaciente);
            // Setting the insurer first runs cboConvenio_EditValueChanged, which loads that
            // insurer's plans; only after that can the plan id below be selected.
            this.cboConvenio.EditValue = this.cRow.IdConvenio;
            passo = 3;
            if (tDTAutoPlano.Rows.Count > 0)
            {
                // cPlanoOriginal takes the same id, so saving without touching the plan skips the
                // plan-change question.
                this.cboPlanoValidar.EditValue = Convert.ToInt32(tDTAutoPlano.Rows[0]["IdPlano"]);
                this.cPlanoOriginal = Convert.ToInt32(this.cboPlanoValidar.EditValue);
            }
            passo = 4;
            this.txtGuia.Text = this.cRow.Numero;
            this.txtSenha.Text = !this.cRow.IsSenhaNull() ? this.cRow.Senha : string.Empty;
            if (!this.cRow.IsDataNull())
            {
                this.dtAutorizacao.DateTime = this.cRow.Data;
            }
            if (!this.cRow.IsDataVenctoNull())
            {
                this.dtValidade.DateTime = this.cRow.DataVencto;
            }
            if (!this.cRow.IsTipoSaidaNull())
            {
                this.cboTpSaida.EditValue = this.cRow.TipoSaida;
            }
            this.txtMatricula.Text = !this.cRow.IsMatriculaNull() ? this.cRow.Matricula : string.Empty;
            if (!this.cRow.IsValidadeCarteiraNull())
            {
                this.dtValidadeCarteira.DateTime = this.cRow.ValidadeCarteira;
            }
            this.txtComentario.Text = !this.cRow.IsObservacaoNull() ? this.cRow.Observacao : string.Empty;
            this.txtIndClinica.Text = !this.cRow.IsIndicacaoClinicaNull() ? this.cRow.IndicacaoClinica : string.Empty;
            passo = 5;
            if (this.cRow.Tipo == "C")
            {
                this.cmbTipo.SelectedIndex = 1;
            }
            else if (this.cRow.Tipo == "P")
            {
                this.cmbTipo.SelectedIndex = 1;
            }
            else if (this.cRow.Tipo == "O")
            {
                this.cmbTipo.SelectedIndex = 0;
            }
            else if (this.cRow.Tipo == "R")
            {
                this.cmbTipo.SelectedIndex = 0;
            }
            else if (this.cRow.Tipo == "I")
            {
                this.cmbTipo.SelectedIndex = 2;
            }

            // Must follow the type selection, because changing cmbTipo resets the caráter to
            // Eletivo. The stored code has to match exactly one item, ignoring case, or Single
            // throws and the load fails at passo 5.
            cboCaraterAtendimento.EditValue = cboCaraterAtendimento.Properties.Items.Cast<ComboItemNome>().Single(x => x.Valor.ToString().Equals(this.cRow.CaraterAtendimento, StringComparison.InvariantCultureIgnoreCase));

            // A null closing reason is shown as the empty entry.
            if (cRow.IsTISSMotivoEncerramentoNull())
                cboMotivoEncerramento.EditValue = string.Empty;
            else
                cboMotivoEncerramento.EditValue = cRow.TISSMotivoEncerramento;

            passo = 6;
            this.lCarregaAgendaExame();
            // Autorizado holds the authorized session count shown in the spin editor.
            txtQtdSessoes.Value = cRow.Autorizado;

            this.cCarregando = false;

            Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            Cursor = Cursors.Default;

            throw new Exception("Erro ao carregar os dados da autorização. Se o erro continuar contate a Equipe de Suporte. Passo:" + passo.ToString(), ex);
        }
    }

    /// <summary>
    /// Fills the lookups: active insurers (status "A"), exit types from the TISSTipoSaida
    /// indicator, the two caráter items from the CaraterAtendimento enum, and closing reasons from
    /// the MotivoEncerramento enum. The caráter items must exist before any cmbTipo change, because
    /// that handler looks them up with Single.
    /// </summary>
    private void lCarregaCombos()
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            var tConvenio = (wsConvenio.Convenio)this.cSis.CriarWebService(typeof(wsConvenio.Convenio));
            var tDataTableConvenio = tConvenio.GetConveniosByStatus(this.cSessao,"A");

            this.cboConvenio.Properties.DataSource = tDataTableConvenio;

            DataTable tDataTable = this.cWsAuto.ConsultaIpIndicador(this.cSessao, "TISSTipoSaida");
            this.cboTpSaida.Properties.DataSource = tDataTable;
            if (tDataTable.Rows.Count > 0)
            {
                this.cboTpSaida.Text = "Saída";
            }

            cboCaraterAtendimento.Properties.Items.AddRange(new[]
                {
                    new ComboItemNome(EnumUtils<CaraterAtendimento>.GetDescription(CaraterAtendimento.Eletivo),EnumUtils<CaraterAtendimento>.GetValue(CaraterAtendimento.Eletivo)),
                    new ComboItemNome(EnumUtils<CaraterAtendimento>.GetDescription(CaraterAtendimento.Urgencia),EnumUtils<CaraterAtendimento>.GetValue(CaraterAtendimento.Urgencia))
                });

            // Bound with Descricao for display and Valor as the value, so EditValue converts to
            // Int16 on save.
            cboMotivoEncerramento.Properties.DataSource = EnumUtils<MotivoEncerramento>.ToList();
            cboMotivoEncerramento.Properties.DisplayMember = "Descricao";
            cboMotivoEncerramento.Properties.ValueMember = "Valor";

            Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            Cursor = Cursors.Default;

            throw new Exception("Erro ao carregar as Combos. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Loads both active and inactive plans. The Status, ExigeMatricula and ExigeSenha columns are
    /// read later by the plan handlers.
    /// </summary>
    private void CarregaCboPlano(int pConvenio)
    {
        var tConvenio = (wsConvenio.Convenio)this.cSis.CriarWebService(typeof(wsConvenio.Convenio));
        var tDataTablePlanos = tConvenio.GetPlanosAtivosEInativos(cSessao, pConvenio);
        cboPlanoValidar.Properties.DataSource = tDataTablePlanos;
    }

    /// <summary>
    /// Records the newly chosen patient, repaints the required fields and enables saving.
    /// </summary>
    private void usrSelecionaPaciente_NewPacienteSelected()
    {
        this.cIdPaciente = this.usrSelecionaPaciente.IdPaciente;
        this.lValidarCampos(ValidarCom.PintarCampos);
        this.Change_HabilitaOK(this.usrSelecionaPaciente, new EventArgs());
    }

    private void usrSelecionaPaciente_PacienteDeselected()
    {
        this.cIdPaciente = 0;
        this.lValidarCampos(ValidarCom.PintarCampos);
    }

    /// <summary>
    /// Clears the plan list and both requirement flags when no insurer is selected.
    /// </summary>
    public void ResetComboPlanoValidar()
    {
        cboPlanoValidar.Properties.DataSource = null;
        this.cExigeMatricula = false;
        this.cExigeSenha = false;
    }

    private void Change_HabilitaOK(object sender, EventArgs e)
    {
        this.barButtonGravar.Enabled = true;
    }

    private void frmCadAutorizacao_FormClosing(object sender, FormClosingEventArgs e)
    {

    }

    /// <summary>
    /// Valida os Campos de acordo com a acao
    /// </summary>
    public bool lValidarCampos(ValidarCom pValidarCom)
    {
        if (pValidarCom == ValidarCom.PintarCampos)
        {
            this.txtMatricula.BackColor = this.cExigeMatricula == true ? System.Drawing.Color.PapayaWhip : System.Drawing.Color.White;
            this.txtSenha.BackColor = this.cExigeSenha == true ? System.Drawing.Color.PapayaWhip : System.Drawing.Color.White;
            return true;
        }
        // Earlier error marks are cleared first, so only current problems stay marked.
        Err.Clear();
        bool lRetorno = true;
        dxErro.ClearErrors();
        if (this.cExigeMatricula == true && this.txtMatricula.Text.Equals(""))
        {
            dxErro.SetError(this.txtMatricula, "A matricula é obrigatória.");
            lRetorno = false;
        }
        if (this.cExigeSenha == true && this.txtSenha.Text.Equals(""))
        {
            dxErro.SetError(this.txtSenha, "A senha é obrigatória.");
            lRetorno = false;
        }
        if (this.cIdPaciente == 0)
        {
            dxErro.SetError(this.usrSelecionaPaciente, "Informe o paciente.");
            lRetorno = false;
        }
        if (this.cmbTipo.Text.Equals(""))
        {
            dxErro.SetError(cmbTipo, "Selecione o tipo.");
            lRetorno = false;
        }
        if (cboConvenio.EditValue == null)
        {
            dxErro.SetError(this.cboConvenio, "Informe um convênio.");
            lRetorno = false;
        }
        else if (cboConvenio.Properties.GetDataSourceRowByKeyValue(cboConvenio.EditValue) == null)
        {
            dxErro.SetError(this.cboConvenio, "Convênio não carregado.");
            MessageBox.Show(this, @"ATENÇÃO: Não foi possível carregar o convênio. Verifique se este não foi excluído do sistema.", cSis.Sistema.SistemaTitulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            lRetorno = false;
        }
        if (this.cboPlanoValidar.EditValue == null)
        {
            dxErro.SetError(this.cboPlanoValidar, "Informe um plano.");
            lRetorno = false;
        }
        // The guide number is required only while its box is visible. The box is hidden for new
        // records on insurers whose TISSTipoNumeroGuia is "P".
        if (this.txtGuia.Visible && string.IsNullOrEmpty(this.txtGuia.Text))
        {
            dxErro.SetError(this.txtGuia, "Informe o número da guia.");
            lRetorno = false;
        }
        if (string.IsNullOrEmpty(this.dtAutorizacao.Text))
        {
            dxErro.SetError(this.dtAutorizacao, "A data da autorização é obrigatória.");
            lRetorno = false;
        }
        if (string.IsNullOrEmpty(this.dtValidade.Text))
        {
            dxErro.SetError(this.dtValidade, "A data de validade é obrigatória.");
            lRetorno = false;
        }

        return lRetorno;
    }

    /// <summary>
    /// Valida os Campos de acordo com a acao
    /// </summary>
    private bool lValidar()
    {
        bool lRetorno = true;
        if (this.dtAutorizacao.Text != "" && this.dtValidade.Text != "")
        {
            // Example: an authorization on day 10 with validity on day 9 compares as greater than
            // zero and blocks the save; validity on day 10 passes.
            if (DateTime.Parse(this.dtAutorizacao.Text).CompareTo(DateTime.Parse(this.dtValidade.Text)) > 0)
            {
                MessageBox.Show("A data de validade não pode ser inferior à data da autorização.", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                lRetorno = false;
            }
            else if (DateTime.Parse(this.dtValidade.Text).CompareTo(DateTime.Today) < 0)
            {
                if (MessageBox.Show("A data de validade é inferior ao dia de hoje, deseja continuar?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    lRetorno = false;
            }
        }
        else
            lRetorno = false;
        // Card validity is optional; only a past date asks for confirmation.
        if (this.dtValidadeCarteira.Text != "" && DateTime.Compare(dtValidadeCarteira.DateTime, DateTime.Today) < 0)
            if (MessageBox.Show("A data de validade da carteira é inferior ao dia de hoje, deseja continuar?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                lRetorno = false;
        if (this.txtQtdSessoes.Value <= 0)
        {
            MessageBox.Show("A quantidade de sessões deve ser maior do que zero.", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            lRetorno = false;
        }

        if (cboCaraterAtendimento.EditValue == null)
        {
            IPMessageBox.Show(MessageBoxResource.Caption, @"Por favor informe o caráter de atendimento.", IPMessageBoxIcon.Warning);
            lRetorno = false;
        }

        return lRetorno;
    }

    /// <summary>
    /// Raised before a plan change. For a numeric new id it looks up that plan's Status, and a plan
    /// whose status is not "A" needs confirmation; answering No cancels the change, so the previous
    /// plan stays selected.
    /// </summary>
    private void cboPlanoValidar_EditValueChanging(object sender, ChangingEventArgs e)
    {
        int tIdPlano;
        if (cboPlanoValidar.Properties.DataSource != null && int.TryParse(Convert.ToString(e.NewValue), out tIdPlano))
        {
            if (!((DataTable)cboPlanoValidar.Properties.DataSource).Select("IdPlano = " + tIdPlano)[0]["Status"].ToString().Equals("A"))
            {
                if (MessageBox.Show("ATENÇÃO: Este plano está inativo, deseja utilizá-lo?", "ValreNia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// Reads the selected plan's ExigeMatricula and ExigeSenha, where "S" means required, and a
    /// non-numeric value clears both flags. A plan id absent from the list shows a warning and sets
    /// _fecharTela.
    /// </summary>
    private void cboPlanoValidar_EditValueChanged(object sender, EventArgs e)
    {
        int tIdPlano;
        if (int.TryParse(Convert.ToString(this.cboPlanoValidar.EditValue), out tIdPlano))
        {
            try
            {
                DataRow tDataRow =
            ((DataTable)cboPlanoValidar.Properties.DataSource).Select("IdPlano = " + tIdPlano)[0];
                cExigeMatricula = tDataRow["ExigeMatricula"].ToString().Equals("S");
                cExigeSenha = tDataRow["ExigeSenha"].ToString().Equals("S");
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show("Não foi possível encontrar o Plano informado no atendimento para o Convênio, Revise as informações do convênio e do Plano informado no Paciente e tente novamente", "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _fecharTela = true;
            }
        }
        else
        {
            cExigeMatricula = false;
            cExigeSenha = false;
        }

        lValidarCampos(ValidarCom.PintarCampos);
        this.Change_HabilitaOK(this, EventArgs.Empty);

        // Only user changes count, so the plan is written back to the patient on save only in that
        // case.
        if (!cCarregando)
            cChangePlano = true;
    }

    private void txtGuia_EditValueChanged(object sender, EventArgs e)
    {
        lValidarCampos(ValidarCom.PintarCampos);
        this.Change_HabilitaOK(this, EventArgs.Empty);
    }

    private void txtSenha_EditValueChanged(object sender, EventArgs e)
    {
        lValidarCampos(ValidarCom.PintarCampos);
        this.Change_HabilitaOK(this, EventArgs.Empty);
    }

    private void txtMatricula_EditValueChanged(object sender, EventArgs e)
    {
        lValidarCampos(ValidarCom.PintarCampos);
        this.Change_HabilitaOK(this, EventArgs.Empty);

        if (!cCarregando)
            cChangeMatricula = true;
    }

    /// <summary>
    /// Any type change resets the caráter to Eletivo, which is why lCarregaDados sets the stored
    /// caráter after the type.
    /// </summary>
    private void cmbTipo_EditValueChanged(object sender, EventArgs e)
    {
        this.lValidarCampos(ValidarCom.PintarCampos);
        cboCaraterAtendimento.EditValue = cboCaraterAtendimento.Properties.Items.Cast<ComboItemNome>().Single(x => x.Valor.ToString().Equals(EnumUtils<CaraterAtendimento>.GetValue(CaraterAtendimento.Eletivo), StringComparison.InvariantCultureIgnoreCase));
    }

    private void dtAutorizacao_EditValueChanged(object sender, EventArgs e)
    {
        this.Change_HabilitaOK(this, EventArgs.Empty);
        this.lValidarCampos(ValidarCom.PintarCampos);
    }

    /// <summary>
    /// Converts the selection to an id; null gives 0 and takes the reset path. For a positive id it
    /// loads the plans, resolves the insurer row, sets up the guide number controls and then
    /// reloads the patient's data for this insurer.
    /// </summary>
    private void cboConvenio_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (Convert.ToInt32(this.cboConvenio.EditValue) > 0)
            {
                CarregaCboPlano(Convert.ToInt32(this.cboConvenio.EditValue));
                // Makes the lookup bind its data source so GetDataSourceRowByKeyValue can find the
                // row right after it was set.
                this.cboConvenio.Properties.ForceInitialize();
                if (cboConvenio.Properties.GetDataSourceRowByKeyValue(this.cboConvenio.EditValue) == null)
                    throw new IndexOutOfRangeException(
                        "Não foi possível carregar o convênio. " +
                        "Troque o convênio da agenda ou verifique se este foi excluído. " +
                        "Em caso de dúvida, entre em contato com o setor de suporte.");

                // "P" means the number comes from the save result. An existing record shows its
                // number read-only with the icon, while a new record hides the box, so
                // lValidarCampos skips it and the save writes "0".
                if (this.cboConvenio.GetColumnValue("TISSTipoNumeroGuia").Equals("P"))
                {
                    if (cIdAutorizacao != 0)
                    {
                        txtGuia.Enabled = false;
                        lblNumeroAut.Visible = false;
                        picNumero.Visible = true;
                    }
                    else
                    {
                        this.txtGuia.Visible = false;
                        picNumero.Visible = false;
                        lblNumeroAut.Visible = true;
                    }
                }
                else
                {
                    this.txtGuia.Visible = true;
                    picNumero.Visible = false;
                    lblNumeroAut.Visible = false;
                }

                // Reloads the patient's insurer data because it depends on the insurer just
                // chosen.
                lCarregaDadosPacienteConvenio();
            }
            else
            {
                this.ResetComboPlanoValidar();
            }
        }
        catch (IndexOutOfRangeException)
        {
            throw;
        }
        catch (Exception ex)
        {
            throw new Exception("Ocorreu um erro ao tentar carregar os planos do convênio.", ex);
        }

        lValidarCampos(ValidarCom.PintarCampos);
        this.Change_HabilitaOK(this.cboConvenio, new EventArgs());
    }

    private void dtValidade_EditValueChanged(object sender, EventArgs e)
    {
        this.Change_HabilitaOK(this, EventArgs.Empty);
        this.lValidarCampos(ValidarCom.PintarCampos);
    }

    /// <summary>
    /// Unlike the other date handlers it does not repaint, since card validity has no required
    /// color.
    /// </summary>
    private void dtValidadeCarteira_EditValueChanged(object sender, EventArgs e)
    {
        this.Change_HabilitaOK(this, EventArgs.Empty);

        if (!cCarregando)
            cChangeValidade = true;
    }

    /// <summary>
    /// Values outside 0 to 255 keep focus in the editor. The spin editor's own range is 1 to 255,
    /// and zero is caught by lValidar.
    /// </summary>
    private void txtQtdSessoes_Validating(object sender, CancelEventArgs e)
    {
        if (txtQtdSessoes.Value < 0 || txtQtdSessoes.Value > 255)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Grava os dados digitados/alterados
    /// </summary>
    private void barButtonGravar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Moving focus out of the current editor first commits its value and runs its Validating
        // handler before the fields are read.
        this.gridExame.Focus();

        // Both checks must pass, and the required-field check runs first.
        if (!this.lValidarCampos(ValidarCom.Mensagem)) return;
        if (!this.lValidar()) return;

        try
        {
            Cursor = Cursors.WaitCursor;

            int lRetorno;

            bool convenioUtilizaTisId = false;

            // Caso não exista nenhum registro a gravar, cria uma linha em branco
            // para ser preenchida.
            if (this.cDataTable.Rows.Count == 0)
            {
                // New record defaults: no lot, id 0, nothing used and zero amounts.
                this.cRow = this.cDataTable.NewAutorizacaoRow();
                this.cRow.Conferido = "N";
                this.cRow.ClasseNota = "03";
                this.cRow.Situacao = "P";
                this.cRow.SetIdLoteNull();
                this.cRow.IdAutorizacao = 0;
                this.cRow.Status = "A";
                this.cRow.Quitado = "N";
                this.cRow.Utilizado = 0;
                this.cRow.VlBruto = 0.0M;
                this.cRow.VlLiquido = 0.0M;
            }

            // The insurer row exists here because lValidarCampos rejected ids missing from the
            // lookup.
            var dr = (DataRowView)this.cboConvenio.Properties.GetDataSourceRowByKeyValue(this.cboConvenio.EditValue);
            bool convenioParticular = (dr["Tipo"].ToString() == "P");
            convenioUtilizaTisId = (dr["TISSTipoNumeroGuia"].ToString() == "P");

            // The type code depends on the combo and the insurer's Tipo. Consulta becomes R for an
            // insurer of Tipo "P" and O otherwise, Exame becomes P or C, and Honorário Individual
            // stays I.
            switch (((ComboItem)cmbTipo.SelectedItem).Nome)
            {
                case "C": this.cRow.Tipo = convenioParticular ? "R" : "O"; break;
                case "E": this.cRow.Tipo = convenioParticular ? "P" : "C"; break;
                case "I": this.cRow.Tipo = "I"; break;
                default:
                    throw new NotImplementedException(string.Format("Não implementado tratamento para o tipo de autorização '{0}'.", ((ComboItem)cmbTipo.SelectedItem).Nome));
            }

            this.cRow.IdPaciente = this.cIdPaciente;
            this.cRow.IdConvenio = Convert.ToInt32(this.cboConvenio.EditValue);
            // A hidden guide box means the number is generated, so "0" is stored.
            this.cRow.Numero = this.txtGuia.Visible == false ? "0" : this.txtGuia.Text;
            this.cRow.Matricula = this.txtMatricula.Text;

            // An empty closing reason is stored as null; otherwise its enum value is converted to
            // Int16.
            if (cboMotivoEncerramento.EditValue == null || string.IsNullOrWhiteSpace(cboMotivoEncerramento.EditValue.ToString()))
                cRow.SetTISSMotivoEncerramentoNull();
            else
                cRow.TISSMotivoEncerramento = Convert.ToInt16(cboMotivoEncerramento.EditValue);

            // Empty optional text fields are stored as null rather than as empty strings.
            if (this.txtSenha.Text.Length == 0)
            {
                this.cRow.SetSenhaNull();
            }
            else
            {
                this.cRow.Senha = this.txtSenha.Text;
            }
            if (this.cboTpSaida.EditValue != null)
            {
                // The exit type is stored as text; a null selection leaves the row's current
                // value.
                this.cRow.TipoSaida = this.cboTpSaida.EditValue.ToString();
            }
            if (this.txtComentario.Text.Length == 0)
            {
                this.cRow.SetObservacaoNull();
            }
            else
            {
                this.cRow.Observacao = this.txtComentario.Text;
            }
            if (this.txtIndClinica.Text.Length == 0)
            {
                this.cRow.SetIndicacaoClinicaNull();
            }
            else
            {
                this.cRow.IndicacaoClinica = this.txtIndClinica.Text;
            }
            if (!string.IsNullOrEmpty(this.dtAutorizacao.Text))
            {
                // Only the date part is stored for the authorization date, while the validity
                // dates keep the editor's full value.
                this.cRow.Data = this.dtAutorizacao.DateTime.Date;
            }
            else
            {
                this.cRow.SetDataNull();
            }
            if (!string.IsNullOrEmpty(this.dtValidade.Text))
            {
                this.cRow.DataVencto = this.dtValidade.DateTime;
            }
            else
            {
                this.cRow.SetDataVenctoNull();
            }
            if (!string.IsNullOrEmpty(this.dtValidadeCarteira.Text))
            {
                this.cRow.ValidadeCarteira = this.dtValidadeCarteira.DateTime;
            }
            else
            {
                this.cRow.SetValidadeCarteiraNull();
            }

            // Asked only when the selected plan differs from cPlanoOriginal. On Yes, the plan name
            // is written to the row, and AlteraPlanoTodasAgendas gets the first row's
            // IdAutorizacao for a stored record or cIdAgenda for a new one, whose row is not in
            // the table yet. On No the save continues with the row's Plano unchanged.
            if (this.cPlanoOriginal != Convert.ToInt32(this.cboPlanoValidar.EditValue) &&
                this.pMensagem("A mudança de plano não irá calcular os valores. " +
                               "Você deverá calculá-los manualmente " +
                               "(recomendamos desfazer a recepção, editar a agenda para alterar o plano " +
                               "e recepcionar novamente). " +
                               "Você deseja continuar?", pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.cRow.Plano = this.cboPlanoValidar.Text;
                lRetorno = this.cWsAuto.AlteraPlanoTodasAgendas(this.cSessao,
                                                                Convert.ToInt32(this.cboPlanoValidar.EditValue),
                                                                this.cDataTable.Rows.Count > 0
                                                                    ? Convert.ToInt32(this.cDataTable[0]["IdAutorizacao"])
                                                                    : this.cIdAgenda);
                // A result of zero or less means no agenda was changed.
                this.pMensagem(lRetorno <= 0 ? "Nenhuma agenda foi atualizada." : "Alterações feitas com sucesso!",
                               pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

            // The session count is parsed from the editor text.
            cRow.Autorizado = Int32.Parse(txtQtdSessoes.Text);

            cRow.CaraterAtendimento = (cboCaraterAtendimento.EditValue as ComboItemNome)?.Valor.ToString();

            //Caso seja um novo registro, adiciona a linha criada antes em branco.
            if (this.cDataTable.Rows.Count == 0)
            {
                this.cDataTable.Rows.Add(this.cRow);
                this.cRow.AcceptChanges();
                this.cRow.SetAdded();
            }

            // The copy shares the guide number, patient, type and amounts, with dates truncated to
            // midnight, but uses idConvenioC and the given plan name. Nullable fields are copied
            // together with their null state.
            if (idConvenioC > 0 && chkCopiaCopart.Checked)
            {
                var tAutorizacaoRowCopart = this.cDataTable.NewAutorizacaoRow();
                tAutorizacaoRowCopart.Conferido = this.cRow.Conferido;
                tAutorizacaoRowCopart.IdAutorizacao = 0;
                tAutorizacaoRowCopart.IdConvenio = idConvenioC;
                tAutorizacaoRowCopart.IdPaciente = this.cRow.IdPaciente;
                tAutorizacaoRowCopart.Numero = this.cRow.Numero;
                tAutorizacaoRowCopart.Plano = this.plano;
                tAutorizacaoRowCopart.Status = this.cRow.Status;
                tAutorizacaoRowCopart.Tipo = this.cRow.Tipo;
                tAutorizacaoRowCopart.VlBruto = this.cRow.VlBruto;
                tAutorizacaoRowCopart.VlLiquido = this.cRow.VlLiquido;
                tAutorizacaoRowCopart.CaraterAtendimento = this.cRow.CaraterAtendimento;

                if (this.cRow.IsClasseNotaNull())
                    tAutorizacaoRowCopart.SetClasseNotaNull();
                else
                    tAutorizacaoRowCopart.ClasseNota = this.cRow.ClasseNota;

                if (this.cRow.IsDataNull())
                    tAutorizacaoRowCopart.SetDataNull();
                else
                    tAutorizacaoRowCopart.Data = this.cRow.Data.Date;

                if (this.cRow.IsDataVenctoNull())
                    tAutorizacaoRowCopart.SetDataVenctoNull();
                else
                    tAutorizacaoRowCopart.DataVencto = this.cRow.DataVencto.Date;

                if (this.cRow.IsIdLoteNull())
                    tAutorizacaoRowCopart.SetIdLoteNull();
                else
                    tAutorizacaoRowCopart.IdLote = this.cRow.IdLote;

                if (this.cRow.IsIndicacaoClinicaNull())
                    tAutorizacaoRowCopart.SetIndicacaoClinicaNull();
                else
                    tAutorizacaoRowCopart.IndicacaoClinica = this.cRow.IndicacaoClinica;

                if (this.cRow.IsMatriculaNull())
                    tAutorizacaoRowCopart.SetMatriculaNull();
                else
                    tAutorizacaoRowCopart.Matricula = this.cRow.Matricula;

                if (this.cRow.IsObservacaoNull())
                    tAutorizacaoRowCopart.SetObservacaoNull();
                else
                    tAutorizacaoRowCopart.Observacao = this.cRow.Observacao;

                if (this.cRow.IsSenhaNull())
                    tAutorizacaoRowCopart.SetSenhaNull();
                else
                    tAutorizacaoRowCopart.Senha = this.cRow.Senha;

                if (this.cRow.IsSituacaoNull())
                    tAutorizacaoRowCopart.SetSituacaoNull();
                else
                    tAutorizacaoRowCopart.Situacao = this.cRow.Situacao;

                if (this.cRow.IsTipoSaidaNull())
                    tAutorizacaoRowCopart.SetTipoSaidaNull();
                else
                    tAutorizacaoRowCopart.TipoSaida = this.cRow.TipoSaida;

                if (this.cRow.IsValidadeCarteiraNull())
                    tAutorizacaoRowCopart.SetValidadeCarteiraNull();
                else
                    tAutorizacaoRowCopart.ValidadeCarteira = this.cRow.ValidadeCarteira;

                if (this.cRow.IsQuitadoNull())
                    tAutorizacaoRowCopart.SetQuitadoNull();
                else
                    tAutorizacaoRowCopart.Quitado = this.cRow.Quitado;

                if (this.cRow.IsAutorizadoNull())
                    tAutorizacaoRowCopart.SetAutorizadoNull();
                else
                    tAutorizacaoRowCopart.Autorizado = this.cRow.Autorizado;

                if (this.cRow.IsUtilizadoNull())
                    tAutorizacaoRowCopart.SetUtilizadoNull();
                else
                    tAutorizacaoRowCopart.Utilizado = this.cRow.Utilizado;

                // Same Added state as the main row, so both rows are inserted by one Update call.
                this.cDataTable.Rows.Add(tAutorizacaoRowCopart);
                tAutorizacaoRowCopart.AcceptChanges();
                tAutorizacaoRowCopart.SetAdded();
            }

            // When the insurer generates numbers, this result is shown below as the generated
            // guide number.
            int lRetornoAutorizacao = this.cWsAuto.Update(this.cSessao, this.cDataTable);

            // With an existing patient-insurer link, each changed field is written in its own
            // update call. Each call passes the cached snapshot for the other fields, and a
            // successful call reloads the link and the snapshot. Example: if matrícula and plan
            // both changed, the first call writes the new matrícula with the old plan, the reload
            // puts the new matrícula in cMatricula, and the plan call then keeps it.
            if (this.cCarregou)
            {
                AtualizaCamposRowPaciente();

                // Nothing is written when the matrícula, card validity and plan name all equal the
                // snapshot.
                if (txtMatricula.Text != this.cMatricula || dtValidadeCarteira.DateTime != cValidade || cboPlanoValidar.Text != cPlano)
                {
                    string tResultado = string.Empty;
                    bool atualizouPaciente = false;
                    if (this.cChangeMatricula)
                    {
                        lRetorno =
                            cWsPaciente.UpdatePacienteConvenio(cSessao, this.txtMatricula.Text,
                                this.cValidade, this.cPlano,
                                this.cIdPlano, this.cIdCategoria, this.cIdPaciente,
                                int.Parse(this.cboConvenio.EditValue.ToString()));
                        if (lRetorno > 0)
                        {
                            tResultado += "Matrícula. ";
                            this.cDataTablePaciente = this.cWsPaciente.ConsultaDadosPacienteConvenio(cSessao, this.cIdPaciente, int.Parse(this.cboConvenio.EditValue.ToString()));
                            if (this.cDataTablePaciente.Rows.Count > 0)
                            {
                                this.cRowPaciente = this.cDataTablePaciente[0];
                                AtualizaCamposRowPaciente();
                            }
                            cChangeMatricula = false;
                            atualizouPaciente = true;
                        }
                    }
                    if (cChangePlano)
                    {
                        lRetorno =
                            cWsPaciente.UpdatePacienteConvenio(cSessao, this.cMatricula,
                                this.cValidade, this.cboPlanoValidar.Text,
                                Convert.ToInt16(this.cboPlanoValidar.EditValue), this.cIdCategoria, this.cIdPaciente,
                                int.Parse(this.cboConvenio.EditValue.ToString()));
                        if (lRetorno > 0)
                        {
                            tResultado += "Plano. ";
                            this.cDataTablePaciente = this.cWsPaciente.ConsultaDadosPacienteConvenio(cSessao, this.cIdPaciente, int.Parse(this.cboConvenio.EditValue.ToString()));
                            if (this.cDataTablePaciente.Rows.Count > 0)
                            {
                                this.cRowPaciente = this.cDataTablePaciente[0];
                                AtualizaCamposRowPaciente();
                            }
                            cChangePlano = false;
                            atualizouPaciente = true;
                        }
                    }
                    if (cChangeValidade)
                    {
                        lRetorno =
                            cWsPaciente.UpdatePacienteConvenio(cSessao, this.cMatricula,
                                !string.IsNullOrEmpty(this.dtValidadeCarteira.Text) ? (DateTime?)this.dtValidadeCarteira.DateTime : null,
                                this.cPlano, this.cIdPlano, this.cIdCategoria, this.cIdPaciente,
                                int.Parse(this.cboConvenio.EditValue.ToString()));
                        if (lRetorno > 0)
                        {
                            tResultado += "Validade Carteira. ";
                            this.cDataTablePaciente = this.cWsPaciente.ConsultaDadosPacienteConvenio(cSessao, this.cIdPaciente, int.Parse(this.cboConvenio.EditValue.ToString()));
                            if (this.cDataTablePaciente.Rows.Count > 0)
                            {
                                this.cRowPaciente = this.cDataTablePaciente[0];
                                AtualizaCamposRowPaciente();
                            }
                            cChangeValidade = false;
                            atualizouPaciente = true;
                        }
                    }
                    // Covers a new authorization whose plan differs from the patient's stored plan
                    // without a user plan change, such as a plan set from IdPlano during loading.
                    // After a successful plan update above, cPlano already matches, so this call
                    // is not repeated. After a failed one, cChangePlano is still true and this
                    // block is skipped.
                    if (this.cboPlanoValidar.Text != cPlano && this.cIdAutorizacao == 0 && !this.cChangePlano)
                    {
                        lRetorno =
                            cWsPaciente.UpdatePacienteConvenio(cSessao, this.cMatricula,
                                this.cValidade, this.cboPlanoValidar.Text,
                                Convert.ToInt16(this.cboPlanoValidar.EditValue), this.cIdCategoria, this.cIdPaciente,
                                int.Parse(this.cboConvenio.EditValue.ToString()));
                        if (lRetorno > 0)
                        {
                            tResultado += "Plano. ";
                            atualizouPaciente = true;
                        }
                    }

                    // One message lists every part that was updated.
                    if (atualizouPaciente)
                    {
                        this.pMensagem("Dados do Convênio atualizados no cadastro do Paciente:" + Environment.NewLine + tResultado, pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                // With no link to this insurer yet, a new one is inserted. It is marked default
                // ("S") unless the patient already has insurer links that include a default one,
                // in which case it gets "N".
                if (this.cWsPaciente.ConsultaPacienteConvenio(cSessao, this.cIdPaciente).DataSet.Tables[0].Rows.Count > 0)
                {
                    if (this.cWsPaciente.ConsultaPacienteConvenioPadrao(cSessao, this.cIdPaciente).Rows.Count > 0)
                    {
                        cPadrao = "N";
                        cWsPaciente.InsertPacienteConvenio(cSessao, this.cIdPaciente,
                               int.Parse(this.cboConvenio.EditValue.ToString()), this.txtMatricula.Text,
                               !string.IsNullOrEmpty(this.dtValidadeCarteira.Text) ?
                               (DateTime?)this.dtValidadeCarteira.DateTime : null, this.cboPlanoValidar.Text, cPadrao,
                               Convert.ToInt16(this.cboPlanoValidar.EditValue), null);
                    }
                    else
                    {
                        cPadrao = "S";
                        cWsPaciente.InsertPacienteConvenio(cSessao, this.cIdPaciente,
                               int.Parse(this.cboConvenio.EditValue.ToString()), this.txtMatricula.Text,
                               !string.IsNullOrEmpty(this.dtValidadeCarteira.Text) ?
                               (DateTime?)this.dtValidadeCarteira.DateTime : null, this.cboPlanoValidar.Text, cPadrao,
                               Convert.ToInt16(this.cboPlanoValidar.EditValue), null);
                    }
                }
                else
                {
                    cPadrao = "S";
                    cWsPaciente.InsertPacienteConvenio(cSessao, this.cIdPaciente,
                               int.Parse(this.cboConvenio.EditValue.ToString()), this.txtMatricula.Text,
                               !string.IsNullOrEmpty(this.dtValidadeCarteira.Text) ?
                               (DateTime?)this.dtValidadeCarteira.DateTime : null, this.cboPlanoValidar.Text, cPadrao,
                               Convert.ToInt16(this.cboPlanoValidar.EditValue), null);
                }
            }

            // Only new records on number-generating insurers get the Update result as their guide
            // number, which NumeroGuia then returns to the caller.
            if (this.cIdAutorizacao == 0)
            {
                if (convenioUtilizaTisId)
                {
                    this.txtGuia.Text = Convert.ToString(lRetornoAutorizacao);
                    MessageBox.Show($@"Número de guia gerado automaticamente: {lRetornoAutorizacao}", @"ValreNia");
                }
            }

            //Sucesso ao gravar a autorizacao. Fecha a tela apontando como sucesso para quem a chamou.
            this.DialogResult = DialogResult.OK;
            Cursor = Cursors.Default;
            this.Close();
        }
        catch (Exception ex)
        {
            Cursor = Cursors.Default;

            // Save errors are wrapped with a general message. The form stays open, because
            // DialogResult and Close are reached only on success.
            throw new Exception("Ocorreu um erro ao tentar gravar a Autorização.", ex);
        }
    }

    /// <summary>
    /// Copies the patient-insurer row into the snapshot fields, turning null columns into null.
    /// cRowPaciente must be set, which holds whenever cCarregou is true.
    /// </summary>
    private void AtualizaCamposRowPaciente()
    {
        cValidade = cRowPaciente.IsValidadeCarteiraNull() ? null : (DateTime?)cRowPaciente.ValidadeCarteira;
        cMatricula = cRowPaciente.IsMatriculaNull() ? null : cRowPaciente.Matricula;
        cIdPlano = cRowPaciente.IsIdPlanoNull() ? null : (short?)cRowPaciente.IdPlano;
        cPlano = cRowPaciente.IsPlanoNull() ? null : cRowPaciente.Plano;
        cIdCategoria = cRowPaciente.IsIdCategoriaNull() ? null : (short?)cRowPaciente.IdCategoria;
    }

    /// <summary>
    /// Opens the patient agenda form with this patient and authorization; on OK the exam grid is
    /// reloaded.
    /// </summary>
    private void barButtonAgendaAdiciona_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Parametros parametros = new Parametros();
        parametros.pAddItemDados("IdPaciente", this.cIdPaciente);
        parametros.pAddItemDados("IdAutorizacao", this.cIdAutorizacao);
        if (cSis.ShowFormDialogCS("wcGmcPaciente.frmAgendasPaciente", parametros) == DialogResult.OK)
        {
            this.lCarregaAgendaExame();
        }
    }

    /// <summary>
    /// Fecha a tela
    /// </summary>
    private void barButtonFechar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.Close();
    }

    public Parametros pParametrosRetorno()
    {
        return null;
    }

    /// <summary>
    /// Failures in the constructor only set _fecharTela; the form is closed here once it loads.
    /// </summary>
    private void frmCadAutorizacao_Load(object sender, EventArgs e)
    {
        if (_fecharTela)
            this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires their events. cboPlanoValidar binds IdPlano as
    /// its value and Plano as its text, so cboPlanoValidar.Text is the plan name saved in Plano,
    /// and the session spin editor is limited to 1 to 255. The inactive-plan check is wired in the
    /// constructor instead.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadAutorizacao));
        DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
        this.ipIndicadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.convenioPlanoBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.convenioBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
        this.agendaExameBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.convenioBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.dsAutorizacao1 = new wsAutorizacao.dsAutorizacao();
        this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
        this.label3 = new System.Windows.Forms.Label();
        this.dtAutorizacao = new DevExpress.XtraEditors.DateEdit();
        this.cmbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.txtIndClinica = new DevExpress.XtraEditors.TextEdit();
        this.cboTpSaida = new DevExpress.XtraEditors.LookUpEdit();
        this.cboPlanoValidar = new DevExpress.XtraEditors.LookUpEdit();
        this.cboConvenio = new DevExpress.XtraEditors.LookUpEdit();
        this.usrSelecionaPaciente = new usrSelecionaPaciente();
        this.dtValidade = new DevExpress.XtraEditors.DateEdit();
        this.label12 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.txtMatricula = new DevExpress.XtraEditors.TextEdit();
        this.txtComentario = new DevExpress.XtraEditors.TextEdit();
        this.dtValidadeCarteira = new DevExpress.XtraEditors.DateEdit();
        this.txtSenha = new DevExpress.XtraEditors.TextEdit();
        this.txtGuia = new DevExpress.XtraEditors.TextEdit();
        this.label10 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.gridExame = new DevExpress.XtraGrid.GridControl();
        this.gridViewExame = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colds_exame = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDataHoraInicio = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDataHoraFim = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grpDados = new DevExpress.XtraEditors.GroupControl();
        this.lblMotivoEncerramento = new System.Windows.Forms.Label();
        this.cboCaraterAtendimento = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblCaraterAtendimento = new DevExpress.XtraEditors.LabelControl();
        this.picNumero = new DevExpress.XtraEditors.PictureEdit();
        this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
        this.bar3 = new DevExpress.XtraBars.Bar();
        this.barButtonGravar = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonFechar = new DevExpress.XtraBars.BarButtonItem();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.barButtonAgendaAdiciona = new DevExpress.XtraBars.BarButtonItem();
        this.lblNumeroAut = new DevExpress.XtraEditors.LabelControl();
        this.label13 = new System.Windows.Forms.Label();
        this.txtQtdSessoes = new DevExpress.XtraEditors.SpinEdit();
        this.chkCopiaCopart = new DevExpress.XtraEditors.CheckEdit();
        this.cboMotivoEncerramento = new DevExpress.XtraEditors.LookUpEdit();
        this.grpAgendas = new DevExpress.XtraEditors.GroupControl();
        this.dxErro = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioPlanoBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.agendaExameBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsAutorizacao1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtAutorizacao.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtAutorizacao.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtIndClinica.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboTpSaida.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboPlanoValidar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboConvenio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidade.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidade.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMatricula.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtComentario.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidadeCarteira.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidadeCarteira.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtGuia.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridExame)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewExame)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpDados)).BeginInit();
        this.grpDados.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboCaraterAtendimento.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNumero.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtQtdSessoes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCopiaCopart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboMotivoEncerramento.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpAgendas)).BeginInit();
        this.grpAgendas.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dxErro)).BeginInit();
        this.SuspendLayout();
        // 
        // ipIndicadorBindingSource
        // 
        this.ipIndicadorBindingSource.DataMember = "IpIndicador";
        this.ipIndicadorBindingSource.DataSource = typeof(wsAutorizacao.dsAutorizacao);
        // 
        // convenioPlanoBindingSource
        // 
        this.convenioPlanoBindingSource.DataMember = "ConvenioPlano";
        this.convenioPlanoBindingSource.DataSource = typeof(wsConvenio.dsConvenioPlano);
        // 
        // convenioBindingSource1
        // 
        this.convenioBindingSource1.DataMember = "Convenio";
        this.convenioBindingSource1.DataSource = typeof(wsConvenio.dsConvenioPlano);
        // 
        // agendaExameBindingSource
        // 
        this.agendaExameBindingSource.DataMember = "AgendaExame";
        this.agendaExameBindingSource.DataSource = typeof(wsAutorizacao.dsAutorizacao);
        // 
        // convenioBindingSource
        // 
        this.convenioBindingSource.DataMember = "Convenio";
        this.convenioBindingSource.DataSource = typeof(wsConvenio.dsConvenioPlano);
        // 
        // dsAutorizacao1
        // 
        this.dsAutorizacao1.DataSetName = "dsAutorizacao";
        this.dsAutorizacao1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(8, 92);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(116, 17);
        toolTipTitleItem1.Text = "Plano para Validação";
        toolTipItem1.LeftIndent = 6;
        toolTipItem1.Text = "Selecione o plano para validar as informações exigidas para esta guia.";
        superToolTip1.Items.Add(toolTipTitleItem1);
        superToolTip1.Items.Add(toolTipItem1);
        this.toolTipController1.SetSuperTip(this.label3, superToolTip1);
        this.label3.TabIndex = 0;
        this.label3.Text = "Plano (validação):";
        this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // dtAutorizacao
        // 
        this.dtAutorizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.dtAutorizacao.EditValue = null;
        this.dtAutorizacao.Location = new System.Drawing.Point(117, 145);
        this.dtAutorizacao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dtAutorizacao.Name = "dtAutorizacao";
        this.dtAutorizacao.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.dtAutorizacao.Properties.Appearance.Options.UseBackColor = true;
        this.dtAutorizacao.Properties.AutoHeight = false;
        this.dtAutorizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtAutorizacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtAutorizacao.Size = new System.Drawing.Size(201, 21);
        this.dtAutorizacao.TabIndex = 6;
        this.dtAutorizacao.EditValueChanged += new System.EventHandler(this.dtAutorizacao_EditValueChanged);
        // 
        // cmbTipo
        // 
        this.cmbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbTipo.Location = new System.Drawing.Point(398, 234);
        this.cmbTipo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cmbTipo.Name = "cmbTipo";
        this.cmbTipo.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.cmbTipo.Properties.Appearance.Options.UseBackColor = true;
        this.cmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbTipo.Size = new System.Drawing.Size(117, 22);
        this.cmbTipo.TabIndex = 12;
        this.cmbTipo.EditValueChanged += new System.EventHandler(this.cmbTipo_EditValueChanged);
        // 
        // labelControl1
        // 
        this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelControl1.Location = new System.Drawing.Point(370, 239);
        this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(30, 16);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Tipo:";
        // 
        // txtIndClinica
        // 
        this.txtIndClinica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtIndClinica.Location = new System.Drawing.Point(117, 204);
        this.txtIndClinica.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtIndClinica.Name = "txtIndClinica";
        this.txtIndClinica.Properties.AutoHeight = false;
        this.txtIndClinica.Properties.MaxLength = 40;
        this.txtIndClinica.Size = new System.Drawing.Size(398, 21);
        this.txtIndClinica.TabIndex = 10;
        this.txtIndClinica.EditValueChanged += new System.EventHandler(this.Change_HabilitaOK);
        // 
        // cboTpSaida
        // 
        this.cboTpSaida.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.cboTpSaida.Location = new System.Drawing.Point(117, 234);
        this.cboTpSaida.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cboTpSaida.Name = "cboTpSaida";
        this.cboTpSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboTpSaida.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
        this.cboTpSaida.Properties.DataSource = this.ipIndicadorBindingSource;
        this.cboTpSaida.Properties.DisplayMember = "Descricao";
        this.cboTpSaida.Properties.NullText = "";
        this.cboTpSaida.Properties.ValueMember = "Dominio";
        this.cboTpSaida.Size = new System.Drawing.Size(201, 22);
        this.cboTpSaida.TabIndex = 11;
        this.cboTpSaida.EditValueChanged += new System.EventHandler(this.Change_HabilitaOK);
        // 
        // cboPlanoValidar
        // 
        this.cboPlanoValidar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.cboPlanoValidar.Location = new System.Drawing.Point(117, 87);
        this.cboPlanoValidar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cboPlanoValidar.Name = "cboPlanoValidar";
        this.cboPlanoValidar.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.cboPlanoValidar.Properties.Appearance.Options.UseBackColor = true;
        this.cboPlanoValidar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboPlanoValidar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Plano", "Plano", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValidadeInicio", "ValidadeInicio", 50, DevExpress.Utils.FormatType.DateTime, "d/M/yyyy", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValidadeFim", "ValidadeFim", 50, DevExpress.Utils.FormatType.DateTime, "d/M/yyyy", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Status", "Status")});
        this.cboPlanoValidar.Properties.DataSource = this.convenioPlanoBindingSource;
        this.cboPlanoValidar.Properties.DisplayMember = "Plano";
        this.cboPlanoValidar.Properties.NullText = "";
        this.cboPlanoValidar.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
        this.cboPlanoValidar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.cboPlanoValidar.Properties.ValueMember = "IdPlano";
        this.cboPlanoValidar.Size = new System.Drawing.Size(398, 22);
        toolTipTitleItem2.Text = "Plano para Validação";
        toolTipItem2.LeftIndent = 6;
        toolTipItem2.Text = "Selecione o plano para validar as informações exigidas para esta guia.";
        superToolTip2.Items.Add(toolTipTitleItem2);
        superToolTip2.Items.Add(toolTipItem2);
        this.cboPlanoValidar.SuperTip = superToolTip2;
        this.cboPlanoValidar.TabIndex = 3;
        this.cboPlanoValidar.EditValueChanged += new System.EventHandler(this.cboPlanoValidar_EditValueChanged);
        // 
        // cboConvenio
        // 
        this.cboConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.cboConvenio.Location = new System.Drawing.Point(117, 59);
        this.cboConvenio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cboConvenio.Name = "cboConvenio";
        this.cboConvenio.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.cboConvenio.Properties.Appearance.Options.UseBackColor = true;
        this.cboConvenio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboConvenio.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FantasiaApelido", "Convênio", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TISSTipoNumeroGuia", "NumeroGuia", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
        this.cboConvenio.Properties.DataSource = this.convenioBindingSource1;
        this.cboConvenio.Properties.DisplayMember = "FantasiaApelido";
        this.cboConvenio.Properties.NullText = "";
        this.cboConvenio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        this.cboConvenio.Properties.ValueMember = "IdConvenio";
        this.cboConvenio.Size = new System.Drawing.Size(398, 22);
        this.cboConvenio.TabIndex = 2;
        this.cboConvenio.EditValueChanged += new System.EventHandler(this.cboConvenio_EditValueChanged);
        // 
        // usrSelecionaPaciente
        // 
        this.usrSelecionaPaciente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.usrSelecionaPaciente.BackColorButtonEdit = System.Drawing.Color.PapayaWhip;
        this.usrSelecionaPaciente.ForcaPesquisa = true;
        this.usrSelecionaPaciente.Location = new System.Drawing.Point(115, 30);
        this.usrSelecionaPaciente.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        this.usrSelecionaPaciente.Name = "usrSelecionaPaciente";
        this.usrSelecionaPaciente.PacienteNomeEdicao = "";
        this.usrSelecionaPaciente.Size = new System.Drawing.Size(398, 26);
        this.usrSelecionaPaciente.TabIndex = 1;
        this.usrSelecionaPaciente.NewPacienteSelected += new NewPacienteSelectedEventHandler(this.usrSelecionaPaciente_NewPacienteSelected);
        this.usrSelecionaPaciente.PacienteDeselected += new PacienteDeselectecEventHandler(this.usrSelecionaPaciente_PacienteDeselected);
        // 
        // dtValidade
        // 
        this.dtValidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dtValidade.EditValue = null;
        this.dtValidade.Location = new System.Drawing.Point(398, 144);
        this.dtValidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dtValidade.Name = "dtValidade";
        this.dtValidade.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.dtValidade.Properties.Appearance.Options.UseBackColor = true;
        this.dtValidade.Properties.AutoHeight = false;
        this.dtValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtValidade.Size = new System.Drawing.Size(117, 22);
        this.dtValidade.TabIndex = 7;
        this.dtValidade.EditValueChanged += new System.EventHandler(this.dtValidade_EditValueChanged);
        // 
        // label12
        // 
        this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(338, 150);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(62, 17);
        this.label12.TabIndex = 0;
        this.label12.Text = "Validade:";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(8, 180);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(66, 17);
        this.label11.TabIndex = 0;
        this.label11.Text = "Matrícula:";
        // 
        // txtMatricula
        // 
        this.txtMatricula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtMatricula.EditValue = "";
        this.txtMatricula.Location = new System.Drawing.Point(117, 175);
        this.txtMatricula.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtMatricula.Name = "txtMatricula";
        this.txtMatricula.Properties.AutoHeight = false;
        this.txtMatricula.Properties.MaxLength = 30;
        this.txtMatricula.Size = new System.Drawing.Size(181, 21);
        this.txtMatricula.TabIndex = 8;
        this.txtMatricula.EditValueChanged += new System.EventHandler(this.txtMatricula_EditValueChanged);
        // 
        // txtComentario
        // 
        this.txtComentario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtComentario.Location = new System.Drawing.Point(117, 262);
        this.txtComentario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtComentario.Name = "txtComentario";
        this.txtComentario.Properties.AutoHeight = false;
        this.txtComentario.Properties.MaxLength = 40;
        this.txtComentario.Size = new System.Drawing.Size(398, 21);
        this.txtComentario.TabIndex = 13;
        this.txtComentario.EditValueChanged += new System.EventHandler(this.Change_HabilitaOK);
        // 
        // dtValidadeCarteira
        // 
        this.dtValidadeCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.dtValidadeCarteira.EditValue = null;
        this.dtValidadeCarteira.Location = new System.Drawing.Point(398, 174);
        this.dtValidadeCarteira.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dtValidadeCarteira.Name = "dtValidadeCarteira";
        this.dtValidadeCarteira.Properties.AutoHeight = false;
        this.dtValidadeCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtValidadeCarteira.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtValidadeCarteira.Size = new System.Drawing.Size(117, 22);
        this.dtValidadeCarteira.TabIndex = 9;
        this.dtValidadeCarteira.EditValueChanged += new System.EventHandler(this.dtValidadeCarteira_EditValueChanged);
        // 
        // txtSenha
        // 
        this.txtSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSenha.Location = new System.Drawing.Point(398, 114);
        this.txtSenha.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtSenha.Name = "txtSenha";
        this.txtSenha.Properties.AutoHeight = false;
        this.txtSenha.Properties.MaxLength = 20;
        this.txtSenha.Size = new System.Drawing.Size(117, 22);
        this.txtSenha.TabIndex = 5;
        this.txtSenha.EditValueChanged += new System.EventHandler(this.txtSenha_EditValueChanged);
        // 
        // txtGuia
        // 
        this.txtGuia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtGuia.EditValue = "";
        this.txtGuia.Location = new System.Drawing.Point(117, 117);
        this.txtGuia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtGuia.Name = "txtGuia";
        this.txtGuia.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.txtGuia.Properties.Appearance.Options.UseBackColor = true;
        this.txtGuia.Properties.AutoHeight = false;
        this.txtGuia.Properties.MaxLength = 25;
        this.txtGuia.Size = new System.Drawing.Size(201, 21);
        this.txtGuia.TabIndex = 4;
        this.txtGuia.EditValueChanged += new System.EventHandler(this.txtGuia_EditValueChanged);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(8, 209);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(112, 17);
        this.label10.TabIndex = 0;
        this.label10.Text = "Indicação Clínica:";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(8, 267);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(84, 17);
        this.label9.TabIndex = 0;
        this.label9.Text = "Comentário:";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(8, 239);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(94, 17);
        this.label8.TabIndex = 0;
        this.label8.Text = "Tipo de Saída:";
        // 
        // label7
        // 
        this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(306, 180);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(95, 17);
        this.label7.TabIndex = 0;
        this.label7.Text = "Valid. Carteira:";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(8, 150);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(84, 17);
        this.label6.TabIndex = 0;
        this.label6.Text = "Autorização:";
        // 
        // label5
        // 
        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(349, 121);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(51, 17);
        this.label5.TabIndex = 0;
        this.label5.Text = "Senha:";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(8, 121);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(61, 17);
        this.label4.TabIndex = 0;
        this.label4.Text = "Nr. Guia:";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(8, 64);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(71, 17);
        this.label2.TabIndex = 0;
        this.label2.Text = "Convênio:";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(8, 34);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(64, 17);
        this.label1.TabIndex = 0;
        this.label1.Text = "Paciente:";
        // 
        // gridExame
        // 
        this.gridExame.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridExame.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.gridExame.Location = new System.Drawing.Point(2, 25);
        this.gridExame.MainView = this.gridViewExame;
        this.gridExame.Margin = new System.Windows.Forms.Padding(2);
        this.gridExame.Name = "gridExame";
        this.gridExame.Size = new System.Drawing.Size(516, 167);
        this.gridExame.TabIndex = 0;
        this.gridExame.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExame});
        // 
        // gridViewExame
        // 
        this.gridViewExame.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colds_exame,
            this.colDataHoraInicio,
            this.colDataHoraFim,
            this.colValor});
        this.gridViewExame.GridControl = this.gridExame;
        this.gridViewExame.Name = "gridViewExame";
        this.gridViewExame.OptionsBehavior.Editable = false;
        this.gridViewExame.OptionsCustomization.AllowFilter = false;
        this.gridViewExame.OptionsCustomization.AllowGroup = false;
        this.gridViewExame.OptionsView.ShowGroupPanel = false;
        // 
        // colds_exame
        // 
        this.colds_exame.Caption = "Exame";
        this.colds_exame.FieldName = "ds_exame";
        this.colds_exame.Name = "colds_exame";
        this.colds_exame.OptionsColumn.ReadOnly = true;
        this.colds_exame.Visible = true;
        this.colds_exame.VisibleIndex = 0;
        this.colds_exame.Width = 193;
        // 
        // colDataHoraInicio
        // 
        this.colDataHoraInicio.Caption = "Data Início";
        this.colDataHoraInicio.FieldName = "DataHoraInicio";
        this.colDataHoraInicio.Name = "colDataHoraInicio";
        this.colDataHoraInicio.OptionsColumn.ReadOnly = true;
        this.colDataHoraInicio.Visible = true;
        this.colDataHoraInicio.VisibleIndex = 1;
        this.colDataHoraInicio.Width = 85;
        // 
        // colDataHoraFim
        // 
        this.colDataHoraFim.Caption = "Data Fim";
        this.colDataHoraFim.FieldName = "DataHoraFim";
        this.colDataHoraFim.Name = "colDataHoraFim";
        this.colDataHoraFim.OptionsColumn.ReadOnly = true;
        this.colDataHoraFim.Visible = true;
        this.colDataHoraFim.VisibleIndex = 2;
        this.colDataHoraFim.Width = 65;
        // 
        // colValor
        // 
        this.colValor.Caption = "Valor";
        this.colValor.FieldName = "Valor";
        this.colValor.Name = "colValor";
        this.colValor.OptionsColumn.ReadOnly = true;
        this.colValor.Visible = true;
        this.colValor.VisibleIndex = 3;
        this.colValor.Width = 73;
        // 
        // grpDados
        // 
        this.grpDados.Controls.Add(this.lblMotivoEncerramento);
        this.grpDados.Controls.Add(this.cboCaraterAtendimento);
        this.grpDados.Controls.Add(this.lblCaraterAtendimento);
        this.grpDados.Controls.Add(this.picNumero);
        this.grpDados.Controls.Add(this.lblNumeroAut);
        this.grpDados.Controls.Add(this.txtGuia);
        this.grpDados.Controls.Add(this.label13);
        this.grpDados.Controls.Add(this.txtQtdSessoes);
        this.grpDados.Controls.Add(this.chkCopiaCopart);
        this.grpDados.Controls.Add(this.label1);
        this.grpDados.Controls.Add(this.dtAutorizacao);
        this.grpDados.Controls.Add(this.dtValidadeCarteira);
        this.grpDados.Controls.Add(this.cmbTipo);
        this.grpDados.Controls.Add(this.txtSenha);
        this.grpDados.Controls.Add(this.txtComentario);
        this.grpDados.Controls.Add(this.labelControl1);
        this.grpDados.Controls.Add(this.label2);
        this.grpDados.Controls.Add(this.txtMatricula);
        this.grpDados.Controls.Add(this.txtIndClinica);
        this.grpDados.Controls.Add(this.label10);
        this.grpDados.Controls.Add(this.label3);
        this.grpDados.Controls.Add(this.label11);
        this.grpDados.Controls.Add(this.cboTpSaida);
        this.grpDados.Controls.Add(this.label9);
        this.grpDados.Controls.Add(this.label4);
        this.grpDados.Controls.Add(this.label12);
        this.grpDados.Controls.Add(this.cboPlanoValidar);
        this.grpDados.Controls.Add(this.label8);
        this.grpDados.Controls.Add(this.label5);
        this.grpDados.Controls.Add(this.dtValidade);
        this.grpDados.Controls.Add(this.cboConvenio);
        this.grpDados.Controls.Add(this.label7);
        this.grpDados.Controls.Add(this.label6);
        this.grpDados.Controls.Add(this.usrSelecionaPaciente);
        this.grpDados.Controls.Add(this.cboMotivoEncerramento);
        this.grpDados.Dock = System.Windows.Forms.DockStyle.Top;
        this.grpDados.Location = new System.Drawing.Point(0, 0);
        this.grpDados.Margin = new System.Windows.Forms.Padding(2);
        this.grpDados.Name = "grpDados";
        this.grpDados.Size = new System.Drawing.Size(520, 405);
        this.grpDados.TabIndex = 1;
        this.grpDados.Text = "Dados da Autorização";
        // 
        // lblMotivoEncerramento
        // 
        this.lblMotivoEncerramento.AutoSize = true;
        this.lblMotivoEncerramento.Location = new System.Drawing.Point(8, 322);
        this.lblMotivoEncerramento.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblMotivoEncerramento.Name = "lblMotivoEncerramento";
        this.lblMotivoEncerramento.Size = new System.Drawing.Size(145, 17);
        this.lblMotivoEncerramento.TabIndex = 22;
        this.lblMotivoEncerramento.Text = "Motivo Encerramento:";
        // 
        // cboCaraterAtendimento
        // 
        this.cboCaraterAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.cboCaraterAtendimento.Location = new System.Drawing.Point(313, 290);
        this.cboCaraterAtendimento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.cboCaraterAtendimento.Name = "cboCaraterAtendimento";
        this.cboCaraterAtendimento.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.cboCaraterAtendimento.Properties.Appearance.Options.UseBackColor = true;
        this.cboCaraterAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCaraterAtendimento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboCaraterAtendimento.Size = new System.Drawing.Size(202, 22);
        this.cboCaraterAtendimento.TabIndex = 20;
        // 
        // lblCaraterAtendimento
        // 
        this.lblCaraterAtendimento.Location = new System.Drawing.Point(183, 294);
        this.lblCaraterAtendimento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.lblCaraterAtendimento.Name = "lblCaraterAtendimento";
        this.lblCaraterAtendimento.Size = new System.Drawing.Size(124, 16);
        this.lblCaraterAtendimento.TabIndex = 19;
        this.lblCaraterAtendimento.Text = "Caráter Atendimento:";
        // 
        // picNumero
        // 
        this.picNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.picNumero.EditValue = resources.GetObject("picNumero.EditValue");
        this.picNumero.Location = new System.Drawing.Point(320, 118);
        this.picNumero.Margin = new System.Windows.Forms.Padding(2);
        this.picNumero.MenuManager = this.barManager1;
        this.picNumero.Name = "picNumero";
        this.picNumero.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        this.picNumero.Properties.Appearance.Options.UseBackColor = true;
        this.picNumero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.picNumero.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.picNumero.Size = new System.Drawing.Size(16, 18);
        toolTipItem3.Text = "Número Gerado Automaticamente. Não pode ser Alterado.";
        superToolTip3.Items.Add(toolTipItem3);
        this.picNumero.SuperTip = superToolTip3;
        this.picNumero.TabIndex = 18;
        this.picNumero.Visible = false;
        // 
        // barManager1
        // 
        this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
        this.barManager1.DockControls.Add(this.barDockControlTop);
        this.barManager1.DockControls.Add(this.barDockControlBottom);
        this.barManager1.DockControls.Add(this.barDockControlLeft);
        this.barManager1.DockControls.Add(this.barDockControlRight);
        this.barManager1.Form = this;
        this.barManager1.Images = this.imageCollection;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonFechar,
            this.barButtonGravar,
            this.barButtonAgendaAdiciona});
        this.barManager1.MaxItemId = 3;
        this.barManager1.StatusBar = this.bar3;
        // 
        // bar3
        // 
        this.bar3.BarName = "Status bar";
        this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.bar3.DockCol = 0;
        this.bar3.DockRow = 0;
        this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGravar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFechar)});
        this.bar3.OptionsBar.AllowQuickCustomization = false;
        this.bar3.OptionsBar.DrawDragBorder = false;
        this.bar3.OptionsBar.UseWholeRow = true;
        this.bar3.Text = "Status bar";
        // 
        // barButtonGravar
        // 
        this.barButtonGravar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.barButtonGravar.Caption = "Gravar";
        this.barButtonGravar.Id = 1;
        this.barButtonGravar.ImageOptions.ImageIndex = 8;
        this.barButtonGravar.Name = "barButtonGravar";
        this.barButtonGravar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
        this.barButtonGravar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGravar_ItemClick);
        // 
        // barButtonFechar
        // 
        this.barButtonFechar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.barButtonFechar.Caption = "Fechar";
        this.barButtonFechar.Id = 0;
        this.barButtonFechar.ImageOptions.ImageIndex = 5;
        this.barButtonFechar.Name = "barButtonFechar";
        this.barButtonFechar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
        this.barButtonFechar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFechar_ItemClick);
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Manager = this.barManager1;
        this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
        this.barDockControlTop.Size = new System.Drawing.Size(520, 0);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 599);
        this.barDockControlBottom.Manager = this.barManager1;
        this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
        this.barDockControlBottom.Size = new System.Drawing.Size(520, 35);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        this.barDockControlLeft.Manager = this.barManager1;
        this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 599);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(520, 0);
        this.barDockControlRight.Manager = this.barManager1;
        this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
        this.barDockControlRight.Size = new System.Drawing.Size(0, 599);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
        // 
        // barButtonAgendaAdiciona
        // 
        this.barButtonAgendaAdiciona.Caption = "Adicionar";
        this.barButtonAgendaAdiciona.Id = 2;
        this.barButtonAgendaAdiciona.Name = "barButtonAgendaAdiciona";
        this.barButtonAgendaAdiciona.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAgendaAdiciona_ItemClick);
        // 
        // lblNumeroAut
        // 
        this.lblNumeroAut.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblNumeroAut.Appearance.Options.UseForeColor = true;
        this.lblNumeroAut.Location = new System.Drawing.Point(117, 121);
        this.lblNumeroAut.Margin = new System.Windows.Forms.Padding(2);
        this.lblNumeroAut.Name = "lblNumeroAut";
        this.lblNumeroAut.Size = new System.Drawing.Size(192, 16);
        this.lblNumeroAut.TabIndex = 17;
        this.lblNumeroAut.Text = "Número gerado automaticamente";
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(8, 294);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(92, 17);
        this.label13.TabIndex = 16;
        this.label13.Text = "Qtd. Sessões:";
        // 
        // txtQtdSessoes
        // 
        this.txtQtdSessoes.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.txtQtdSessoes.Location = new System.Drawing.Point(117, 290);
        this.txtQtdSessoes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.txtQtdSessoes.Name = "txtQtdSessoes";
        this.txtQtdSessoes.Properties.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
        this.txtQtdSessoes.Properties.Appearance.Options.UseBackColor = true;
        this.txtQtdSessoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinUp)});
        this.txtQtdSessoes.Properties.Mask.EditMask = "d";
        this.txtQtdSessoes.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.txtQtdSessoes.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.txtQtdSessoes.Size = new System.Drawing.Size(59, 22);
        this.txtQtdSessoes.TabIndex = 15;
        this.txtQtdSessoes.ToolTip = "Quantidade de sessões solicitadas.";
        this.txtQtdSessoes.ToolTipTitle = "Quantidade de Sessões";
        this.txtQtdSessoes.Validating += new System.ComponentModel.CancelEventHandler(this.txtQtdSessoes_Validating);
        // 
        // chkCopiaCopart
        // 
        this.chkCopiaCopart.Location = new System.Drawing.Point(8, 373);
        this.chkCopiaCopart.Margin = new System.Windows.Forms.Padding(2);
        this.chkCopiaCopart.Name = "chkCopiaCopart";
        this.chkCopiaCopart.Properties.Caption = "Criar esta mesma guia para:";
        this.chkCopiaCopart.Size = new System.Drawing.Size(444, 20);
        this.chkCopiaCopart.TabIndex = 14;
        this.chkCopiaCopart.Visible = false;
        // 
        // cboMotivoEncerramento
        // 
        this.cboMotivoEncerramento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.cboMotivoEncerramento.EditValue = "";
        this.cboMotivoEncerramento.Location = new System.Drawing.Point(8, 343);
        this.cboMotivoEncerramento.Margin = new System.Windows.Forms.Padding(2);
        this.cboMotivoEncerramento.Name = "cboMotivoEncerramento";
        this.cboMotivoEncerramento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboMotivoEncerramento.Properties.NullText = "";
        this.cboMotivoEncerramento.Properties.ShowHeader = false;
        this.cboMotivoEncerramento.Size = new System.Drawing.Size(504, 22);
        this.cboMotivoEncerramento.TabIndex = 23;
        // 
        // grpAgendas
        // 
        this.grpAgendas.Controls.Add(this.gridExame);
        this.grpAgendas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grpAgendas.Location = new System.Drawing.Point(0, 405);
        this.grpAgendas.Margin = new System.Windows.Forms.Padding(2);
        this.grpAgendas.Name = "grpAgendas";
        this.grpAgendas.Size = new System.Drawing.Size(520, 194);
        this.grpAgendas.TabIndex = 0;
        this.grpAgendas.Text = "Agendas vinculadas à esta guia";
        // 
        // dxErro
        // 
        this.dxErro.ContainerControl = this;
        // 
        // frmCadAutorizacao
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.ClientSize = new System.Drawing.Size(520, 634);
        this.Controls.Add(this.grpAgendas);
        this.Controls.Add(this.grpDados);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.MinimumSize = new System.Drawing.Size(462, 554);
        this.Name = "frmCadAutorizacao";
        this.ShowInTaskbar = false;
        this.Text = "Dados da Autorização";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCadAutorizacao_FormClosing);
        this.Load += new System.EventHandler(this.frmCadAutorizacao_Load);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ipIndicadorBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioPlanoBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.agendaExameBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.convenioBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsAutorizacao1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtAutorizacao.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtAutorizacao.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtIndClinica.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboTpSaida.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboPlanoValidar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboConvenio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidade.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidade.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMatricula.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtComentario.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidadeCarteira.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtValidadeCarteira.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtGuia.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridExame)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewExame)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpDados)).EndInit();
        this.grpDados.ResumeLayout(false);
        this.grpDados.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboCaraterAtendimento.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNumero.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtQtdSessoes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCopiaCopart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboMotivoEncerramento.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpAgendas)).EndInit();
        this.grpAgendas.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dxErro)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
