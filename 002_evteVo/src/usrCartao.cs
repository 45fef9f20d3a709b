/*
 * Presents a card-payment entry panel that turns one credit or debit card charge into one or more
 * rows of a shared fluxo data table. The constructor loads card brands from a web service, applies
 * preset values from the Parametros collection and fixes the credit or debit mode. Choosing a
 * brand caps the installment spinner. On confirm, Validar checks the inputs and the
 * paid-versus-total limit. cmdConfirmar_Click then splits the amount into installments and adds
 * one row per installment through lInsereLinhaDataTableFluxo. Finally the ConfirmouPagamento event
 * hands that same table, now holding the new rows, to its subscriber.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValreNia.Sistema;
using evteVo.Fluxo;
using evteVo.UserControls;
using evteVo;
using RENSATO.UI.Core.Utils;

/// <summary>
/// Signature of ConfirmouPagamento; its arguments carry the fluxo table that received the new rows.
/// </summary>
public delegate void ConfirmouPagamentoCartaoEventHandler(object sender, ConfirmouPagamentoCartaoEventArgs e);

public delegate void CancelouPagamentoCartaoEventHandler(object sender, EventArgs e);

/// <summary>
/// Keeps the caller's fluxo table and parameter objects by reference, so rows added here are
/// already in the caller's table before the confirm event fires.
/// </summary>
public class usrCartao : UserControl, IPagamentoControl
{
    /// <summary>
    /// These two codes are stored in IdFormaPgto and are also the values of the two hidden radio
    /// items; any tipo other than coCredito is handled as debit throughout.
    /// </summary>
    public const string coCredito = "CC";
    public const string coDebito = "CD";
    /// <summary>
    /// Fixed at construction; on confirm it, not the radio group, decides between the credit and
    /// debit rules.
    /// </summary>
    private readonly string lTipoCartao;

    private readonly Parametros cParametros;
    private readonly dsFluxo.FluxoExtDataTable cFluxoDT;
    private readonly enOrigem _origem;
    /// <summary>
    /// Upper limit for the paid sum plus the new value; it defaults to 0, and Validar ignores it
    /// for the PacienteConta origin.
    /// </summary>
    private readonly decimal _ValorTotal;
    /// <summary>
    /// Summed once from the Valor column of the rows already in the table at construction, so rows
    /// this control adds later are not counted; an empty table gives 0.
    /// </summary>
    private readonly decimal _ValorPago;

    #region Eventos

    public event ConfirmouPagamentoCartaoEventHandler ConfirmouPagamento;
    public event CancelouPagamentoCartaoEventHandler CancelouPagamento;

    public Sistema Sis { get; set; }

    //Propriedade de FormaPgto
    public string FormaPgto
    {
        get
        {
            if (rdgFormaPgto.SelectedIndex < 0)
                return string.Empty;
            else
                return rdgFormaPgto.EditValue.ToString();
        }
        set
        {
            // Accepts CC or CD in any letter case and throws on anything else; because
            // lInicializaComponentes calls this setter for an IdFormaPgto parameter, a bad preset
            // aborts building the control.
            if (value.Equals(
                coCredito,
                StringComparison.InvariantCultureIgnoreCase) ||
                value.Equals(
                    coDebito,
                    StringComparison.InvariantCultureIgnoreCase))
            {
                rdgFormaPgto.EditValue = value;
                rdgFormaPgto_EditValueChanged(this, new EventArgs());
            }
            else
                throw new Exception(
                    string.Format("Forma de pagamento não reconhecida: {0}.", value));
        }
    }

    //Propriedade de IdBanco
    public string IdBanco
    {
        // Appending string.Empty turns a null EditValue into an empty string instead of throwing.
        get { return this.cboBandeira.EditValue + string.Empty; }
        set { cboBandeira.EditValue = value; }
    }

    //Propriedade de Valor
    public string Valor
    {
        get { return txtValor.Text; }
        set { txtValor.Text = value; }
    }

    //Propriedade de DataVencimento
    public DateTime DataVencimento
    {
        get { return cboData.DateTime; }
        set { cboData.DateTime = value; }
    }

    #endregion

    /// <summary>
    /// Only builds the designer controls; the public constructor chains to it through this().
    /// </summary>
    private usrCartao()
    {
        InitializeComponent();
    }

    public usrCartao(Sistema pSis,
        ref dsFluxo.FluxoExtDataTable pFluxoDataTable,
        ref Parametros pParametros,
        string pTipoCartao,
        enOrigem origem,
        decimal total = 0)
        : this()
    {
        this.Sis = pSis;
        cParametros = pParametros;
        cFluxoDT = pFluxoDataTable;
        lTipoCartao = pTipoCartao;
        // Must run after Sis is assigned, because it loads the brands through Sis; it also applies
        // the parameter presets before the lines below override some of them.
        this.lInicializaComponentes();

        // Runs after lInicializaComponentes, so a Total parameter overwrites a Valor preset when
        // both exist.
        if (cParametros.pContainsItemDados("Total"))
        {
            this.txtValor.Text = cParametros.pGetItemDados("Total").Valor.ToString();
        }
        // Defaults the due date to today when no "DataPgto" parameter was loaded just above.
        if (!cParametros.pContainsItemDados("DataPgto"))
            cboData.DateTime = DateTime.Now.Date;
        // Any tipo other than coCredito takes the debit branch, which hides the installment
        // controls, and on confirm a debit always produces a single row.
        if (lTipoCartao == coCredito)
        {
            grcMainCartao.Text = "Cartão de Crédito";
            rdgFormaPgto.SelectedIndex = 0;
        }
        else
        {
            grcMainCartao.Text = "Cartão de Débito";
            rdgFormaPgto.SelectedIndex = 1;
            spinParcelas.Visible = false;
            lblParcelas.Visible = false;
        }
        _origem = origem;
        _ValorTotal = total;
        _ValorPago = pFluxoDataTable.Rows.Cast<DataRow>().Sum(linha => Convert.ToDecimal(linha["Valor"]));
    }

    protected virtual void OnConfirmouPagamento()
    {
        // With no subscriber, confirming only leaves the new rows in the shared table.
        if (ConfirmouPagamento != null)
            this.ConfirmouPagamento(this,
                new ConfirmouPagamentoCartaoEventArgs(cFluxoDT));
    }

    protected virtual void OnCancelouPagamento()
    {
        this.CancelouPagamento(this, new EventArgs());
    }

    #region Métodos

    /// <summary>
    /// Runs before _origem and the tipo-based setup are set. Assigning cboData here raises
    /// cboData_EditValueChanged, so a past DataPgto shows the confirmation prompt while the control
    /// is being built.
    /// </summary>
    private void lInicializaComponentes()
    {
        //Carregando os bancos.
        this.CarregarBancos();
        //Ajustando os valores iniciais.
        if (cParametros.pContainsItemDados("IdFormaPgto"))
        {
            this.FormaPgto = cParametros.pGetItemDados("IdFormaPgto").Valor.ToString();
        }

        if (cParametros.pContainsItemDados("IdBanco"))
        {
            // Raises cboBandeira_EditValueChanged, which sets the installment limit from the
            // preset brand's row.
            cboBandeira.EditValue = cParametros.pGetItemDados("IdBanco").Valor;
        }

        if (cParametros.pContainsItemDados("Valor"))
        {
            this.txtValor.Text = cParametros.pGetItemDados("Valor").Valor.ToString();
        }
        if (cParametros.pContainsItemDados("DataPgto"))
        {
            this.cboData.DateTime = Convert.ToDateTime(cParametros.pGetItemDados("DataPgto").Valor);
        }
    }

    /// <summary>
    /// Called synchronously from construction; the finally block restores the default cursor
    /// whether the load succeeds or fails.
    /// </summary>
    private void CarregarBancos()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            var cBanco = (evteVo.Banco.Banco)Sis.CriarWebService(typeof(evteVo.Banco.Banco));

            // The brand list comes from a different web-service query depending on
            // SistemaUtils.IsCymeRia.
            if (SistemaUtils.IsCymeRia(Sis))
            {
                // Both branches pass the same arguments; only the web method called differs.
                cboBandeira.Properties.DataSource = cBanco.getDataByTipoAndStatusOnco(Sis.SessaoInfoGerar(), "A", "A");
            }
            else
            {
                cboBandeira.Properties.DataSource = cBanco.getDataByTipoAndStatus(Sis.SessaoInfoGerar(), "A", "A");
            }
        }
        catch (Exception erro)
        {
            // Any failure is rethrown with a brand-loading message, with the original exception
            // kept as InnerException.
            throw new Exception("Erro no carregamento das bandeiras de cartão.", erro);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Example: with a total of 100 and 60 already paid, a new value of 40 gives 100 &gt; 100,
    /// which is false, so it is allowed; 40.01 gives true, so it is rejected.
    /// </summary>
    public bool OnPermitirNovoPagamento(decimal total, decimal valorTotalPago, decimal valorPagamento)
    {
        // Returns true when the new payment would push the paid sum above the total, which blocks
        // the entry. Paying exactly the remaining amount is allowed. With a total of 0 (the
        // default) any positive value is rejected, so Validar skips it for the PacienteConta
        // origin, which has no total.
        return valorPagamento + valorTotalPago > total;
    }

    /// <summary>
    /// Runs every check instead of stopping at the first, so every bad field gets marked; Err.Clear
    /// removes the marks left by a previous attempt.
    /// </summary>
    private bool Validar()
    {
        bool lValidou = true;
        // Parsed before the checks, with an empty box counted as 0; Convert.ToDecimal uses the
        // current culture, while the txtValor mask allows only digits with a comma decimal
        // separator.
        var valorPagamento = txtValor.Text.Length == 0 ? 0 : Convert.ToDecimal(txtValor.Text);

        Err.Clear();

        if (cboBandeira.EditValue == null)
        {
            Err.SetError(cboBandeira, "Bandeira do cartão deve ser informada.");
            lValidou = false;
        }

        // Several checks target txtValor, and each SetError call replaces the previous text, so
        // the message shown is that of the last failing check on it.
        if (txtValor.Text.Length == 0)
        {
            Err.SetError(txtValor, "O valor total deve ser informado.");
            lValidou = false;
        }

        if (cboData.EditValue == null)
        {
            Err.SetError(cboData, "Data de vencimento deve ser informada.");
            lValidou = false;
        }

        if (valorPagamento == 0)
        {
            Err.SetError(txtValor, "O valor informado deve ser maior do que zero.");
            lValidou = false;
        }

        // For the PacienteConta origin the limit check is skipped entirely.
        if (_origem != enOrigem.PacienteConta && this.OnPermitirNovoPagamento(_ValorTotal, _ValorPago, valorPagamento))
        {
            lValidou = false;
            Err.SetError(txtValor, "o valor informado somado ao pago não pode ser superior ao valor total.");
        }
        
        return lValidou;
    }

    /// <summary>
    /// Builds one row from the arguments, the selected brand and ids from the parameters, then
    /// appends it to the shared table. IdClinica must exist in Sis.Parametros, and IdDescPadrao,
    /// IdCFluxo and IdPortador in cParametros; IdPaciente is optional and stays unset when absent.
    /// </summary>
    private void lInsereLinhaDataTableFluxo(string complemento, decimal valor,
                                            DateTime dataLancamento, DateTime dataVencimento)
    {
        dsFluxo.FluxoExtRow linha = cFluxoDT.NewFluxoExtRow();

        linha.VlAcreDesc = 0;
        linha.Valor = valor;
        linha.Complemento = complemento;
        linha.IdClinica = Convert.ToInt32(this.Sis.Parametros.pGetItemDados("IdClinica").Valor);
        linha.IdDescPadrao = Convert.ToInt16(cParametros.pGetItemDados("IdDescPadrao").Valor);
        linha.IdCFluxo = Convert.ToInt16(cParametros.pGetItemDados("IdCFluxo").Valor);
        linha.IdPortador = Convert.ToInt32(this.cParametros.pGetItemDados("IdPortador").Valor);
        if (cParametros.pContainsItemDados("IdPaciente"))
        {
            linha.IdPaciente = Convert.ToInt32(this.cParametros.pGetItemDados("IdPaciente").Valor);
        }
        linha.Tipo = PagamentoUtils.GetTipoFluxo(_origem);
        linha.Conferido = "N";
        linha.Status = "A";
        // Rebuilding from year, month and day drops any time of day from both dates.
        linha.DataLancamento = new DateTime(dataLancamento.Year, dataLancamento.Month, dataLancamento.Day);
        linha.DataVencimento = new DateTime(dataVencimento.Year, dataVencimento.Month, dataVencimento.Day);
        // Relies on a brand being selected, which Validar checks before any call reaches here.
        linha.IdBanco = this.cboBandeira.EditValue.ToString();
        linha.BancoDescricao = this.cboBandeira.Text;
        // Taken from lTipoCartao, not from the hidden radio group.
        linha.IdFormaPgto = this.lTipoCartao.Equals(coCredito) ? coCredito : coDebito;
        linha.FormaPgtoDescricao = linha.IdFormaPgto.Equals(coCredito) ? "Cartão de Crédito" : "Cartão de Débito";
        this.cFluxoDT.AddFluxoExtRow(linha);
    }

    #endregion

    #region Events

    /// <summary>
    /// Rows are added and the event is raised only after Validar passes; a failed validation leaves
    /// the table unchanged.
    /// </summary>
    private void cmdConfirmar_Click(object sender, EventArgs e)
    {
        if (Validar())
        {
            // The brand row supplies DiasCredito; a brand whose DiasCredito is null falls back to
            // 30 days.
            DataRowView banco = (DataRowView)this.cboBandeira.Properties.GetDataSourceRowByKeyValue(this.cboBandeira.EditValue);
            string descricao;
            var total = Convert.ToDecimal(this.txtValor.Text);
            // Each installment is rounded to cents and the last one absorbs the rounding
            // difference: 100 over 3 installments gives 33.33, 33.33 and 33.34, which sum to
            // exactly 100.
            var valorParcela = Math.Round(total / this.spinParcelas.Value, 2);
            var dataHoje = System.DateTime.Now.Date;
            var dataVenc = this.cboData.DateTime.Date;
            decimal valorRestante = total;
            int diasParaVencimento = !Convert.IsDBNull(banco["DiasCredito"]) ? Convert.ToInt32(banco["DiasCredito"]) : 30;
            #region Regras de Cartão de Crédito

            if (this.lTipoCartao == coCredito)
            {
                for (var i = 0; i < this.spinParcelas.Value; i++)
                {
                    descricao = string.Format("Cartão de Crédito - Parcela {0}/{1}", i + 1, this.spinParcelas.Value);
                    // Days accumulate from the chosen date. The first installment falls
                    // diasParaVencimento days after that date, and each later one the same number
                    // of days after the previous one.
                    dataVenc = dataVenc.AddDays(diasParaVencimento);
                    valorRestante -= valorParcela;
                    if ((i + 1) == this.spinParcelas.Value)
                    {
                        // valorRestante already has this installment subtracted, so adding
                        // valorParcela back gives what remains of the total.
                        this.lInsereLinhaDataTableFluxo(descricao, valorRestante + valorParcela, dataHoje, dataVenc);
                    }
                    else
                    {
                        this.lInsereLinhaDataTableFluxo(descricao, valorParcela, dataHoje, dataVenc);
                    }
                }
            }
            else //Caso seja cartão de débito...
            {
                // Debit becomes a single row due on the chosen date itself, with no DiasCredito
                // offset.
                descricao = string.Format("Cartão de Débito");
                this.lInsereLinhaDataTableFluxo(descricao, total, dataHoje, dataVenc);
            }

            #endregion

            #region OnConfirmouPagamento

            OnConfirmouPagamento();

            #endregion
        }
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
        OnCancelouPagamento();
    }

    private void rdgFormaPgto_EditValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Runs when a brand is picked or preset; an empty display text disables the installment
    /// spinner.
    /// </summary>
    private void cboBandeira_EditValueChanged(object sender, EventArgs e)
    {
        if (cboBandeira.Text != string.Empty)
        {
            this.spinParcelas.Enabled = true;
            // Looks the brand row up again by key to read its installment limit; only MaxValue is
            // changed here.
            spinParcelas.Properties.MaxValue = CarregarParcelas((DataRowView)this.cboBandeira.Properties.GetDataSourceRowByKeyValue(this.cboBandeira.EditValue));
        }
        else
        {
            this.spinParcelas.Enabled = false;
        }
    }

    /// <summary>
    /// Outside IsCymeRia the brand's LimiteParcelas sets the maximum; otherwise, or when it is
    /// null, the limit is 60, matching the designer default.
    /// </summary>
    private int CarregarParcelas(DataRowView banco)
    {
        int limite = 60;
        if (!SistemaUtils.IsCymeRia(Sis) && !Convert.IsDBNull(banco["LimiteParcelas"]))
        {
            limite = Convert.ToInt32(banco["LimiteParcelas"]);
        }

        return limite;
    }

    /// <summary>
    /// Choosing No resets the date to today, which raises this handler again but passes the check,
    /// so it cannot loop; choosing Yes keeps the past date.
    /// </summary>
    private void cboData_EditValueChanged(object sender, EventArgs e)
    {
        if (cboData.DateTime < System.DateTime.Now.Date)
        {
            if (System.Windows.Forms.MessageBox.Show(
                "A data selecionada é menor que a data atual. Deseja realmente continuar?",
                Sis.Sistema.SistemaNomeAmigavel,
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                cboData.DateTime = System.DateTime.Now.Date;
            }
        }
    }

    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ErrorProvider Err;
    private DevExpress.XtraEditors.GroupControl grcMainCartao;
    private DevExpress.XtraEditors.LookUpEdit cboBandeira;
    private System.Windows.Forms.BindingSource bancoBindingSource;
    private DevExpress.XtraEditors.DateEdit cboData;
    private DevExpress.XtraEditors.TextEdit txtValor;
    private DevExpress.XtraEditors.LabelControl lblValor;
    private DevExpress.XtraEditors.LabelControl lblVencimento;
    private DevExpress.XtraEditors.LabelControl lblBandeira;
    private DevExpress.XtraEditors.SimpleButton cmdCancelar;
    private DevExpress.XtraEditors.SimpleButton cmdConfirmar;
    private DevExpress.XtraEditors.RadioGroup rdgFormaPgto;
    /// <summary>
    /// Installment count for credit; its MaxValue follows the selected brand through
    /// CarregarParcelas.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit spinParcelas;
    private DevExpress.XtraEditors.LabelControl lblParcelas;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets txtValor's mask to digits with an optional comma and up to two decimals, the spinner to
    /// a range of 1 to 60 starting at 1, and the hidden radio group's items to the coCredito and
    /// coDebito codes.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrCartao));
        this.Err = new System.Windows.Forms.ErrorProvider(this.components);
        this.cboBandeira = new DevExpress.XtraEditors.LookUpEdit();
        this.bancoBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.cboData = new DevExpress.XtraEditors.DateEdit();
        this.txtValor = new DevExpress.XtraEditors.TextEdit();
        this.lblValor = new DevExpress.XtraEditors.LabelControl();
        this.lblVencimento = new DevExpress.XtraEditors.LabelControl();
        this.lblBandeira = new DevExpress.XtraEditors.LabelControl();
        this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.cmdConfirmar = new DevExpress.XtraEditors.SimpleButton();
        this.grcMainCartao = new DevExpress.XtraEditors.GroupControl();
        this.spinParcelas = new DevExpress.XtraEditors.SpinEdit();
        this.lblParcelas = new DevExpress.XtraEditors.LabelControl();
        this.rdgFormaPgto = new DevExpress.XtraEditors.RadioGroup();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBandeira.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcMainCartao)).BeginInit();
        this.grcMainCartao.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spinParcelas.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdgFormaPgto.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // Err
        // 
        this.Err.ContainerControl = this;
        // 
        // cboBandeira
        // 
        this.cboBandeira.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cboBandeira.Location = new System.Drawing.Point(53, 40);
        this.cboBandeira.Name = "cboBandeira";
        this.cboBandeira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboBandeira.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdBanco", "Cód.", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
        this.cboBandeira.Properties.DataSource = this.bancoBindingSource;
        this.cboBandeira.Properties.DisplayMember = "Descricao";
        this.cboBandeira.Properties.NullText = "";
        this.cboBandeira.Properties.ValueMember = "IdBanco";
        this.cboBandeira.Size = new System.Drawing.Size(305, 20);
        this.cboBandeira.TabIndex = 1;
        this.cboBandeira.EditValueChanged += new System.EventHandler(this.cboBandeira_EditValueChanged);
        // 
        // bancoBindingSource
        // 
        this.bancoBindingSource.DataMember = "Banco";
        this.bancoBindingSource.DataSource = typeof(evteVo.Banco.dsBanco);
        // 
        // cboData
        // 
        this.cboData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cboData.EditValue = null;
        this.cboData.Location = new System.Drawing.Point(179, 71);
        this.cboData.Name = "cboData";
        this.cboData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.cboData.Size = new System.Drawing.Size(179, 20);
        this.cboData.TabIndex = 3;
        this.cboData.EditValueChanged += new System.EventHandler(this.cboData_EditValueChanged);
        // 
        // txtValor
        // 
        this.txtValor.Location = new System.Drawing.Point(53, 70);
        this.txtValor.Name = "txtValor";
        this.txtValor.Properties.Mask.EditMask = "\\d+(\\,\\d{0,2})?";
        this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtValor.Size = new System.Drawing.Size(74, 20);
        this.txtValor.TabIndex = 2;
        // 
        // lblValor
        // 
        this.lblValor.Location = new System.Drawing.Point(5, 74);
        this.lblValor.Name = "lblValor";
        this.lblValor.Size = new System.Drawing.Size(28, 13);
        this.lblValor.TabIndex = 3;
        this.lblValor.Text = "&Valor:";
        // 
        // lblVencimento
        // 
        this.lblVencimento.Location = new System.Drawing.Point(144, 74);
        this.lblVencimento.Name = "lblVencimento";
        this.lblVencimento.Size = new System.Drawing.Size(29, 13);
        this.lblVencimento.TabIndex = 5;
        this.lblVencimento.Text = "V&cto.:";
        // 
        // lblBandeira
        // 
        this.lblBandeira.Location = new System.Drawing.Point(5, 44);
        this.lblBandeira.Name = "lblBandeira";
        this.lblBandeira.Size = new System.Drawing.Size(46, 13);
        this.lblBandeira.TabIndex = 1;
        this.lblBandeira.Text = "&Bandeira:";
        // 
        // cmdCancelar
        // 
        this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdCancelar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.Image")));
        this.cmdCancelar.Location = new System.Drawing.Point(331, 130);
        this.cmdCancelar.Name = "cmdCancelar";
        this.cmdCancelar.Size = new System.Drawing.Size(28, 23);
        this.cmdCancelar.TabIndex = 6;
        this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
        // 
        // cmdConfirmar
        // 
        this.cmdConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdConfirmar.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfirmar.Image")));
        this.cmdConfirmar.Location = new System.Drawing.Point(297, 130);
        this.cmdConfirmar.Name = "cmdConfirmar";
        this.cmdConfirmar.Size = new System.Drawing.Size(28, 23);
        this.cmdConfirmar.TabIndex = 5;
        this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
        // 
        // grcMainCartao
        // 
        this.grcMainCartao.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.grcMainCartao.AppearanceCaption.Options.UseFont = true;
        this.grcMainCartao.Controls.Add(this.spinParcelas);
        this.grcMainCartao.Controls.Add(this.lblParcelas);
        this.grcMainCartao.Controls.Add(this.rdgFormaPgto);
        this.grcMainCartao.Controls.Add(this.cboBandeira);
        this.grcMainCartao.Controls.Add(this.cboData);
        this.grcMainCartao.Controls.Add(this.txtValor);
        this.grcMainCartao.Controls.Add(this.lblValor);
        this.grcMainCartao.Controls.Add(this.lblVencimento);
        this.grcMainCartao.Controls.Add(this.lblBandeira);
        this.grcMainCartao.Controls.Add(this.cmdCancelar);
        this.grcMainCartao.Controls.Add(this.cmdConfirmar);
        this.grcMainCartao.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grcMainCartao.Location = new System.Drawing.Point(0, 0);
        this.grcMainCartao.Name = "grcMainCartao";
        this.grcMainCartao.Size = new System.Drawing.Size(378, 158);
        this.grcMainCartao.TabIndex = 0;
        this.grcMainCartao.Text = "Cartão de Crédito/Débito";
        // 
        // spinParcelas
        // 
        this.spinParcelas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.spinParcelas.Location = new System.Drawing.Point(53, 100);
        this.spinParcelas.Name = "spinParcelas";
        this.spinParcelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spinParcelas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.spinParcelas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.spinParcelas.Properties.Mask.EditMask = "n0";
        this.spinParcelas.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
        this.spinParcelas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.spinParcelas.Size = new System.Drawing.Size(74, 20);
        this.spinParcelas.TabIndex = 4;
        // 
        // lblParcelas
        // 
        this.lblParcelas.Location = new System.Drawing.Point(5, 104);
        this.lblParcelas.Name = "lblParcelas";
        this.lblParcelas.Size = new System.Drawing.Size(44, 13);
        this.lblParcelas.TabIndex = 11;
        this.lblParcelas.Text = "Parcelas:";
        // 
        // rdgFormaPgto
        // 
        this.rdgFormaPgto.EditValue = "E";
        this.rdgFormaPgto.Location = new System.Drawing.Point(27, 132);
        this.rdgFormaPgto.Name = "rdgFormaPgto";
        this.rdgFormaPgto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
        this.rdgFormaPgto.Properties.Appearance.Options.UseBackColor = true;
        this.rdgFormaPgto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rdgFormaPgto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(coCredito, "Crédito"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(coDebito, "Débito")});
        this.rdgFormaPgto.Size = new System.Drawing.Size(203, 21);
        this.rdgFormaPgto.TabIndex = 0;
        this.rdgFormaPgto.Visible = false;
        this.rdgFormaPgto.EditValueChanged += new System.EventHandler(this.rdgFormaPgto_EditValueChanged);
        // 
        // usrCartao
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.grcMainCartao);
        this.Margin = new System.Windows.Forms.Padding(2);
        this.Name = "usrCartao";
        this.Size = new System.Drawing.Size(378, 158);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBandeira.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcMainCartao)).EndInit();
        this.grcMainCartao.ResumeLayout(false);
        this.grcMainCartao.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.spinParcelas.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdgFormaPgto.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}

/// <summary>
/// Carries the same table instance the control added its rows to, so the subscriber sees both the
/// rows that already existed and the new ones.
/// </summary>
public class ConfirmouPagamentoCartaoEventArgs : EventArgs
{
    private readonly dsFluxo.FluxoExtDataTable cFluxoExtDataTable;

    public dsFluxo.FluxoExtDataTable FluxoExtDataTable
    {
        get { return this.cFluxoExtDataTable; }
    }

    public ConfirmouPagamentoCartaoEventArgs(dsFluxo.FluxoExtDataTable pFluxoExtDataTable)
    {
        this.cFluxoExtDataTable = pFluxoExtDataTable;
    }
}
