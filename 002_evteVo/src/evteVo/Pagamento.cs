/*
 * Collects one or more payments toward an amount for a calling process and hands them back as a
 * FluxoExt table. The constructor reads the caller's Parametros (Origem, Total, an optional
 * starting table, DescPadraoIndicaProcesso), then CarregarDados loads the offered payment forms
 * from the Fluxo web service into the upper grid. Checking a form opens a matching user control in
 * the right panel; that control receives the shared table and parameters by reference and raises a
 * confirm or cancel event. Either event unchecks the form and, on confirm, rebinds the payments
 * grid and recomputes the Total/Pago/A Pagar labels. OK validates the balance and exposes the
 * table through pParametrosRetorno.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;

namespace evteVo
{
    /// <summary>
    /// Pagamento.cs
    /// </summary>
    public partial class Pagamento : Inherited_Form
    {
        /// <summary>
        /// Codes compared against the IdFormaPgto column of the FormaPgto rows; they pick which
        /// user control opens and which one is disposed when a form is unchecked.
        /// </summary>
        private const string consDinheiro = "DI";            //Formas de Pagamento
        private const string consCheque = "CH";
        private const string consChequeTerceiro = "C3";
        private const string consDebitoConta = "DC";
        private const string consNotaPromissoria = "NP";
        private const string consContaPaciente = "CT";
        private const string coCartaoCredito = "CC";
        private const string coCartaoDebito = "CD";
        private const string consInternet = "IN";
        private const string consDDA = "DD";
        private const string consChequePre = "CP";

        /// <summary>
        /// At most one of these is shown at a time in splitContainerFormasPgto.Panel2; each is
        /// created on check and disposed and nulled on uncheck.
        /// </summary>
        private usrDinheiro cUsrDinheiro;
        private usrCheque cUsrCheque;
        private usrDebitoConta cUsrDebitoConta;
        private usrCartao cUsrCartao;
        private usrNotaPromissoria cUsrNotaPromissoria;
        private UserControls.usrPacienteConta cUsrPacienteConta;

        /// <summary>
        /// Sent to getDadosPagamento as the process indicator; the constructor throws if the
        /// parameter is absent.
        /// </summary>
        private readonly string _indicadorProcesso;     //Informado no Parametro "DescPadraoIndicaProcesso"
        private readonly enOrigem _origem;
        /// <summary>
        /// The payments table owned by this form; child controls get it by ref, so they can add
        /// rows to it or replace it, and it is what OK returns.
        /// </summary>
        private Fluxo.dsFluxo.FluxoExtDataTable cFluxoExtDataTable;
        /// <summary>
        /// Set in CarregarDados when the patient-account form is offered and kept; enables the
        /// credit-balance hint when another form is checked.
        /// </summary>
        private bool _PossuiFormaPagamentoContaPaciente;

        /// <summary>
        /// Null until OK succeeds; then holds a single FluxoExtDataTable item. Cancel leaves it
        /// null.
        /// </summary>
        public ValreNia.Sistema.Parametros pParametrosRetorno
        {
            get { return cParRet; }
        }
        private ValreNia.Sistema.Parametros cParRet;
        private ValreNia.Sistema.Parametros cParametros;

        /// <summary>
        /// Throws if Origem or DescPadraoIndicaProcesso is missing; when Origem is not
        /// PacienteConta, a Total item is also needed.
        /// </summary>
        public Pagamento(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            // Must run first, since the label and grid fields used below are created there.
            this.InitializeComponent();

            this.cSis = pSis;
            this.cParametros = pParametros;

            //Obrigatorios
            if (cParametros.pContainsItemDados("Origem"))
            {
                // An Origem value matching none of the four strings leaves _origem at its enum
                // default.
                if (cParametros.pGetItemDados("Origem").Valor.ToString().Equals("ContasPagar"))
                    this._origem = enOrigem.ContasPagar;
                else if (cParametros.pGetItemDados("Origem").Valor.ToString().Equals("Recepcao"))
                    this._origem = enOrigem.Recepcao;
                else if (cParametros.pGetItemDados("Origem").Valor.ToString().Equals("PacienteConta"))
                    this._origem = enOrigem.PacienteConta;
                else if (cParametros.pGetItemDados("Origem").Valor.ToString().Equals("PacientePendencias"))
                    this._origem = enOrigem.PacientePendencias;
            }
            else
            {
                throw new Exception("O parametro Origem deve ser informado no grupo DADOS indicando o processo que chamou o pagamento.");
            }

            // Fixed-total origins show Total, Pago 0,00 and A Pagar equal to Total; PacienteConta
            // has no target, so Pago and A Pagar are hidden and Total becomes the running sum of
            // rows.
            if (this._origem != enOrigem.PacienteConta)
            {
                // Kept as decimal for the child controls; for PacienteConta it stays 0.
                this._valorTotal = Convert.ToDecimal(this.cParametros.pGetItemDados("Total").Valor);
                this.lblTotal.Text = string.Format("{0:N2}", Convert.ToDouble(this.cParametros.pGetItemDados("Total").Valor));
                this.lblPago.Text = "0,00";
                this.lblAPagar.Text = this.lblTotal.Text;
            }
            else
            {
                this.lblTotal.Text = string.Format("{0:N2}", 0);
                this.lblDescPago.Visible = false;
                this.lblPago.Visible = false;
                this.lblPago.Text = string.Empty;
                this.lblDescAPagar.Visible = false;
                this.lblAPagar.Visible = false;
                this.lblAPagar.Text = string.Empty;
            }

            // Built empty so the grid always has a typed table, even when the caller sends no
            // starting rows.
            this.cFluxoExtDataTable = new Fluxo.dsFluxo.FluxoExtDataTable();

            if (this.cParametros.pContainsItemDados("FluxoExtDataTable"))
            {
                // Copies the caller's rows through a reader, so later edits change this table, not
                // the caller's.
                cFluxoExtDataTable.Load(((DataTable)cParametros.pGetItemDados("FluxoExtDataTable").Valor).CreateDataReader());
            }

            if (this.cParametros.pContainsItemDados("DescPadraoIndicaProcesso"))
            {
                this._indicadorProcesso = this.cParametros.pGetItemDados("DescPadraoIndicaProcesso").Valor.ToString();
            }
            else
            {
                throw new Exception("O parametro DescPadraoIndicaProcesso deve ser informado no grupo DADOS indicando o tipo de processo que está gerando o pagamento.");
            }

            // Must be bound before AtualizarLabels, which casts gridPagamentos.DataSource to
            // DataTable and sums its Valor column.
            this.gridPagamentos.DataSource = this.cFluxoExtDataTable;

            this.AtualizarLabels();
            this.CarregarDados();
        }

        /// <summary>
        /// Fetches payment forms, the default description and the cash-flow box for the clinic,
        /// trims the forms by origin, and fills IdDescPadrao and IdCFluxo only if the caller has
        /// not already given them.
        /// </summary>
        private void CarregarDados()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                var wsFluxo = (Fluxo.Fluxo)cSis.CriarWebService(typeof(Fluxo.Fluxo));
                // ContasPagar asks for Contas_a_Pagar forms; every other origin asks for
                // Contas_a_Receber.
                var ds = wsFluxo.getDadosPagamento(cSis.SessaoInfoGerar(), Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor), this._origem == enOrigem.ContasPagar ? Fluxo.enTipo.Contas_a_Pagar : Fluxo.enTipo.Contas_a_Receber, "S", this._indicadorProcesso, "C");
                var dt = ds.Tables["FormaPgto"];
                // Unbound flag column that the check editor in colChecked writes; it starts null,
                // which the editor draws as unchecked.
                dt.Columns.Add("Checked", typeof(bool)); ;
                // Walks backwards so indices stay valid if a deleted row leaves the collection.
                for (var x = dt.Rows.Count - 1; x >= 0; x--)
                {
                    var dr = dt.Rows[x];
                    // The patient-account form is hidden when paying into the patient account
                    // itself; for other origins its presence is recorded. PacientePendencias also
                    // drops the promissory-note form.
                    if (Convert.ToString(dr["IdFormaPgto"]).Equals(Pagamento.consContaPaciente))
                    {
                        if (this._origem == enOrigem.PacienteConta)
                            dr.Delete();
                        else
                            this._PossuiFormaPagamentoContaPaciente = true;
                    }
                    else if ((this._origem == enOrigem.PacientePendencias) && Convert.ToString(dr["IdFormaPgto"]).Equals(Pagamento.consNotaPromissoria))
                    {
                        dr.Delete();
                    }
                }

                this.gridFormasPgto.DataSource = dt;

                // Takes row 0 of each returned table; if a table is empty the indexer throws and
                // the catch below rewraps it.
                if (!this.cParametros.pContainsItemDados("IdDescPadrao"))
                    this.cParametros.pAddItemDados("IdDescPadrao", ds.Tables["DescricaoPadrao"].Rows[0]["IdDescPadrao"]);

                if (!this.cParametros.pContainsItemDados("IdCFluxo"))
                    this.cParametros.pAddItemDados("IdCFluxo", ds.Tables["CaixaFluxo"].Rows[0]["IdCFluxo"]);

                this.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                // Restores the cursor before rethrowing, and the original error is kept as the
                // inner exception.
                this.Cursor = Cursors.Default;
                throw new Exception("Ocorreu um erro ao carregar as Formas de Pagamento.", Ex);
            }
        }

        /// <summary>
        /// Returns true once any payment row has IdFormaPgto equal to the patient-account code;
        /// false when the grid is unbound, has another table type or lacks the column.
        /// </summary>
        private bool HasPagamentos(string formaDePagamento)
        {
            var ds = this.gridPagamentos.DataSource as Fluxo.dsFluxo.FluxoExtDataTable;
            if (ds != null && ds.Columns.Contains("IdFormaPgto"))
            {
                foreach (var dr in ds.Rows)
                {
                    if (Convert.ToString(((DataRow)dr)["IdFormaPgto"]).Equals(consContaPaciente))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Carries the new check state from EditValueChanging to EditValueChanged, where it decides
        /// between opening and closing a control.
        /// </summary>
        private bool cInstanciarComponente;
        /// <summary>
        /// Runs before the check is stored. Checking a form while a patient-account payment exists
        /// shows a notice and cancels the edit.
        /// </summary>
        private void repositoryItemCheckEditFormaDePagamento_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                if (this.HasPagamentos(consContaPaciente))
                {
                    IPMessageBox.Show("ValreNia", "ATENÇÃO: Forma de pagamento 'Paciente Conta' não permite outras formas de pagamento.",
                                      IPMessageBoxIcon.Information);
                    e.Cancel = true;
                }
            }

            cInstanciarComponente = (bool)e.NewValue;
        }

        /// <summary>
        /// Reacts to the stored check on the focused row: checked opens that form's control,
        /// unchecked enables the grid and disposes the control that form's code points to.
        /// </summary>
        private void repositoryItemCheckEditFormaDePagamento_EditValueChanged(object sender, EventArgs e)
        {
            // Empties the right panel first so at most one form control is ever shown.
            this.splitContainerFormasPgto.Panel2.Controls.Clear();
            var selectedRow = this.gridViewFormasPgto.GetDataRow(this.gridViewFormasPgto.FocusedRowHandle);

            var idFormaPgto = selectedRow["IdFormaPgto"].ToString();

            if (cInstanciarComponente)
            {
                int pIdPaciente;
                HttpClientRequest req;
                // Hint only: when the patient-account form is offered and another form was picked,
                // the patient's balance is fetched; a failed request shows nothing. Example:
                // balance 200.00 and Total 150,00 gives the hint, balance 100.00 does not.
                if (this._PossuiFormaPagamentoContaPaciente && !idFormaPgto.Equals(consContaPaciente))
                {
                    pIdPaciente = Convert.ToInt32(cParametros.pGetItemDados("IdPaciente").Valor);
                    req = HttpClientTask.CreateRequest(cSis, "PacienteConta", "GetSaldoPaciente", HttpMethod.GET, pIdPaciente.ToString());
                    if (
                        !(req.HasError) &&
                        (JSONUtil.Deserialize<double>(req.Result) >= Convert.ToDouble(this.lblTotal.Text))
                        )
                        MessageBox.Show(this, "ATENÇÃO: Paciente possui Crédito na sua conta que pode ser utilizado para realizar pagamento.", "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // The form list stays disabled while a control is open, so only one form is
                // entered at a time.
                this.gridFormasPgto.Enabled = false;

                if (this.cParametros.pContainsItemDados("Total"))
                    this.cParametros.pRemoveItemDados("Total");

                // Total is replaced by the outstanding text, so the child control sees what is
                // left to pay, not the original amount. Example: Total 150,00 with 100,00 paid
                // passes 20,00 after a further 30,00, i.e. "20,00" as a string.
                this.cParametros.pAddItemDados("Total", this.lblAPagar.Text);

                // IdFormaPgto and FormaPgto are updated in place when present, otherwise added, so
                // repeated selections never add duplicate items.
                if (this.cParametros.pContainsItemDados("IdFormaPgto"))
                    this.cParametros.pGetItemDados("IdFormaPgto").Valor = idFormaPgto;
                else
                    this.cParametros.pAddItemDados("IdFormaPgto", idFormaPgto);

                if (this.cParametros.pContainsItemDados("FormaPgto"))
                    this.cParametros.pGetItemDados("FormaPgto").Valor = this.gridViewFormasPgto.GetDataRow(this.gridViewFormasPgto.FocusedRowHandle)["Descricao"];
                else
                    this.cParametros.pAddItemDados("FormaPgto", this.gridViewFormasPgto.GetDataRow(this.gridViewFormasPgto.FocusedRowHandle)["Descricao"]);

                // Each branch creates the control with the shared table and parameters by ref,
                // fills the panel and subscribes to its confirm and cancel events.
                switch (idFormaPgto)
                {
                    case consNotaPromissoria:
                        this.cUsrNotaPromissoria = new usrNotaPromissoria(this.cSis, ref this.cFluxoExtDataTable, ref this.cParametros, this._origem, this._valorTotal);
                        this.splitContainerFormasPgto.Panel2.Controls.Add(this.cUsrNotaPromissoria);
                        this.cUsrNotaPromissoria.Dock = DockStyle.Fill;
                        this.cUsrNotaPromissoria.ConfirmouPagamentoNotaPromissoria += new ConfirmouPagamentoNotaPromissoriaEventHandler(cUsrNotaPromissoria_ConfirmouPagamentoNotaPromissoria);
                        this.cUsrNotaPromissoria.CancelouPagamentoNotaPromissoria += new CancelouPagamentoNotaPromissoriaEventHandler(cUsrNotaPromissoria_CancelouPagamentoNotaPromissoria);
                        break;
                    // The three cheque codes share one control; its behaviour per code comes from
                    // the IdFormaPgto parameter set above.
                    case consChequeTerceiro:
                    case consCheque:
                    case consChequePre:
                        this.cUsrCheque = new usrCheque(this.cSis, ref this.cFluxoExtDataTable, ref this.cParametros, this._origem, this._valorTotal);
                        this.splitContainerFormasPgto.Panel2.Controls.Add(this.cUsrCheque);
                        this.cUsrCheque.Dock = DockStyle.Fill;
                        this.cUsrCheque.ConfirmouPagamentoCheque += new ConfirmouPagamentoChequeEventHandler(cUsrCheque_ConfirmouPagamentoCheque);
                        this.cUsrCheque.CancelouPagamentoCheque += new CancelouPagamentoChequeEventHandler(cUsrCheque_CancelouPagamentoCheque);
                        break;
                    // Account debit, internet and DDA codes share the debit-account control.
                    case consDebitoConta:
                    case consInternet:
                    case consDDA:
                        this.cUsrDebitoConta = new usrDebitoConta(this.cSis, ref this.cFluxoExtDataTable, ref this.cParametros, this._origem, this._valorTotal);
                        this.splitContainerFormasPgto.Panel2.Controls.Add(this.cUsrDebitoConta);
                        this.cUsrDebitoConta.Dock = DockStyle.Fill;
                        this.cUsrDebitoConta.ConfirmouPagamento += new ConfirmouPagamentoEventHandler(cUsrDebitoConta_ConfirmouPagamento);
                        this.cUsrDebitoConta.CancelouPagamento += new CancelouPagamentoEventHandler(cUsrDebitoConta_CancelouPagamento);
                        break;
                    case consContaPaciente:
                        this.cUsrPacienteConta = new UserControls.usrPacienteConta(this.cSis, ref this.cFluxoExtDataTable, ref this.cParametros, this._origem, this._valorTotal);
                        this.splitContainerFormasPgto.Panel2.Controls.Add(this.cUsrPacienteConta);
                        this.cUsrPacienteConta.Dock = DockStyle.Fill;
                        this.cUsrPacienteConta.ConfirmouPagamento += new UserControls.ConfirmouPagamentoPacienteContaEventHandler(cUsrPacienteConta_ConfirmouPagamento);
                        this.cUsrPacienteConta.CancelouPagamento += new UserControls.CancelouPagamentoPacienteContaEventHandler(cUsrPacienteConta_CancelouPagamento);
                        break;
                    // Both card codes share one control; the chosen code is passed so it can tell
                    // credit from debit.
                    case coCartaoCredito:
                    case coCartaoDebito:
                        string tipoCartao = (idFormaPgto.Equals(coCartaoCredito) ? coCartaoCredito : coCartaoDebito);
                        this.cUsrCartao = new usrCartao(this.cSis, ref this.cFluxoExtDataTable, ref this.cParametros, tipoCartao, this._origem, this._valorTotal);
                        this.splitContainerFormasPgto.Panel2.Controls.Add(this.cUsrCartao);
                        this.cUsrCartao.Dock = DockStyle.Fill;
                        this.cUsrCartao.ConfirmouPagamento += new ConfirmouPagamentoCartaoEventHandler(cUsrCartao_ConfirmouPagamentoCartao);
                        this.cUsrCartao.CancelouPagamento += new CancelouPagamentoCartaoEventHandler(cUsrCartao_CancelouPagamentoCartao);
                        break;
                    // Reached by DI and by any code not listed above, all of which open the cash
                    // control.
                    default:
                        this.cUsrDinheiro = new usrDinheiro(this.cSis, ref this.cFluxoExtDataTable, ref this.cParametros, this._origem, this._valorTotal);
                        this.splitContainerFormasPgto.Panel2.Controls.Add(this.cUsrDinheiro);
                        this.cUsrDinheiro.Dock = DockStyle.Fill;
                        this.cUsrDinheiro.ConfirmouPagamentoDinheiro += new ConfirmouPagamentoDinheiroEventHandler(cUsrDinheiro_ConfirmouPagamentoDinheiro);
                        this.cUsrDinheiro.CancelouPagamentoDinheiro += new CancelouPagamentoDinheiroEventHandler(cUsrDinheiro_CancelouPagamentoDinheiro);
                        break;
                }
            }
            else
            {
                // Unchecking always re-enables the list here; AtualizarEstadoGridFormasPagamento
                // may disable it again afterwards.
                gridFormasPgto.Enabled = true;

                // Codes without a branch here dispose nothing.
                switch (idFormaPgto)
                {
                    case consDinheiro:
                        this.splitContainerFormasPgto.Panel2.Controls.Remove(this.cUsrDinheiro);
                        this.cUsrDinheiro.Dispose();
                        this.cUsrDinheiro = null;
                        break;
                    case consCheque:
                    case consChequeTerceiro:
                    case consChequePre:
                        this.splitContainerFormasPgto.Panel2.Controls.Remove(this.cUsrCheque);
                        this.cUsrCheque.Dispose();
                        this.cUsrCheque = null;
                        break;
                    case consDebitoConta:
                    case consInternet:
                    case consDDA:
                        this.splitContainerFormasPgto.Panel2.Controls.Remove(this.cUsrDebitoConta);
                        this.cUsrDebitoConta.Dispose();
                        this.cUsrDebitoConta = null;
                        break;
                    case coCartaoCredito:
                    case coCartaoDebito:
                        this.splitContainerFormasPgto.Panel2.Controls.Remove(this.cUsrCartao);
                        this.cUsrCartao.Dispose();
                        this.cUsrCartao = null;
                        break;
                    case consNotaPromissoria:
                        this.splitContainerFormasPgto.Panel2.Controls.Remove(this.cUsrNotaPromissoria);
                        this.cUsrNotaPromissoria.Dispose();
                        this.cUsrNotaPromissoria = null;
                        break;
                    case consContaPaciente:
                        this.splitContainerFormasPgto.Panel2.Controls.Remove(this.cUsrPacienteConta);
                        this.cUsrPacienteConta.Dispose();
                        this.cUsrPacienteConta = null;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The confirm handlers all do the same three steps: bind the grid to the table carried in
        /// the event, recompute the labels from it, then uncheck the form and close its control.
        /// </summary>
        private void cUsrDebitoConta_ConfirmouPagamento(object sender, ConfirmouPagamentoDebitoContaEventArgs e)
        {
            this.gridPagamentos.DataSource = e.FluxoExtDataTable;
            this.AtualizarLabels();
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrDinheiro_ConfirmouPagamentoDinheiro(object sender, ConfirmouPagamentoDinheiroEventArgs e)
        {
            this.gridPagamentos.DataSource = e.FluxoExtDataTable;
            this.AtualizarLabels();
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrNotaPromissoria_ConfirmouPagamentoNotaPromissoria(object sender, ConfirmouPagamentoNotaPromissoriaEventArgs e)
        {
            this.gridPagamentos.DataSource = e.FluxoExtDataTable;
            this.AtualizarLabels();
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrCheque_ConfirmouPagamentoCheque(object sender, ConfirmouPagamentoChequeEventArgs e)
        {
            this.gridPagamentos.DataSource = e.FluxoExtDataTable;
            this.AtualizarLabels();
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrCartao_ConfirmouPagamentoCartao(object sender, ConfirmouPagamentoCartaoEventArgs e)
        {
            this.gridPagamentos.DataSource = e.FluxoExtDataTable;
            this.AtualizarLabels();
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrPacienteConta_ConfirmouPagamento(object sender, UserControls.ConfirmouPagamentoPacienteContaEventArgs e)
        {
            this.gridPagamentos.DataSource = e.FluxoExtDataTable;
            this.AtualizarLabels();
            this.AtualizarEstadoGridFormasPagamento();
        }

        /// <summary>
        /// The cancel handlers only uncheck the form and close its control; the payments table and
        /// labels stay as they were.
        /// </summary>
        private void cUsrDebitoConta_CancelouPagamento(object sender, EventArgs e)
        {
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrDinheiro_CancelouPagamentoDinheiro(object sender, EventArgs e)
        {
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrNotaPromissoria_CancelouPagamentoNotaPromissoria(object sender, EventArgs e)
        {
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrCheque_CancelouPagamentoCheque(object sender, EventArgs e)
        {
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrCartao_CancelouPagamentoCartao(object sender, EventArgs e)
        {
            this.AtualizarEstadoGridFormasPagamento();
        }

        private void cUsrPacienteConta_CancelouPagamento(object sender, EventArgs e)
        {
            this.AtualizarEstadoGridFormasPagamento();
        }

        /// <summary>
        /// Ends a form entry by unchecking the focused form and running the check handlers as if
        /// the user had cleared it, then decides whether more forms may be added.
        /// </summary>
        private void AtualizarEstadoGridFormasPagamento()
        {
            // Clears the panel even before the dispose step in EditValueChanged.
            this.splitContainerFormasPgto.Panel2.Controls.Clear();
            this.gridViewFormasPgto.GetDataRow(this.gridViewFormasPgto.FocusedRowHandle)["Checked"] = false;
            // Old value true and new value false, so the patient-account warning is skipped and
            // cInstanciarComponente becomes false, sending EditValueChanged down its closing
            // branch.
            repositoryItemCheckEditFormaDePagamento_EditValueChanging(this, new ChangingEventArgs(true, false));
            repositoryItemCheckEditFormaDePagamento_EditValueChanged(this, new EventArgs());

            // For fixed-total origins the list stays usable only while Pago differs from Total;
            // example Total 150,00 and Pago 150,00 disables it. PacienteConta keeps it enabled.
            if (this._origem != enOrigem.PacienteConta)
            {
                this.gridFormasPgto.Enabled = (Convert.ToDecimal(this.lblTotal.Text) != Convert.ToDecimal(this.lblPago.Text));
            }
        }



        /// <summary>
        /// PacienteConta needs at least one payment row; every other origin needs A Pagar to read
        /// exactly zero, so both underpayment and overpayment are refused.
        /// </summary>
        private bool Validar()
        {
            if (this._origem == enOrigem.PacienteConta)
            {
                if (this.gridViewPagamentos.DataRowCount == 0)
                {
                    MessageBox.Show("Informe pelo menos um pagamento.", "Pagamentos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }

            var retorno = true;

            if (Convert.ToDecimal(this.lblAPagar.Text) != 0)
            {
                retorno = false;
                MessageBox.Show("O valor pago deve ser igual ao total.", "Pagamentos", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return retorno;
        }

        /// <summary>
        /// Recomputes the labels from the Valor column of the bound table; an empty table sums to
        /// 0.
        /// </summary>
        private void AtualizarLabels()
        {
            // Example: rows of 100.00 and 30.00 give 130.00 paid.
            var valorPago = ((DataTable)this.gridPagamentos.DataSource).Rows.Cast<DataRow>()
                .Sum(lRow => Convert.ToDecimal(lRow["Valor"]));

            // The labels are read back with Convert.ToDecimal under the current culture, so the n2
            // text must parse in that culture. Example: Total 150,00 and Pago 130,00 give A Pagar
            // 20,00 in red and Pago in black; Pago 150,00 gives A Pagar 0,00 in black and Pago in
            // green.
            if (this._origem != enOrigem.PacienteConta)
            {
                this.lblPago.Text = valorPago.ToString("n2");

                this.lblAPagar.Text = string.Format("{0:N2}", Convert.ToDecimal(this.lblTotal.Text) - Convert.ToDecimal(this.lblPago.Text));
                this.lblAPagar.ForeColor = (Convert.ToDecimal(this.lblAPagar.Text) != 0 ? Color.Red : Color.Black);
                this.lblPago.ForeColor = (Convert.ToDecimal(this.lblPago.Text) == Convert.ToDecimal(this.lblTotal.Text) ? Color.Green : Color.Black);
                return;
            }
            
            // For PacienteConta the total is whatever has been entered.
            this.lblTotal.Text = valorPago.ToString("n2");            
        }

        /// <summary>
        /// Asks the PacienteConta service whether the patient has credits without an invoice; needs
        /// IdPaciente in the parameters.
        /// </summary>
        private void VerificarCreditosSemNotaFiscal()
        {
            int lIdPaciente;
            HttpClientRequest req;

            lIdPaciente = Convert.ToInt32(cParametros.pGetItemDados("IdPaciente").Valor);
            req = HttpClientTask.CreateRequest(cSis, "PacienteConta", "VerificarCreditosSemNF", HttpMethod.GET, lIdPaciente.ToString());
            // A failed request shows an error and returns without blocking the confirmation.
            if (req.HasError)
            {
                IPMessageBox.Show("ValreNia", "Ocorreu um erro e não foi possível verificar se os Créditos do paciente possuem Nota Fiscal.", IPMessageBoxIcon.Error, new Exception(req.ErrorMessage));
                return;
            }

            // A true result only warns; the form still closes with OK.
            if (JSONUtil.Deserialize<bool>(req.Result))
                base.pMensagem("ATENÇÃO: Paciente possui Créditos sem Nota Fiscal. Acesse o cadastro do paciente e verifique os Créditos do Paciente.", Inherited_Form.pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Deleting a payment row removes it from the shared table, recomputes the labels and
        /// re-enables the form list, since the balance is again open.
        /// </summary>
        private void gridContainerPagamentos_ToolbarConsultaItemExcluirClick(object sender, ToolBarConsultaSelectedRow e)
        {
            cFluxoExtDataTable.RemoveFluxoExtRow((Fluxo.dsFluxo.FluxoExtRow)e.SelectedRow);

            AtualizarLabels();

            if (!this.gridFormasPgto.Enabled)
            {
                gridFormasPgto.Enabled = true;
            }
        }

        /// <summary>
        /// The caller's Total as decimal, passed to each child control; 0 for PacienteConta.
        /// </summary>
        private Decimal _valorTotal;
        /// <summary>
        /// Clique do botão OK.
        /// </summary>
        private void cmdConfirmar_Click(object sender, EventArgs e)
        {
            // Stops here, leaving the form open, when Validar has already shown its message.
            if (!Validar())
                return;

            // Only run when a patient-account payment was entered, since the credit check concerns
            // that account.
            if (this.HasPagamentos(consContaPaciente))
            {
                VerificarCreditosSemNotaFiscal();
            }

            if (cFluxoExtDataTable.IdFormaPgtoColumn.Equals(consNotaPromissoria))
            {
                MessageBox.Show("Você tem um Pagamento do Tipo 'Nota Pomissória', deseja imprimi-la agora?",
                                "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            }


            // DialogResult and cParRet are set before Close so the caller reads them after the
            // dialog returns.
            this.DialogResult = DialogResult.OK;
            this.cParRet = new ValreNia.Sistema.Parametros();
            this.cParRet.pAddItemDados("FluxoExtDataTable", this.cFluxoExtDataTable);

            base.Close();
        }

        /// <summary>
        /// Clique do botão Cancelar.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and leaves pParametrosRetorno null, so the caller receives no
            // table.
            this.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
