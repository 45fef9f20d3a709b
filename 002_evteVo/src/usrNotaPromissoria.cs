/*
 * Takes one promissory-note payment, an amount and a due date, checks the amount against the total
 * and the sum already in the shared flow table and the date against today, then appends one flow
 * row entered today and due on the chosen date. The constructor fills the suggested value and
 * caption from the Parametros bag, proposes a due date and records what is already paid. Confirm
 * runs Validar, lInsereLinhaDataTableFluxo, then ConfirmouPagamentoNotaPromissoria with the same
 * table; cancel raises CancelouPagamentoNotaPromissoria and adds nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValreNia.Sistema;
using evteVo.Fluxo;
using evteVo;

public delegate void ConfirmouPagamentoNotaPromissoriaEventHandler(object sender, ConfirmouPagamentoNotaPromissoriaEventArgs e);

public delegate void CancelouPagamentoNotaPromissoriaEventHandler(object sender, EventArgs e);

/// <summary>
/// Entrada de um pagamento em nota promissória: o valor e a data de vencimento da nota. Acrescenta a
/// linha ao FluxoExtDataTable e avisa ConfirmouPagamentoNotaPromissoria.
/// </summary>
public class usrNotaPromissoria : UserControl, IPagamentoControl
{
    /// <summary>
    /// Read again at confirm time; IdDescPadrao, IdCFluxo, IdPortador and IdFormaPgto must be
    /// present, while IdPaciente is optional.
    /// </summary>
    private readonly Parametros cParametros;
    /// <summary>
    /// Same object the caller passed, so the added row and the event args share it.
    /// </summary>
    private readonly dsFluxo.FluxoExtDataTable cFluxoDT;
    private readonly enOrigem _origem;
    private readonly decimal _ValorTotal;
    /// <summary>
    /// Snapshot of the table's Valor sum at construction; example: one earlier row of 200 gives
    /// 200, and rows added later are not counted.
    /// </summary>
    private readonly decimal _ValorPago;

    #region Eventos

    public event ConfirmouPagamentoNotaPromissoriaEventHandler ConfirmouPagamentoNotaPromissoria;
    public event CancelouPagamentoNotaPromissoriaEventHandler CancelouPagamentoNotaPromissoria;

    public Sistema Sis { get; set; }

    #endregion

    private usrNotaPromissoria()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The ref parameters are only read; the fields keep the objects the caller's variables held at
    /// this moment.
    /// </summary>
    public usrNotaPromissoria(Sistema pSis,
        ref dsFluxo.FluxoExtDataTable pFluxoDataTable,
        ref Parametros pParametros,
        enOrigem origem,
        decimal total = 0)
        : this()
    {
        this.Sis = pSis;
        cParametros = pParametros;
        cFluxoDT = pFluxoDataTable;

        // O valor sugerido é o que falta pagar ("Total" que a tela de pagamento passa).
        if (cParametros.pContainsItemDados("Total"))
        {
            this.txtValor.Text = cParametros.pGetItemDados("Total").Valor.ToString();
        }
        if (cParametros.pContainsItemDados("FormaPgto"))
        {
            grcMainNotaPromissoria.Text = cParametros.pGetItemDados("FormaPgto").Valor.ToString();
        }
        // Default due date one month after today; AddMonths clamps to the target month's last day,
        // so from the 31st before a 30-day month it lands on the 30th.
        cboData.DateTime = DateTime.Now.Date.AddMonths(1);
        _origem = origem;
        _ValorTotal = total;
        _ValorPago = pFluxoDataTable.Rows.Cast<DataRow>().Sum(linha => Convert.ToDecimal(linha["Valor"]));
    }

    protected virtual void OnConfirmouPagamentoNotaPromissoria()
    {
        if (ConfirmouPagamentoNotaPromissoria != null)
            this.ConfirmouPagamentoNotaPromissoria(this,
                new ConfirmouPagamentoNotaPromissoriaEventArgs(cFluxoDT));
    }

    protected virtual void OnCancelouPagamentoNotaPromissoria()
    {
        if (CancelouPagamentoNotaPromissoria != null)
            this.CancelouPagamentoNotaPromissoria(this, new EventArgs());
    }

    #region Métodos

    /// <summary>
    /// Example: total 500, paid 450, new 60 gives 510, over 500, so true and the value is rejected;
    /// new 50 gives exactly 500 and passes.
    /// </summary>
    public bool OnPermitirNovoPagamento(decimal total, decimal valorTotalPago, decimal valorPagamento)
    {
        // Como usrCartao: true quando o novo valor, somado ao pago, passa do total.
        return valorPagamento + valorTotalPago > total;
    }

    private bool Validar()
    {
        bool lValidou = true;
        // Empty text becomes 0 so every check still runs and each error mark is set.
        var valorPagamento = txtValor.Text.Length == 0 ? 0 : Convert.ToDecimal(txtValor.Text);

        Err.Clear();

        if (txtValor.Text.Length == 0)
        {
            Err.SetError(txtValor, "O valor total deve ser informado.");
            lValidou = false;
        }

        // The null test short-circuits before DateTime is read; comparing dates only means a due
        // date of today passes while yesterday fails.
        if (cboData.EditValue == null || cboData.DateTime.Date < DateTime.Now.Date)
        {
            Err.SetError(cboData, "O vencimento da nota deve ser hoje ou depois.");
            lValidou = false;
        }

        // This targets txtValor like the empty-text check, and SetError keeps only the last
        // message per control, so empty text shows this one.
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

    private void lInsereLinhaDataTableFluxo(string complemento, decimal valor, DateTime data, DateTime dataVencimento)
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
        // Entered today, due on the chosen date.
        linha.DataLancamento = data;
        // Rebuilding from year, month and day drops any time of day the editor carries, storing
        // midnight of the chosen day.
        linha.DataVencimento = new DateTime(dataVencimento.Year, dataVencimento.Month, dataVencimento.Day);
        linha.IdFormaPgto = cParametros.pGetItemDados("IdFormaPgto").Valor.ToString();
        linha.FormaPgtoDescricao = grcMainNotaPromissoria.Text;
        this.cFluxoDT.AddFluxoExtRow(linha);
    }

    #endregion

    #region Events

    private void cmdConfirmar_Click(object sender, EventArgs e)
    {
        if (Validar())
        {
            // Validar has already rejected an empty or past due date, so the editor's DateTime is
            // a real choice here.
            this.lInsereLinhaDataTableFluxo(grcMainNotaPromissoria.Text, Convert.ToDecimal(this.txtValor.Text), DateTime.Now.Date, this.cboData.DateTime);
            // Raised only after the row is in the table.
            OnConfirmouPagamentoNotaPromissoria();
        }
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
        OnCancelouPagamentoNotaPromissoria();
    }

    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ErrorProvider Err;
    private DevExpress.XtraEditors.GroupControl grcMainNotaPromissoria;
    private DevExpress.XtraEditors.TextEdit txtValor;
    private DevExpress.XtraEditors.LabelControl lblValor;
    private DevExpress.XtraEditors.DateEdit cboData;
    private DevExpress.XtraEditors.LabelControl lblVencimento;
    private DevExpress.XtraEditors.SimpleButton cmdCancelar;
    private DevExpress.XtraEditors.SimpleButton cmdConfirmar;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Err = new System.Windows.Forms.ErrorProvider(this.components);
        this.txtValor = new DevExpress.XtraEditors.TextEdit();
        this.lblValor = new DevExpress.XtraEditors.LabelControl();
        this.cboData = new DevExpress.XtraEditors.DateEdit();
        this.lblVencimento = new DevExpress.XtraEditors.LabelControl();
        this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.cmdConfirmar = new DevExpress.XtraEditors.SimpleButton();
        this.grcMainNotaPromissoria = new DevExpress.XtraEditors.GroupControl();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcMainNotaPromissoria)).BeginInit();
        this.grcMainNotaPromissoria.SuspendLayout();
        this.SuspendLayout();
        // 
        // Err
        // 
        this.Err.ContainerControl = this;
        // 
        // txtValor
        // 
        this.txtValor.Location = new System.Drawing.Point(53, 40);
        this.txtValor.Name = "txtValor";
        this.txtValor.Properties.Mask.EditMask = "\\d+(\\,\\d{0,2})?";
        this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.txtValor.Size = new System.Drawing.Size(74, 20);
        this.txtValor.TabIndex = 1;
        // 
        // lblValor
        // 
        this.lblValor.Location = new System.Drawing.Point(5, 44);
        this.lblValor.Name = "lblValor";
        this.lblValor.Size = new System.Drawing.Size(28, 13);
        this.lblValor.TabIndex = 0;
        this.lblValor.Text = "&Valor:";
        // 
        // cboData
        // 
        this.cboData.EditValue = null;
        this.cboData.Location = new System.Drawing.Point(179, 40);
        this.cboData.Name = "cboData";
        this.cboData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboData.Size = new System.Drawing.Size(179, 20);
        this.cboData.TabIndex = 2;
        // 
        // lblVencimento
        // 
        this.lblVencimento.Location = new System.Drawing.Point(144, 44);
        this.lblVencimento.Name = "lblVencimento";
        this.lblVencimento.Size = new System.Drawing.Size(29, 13);
        this.lblVencimento.Text = "V&cto.:";
        // 
        // cmdCancelar
        // 
        this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdCancelar.Image = global::evteVo.Properties.Resources.Cancel_16x16;
        this.cmdCancelar.Location = new System.Drawing.Point(331, 130);
        this.cmdCancelar.Name = "cmdCancelar";
        this.cmdCancelar.Size = new System.Drawing.Size(28, 23);
        this.cmdCancelar.TabIndex = 4;
        this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
        // 
        // cmdConfirmar
        // 
        this.cmdConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdConfirmar.Image = global::evteVo.Properties.Resources.Apply_16x16;
        this.cmdConfirmar.Location = new System.Drawing.Point(297, 130);
        this.cmdConfirmar.Name = "cmdConfirmar";
        this.cmdConfirmar.Size = new System.Drawing.Size(28, 23);
        this.cmdConfirmar.TabIndex = 3;
        this.cmdConfirmar.Click += new System.EventHandler(this.cmdConfirmar_Click);
        // 
        // grcMainNotaPromissoria
        // 
        this.grcMainNotaPromissoria.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.grcMainNotaPromissoria.AppearanceCaption.Options.UseFont = true;
        this.grcMainNotaPromissoria.Controls.Add(this.txtValor);
        this.grcMainNotaPromissoria.Controls.Add(this.lblValor);
        this.grcMainNotaPromissoria.Controls.Add(this.cboData);
        this.grcMainNotaPromissoria.Controls.Add(this.lblVencimento);
        this.grcMainNotaPromissoria.Controls.Add(this.cmdCancelar);
        this.grcMainNotaPromissoria.Controls.Add(this.cmdConfirmar);
        this.grcMainNotaPromissoria.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grcMainNotaPromissoria.Location = new System.Drawing.Point(0, 0);
        this.grcMainNotaPromissoria.Name = "grcMainNotaPromissoria";
        this.grcMainNotaPromissoria.Size = new System.Drawing.Size(378, 158);
        this.grcMainNotaPromissoria.TabIndex = 0;
        this.grcMainNotaPromissoria.Text = "Nota Promissória";
        // 
        // usrNotaPromissoria
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.grcMainNotaPromissoria);
        this.Margin = new System.Windows.Forms.Padding(2);
        this.Name = "usrNotaPromissoria";
        this.Size = new System.Drawing.Size(378, 158);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcMainNotaPromissoria)).EndInit();
        this.grcMainNotaPromissoria.ResumeLayout(false);
        this.grcMainNotaPromissoria.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}

/// <summary>
/// Carries the shared table itself, not a copy.
/// </summary>
public class ConfirmouPagamentoNotaPromissoriaEventArgs : EventArgs
{
    private readonly dsFluxo.FluxoExtDataTable cFluxoExtDataTable;

    public dsFluxo.FluxoExtDataTable FluxoExtDataTable
    {
        get { return this.cFluxoExtDataTable; }
    }

    public ConfirmouPagamentoNotaPromissoriaEventArgs(dsFluxo.FluxoExtDataTable pFluxoExtDataTable)
    {
        this.cFluxoExtDataTable = pFluxoExtDataTable;
    }
}
