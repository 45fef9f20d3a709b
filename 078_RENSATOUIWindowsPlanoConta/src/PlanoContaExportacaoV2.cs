/*
 * Lets the user query accounting movements for a date range and an origin type, tick rows, post
 * the ticked ones to the server's export endpoint and save the grid as a spreadsheet. A second tab
 * lists past export batches, reloads a batch's rows, saves them again or removes an entry. Queries
 * run on BackgroundWorkers: DoWork fills _listaLancamentos or _listaHistorico from a JSON POST,
 * and RunWorkerCompleted, back on the UI thread, fills in default history code and slip and then
 * binds the grid. The list bound to gridControlRegistros is the shared state that validation,
 * export and removal all read, and several steps set it back to null. Grid column visibility is
 * rearranged for each origin type before the query starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Terceiros.KnowHow.Entities;
using RENSATO.Entities.Gemed.Terceiros.Enums;

namespace RENSATO.UI.Windows.PlanoConta
{
    /// <summary>
    /// Classe de tela para exportação de plano de conta.
    /// </summary>
    public partial class PlanoContaExportacao : RENSATO.UI.Windows.Core.Forms.FormBase
    {
        #region Atributos
        /// <summary>
        /// Set once in the constructor and sent as Clinica.IdClinica in every request this form
        /// builds.
        /// </summary>
        private readonly int _idClinica;
        /// <summary>
        /// Sent only on the rows built for export, as ExportacaoMovimento.IdUsuario.
        /// </summary>
        private readonly int _idUsuario;

        /// <summary>
        /// Lista de lançamentos.
        /// </summary>
        private List<MovimentoContabil> _listaLancamentos = new List<MovimentoContabil>();

        /// <summary>
        /// Lista de item no histórico de exportação para mostrar na tela.
        /// </summary>
        private List<MovimentoContabil> _listaHistorico = new List<MovimentoContabil>();
        #endregion Atributos

        #region Construtor
        /// <summary>
        /// Construtor padrão da classe.
        /// </summary>
        /// <param name="sistema">Informações do sistema.</param> 
        public PlanoContaExportacao(Sistema sistema, int idClinica, int idUsuario)
            : base(sistema)
        {
            // Must run first: the date editors and the radio group assigned below are created
            // inside InitializeComponent.
            InitializeComponent();
            this._idClinica = idClinica;
            this._idUsuario = idUsuario;

            // The default range runs from today to 30 days ahead, with the time part dropped from
            // both ends.
            dtInicial.DateTime = DateTime.Now.Date;
            dtFinal.DateTime = DateTime.Now.Date.AddDays(30);
            // Index 0 is the "Notas Fiscais" item. The code branches on SelectedIndex, not on the
            // item values 3, 1 and 2, so reordering the items changes which origin a query uses.
            rgTipoPesquisa.SelectedIndex = 0;
        }
        #endregion Construtor

        #region Eventos
        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validation and export both run synchronously on the UI thread; bwExportar is not started
        /// here.
        /// </summary>
        private void btExportar_Click(object sender, EventArgs e)
        {
            if (!ValidaExportacao())
            {
                return;
            }

            MontaExportacao();
        }

        /// <summary>
        /// Método que valida a exportação.
        /// </summary>
        /// <returns>Retorna se todos os campos estão preenchidos.</returns>
        private bool ValidaExportacao()
        {
            // Every check runs even after one fails, so more than one message can appear for a
            // single click.
            var retorno = true;
            // DataRowCount is 0 when nothing is bound or the query returned no rows.
            if (this.viewRegistros.DataRowCount == 0)
            {
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.NenhumaLinhaSelecionadaExportacao, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                retorno = false;
            }

            // The as-cast succeeds only while the grid holds a List; after MontaExportacao binds a
            // filtered sequence, or after the grid is cleared, it yields null and the method
            // returns false with no message.
            var linha = this.gridControlRegistros.DataSource as List<MovimentoContabil>;
            if (linha == null)
            {
                retorno = false;
            }
            else
            {
                // Where is deferred, so each Any call below enumerates the list again.
                var selecionados = linha.Where(x => x.Vincular == true);

                if (!selecionados.Any())
                {
                    MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.NenhumaLinhaSelecionadaExportacao, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    retorno = false;
                }

                // Every checked row must have a portador before export; a null or 0 means the
                // account is not linked.
                if (selecionados.Any(x => (x.PlanoConta.IdPortador ?? 0) == 0))
                {
                    MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.vincularAntesDeExportar, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    retorno = false;
                }
            }

            // The result is false if any one of the checks above failed.
            return retorno;
        }

        /// <summary>
        /// Método que monta o objeto para exportação.
        /// </summary>
        private void MontaExportacao()
        {
            // The panel is hidden again at the end of the loop below, before the request is sent.
            ppCarregando.Visible = true;
            var lista = this.gridControlRegistros.DataSource as List<MovimentoContabil>;
            if (lista == null)
            {
                return;
            }

            var selecionados = lista.Where(x => x.Vincular == true);

            var list = new List<ExportacaoMovimento>();
            foreach (var item in selecionados)
            {
                // Rows whose portador is null are left out of the request; ValidaExportacao
                // already blocks a null or 0 portador before this runs.
                if (item.PlanoConta.IdPortador != null)
                {
                    // Date range, history code and slip come from the controls as they are at
                    // click time, not as they were when the query ran.
                    var exportacaoMovimento = new ExportacaoMovimento
                    {
                        IdPortador = (int)item.PlanoConta.IdPortador,
                        IdNota = item.IdNota,
                        DataInicial = dtInicial.DateTime.Date,
                        DataFinal = dtFinal.DateTime.Date,
                        Clinica = new Clinica { IdClinica = _idClinica },
                        IdUsuario = _idUsuario,
                        CodHistPadrao = txtHistorico.Text,
                        SlipPadrao = txtSlip.Text
                    };

                    // Only these three origins are copied; any other value leaves Origem at its
                    // default.
                    if (item.OrigemContabil == TipoOrigemContabil.NotaFiscal)
                    {
                        exportacaoMovimento.Origem = TipoOrigemContabil.NotaFiscal;
                    }
                    else if (item.OrigemContabil == TipoOrigemContabil.NotaCompra)
                    {
                        exportacaoMovimento.Origem = TipoOrigemContabil.NotaCompra;
                    }
                    else if (item.OrigemContabil == TipoOrigemContabil.ContaPagar)
                    {
                        exportacaoMovimento.Origem = TipoOrigemContabil.ContaPagar;
                    }

                    list.Add(exportacaoMovimento);
                }
            }
            ppCarregando.Visible = false;

            // Rebinding to just the ticked rows means the spreadsheet written after a successful
            // post holds only what was sent.
            this.gridControlRegistros.DataSource = selecionados;

            EnviaExportacao(list);
        }

        /// <summary>
        /// Método para enviar os registros.
        /// </summary>
        /// <param name="list">Lista informações para serem exportadas.</param>
        private void EnviaExportacao(List<ExportacaoMovimento> list)
        {
            // The whole list goes in one POST; HasError and ErrorMessage are read right after the
            // call.
            var requisicao = HttpClientTask.CreateRequest(_Sistema, "MovimentoContabil", "ExportaMovimento", HttpMethod.Post, JSONUtil.Serialize(list));
            this.Cursor = Cursors.WaitCursor;
            if (requisicao.HasError)
            {
                MessageBox.Show(requisicao.ErrorMessage, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The file is offered only when the server reported no error, so a failed post
                // leaves the grid bound to the ticked rows.
                GravaExcel();
            }
            this.Cursor = Cursors.Default;
        }

        private void GravaExcel()
        {
            // If the dialog is cancelled no file is written, but the grid is still cleared at the
            // end, after the server export has already happened.
            if (saveArquivo.ShowDialog() == DialogResult.OK)
            {
                // The tick-box column is hidden and the Movimento column shown only while the file
                // is written, then both are restored, so the file shows the origin instead of the
                // check state.
                viewRegistros.Columns["Vincular"].Visible = false;
                viewRegistros.Columns["TipoOrigemContabilDescricao"].Visible = true;
                gridControlRegistros.ExportToXlsx(saveArquivo.FileName);
                viewRegistros.Columns["Vincular"].Visible = true;
                viewRegistros.Columns["TipoOrigemContabilDescricao"].Visible = false;
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.ExportacaoOk, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            // The grid is cleared in every case, so another export needs a fresh query.
            this.gridControlRegistros.DataSource = null;
        }

        /// <summary>
        /// Same steps as GravaExcel, used for the history tab; only the order in which the two
        /// columns are restored differs.
        /// </summary>
        private void GravaExportacaoNovamente()
        {
            if (saveArquivo.ShowDialog() == DialogResult.OK)
            {
                viewRegistros.Columns["Vincular"].Visible = false;
                viewRegistros.Columns["TipoOrigemContabilDescricao"].Visible = true;
                gridControlRegistros.ExportToXlsx(saveArquivo.FileName);
                viewRegistros.Columns["TipoOrigemContabilDescricao"].Visible = false;
                viewRegistros.Columns["Vincular"].Visible = true;
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.ExportacaoOk, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            this.gridControlRegistros.DataSource = null;
        }

        /// <summary>
        /// Evento do click do botão Consultar
        /// </summary>
        private void btConsultar_Click(object sender, EventArgs e)
        {
            // etapa records the last step reached so a wrapped exception names where it failed;
            // values 5.1 to 5.12 mark the Contas à Pagar branch.
            var etapa = "1";
            try
            {
                // Valida stops at the first missing field, so no column changes or query happen
                // until all filters are set.
                if (!Valida())
                {
                    return;
                }
                etapa = "2";
                ppCarregando.Visible = true;
                // Notas fiscais: hide the counterpart columns and show the tax columns at fixed
                // positions from 8 to 14.
                if (this.rgTipoPesquisa.SelectedIndex == 0) // NF.
                {
                    etapa = "3";
                    viewRegistros.Columns["PlanoContaContraPartida.DescricaoPortador"].Visible = false;
                    viewRegistros.Columns["PlanoContaContraPartida.CodHistorico"].Visible = false;
                    viewRegistros.Columns["PlanoContaContraPartida.CodReduzido"].Visible = false;
                    viewRegistros.Columns["PlanoContaContraPartida.CodEstruturado"].Visible = false;

                    viewRegistros.Columns["Impostos.VlLiquido"].Visible = true;
                    viewRegistros.Columns["Impostos.VlLiquido"].VisibleIndex = 8;

                    viewRegistros.Columns["Impostos.VlIRRF"].Visible = true;
                    viewRegistros.Columns["Impostos.VlIRRF"].VisibleIndex = 9;

                    viewRegistros.Columns["Impostos.VlCOFINS"].Visible = true;
                    viewRegistros.Columns["Impostos.VlCOFINS"].VisibleIndex = 10;

                    viewRegistros.Columns["Impostos.VlCSLL"].Visible = true;
                    viewRegistros.Columns["Impostos.VlCSLL"].VisibleIndex = 12;

                    viewRegistros.Columns["Impostos.VlPIS"].Visible = true;
                    viewRegistros.Columns["Impostos.VlPIS"].VisibleIndex = 13;

                    viewRegistros.Columns["Impostos.VlOutros"].Visible = true;
                    viewRegistros.Columns["Impostos.VlOutros"].VisibleIndex = 14;
                    // The view has 25 columns, so index 30 is past all of them and places the tick
                    // box after the tax columns.
                    viewRegistros.Columns["Vincular"].VisibleIndex = 30;
                }
                else if (this.rgTipoPesquisa.SelectedIndex == 1) // Nota Compra
                {
                    // Nota compra hides the tax columns and the counterpart description. The other
                    // counterpart columns stay as the last query left them: visible as designed,
                    // or hidden if a Notas Fiscais query ran before.
                    etapa = "4";
                    viewRegistros.Columns["PlanoContaContraPartida.DescricaoPortador"].Visible = false;
                    viewRegistros.Columns["Impostos.VlCOFINS"].Visible = false;
                    viewRegistros.Columns["Impostos.VlIRRF"].Visible = false;
                    viewRegistros.Columns["Impostos.VlLiquido"].Visible = false;
                    viewRegistros.Columns["Impostos.VlCSLL"].Visible = false;
                    viewRegistros.Columns["Impostos.VlPIS"].Visible = false;
                    viewRegistros.Columns["Impostos.VlOutros"].Visible = false;
                    viewRegistros.Columns["Vincular"].VisibleIndex = 12;
                }
                else // Contas a Pagar.
                {
                    // Contas a pagar chains the counterpart columns after Slip, each at the
                    // previous index plus one. With Slip at 6 they land at 7, 8, 9 and 10.
                    etapa = "5";
                    viewRegistros.Columns["PlanoContaContraPartida.DescricaoPortador"].Visible = true;
                    etapa = "5.1";
                    viewRegistros.Columns["PlanoContaContraPartida.DescricaoPortador"].VisibleIndex = viewRegistros.Columns["Slip"].VisibleIndex + 1;

                    etapa = "5.2";
                    viewRegistros.Columns["PlanoContaContraPartida.CodHistorico"].Visible = true;
                    viewRegistros.Columns["PlanoContaContraPartida.CodHistorico"].VisibleIndex = viewRegistros.Columns["PlanoContaContraPartida.DescricaoPortador"].VisibleIndex + 1;

                    etapa = "5.3";
                    viewRegistros.Columns["PlanoContaContraPartida.CodReduzido"].Visible = true;
                    viewRegistros.Columns["PlanoContaContraPartida.CodReduzido"].VisibleIndex = viewRegistros.Columns["PlanoContaContraPartida.CodHistorico"].VisibleIndex + 1;

                    etapa = "5.4";
                    viewRegistros.Columns["PlanoContaContraPartida.CodEstruturado"].Visible = true;
                    viewRegistros.Columns["PlanoContaContraPartida.CodEstruturado"].VisibleIndex = viewRegistros.Columns["PlanoContaContraPartida.CodReduzido"].VisibleIndex + 1;
                    etapa = "5.5";
                    viewRegistros.Columns["Impostos.VlCOFINS"].Visible = false;
                    etapa = "5.6";
                    viewRegistros.Columns["Impostos.VlIRRF"].Visible = false;
                    etapa = "5.7";
                    etapa = "5.8";
                    viewRegistros.Columns["Impostos.VlCSLL"].Visible = false;
                    etapa = "5.9";
                    viewRegistros.Columns["Impostos.VlPIS"].Visible = false;
                    etapa = "5.10";
                    viewRegistros.Columns["Impostos.VlOutros"].Visible = false;
                    etapa = "5.11";
                    viewRegistros.Columns["Vincular"].VisibleIndex = 12;
                    etapa = "5.12";
                }
                etapa = "6";
                // If a query is still running the click starts nothing, though the columns were
                // already rearranged and the panel shown above.
                if (!bwLancamentos.IsBusy) bwLancamentos.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Rethrown with the step number; the original exception is kept as InnerException.
                throw new Exception($"Houve um erro na aplicação. Erro: {ex.Message}. Passo: {etapa} ", ex);
            }
        }

        /// <summary>
        /// Método para preencher a grid com os itens do histórico.
        /// </summary>
        private void CarregaGridHistorico()
        {
            // Runs on bwhistorico's worker thread. It takes the batch id and origin from the
            // selected combo row and the dates from the Movimentos tab, with Exportacao set to
            // true.
            var exportacao = new ExportacaoMovimento
            {
                Clinica = new Clinica { IdClinica = _idClinica },
                DataFinal = dtFinal.DateTime.Date,
                DataInicial = dtInicial.DateTime.Date,
                IdExportacao = (int?)cboExportacao.GetColumnValue("IdExportacao"),
                Exportacao = true,
                Origem = (TipoOrigemContabil)cboExportacao.GetColumnValue("Tipo")
            };

            // Same endpoint as the lançamentos query; the two are told apart by Exportacao and
            // IdExportacao.
            var requisicao = HttpClientTask.CreateRequest(_Sistema, "MovimentoContabil", "MontaConsultaMovimentoContabil", HttpMethod.Post, JSONUtil.Serialize(exportacao));

            if (requisicao.HasError)
            {
                MessageBox.Show(requisicao.ErrorMessage, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // On error the previous _listaHistorico is kept, so the completion handler rebinds the
            // old rows.
            _listaHistorico = JSONUtil.Deserialize<List<MovimentoContabil>>(requisicao.Result);
        }

        /// <summary>
        /// Método para preencher a grid com os lançamentos.
        /// </summary>
        private void CarregaGridLancamentos()
        {
            try
            {
                // Runs on bwLancamentos' worker thread. Exportacao is false and IdExportacao is
                // null, unlike the history request.
                var exportacao = new ExportacaoMovimento
                {
                    Clinica = new Clinica { IdClinica = _idClinica },
                    DataFinal = dtFinal.DateTime.Date,
                    DataInicial = dtInicial.DateTime.Date,
                    IdExportacao = null,
                    Exportacao = false
                };

                // Maps the radio index to the origin sent; an index outside 0 to 2 leaves Origem
                // at its default.
                switch (rgTipoPesquisa.SelectedIndex)
                {
                    case 0:// NFs.
                        {
                            exportacao.Origem = TipoOrigemContabil.NotaFiscal;
                        }
                        break;

                    case 1: // Nfs de compra.
                        {
                            // Shows a warning when no stock-origin account exists; the query below
                            // runs either way.
                            VerificaEstoquePadrãoMEdicamentos();
                            exportacao.Origem = TipoOrigemContabil.NotaCompra;
                        }
                        break;

                    case 2: // ContasPagar.
                        {
                            exportacao.Origem = TipoOrigemContabil.ContaPagar;
                        }
                        break;
                }



                var requisicao = HttpClientTask.CreateRequest(_Sistema, "MovimentoContabil", "MontaConsultaMovimentoContabil", HttpMethod.Post, JSONUtil.Serialize(exportacao));

                if (requisicao.HasError)
                {
                    MessageBox.Show(requisicao.ErrorMessage + " Erro: " + requisicao.ErrorMessage, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // On error the previous list is kept and gets rebound by RunWorkerCompleted.
                    _listaLancamentos = JSONUtil.Deserialize<List<MovimentoContabil>>(requisicao.Result);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed deserialize, is wrapped; the BackgroundWorker
                // passes it to RunWorkerCompleted.
                throw new Exception($"Houve um erro na Consulta das informações. Erro: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Método que verifica se existe conta de estoque cadastrada.
        /// </summary>
        /// <returns>Se esta cadastrada ou nao.</returns>
        private bool VerificaEstoquePadrãoMEdicamentos()
        {
            // Returns false on a request error or an empty list, true when at least one
            // stock-origin account comes back.
            this.Cursor = Cursors.WaitCursor;
            var portador = new PlanoContas
            {
                Clinica = new Clinica { IdClinica = _idClinica }
            };
            var requisicao = HttpClientTask.CreateRequest(_Sistema, "PlanoContas", "RecuperarListaOrigemEstoque", HttpMethod.Post, JSONUtil.Serialize(portador));
            this.Cursor = Cursors.Default;
            // Hides the loading panel even though the lançamentos request that follows has not run
            // yet.
            ppCarregando.Visible = false;

            if (requisicao.HasError)
            {
                MessageBox.Show(requisicao.ErrorMessage, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var planos = JSONUtil.Deserialize<List<PlanoContas>>(requisicao.Result);

                if (!planos.Any())
                {
                    MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.EstoqueNaoCadastrado, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Método que válida se campos obrigatorios estão preenchidos.
        /// </summary>
        /// <returns>Se os mesmos estão preenchidos ou não.</returns>
        private bool Valida()
        {
            // Checks run in a fixed order and stop at the first failure, so one message shows at a
            // time, unlike ValidaExportacao.
            if (String.IsNullOrEmpty(dtInicial.Text))
            {
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.DataInicial, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (String.IsNullOrEmpty(dtFinal.Text))
            {
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.DataFinal, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Both text boxes are masked to digits, with at most 5 digits for history and 7 for
            // slip, so the later Convert.ToInt32 on txtHistorico gets at most 99999.
            if (String.IsNullOrEmpty(txtHistorico.Text))
            {
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.HistPadrao, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (String.IsNullOrEmpty(txtSlip.Text))
            {
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.SlipPadrao, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Equal dates pass, since the check is start <= end; a start after the end falls
            // through to the warning.
            if (dtFinal != null && (dtInicial == null || dtInicial.DateTime <= dtFinal.DateTime))
            {
                return true;
            }

            MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.DataInicialMenor, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
         
        /// <summary>
        /// Evento de quando a tab for trocada.
        /// </summary>
        private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs always drops the current rows. The history tab swaps the Vincular
            // column's editor to the Remover link and disables Export; Movimentos puts the check
            // box back.
            gridControlRegistros.DataSource = null;
            if (tabControl.SelectedTabPage == tabHistorico)
            {
                this.btExportar.Enabled = false;
                viewRegistros.Columns["Vincular"].ColumnEdit = riRemover;
                // The batch list is fetched again every time the history tab is selected.
                CarregaComboExportacoes();
            }
            else
            {
                viewRegistros.Columns["Vincular"].ColumnEdit = riCheck;
                this.btExportar.Enabled = true;
            }
        }

        /// <summary>
        /// Método que carrega os dados para combo de histórico de exportação.
        /// </summary>
        private void CarregaComboExportacoes()
        {
            ppCarregando.Visible = true;
            var exportacao = new ExportacaoMovimento
            {
                Clinica = new Clinica { IdClinica = _idClinica }
            };

            // The request carries only the clinic id.
            var requisicao = HttpClientTask.CreateRequest(_Sistema, "ExportacaoContabil", "ConsultaListaExportacao", HttpMethod.Post, JSONUtil.Serialize(exportacao));
            ppCarregando.Visible = false;
            this.Cursor = Cursors.Default;
            if (requisicao.HasError)
            {
                MessageBox.Show(requisicao.ErrorMessage, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var planos = JSONUtil.Deserialize<List<RENSATO.Entities.Gemed.Terceiros.KnowHow.Entities.ExportacaoContabil>>(requisicao.Result);
                // Designer sets both ValueMember and DisplayMember to DescExportacao, so other
                // code reads the batch fields through GetColumnValue instead of EditValue.
                cboExportacao.Properties.DataSource = planos;
            }
        }

        /// <summary>
        /// Método de click para a tela de consulta do historico.
        /// </summary>
        private void btConsultarExp_Click(object sender, EventArgs e)
        {
            if (!ValidaConsultaExp())
            {
                return;
            }

            ppCarregando.Visible = true;
            // As with the lançamentos query, a click while a query is running starts nothing, but
            // the panel stays shown.
            if (!bwhistorico.IsBusy) bwhistorico.RunWorkerAsync();
        }

        /// <summary>
        /// Método que valida se o campo do histórico está preenchido.
        /// </summary>
        /// <returns>Se o mesmo esta preenchido ou não.</returns>
        private bool ValidaConsultaExp()
        {
            var ret = true;
            // GetColumnValue returns null while no batch is selected.
            if (cboExportacao.GetColumnValue("IdExportacao") == null)
            {
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.ConsultarLote, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Evento para remover a exportação selecionada.
        /// </summary>
        /// <param name="movimento">Objeto com as informações necessárias.</param>
        private void RemoveExportacao(MovimentoContabil movimento)
        {
            this.ppCarregando.Visible = true;
            // Posts the whole focused row as JSON.
            var requisicao = HttpClientTask.CreateRequest(_Sistema, "MovimentoContabil", "RemoveExportacao", HttpMethod.Post, JSONUtil.Serialize(movimento));
            this.ppCarregando.Visible = false;
            this.Cursor = Cursors.Default;

            if (requisicao.HasError)
            {
                MessageBox.Show(requisicao.ErrorMessage, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.RemoveExportacaoOk, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.None);
                // On success the history query is run again through the click handler, which
                // re-checks the batch selection and then refreshes the grid.
                btConsultarExp_Click(null, null);
            }
        }
        #endregion Eventos

        #region BackGround

        private void bwLancamentos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread; CarregaGridLancamentos reads the date and radio controls
            // from there.
            CarregaGridLancamentos();
        }

        private void bwLancamentos_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork finishes, so touching controls here is allowed.
            ppCarregando.Visible = false;

            foreach (var item in _listaLancamentos)
            {
                // Fills blanks in place: a null history code takes txtHistorico, so "120" gives
                // 120; a null slip takes txtSlip's text.
                if (item.PlanoConta.CodHistorico == null) item.PlanoConta.CodHistorico = Convert.ToInt32(txtHistorico.Text);
                if (item.Slip == null) item.Slip = txtSlip.Text;

                // For origins other than notas fiscais, the counterpart's history code is filled
                // only when the counterpart has a portador.
                if (rgTipoPesquisa.SelectedIndex != 0)
                {
                    if (item.PlanoContaContraPartida.IdPortador != null)
                    {
                        if (item.PlanoContaContraPartida.CodHistorico == null) item.PlanoContaContraPartida.CodHistorico = Convert.ToInt32(txtHistorico.Text);
                    }

                    // Rows are only ever unticked here, never ticked, so the initial check state
                    // comes from the server. Nota compra unticks rows with IdPlanoContas 0.
                    if (rgTipoPesquisa.SelectedIndex == 1)
                    {
                        if (item.PlanoConta.IdPlanoContas == 0)
                        {
                            item.Vincular = false;
                        }
                    }
                    else
                    {
                        // Contas a pagar also unticks rows whose counterpart has no portador.
                        if (item.PlanoConta.IdPlanoContas == 0 || item.PlanoContaContraPartida.IdPortador == null)
                        {
                            item.Vincular = false;
                        }
                    }
                }
                else
                {
                    if (item.PlanoConta.IdPlanoContas == 0)
                    {
                        item.Vincular = false;
                    }
                }
            }
            // Binding the List itself is what lets ValidaExportacao's cast succeed later.
            gridControlRegistros.DataSource = _listaLancamentos;

            // Sizes columns to the loaded content; it must come after binding to measure the rows.
            viewRegistros.BestFitColumns();
        }

        private void bwhistorico_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CarregaGridHistorico();
        }

        private void bwhistorico_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ppCarregando.Visible = false;
            foreach (var item in _listaHistorico)
            {
                // Defaults come from the batch's saved CodHistPadrao and SlipPadrao, not from the
                // text boxes. Convert.ToInt32 turns a null column value into 0.
                if (item.PlanoConta.CodHistorico == null) item.PlanoConta.CodHistorico = Convert.ToInt32(cboExportacao.GetColumnValue("CodHistPadrao"));
                if (item.Slip == null) item.Slip = (string)cboExportacao.GetColumnValue("SlipPadrao");
                // Unlike the lançamentos handler, this one allows a null counterpart.
                if (item.PlanoContaContraPartida != null)
                {
                    if (item.PlanoContaContraPartida.IdPortador != null)
                    {
                        if (item.PlanoContaContraPartida.CodHistorico == null) item.PlanoContaContraPartida.CodHistorico = Convert.ToInt32(cboExportacao.GetColumnValue("CodHistPadrao"));
                    }
                }
            }
            // Bound as a List, the same as the lançamentos result.
            gridControlRegistros.DataSource = _listaHistorico;
            viewRegistros.BestFitColumns();
        }

        #endregion

        private void bwExportar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs MontaExportacao on a worker thread; the completion handler only hides the
            // panel.
            MontaExportacao();
        }

        private void bwExportar_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ppCarregando.Visible = false;
        }

        /// <summary>
        /// Evento do click do botão de remover a exportação
        /// </summary>
        private void riRemover_Click(object sender, EventArgs e)
        {
            // The Remover link is the Vincular column's editor only on the history tab, so the
            // focused row here is a history row.
            var movimento = (MovimentoContabil)viewRegistros.GetFocusedRow();
            if (MessageBox.Show(RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.RemoverExportacao, RENSATO.UI.Windows.PlanoConta.Resources.MessageBox.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                RemoveExportacao(movimento);
            }
        }

        private void btExpNovamente_Click(object sender, EventArgs e)
        {
            // A batch must be selected before exporting again.
            if (!ValidaConsultaExp())
            {
                return;
            }

            ExportaNovamente();
        }

        private void ExportaNovamente()
        {

            // With an empty grid the batch is loaded synchronously on the UI thread and gets the
            // same history and slip defaults as bwhistorico, without the counterpart step.
            // Otherwise the rows already shown are saved as they are.
            if (viewRegistros.RowCount == 0)
            {
                CarregaGridHistorico();
                foreach (var item in _listaHistorico)
                {
                    if (item.PlanoConta.CodHistorico == null) item.PlanoConta.CodHistorico = Convert.ToInt32(cboExportacao.GetColumnValue("CodHistPadrao"));
                    if (item.Slip == null) item.Slip = (string)cboExportacao.GetColumnValue("SlipPadrao");
                }
                gridControlRegistros.DataSource = _listaHistorico;
            }
            // Asks for the file and writes the grid; the grid is cleared afterwards whether or not
            // a file was chosen.
            GravaExportacaoNovamente();
        }
    }
}
