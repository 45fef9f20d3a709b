/*
 * Collects one cheque payment in a WinForms user control and appends it as a row to a fluxo
 * DataTable owned by the caller. The constructor loads the banks into the lookup through a web
 * service and prefills the amount and group caption from the Parametros items. It also sums the
 * Valor of the rows already in the table as the amount paid so far. On confirm, Validar checks
 * every field and the running total, lInsereLinhaDataTableFluxo builds the row from the editors
 * and parameters, and the confirm event hands the same table to subscribers. Cancel only raises
 * its event and writes nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValreNia.Sistema;
using evteVo.Fluxo;
using evteVo;

/// <summary>
/// Subscribers get event args built around the same fluxo table this control appended to, so the
/// new row is already in it.
/// </summary>
public delegate void ConfirmouPagamentoChequeEventHandler(object sender, ConfirmouPagamentoChequeEventArgs e);

public delegate void CancelouPagamentoChequeEventHandler(object sender, EventArgs e);

/// <summary>
/// Entrada de um pagamento em cheque (à vista, de terceiro ou pré-datado): banco, agência, conta,
/// número, valor e data de vencimento. Acrescenta a linha ao FluxoExtDataTable e avisa
/// ConfirmouPagamentoCheque.
/// </summary>
public class usrCheque : UserControl, IPagamentoControl
{
    /// <summary>
    /// Its items supply the ids, the IdFormaPgto and the optional Total and FormaPgto that end up
    /// in the row and on screen.
    /// </summary>
    private readonly Parametros cParametros;
    /// <summary>
    /// Same table object the caller passed in, so rows added here are visible to the caller without
    /// copying back.
    /// </summary>
    private readonly dsFluxo.FluxoExtDataTable cFluxoDT;
    private readonly enOrigem _origem;
    private readonly decimal _ValorTotal;
    /// <summary>
    /// Sum of the Valor column taken once at construction. For example, rows of 100 and 50 give
    /// 150, and rows this control adds later are not included.
    /// </summary>
    private readonly decimal _ValorPago;

    #region Eventos

    public event ConfirmouPagamentoChequeEventHandler ConfirmouPagamentoCheque;
    public event CancelouPagamentoChequeEventHandler CancelouPagamentoCheque;

    public Sistema Sis { get; set; }

    #endregion

    /// <summary>
    /// Builds the editors; the public constructor chains here so every control exists before its
    /// values are set.
    /// </summary>
    private usrCheque()
    {
        InitializeComponent();
    }

    public usrCheque(Sistema pSis,
        ref dsFluxo.FluxoExtDataTable pFluxoDataTable,
        ref Parametros pParametros,
        enOrigem origem,
        decimal total = 0)
        : this()
    {
        // Sis must be assigned before CarregarBancos, which uses it to create the web service and
        // the session info.
        this.Sis = pSis;
        cParametros = pParametros;
        cFluxoDT = pFluxoDataTable;
        this.CarregarBancos();

        if (cParametros.pContainsItemDados("Total"))
        {
            this.txtValor.Text = cParametros.pGetItemDados("Total").Valor.ToString();
        }
        if (cParametros.pContainsItemDados("FormaPgto"))
        {
            // The caption set here is later copied into FormaPgtoDescricao of the new row.
            grcMainCheque.Text = cParametros.pGetItemDados("FormaPgto").Valor.ToString();
        }
        // The due date defaults to today and can be changed before confirming.
        cboData.DateTime = DateTime.Now.Date;
        _origem = origem;
        // Defaults to 0 when omitted. Outside PacienteConta, with 0 paid and 10 entered, 10 > 0
        // and Validar rejects the amount.
        _ValorTotal = total;
        _ValorPago = pFluxoDataTable.Rows.Cast<DataRow>().Sum(linha => Convert.ToDecimal(linha["Valor"]));
    }

    protected virtual void OnConfirmouPagamentoCheque()
    {
        // With no subscriber nothing is raised, but the row stays in the table anyway.
        if (ConfirmouPagamentoCheque != null)
            this.ConfirmouPagamentoCheque(this,
                new ConfirmouPagamentoChequeEventArgs(cFluxoDT));
    }

    protected virtual void OnCancelouPagamentoCheque()
    {
        if (CancelouPagamentoCheque != null)
            this.CancelouPagamentoCheque(this, new EventArgs());
    }

    #region Métodos

    private void CarregarBancos()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            // Any failure while loading is rethrown wrapped with a fixed message, with the
            // original kept as inner exception.
            var cBanco = (evteVo.Banco.Banco)Sis.CriarWebService(typeof(evteVo.Banco.Banco));
            // Os bancos ("B") ativos, de onde vêm os cheques.
            cboBanco.Properties.DataSource = cBanco.getDataByTipoAndStatus(Sis.SessaoInfoGerar(), "B", "A");
        }
        catch (Exception erro)
        {
            throw new Exception("Erro no carregamento dos bancos.", erro);
        }
        finally
        {
            // Runs on success and on failure, so the wait cursor is always reset.
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Validar treats true as a rejection. With total 200 and 150 paid, 60 gives 210 &gt; 200 and
    /// is rejected, while 50 gives exactly 200 and passes.
    /// </summary>
    public bool OnPermitirNovoPagamento(decimal total, decimal valorTotalPago, decimal valorPagamento)
    {
        // Como usrCartao: true quando o novo valor, somado ao pago, passa do total.
        return valorPagamento + valorTotalPago > total;
    }

    /// <summary>
    /// Runs every check without stopping at the first failure, so each bad field gets its own mark,
    /// and returns false if any check failed.
    /// </summary>
    private bool Validar()
    {
        bool lValidou = true;
        // Empty text counts as 0; otherwise the text is parsed with the current culture.
        var valorPagamento = txtValor.Text.Length == 0 ? 0 : Convert.ToDecimal(txtValor.Text);

        // Removes the marks left by a previous attempt before checking again.
        Err.Clear();

        if (cboBanco.EditValue == null)
        {
            Err.SetError(cboBanco, "O banco do cheque deve ser informado.");
            lValidou = false;
        }

        if (txtAgencia.Text.Trim().Length == 0)
        {
            Err.SetError(txtAgencia, "A agência deve ser informada.");
            lValidou = false;
        }

        if (txtConta.Text.Trim().Length == 0)
        {
            Err.SetError(txtConta, "A conta deve ser informada.");
            lValidou = false;
        }

        if (txtCheque.Text.Trim().Length == 0)
        {
            Err.SetError(txtCheque, "O número do cheque deve ser informado.");
            lValidou = false;
        }

        if (txtValor.Text.Length == 0)
        {
            Err.SetError(txtValor, "O valor total deve ser informado.");
            lValidou = false;
        }

        // Empty text also lands here as 0, and each later SetError on txtValor replaces the
        // earlier message, so only the last one shows.
        if (valorPagamento == 0)
        {
            Err.SetError(txtValor, "O valor informado deve ser maior do que zero.");
            lValidou = false;
        }

        // Na origem PacienteConta não há total: o crédito lançado é o que se informa.
        if (_origem != enOrigem.PacienteConta && this.OnPermitirNovoPagamento(_ValorTotal, _ValorPago, valorPagamento))
        {
            lValidou = false;
            Err.SetError(txtValor, "o valor informado somado ao pago não pode ser superior ao valor total.");
        }

        return lValidou;
    }

    /// <summary>
    /// Requires Validar to have passed first, since cboBanco.EditValue is dereferenced without a
    /// null check.
    /// </summary>
    private void lInsereLinhaDataTableFluxo(string complemento, decimal valor,
                                            DateTime dataLancamento, DateTime dataVencimento)
    {
        dsFluxo.FluxoExtRow linha = cFluxoDT.NewFluxoExtRow();

        linha.VlAcreDesc = 0;
        linha.Valor = valor;
        linha.Complemento = complemento;
        // IdClinica comes from Sis.Parametros, not from the control's own Parametros.
        linha.IdClinica = Convert.ToInt32(this.Sis.Parametros.pGetItemDados("IdClinica").Valor);
        linha.IdDescPadrao = Convert.ToInt16(cParametros.pGetItemDados("IdDescPadrao").Valor);
        linha.IdCFluxo = Convert.ToInt16(cParametros.pGetItemDados("IdCFluxo").Valor);
        linha.IdPortador = Convert.ToInt32(this.cParametros.pGetItemDados("IdPortador").Valor);
        // Only IdPaciente is optional; the other items are read without a contains check.
        if (cParametros.pContainsItemDados("IdPaciente"))
        {
            linha.IdPaciente = Convert.ToInt32(this.cParametros.pGetItemDados("IdPaciente").Valor);
        }
        linha.Tipo = PagamentoUtils.GetTipoFluxo(_origem);
        linha.Conferido = "N";
        linha.Status = "A";
        // Keeps only the calendar date, dropping any time part.
        linha.DataLancamento = new DateTime(dataLancamento.Year, dataLancamento.Month, dataLancamento.Day);
        linha.DataVencimento = new DateTime(dataVencimento.Year, dataVencimento.Month, dataVencimento.Day);
        // Per the lookup's ValueMember and DisplayMember, EditValue is the IdBanco and Text the
        // Descricao of the chosen bank.
        linha.IdBanco = this.cboBanco.EditValue.ToString();
        linha.BancoDescricao = this.cboBanco.Text;
        linha.Agencia = this.txtAgencia.Text.Trim();
        linha.Conta = this.txtConta.Text.Trim();
        linha.Cheque = this.txtCheque.Text.Trim();
        // CH, C3 ou CP: a forma da linha marcada na tela.
        linha.IdFormaPgto = cParametros.pGetItemDados("IdFormaPgto").Valor.ToString();
        linha.FormaPgtoDescricao = grcMainCheque.Text;
        this.cFluxoDT.AddFluxoExtRow(linha);
    }

    #endregion

    #region Events

    private void cmdConfirmar_Click(object sender, EventArgs e)
    {
        if (Validar())
        {
            // For cheque 123 the complemento reads "Cheque nº 123". The row is added before the
            // event is raised, so subscribers find it in the table.
            this.lInsereLinhaDataTableFluxo(string.Format("Cheque nº {0}", this.txtCheque.Text.Trim()),
                Convert.ToDecimal(this.txtValor.Text), DateTime.Now.Date, this.cboData.DateTime.Date);
            OnConfirmouPagamentoCheque();
        }
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
        // Only notifies; the table is left untouched.
        OnCancelouPagamentoCheque();
    }

    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Shows the validation messages beside each editor.
    /// </summary>
    private System.Windows.Forms.ErrorProvider Err;
    private DevExpress.XtraEditors.GroupControl grcMainCheque;
    private DevExpress.XtraEditors.LookUpEdit cboBanco;
    private DevExpress.XtraEditors.TextEdit txtAgencia;
    private DevExpress.XtraEditors.TextEdit txtConta;
    private DevExpress.XtraEditors.TextEdit txtCheque;
    private DevExpress.XtraEditors.DateEdit cboData;
    private DevExpress.XtraEditors.TextEdit txtValor;
    private DevExpress.XtraEditors.LabelControl lblBanco;
    private DevExpress.XtraEditors.LabelControl lblAgencia;
    private DevExpress.XtraEditors.LabelControl lblConta;
    private DevExpress.XtraEditors.LabelControl lblCheque;
    private DevExpress.XtraEditors.LabelControl lblValor;
    private DevExpress.XtraEditors.LabelControl lblVencimento;
    private DevExpress.XtraEditors.SimpleButton cmdCancelar;
    private DevExpress.XtraEditors.SimpleButton cmdConfirmar;

    /// <summary>
    /// components owns Err, so disposing it also disposes the ErrorProvider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// txtValor gets a regex mask of digits with an optional comma and at most two decimals, so
    /// "12,345" cannot be typed. cboBanco lists IdBanco and Descricao, and both buttons are wired
    /// here to their click handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Err = new System.Windows.Forms.ErrorProvider(this.components);
        this.cboBanco = new DevExpress.XtraEditors.LookUpEdit();
        this.txtAgencia = new DevExpress.XtraEditors.TextEdit();
        this.txtConta = new DevExpress.XtraEditors.TextEdit();
        this.txtCheque = new DevExpress.XtraEditors.TextEdit();
        this.cboData = new DevExpress.XtraEditors.DateEdit();
        this.txtValor = new DevExpress.XtraEditors.TextEdit();
        this.lblBanco = new DevExpress.XtraEditors.LabelControl();
        this.lblAgencia = new DevExpress.XtraEditors.LabelControl();
        this.lblConta = new DevExpress.XtraEditors.LabelControl();
        this.lblCheque = new DevExpress.XtraEditors.LabelControl();
        this.lblValor = new DevExpress.XtraEditors.LabelControl();
        this.lblVencimento = new DevExpress.XtraEditors.LabelControl();
        this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.cmdConfirmar = new DevExpress.XtraEditors.SimpleButton();
        this.grcMainCheque = new DevExpress.XtraEditors.GroupControl();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBanco.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcMainCheque)).BeginInit();
        this.grcMainCheque.SuspendLayout();
        this.SuspendLayout();
        // 
        // Err
        // 
        this.Err.ContainerControl = this;
        // 
        // cboBanco
        // 
        this.cboBanco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cboBanco.Location = new System.Drawing.Point(60, 28);
        this.cboBanco.Name = "cboBanco";
        this.cboBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboBanco.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdBanco", "Cód.", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
        this.cboBanco.Properties.DisplayMember = "Descricao";
        this.cboBanco.Properties.NullText = "";
        this.cboBanco.Properties.ValueMember = "IdBanco";
        this.cboBanco.Size = new System.Drawing.Size(298, 20);
        this.cboBanco.TabIndex = 1;
        // 
        // txtAgencia
        // 
        this.txtAgencia.Location = new System.Drawing.Point(60, 54);
        this.txtAgencia.Name = "txtAgencia";
        this.txtAgencia.Size = new System.Drawing.Size(60, 20);
        this.txtAgencia.TabIndex = 2;
        // 
        // txtConta
        // 
        this.txtConta.Location = new System.Drawing.Point(170, 54);
        this.txtConta.Name = "txtConta";
        this.txtConta.Size = new System.Drawing.Size(80, 20);
        this.txtConta.TabIndex = 3;
        // 
        // txtCheque
        // 
        this.txtCheque.Location = new System.Drawing.Point(298, 54);
        this.txtCheque.Name = "txtCheque";
        this.txtCheque.Size = new System.Drawing.Size(60, 20);
        this.txtCheque.TabIndex = 4;
        // 
        // txtValor
        // 
        this.txtValor.Location = new System.Drawing.Point(60, 80);
        this.txtValor.Name = "txtValor";
        this.txtValor.Properties.Mask.EditMask = "\\d+(\\,\\d{0,2})?";
        this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtValor.Size = new System.Drawing.Size(74, 20);
        this.txtValor.TabIndex = 5;
        // 
        // cboData
        // 
        this.cboData.EditValue = null;
        this.cboData.Location = new System.Drawing.Point(220, 80);
        this.cboData.Name = "cboData";
        this.cboData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboData.Size = new System.Drawing.Size(138, 20);
        this.cboData.TabIndex = 6;
        // 
        // lblBanco
        // 
        this.lblBanco.Location = new System.Drawing.Point(5, 32);
        this.lblBanco.Name = "lblBanco";
        this.lblBanco.Text = "&Banco:";
        // 
        // lblAgencia
        // 
        this.lblAgencia.Location = new System.Drawing.Point(5, 58);
        this.lblAgencia.Name = "lblAgencia";
        this.lblAgencia.Text = "&Agência:";
        // 
        // lblConta
        // 
        this.lblConta.Location = new System.Drawing.Point(128, 58);
        this.lblConta.Name = "lblConta";
        this.lblConta.Text = "C&onta:";
        // 
        // lblCheque
        // 
        this.lblCheque.Location = new System.Drawing.Point(256, 58);
        this.lblCheque.Name = "lblCheque";
        this.lblCheque.Text = "C&heque:";
        // 
        // lblValor
        // 
        this.lblValor.Location = new System.Drawing.Point(5, 84);
        this.lblValor.Name = "lblValor";
        this.lblValor.Text = "&Valor:";
        // 
        // lblVencimento
        // 
        this.lblVencimento.Location = new System.Drawing.Point(150, 84);
        this.lblVencimento.Name = "lblVencimento";
        this.lblVencimento.Text = "V&cto.:";
        // 
        // cmdCancelar
        // 
        this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdCancelar.Image = global::evteVo.Properties.Resources.Cancel_16x16;
        this.cmdCancelar.Location = new System.Drawing.Point(331, 130);
        this.cmdCancelar.Name = "cmdCancelar";
        this.cmdCancelar.Size = new System.Drawing.Size(28, 23);
        this.cmdCancelar.TabIndex = 8;
        this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
        // 
        // cmdConfirmar
        // 
        this.cmdConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdConfirmar.Image = global::evteVo.Properties.Resources.Apply_16x16;
        this.cmdConfirmar.Location = new System.Drawing.Point(297, 130);
        this.cmdConfirmar.Name = "cmdConfirmar";
        this.cmdConfirmar.Size = new System.Drawing.Size(28, 23);
        this.cmdConfirmar.TabIndex = 7;
        this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
        // 
        // grcMainCheque
        // 
        this.grcMainCheque.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.grcMainCheque.AppearanceCaption.Options.UseFont = true;
        this.grcMainCheque.Controls.Add(this.cboBanco);
        this.grcMainCheque.Controls.Add(this.txtAgencia);
        this.grcMainCheque.Controls.Add(this.txtConta);
        this.grcMainCheque.Controls.Add(this.txtCheque);
        this.grcMainCheque.Controls.Add(this.txtValor);
        this.grcMainCheque.Controls.Add(this.cboData);
        this.grcMainCheque.Controls.Add(this.lblBanco);
        this.grcMainCheque.Controls.Add(this.lblAgencia);
        this.grcMainCheque.Controls.Add(this.lblConta);
        this.grcMainCheque.Controls.Add(this.lblCheque);
        this.grcMainCheque.Controls.Add(this.lblValor);
        this.grcMainCheque.Controls.Add(this.lblVencimento);
        this.grcMainCheque.Controls.Add(this.cmdCancelar);
        this.grcMainCheque.Controls.Add(this.cmdConfirmar);
        this.grcMainCheque.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grcMainCheque.Location = new System.Drawing.Point(0, 0);
        this.grcMainCheque.Name = "grcMainCheque";
        this.grcMainCheque.Size = new System.Drawing.Size(378, 158);
        this.grcMainCheque.TabIndex = 0;
        this.grcMainCheque.Text = "Cheque";
        // 
        // usrCheque
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.grcMainCheque);
        this.Margin = new System.Windows.Forms.Padding(2);
        this.Name = "usrCheque";
        this.Size = new System.Drawing.Size(378, 158);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboBanco.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcMainCheque)).EndInit();
        this.grcMainCheque.ResumeLayout(false);
        this.grcMainCheque.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
