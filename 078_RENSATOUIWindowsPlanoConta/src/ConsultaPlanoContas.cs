/*
 * Lets the user browse and maintain a clinic's chart of accounts, talking to the server through
 * HttpClientTask with bodies and results passed through JSONUtil. The first tab lists accounts
 * filtered by status and by a description prefix, and each grid row has buttons that link or
 * unlink the account. The second tab loads accounts of Convenio origin when it is selected, and
 * clicking one of them shows its linked Convenio records, with buttons to add or remove links.
 * Reloads of the first list go through _list: CarregaPlanoContas replaces it, and the grid is
 * rebound afterwards, either directly or when bwConsulta completes.
 */
namespace RENSATO.UI.Windows.PlanoConta
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using RENSATO.Core.Http;
    using RENSATO.Core.JSON;
    using RENSATO.Entities.Gemed.Base.Entities;
    using RENSATO.Entities.Gemed.Financeiro.Entities;
    using RENSATO.Entities.Gemed.Financeiro.Enums;
    using DevExpress.XtraTab;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using RENSATO.Entities.Gemed.Base.Enums;

    public class ConsultaPlanoContas : UserControl
    {
        /// <summary>
        /// Session object passed to every HttpClientTask.CreateRequest call; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private readonly ValreNia.Sistema.Sistema _sistema;
        /// <summary>
        /// Read once at construction, then sent as the clinic filter or clinic tag of every
        /// request, so this control always works on one clinic.
        /// </summary>
        private readonly int _idClinica;
        /// <summary>
        /// Read only so it can be forwarded to the export dialog.
        /// </summary>
        private readonly int _idUsuario;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridcontrolPlanoContas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewPlanoContas;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPortador;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPlanoConta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEstruturado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodreduzido;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn colVinculo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riVinculo;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.CheckEdit chkInativo;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraEditors.SimpleButton btIncluir;
        private DevExpress.XtraEditors.SimpleButton btExportar;
        private DevExpress.XtraWaitForm.ProgressPanel ppCarregando;
        private DevExpress.XtraGrid.Columns.GridColumn colIdClinica;
        private DevExpress.XtraGrid.Columns.GridColumn colCodHist;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage page1;
        private DevExpress.XtraTab.XtraTabPage page2;
        private DevExpress.XtraGrid.GridControl gcContaEspecial;
        private DevExpress.XtraGrid.Views.Grid.GridView viewContaEspecial;
        private DevExpress.XtraGrid.GridControl gcVinculoEspecial;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVinculoEspecial;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnIncluir btAdicionarEstoque;
        private DevExpress.XtraGrid.Columns.GridColumn colIdplano;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEst;
        private DevExpress.XtraGrid.Columns.GridColumn colCodRed;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRazao;
        private DevExpress.XtraGrid.Columns.GridColumn colFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPlanoC;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnExcluir btExcluirPortadorEspecial;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnAdicionar btAdicionarPortadorEspecial;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.Columns.GridColumn colStat;
        private DevExpress.XtraGrid.Columns.GridColumn colOrig;
        private DevExpress.XtraGrid.Columns.GridColumn colHisto;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigemValor;
        private DevExpress.XtraEditors.LabelControl lblMsgEsto;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colDCA;
        private System.ComponentModel.BackgroundWorker bwConsulta;
        private DevExpress.XtraEditors.LabelControl lblFiltro;
        private DevExpress.XtraEditors.TextEdit txtFiltro;
        /// <summary>
        /// Holds the last list fetched by CarregaPlanoContas. It starts empty, is replaced rather
        /// than edited on each successful fetch, and keeps its previous contents when a request
        /// fails.
        /// </summary>
        private List<PlanoContas> _list = new List<PlanoContas>();

        /// <summary>
        /// Only builds the controls, leaving _sistema null and both ids zero; only the other
        /// constructor sets them.
        /// </summary>
        public ConsultaPlanoContas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls already exist when VerificaPlanoContasEstoque toggles
        /// btAdicionarEstoque and lblMsgEsto.
        /// </summary>
        public ConsultaPlanoContas(ValreNia.Sistema.Sistema sistema) : this()
        {
            _sistema = sistema;
            _idClinica = Convert.ToInt32(sistema.Parametros.pGetItemDados("IdClinica").Valor);
            _idUsuario = Convert.ToInt32(sistema.Parametros.pGetItemDados("IdUsuario").Valor);
            VerificaPlanoContasEstoque();
        }

        private void CarregaPlanoContas()
        {
            HttpParameter queryString = new HttpParameter();
            if (chkAtivo.Checked && !chkInativo.Checked)
            {
                queryString.Add("Status", Status.Ativo.ToString());
            }
            else
            {
                if (chkInativo.Checked && !chkAtivo.Checked)
                {
                    queryString.Add("Status", Status.Inativo.ToString());
                }
                else
                {
                    queryString.Add("Status", Status.Todos.ToString());
                }
            }

            // The clinic id is sent as the "Id" query parameter.
            queryString.Add("Id", Convert.ToString(_idClinica));

            var request = HttpClientTask.CreateRequest(_sistema, "PlanoContas", "RecuperarLista", HttpMethod.Get, queryString.ToString());
            if (request.HasError)
            {
                MessageBox.Show(request.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This only replaces the backing list. The main grid is rebound from _list by the
            // caller, or in bwConsulta_RunWorkerCompleted when run by the worker.
            _list = JSONUtil.Deserialize<List<PlanoContas>>(request.Result);

        }

        /// <summary>
        /// Fetches the clinic's stock-origin accounts. An empty list makes the "Adicionar Estoque"
        /// button and the red warning label visible, and a non-empty one hides both. On a request
        /// error neither is touched, so both keep their initial visibility, which is visible.
        /// </summary>
        private void VerificaPlanoContasEstoque()
        {
            ppCarregando.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            var filter = new PlanoContas()
            {
                Clinica = new Clinica { IdClinica = _idClinica }
            };
            var request = HttpClientTask.CreateRequest(_sistema, "PlanoContas", "RecuperarListaOrigemEstoque", HttpMethod.Post, JSONUtil.Serialize(filter));
            // Cursor and progress panel are reset before the error check, so an error dialog never
            // appears while the wait cursor is still set.
            this.Cursor = Cursors.Default;
            ppCarregando.Visible = false;

            if (request.HasError)
            {
                MessageBox.Show(request.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var planoEstoque = JSONUtil.Deserialize<List<PlanoContas>>(request.Result);
            btAdicionarEstoque.Visible = !planoEstoque.Any();
            lblMsgEsto.Visible = !planoEstoque.Any();
        }

        /// <summary>
        /// Loads every Convenio-origin account of the clinic, whatever its status, into the left
        /// grid of the second tab. Called when that tab is selected and after one of its rows is
        /// edited.
        /// </summary>
        private void CarregaPlanoContasConvenio()
        {
            ppCarregando.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            var filter = new PlanoContas()
            {
                Clinica = new Clinica { IdClinica = _idClinica },
                Status = Status.Todos
            };
            var request = HttpClientTask.CreateRequest(_sistema, "PlanoContas", "RecuperarListaOrigemConvenio", HttpMethod.Post, JSONUtil.Serialize(filter));

            this.Cursor = Cursors.Default;
            ppCarregando.Visible = false;
            if (request.HasError)
            {
                MessageBox.Show(request.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            gcContaEspecial.DataSource = JSONUtil.Deserialize<List<PlanoContas>>(request.Result);
        }

        /// <summary>
        /// Handles the two buttons of the Vínculo column, told apart by the Tag values "VINCULAR"
        /// and "DESVINCULAR" set in InitializeComponent. Stock-origin rows never reach a dialog:
        /// either button only shows an informational message. VINCULAR opens PlanoContaVinculo and
        /// reloads through the worker on OK. DESVINCULAR needs a nonzero PortadorId and a Yes
        /// answer before calling Desvincula.
        /// </summary>
        private void riVinculo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var planoC = (PlanoContas)gridviewPlanoContas.GetFocusedRow();
            if (planoC.Origem == PlanoContasOrigem.BaixaEstoque)
            {
                MessageBox.Show(e.Button.Tag.ToString()=="VINCULAR" ? Resources.MessageBox.EstoqueVinculo : Resources.MessageBox.EstoqueRemoveVinculo, 
                    Resources.MessageBox.Caption, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (e.Button.Tag.ToString() == "VINCULAR")
            {
                var form = new PlanoContaVinculo(_sistema,planoC, _idClinica);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The reload is skipped while the worker is busy, since RunWorkerAsync throws
                    // InvalidOperationException on a running BackgroundWorker.
                    if (!bwConsulta.IsBusy) bwConsulta.RunWorkerAsync();
                }
                return;
            }

            if (e.Button.Tag.ToString() != "DESVINCULAR") return;
            if (!planoC.PortadorId.Equals(0)) {
                // The flag is set on the grid's own row object before the confirmation, and
                // Desvincula sends that object as the request body.
                planoC.RemoverVinculo = true;
                if (MessageBox.Show(Resources.MessageBox.RemoverVinculo, Resources.MessageBox.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Desvincula(planoC);
                }
            } else 
                MessageBox.Show(Resources.MessageBox.SemVinculo, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Posts the account to RemoveVinculo. On success it confirms, then reloads _list
        /// synchronously and rebinds the first tab's grid. Callers on the second tab refresh their
        /// own grid afterwards. On error nothing is reloaded.
        /// </summary>
        private void Desvincula(PlanoContas planoC)
        {
            this.Cursor = Cursors.WaitCursor;
            ppCarregando.Visible = true;
            
            var request = HttpClientTask.CreateRequest(_sistema, "PlanoContas", "RemoveVinculo", HttpMethod.Post, JSONUtil.Serialize(planoC));
            
            ppCarregando.Visible = false;
            this.Cursor = Cursors.Default;
            
            if (request.HasError)
            {
                MessageBox.Show(request.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            MessageBox.Show(Resources.MessageBox.DesvinculaOk, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.None);
            CarregaPlanoContas();
            gridcontrolPlanoContas.DataSource = _list;
        }

        /// <summary>
        /// The panel shown here is hidden in bwConsulta_RunWorkerCompleted. If a reload is already
        /// running, the click only shows the panel, and the running reload's completion hides it.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            ppCarregando.Visible = true;
            if (!bwConsulta.IsBusy)
            {
                bwConsulta.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Opens the detail dialog for the focused account and reloads through the worker on OK.
        /// </summary>
        private void gridviewPlanoContas_DoubleClick(object sender, EventArgs e)
        {
            if (gridviewPlanoContas.SelectedRowsCount <= 0) return;
            // The grid is grouped by Origem: GroupCount 1 groups by the first sort column,
            // colOrigem. This guard keeps a double-click on a group header from reaching the
            // PlanoContas cast.
            if (gridviewPlanoContas.IsGroupRow(gridviewPlanoContas.FocusedRowHandle)) return;

            var planoC = (PlanoContas)gridviewPlanoContas.GetFocusedRow();
            var form = new PlanoContaDetalhe(_sistema,planoC);

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (!bwConsulta.IsBusy)
                {
                    bwConsulta.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Opens the detail dialog in new-record mode. On OK it reloads synchronously on the UI
        /// thread, unlike the double-click path, which uses the worker.
        /// </summary>
        private void btIncluir_Click(object sender, EventArgs e)
        {
            var form = new PlanoContaDetalhe(_sistema, _idClinica);
            if (form.ShowDialog() == DialogResult.OK)
            {
                CarregaPlanoContas();
                gridcontrolPlanoContas.DataSource = _list;
            }
        }

        /// <summary>
        /// The dialog result is ignored and nothing is reloaded afterwards.
        /// </summary>
        private void btExportar_Click(object sender, EventArgs e)
        {
            var form = new PlanoContaExportacao(_sistema, _idClinica, _idUsuario);
            form.ShowDialog();
        }

        /// <summary>
        /// Reloads the left grid each time the second tab becomes selected, so changes made on the
        /// first tab show there. Returning to the first tab loads nothing.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabControl.SelectedTabPage == page2)
                CarregaPlanoContasConvenio();
        }

        /// <summary>
        /// A single click on a Contas Especiais row loads that account's linked Convenio records
        /// into the right grid.
        /// </summary>
        private void viewContaEspecial_Click(object sender, EventArgs e)
        {
            if (viewContaEspecial.SelectedRowsCount <= 0) return;

            ConsultaPortadorEspecial();
        }

        /// <summary>
        /// Sends a Convenio whose PlanoConta is the focused left-grid account, and binds the
        /// returned Convenio list to gcVinculoEspecial. Also reused after adding or removing a
        /// link, to refresh the right grid for the same focused account.
        /// </summary>
        private void ConsultaPortadorEspecial()
        {
            var convenio = new Convenio
            {
                PlanoConta = (PlanoContas) viewContaEspecial.GetFocusedRow(),
                Clinica = new Clinica {IdClinica = _idClinica}
            };

            var request = HttpClientTask.CreateRequest(_sistema, "Convenio", "RecuperarConvenioPlanoContas", HttpMethod.Post, JSONUtil.Serialize(convenio));
            
            Cursor = Cursors.Default;
            if (request.HasError)
            {
                MessageBox.Show(request.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            gcVinculoEspecial.DataSource = JSONUtil.Deserialize<List<Convenio>>(request.Result);
        }

        /// <summary>
        /// Opens the detail dialog prefilled as a new active stock-origin account named "Estoque
        /// Padrão" for this clinic. On OK it hides the warning and button without asking the server
        /// again, then reloads the main list.
        /// </summary>
        private void btAdicionarEstoque_Click(object sender, EventArgs e)
        {
            var form = new PlanoContaDetalhe(_sistema, new PlanoContas
            {
                Origem = PlanoContasOrigem.BaixaEstoque,
                Status = Status.Ativo,
                Descricao = "Estoque Padrão",
                Clinica = new Entities.Gemed.Base.Entities.Clinica { IdClinica = _idClinica }
            });

            if (form.ShowDialog() != DialogResult.OK)
                return;

            lblMsgEsto.Visible = false;
            btAdicionarEstoque.Visible = false;
            CarregaPlanoContas();
            gridcontrolPlanoContas.DataSource = _list;
        }

        /// <summary>
        /// Builds the unlink request from the focused right-grid row, with colIdPlanoC as the
        /// account id and colId as the portador id. RemoverVinculo is true only when this row is
        /// the last one shown. For example, with 3 linked rows it is false, and with 1 row it is
        /// true. After Desvincula the right grid is refreshed for the still-focused left row.
        /// </summary>
        private void btExcluirPortadorEspecial_Click(object sender, EventArgs e)
        {
            if (viewVinculoEspecial.SelectedRowsCount <= 0) return;

            if (MessageBox.Show(Resources.MessageBox.RemoverVinculo, Resources.MessageBox.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var planoC = new PlanoContas()
            {
                IdPlanoContas = (int)viewVinculoEspecial.GetFocusedRowCellValue(colIdPlanoC),
                Origem = PlanoContasOrigem.Convenio,
                IdPortador = (int?)viewVinculoEspecial.GetFocusedRowCellValue(colId),
                Clinica = new Clinica
                {
                    IdClinica = _idClinica
                },
                RemoverVinculo = viewVinculoEspecial.RowCount <= 1
            };

            Desvincula(planoC);
            ConsultaPortadorEspecial();
        }

        /// <summary>
        /// Builds a Convenio-origin account carrying only the focused left row's id and the clinic,
        /// then opens the link dialog. On OK only the right grid is refreshed.
        /// </summary>
        private void btAdicionarPortadorEspecial_Click(object sender, EventArgs e)
        {
            var planoC = new PlanoContas()
            {
                IdPlanoContas = (int?)(viewContaEspecial.GetFocusedRowCellValue(colIdplano)),
                Origem = PlanoContasOrigem.Convenio,
                Clinica = new Clinica {IdClinica = _idClinica}
            };

            var form = new PlanoContaVinculo(_sistema,planoC,_idClinica);
            if (form.ShowDialog() != DialogResult.OK)
                return;

            ConsultaPortadorEspecial();
        }

        /// <summary>
        /// Edits the focused left-grid account and reloads the left grid on OK. The right grid
        /// keeps its rows until the next click.
        /// </summary>
        private void viewContaEspecial_DoubleClick(object sender, EventArgs e)
        {
            if (viewContaEspecial.SelectedRowsCount <= 0) return;

            var form = new PlanoContaDetalhe(_sistema, (PlanoContas)viewContaEspecial.GetFocusedRow());
            if (form.ShowDialog() != DialogResult.OK)
                return;

            CarregaPlanoContasConvenio();
        }

        /// <summary>
        /// Runs CarregaPlanoContas off the UI thread. Only _list is replaced there, and the grid
        /// binding waits for RunWorkerCompleted.
        /// </summary>
        private void bwConsulta_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CarregaPlanoContas();
        }

        /// <summary>
        /// Runs after DoWork finishes: binds the fetched _list to the main grid and hides the panel
        /// shown by btnConsultar_Click.
        /// </summary>
        private void bwConsulta_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gridcontrolPlanoContas.DataSource = _list;
            ppCarregando.Visible = false;
        }

        /// <summary>
        /// Puts a prefix LIKE filter on the Descricao column of the rows already loaded, with no
        /// server request. Single quotes are doubled so the criteria string stays well formed:
        /// typing O'Br gives [Descricao] Like 'O''Br%'. An empty box removes the filter.
        /// </summary>
        private void txtFiltro_EditValueChanged(object sender, EventArgs e)
        {
            if (txtFiltro.Text != string.Empty)
                gridviewPlanoContas.ActiveFilter.Add(gridviewPlanoContas.Columns["Descricao"], new ColumnFilterInfo("[Descricao] Like '" + txtFiltro.Text.Replace("'", "''") + "%'", ""));
            else
                gridviewPlanoContas.ActiveFilter.Remove(gridviewPlanoContas.Columns["Descricao"]);
        }

        /// <summary>
        /// Disposes the components container when disposing from code, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control. The main grid groups by Origem with all groups expanded
        /// and sorts by structured code. The riVinculo buttons carry the "DESVINCULAR" and
        /// "VINCULAR" tags. chkAtivo starts checked and ppCarregando hidden. btAdicionarEstoque,
        /// lblMsgEsto, btIncluir and btExportar sit outside the tab control, so they stay visible
        /// on both tabs.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultaPlanoContas));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            this.colOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridcontrolPlanoContas = new DevExpress.XtraGrid.GridControl();
            this.gridviewPlanoContas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPortador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPlanoConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdClinica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEstruturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodreduzido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodHist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVinculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riVinculo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.btIncluir = new DevExpress.XtraEditors.SimpleButton();
            this.btExportar = new DevExpress.XtraEditors.SimpleButton();
            this.ppCarregando = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.page1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblFiltro = new DevExpress.XtraEditors.LabelControl();
            this.txtFiltro = new DevExpress.XtraEditors.TextEdit();
            this.page2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gcContaEspecial = new DevExpress.XtraGrid.GridControl();
            this.viewContaEspecial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdplano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodEst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodRed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gcVinculoEspecial = new DevExpress.XtraGrid.GridControl();
            this.viewVinculoEspecial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPlanoC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btExcluirPortadorEspecial = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnExcluir();
            this.btAdicionarPortadorEspecial = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnAdicionar();
            this.btAdicionarEstoque = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnIncluir();
            this.lblMsgEsto = new DevExpress.XtraEditors.LabelControl();
            this.bwConsulta = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolPlanoContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewPlanoContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riVinculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.page1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).BeginInit();
            this.page2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcContaEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContaEspecial)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVinculoEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVinculoEspecial)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colOrigem
            // 
            this.colOrigem.Caption = "Origem";
            this.colOrigem.FieldName = "OrigemDescricao";
            this.colOrigem.Name = "colOrigem";
            this.colOrigem.OptionsColumn.AllowEdit = false;
            this.colOrigem.Visible = true;
            this.colOrigem.VisibleIndex = 4;
            this.colOrigem.Width = 93;
            // 
            // gridcontrolPlanoContas
            // 
            this.gridcontrolPlanoContas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridcontrolPlanoContas.Location = new System.Drawing.Point(3, 28);
            this.gridcontrolPlanoContas.MainView = this.gridviewPlanoContas;
            this.gridcontrolPlanoContas.Name = "gridcontrolPlanoContas";
            this.gridcontrolPlanoContas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riVinculo});
            this.gridcontrolPlanoContas.Size = new System.Drawing.Size(841, 439);
            this.gridcontrolPlanoContas.TabIndex = 5;
            this.gridcontrolPlanoContas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewPlanoContas});
            // 
            // gridviewPlanoContas
            // 
            this.gridviewPlanoContas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPortador,
            this.colIdPlanoConta,
            this.colOrigemValor,
            this.colIdClinica,
            this.colCodEstruturado,
            this.colCodreduzido,
            this.colDescricao,
            this.colDCA,
            this.colStatus,
            this.colOrigem,
            this.colCodHist,
            this.colVinculo});
            this.gridviewPlanoContas.GridControl = this.gridcontrolPlanoContas;
            this.gridviewPlanoContas.GroupCount = 1;
            this.gridviewPlanoContas.GroupPanelText = "Plano Contas";
            this.gridviewPlanoContas.Name = "gridviewPlanoContas";
            this.gridviewPlanoContas.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridviewPlanoContas.OptionsView.ShowGroupPanel = false;
            this.gridviewPlanoContas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrigem, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodEstruturado, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridviewPlanoContas.DoubleClick += new System.EventHandler(this.gridviewPlanoContas_DoubleClick);
            // 
            // colIdPortador
            // 
            this.colIdPortador.Caption = "IdPortador";
            this.colIdPortador.Name = "colIdPortador";
            // 
            // colIdPlanoConta
            // 
            this.colIdPlanoConta.Caption = "IdPlanoConta";
            this.colIdPlanoConta.FieldName = "IdPlanoConta";
            this.colIdPlanoConta.Name = "colIdPlanoConta";
            this.colIdPlanoConta.OptionsColumn.AllowEdit = false;
            // 
            // colOrigemValor
            // 
            this.colOrigemValor.Caption = "Origem";
            this.colOrigemValor.FieldName = "Origem";
            this.colOrigemValor.Name = "colOrigemValor";
            // 
            // colIdClinica
            // 
            this.colIdClinica.Caption = "IdClinica";
            this.colIdClinica.FieldName = "Clinica.IdClinica";
            this.colIdClinica.Name = "colIdClinica";
            // 
            // colCodEstruturado
            // 
            this.colCodEstruturado.Caption = "Código Estruturado";
            this.colCodEstruturado.FieldName = "CodEstruturado";
            this.colCodEstruturado.Name = "colCodEstruturado";
            this.colCodEstruturado.OptionsColumn.AllowEdit = false;
            this.colCodEstruturado.Visible = true;
            this.colCodEstruturado.VisibleIndex = 0;
            this.colCodEstruturado.Width = 131;
            // 
            // colCodreduzido
            // 
            this.colCodreduzido.Caption = "Código Reduzido";
            this.colCodreduzido.FieldName = "CodReduzido";
            this.colCodreduzido.Name = "colCodreduzido";
            this.colCodreduzido.OptionsColumn.AllowEdit = false;
            this.colCodreduzido.Visible = true;
            this.colCodreduzido.VisibleIndex = 1;
            this.colCodreduzido.Width = 104;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição Plano";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            this.colDescricao.Width = 147;
            // 
            // colDCA
            // 
            this.colDCA.AppearanceCell.Options.UseTextOptions = true;
            this.colDCA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDCA.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDCA.AppearanceHeader.Options.UseTextOptions = true;
            this.colDCA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDCA.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDCA.Caption = "DCA";
            this.colDCA.FieldName = "DCADescricao";
            this.colDCA.Name = "colDCA";
            this.colDCA.OptionsColumn.AllowEdit = false;
            this.colDCA.Visible = true;
            this.colDCA.VisibleIndex = 3;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colStatus.Caption = "Status";
            this.colStatus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 45;
            // 
            // colCodHist
            // 
            this.colCodHist.Caption = "Cód. Histórico";
            this.colCodHist.FieldName = "CodHistorico";
            this.colCodHist.Name = "colCodHist";
            this.colCodHist.OptionsColumn.AllowEdit = false;
            this.colCodHist.Visible = true;
            this.colCodHist.VisibleIndex = 5;
            this.colCodHist.Width = 88;
            // 
            // colVinculo
            // 
            this.colVinculo.Caption = "Vínculo";
            this.colVinculo.ColumnEdit = this.riVinculo;
            this.colVinculo.FieldName = "PortadorDescricao";
            this.colVinculo.Name = "colVinculo";
            this.colVinculo.OptionsColumn.ReadOnly = true;
            this.colVinculo.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colVinculo.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colVinculo.Visible = true;
            this.colVinculo.VisibleIndex = 6;
            this.colVinculo.Width = 130;
            // 
            // riVinculo
            // 
            toolTipItem1.Text = "Remover vínculo";
            superToolTip1.Items.Add(toolTipItem1);
            toolTipItem2.Text = "Alterar vínculo";
            superToolTip2.Items.Add(toolTipItem2);
            this.riVinculo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "Desvincular", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "DESVINCULAR", superToolTip1, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "Víncular", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image)null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "VINCULAR", superToolTip2, true)});
            this.riVinculo.Name = "riVinculo";
            this.riVinculo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.riVinculo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riVinculo_ButtonClick);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnConsultar.Image = (System.Drawing.Image)resources.GetObject("btnConsultar.Image");
            this.btnConsultar.Location = new System.Drawing.Point(769, 3);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem1.Text = "Consultar";
            toolTipItem3.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image");
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = (System.Drawing.Image)resources.GetObject("toolTipItem11.Image");
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para consultar.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "ValreNia";
            superToolTip3.Items.Add(toolTipTitleItem1);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipTitleItem2);
            this.btnConsultar.SuperTip = superToolTip3;
            this.btnConsultar.TabIndex = 3;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkInativo.Location = new System.Drawing.Point(689, 4);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Properties.Caption = "Inativos";
            this.chkInativo.Size = new System.Drawing.Size(75, 19);
            this.chkInativo.TabIndex = 2;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkAtivo.EditValue = true;
            this.chkAtivo.Location = new System.Drawing.Point(628, 4);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativos";
            this.chkAtivo.Size = new System.Drawing.Size(56, 19);
            this.chkAtivo.TabIndex = 1;
            // 
            // btIncluir
            // 
            this.btIncluir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btIncluir.Image = (System.Drawing.Image)resources.GetObject("btIncluir.Image");
            this.btIncluir.Location = new System.Drawing.Point(773, 502);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem3.Text = "Novo";
            toolTipItem4.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image1");
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = (System.Drawing.Image)resources.GetObject("toolTipItem12.Image");
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Clique Aqui para inserir um novo Plano conta.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "ValreNia";
            superToolTip4.Items.Add(toolTipTitleItem3);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btIncluir.SuperTip = superToolTip4;
            this.btIncluir.TabIndex = 5;
            this.btIncluir.Text = "Novo";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btExportar
            // 
            this.btExportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btExportar.Image = (System.Drawing.Image)resources.GetObject("btExportar.Image");
            this.btExportar.Location = new System.Drawing.Point(685, 502);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(82, 23);
            toolTipTitleItem5.Text = "Exportação";
            toolTipItem5.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image2");
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = (System.Drawing.Image)resources.GetObject("toolTipItem13.Image");
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Clique aqui para exportar.";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "ValreNia";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipTitleItem6);
            this.btExportar.SuperTip = superToolTip5;
            this.btExportar.TabIndex = 4;
            this.btExportar.Text = "Exportação";
            this.btExportar.Click += new System.EventHandler(this.btExportar_Click);
            // 
            // ppCarregando
            // 
            this.ppCarregando.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ppCarregando.Appearance.BackColor = System.Drawing.Color.White;
            this.ppCarregando.Appearance.Options.UseBackColor = true;
            this.ppCarregando.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ppCarregando.AppearanceCaption.Options.UseFont = true;
            this.ppCarregando.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ppCarregando.AppearanceDescription.Options.UseFont = true;
            this.ppCarregando.Caption = "Aguarde...";
            this.ppCarregando.Description = "Carregando Informações...";
            this.ppCarregando.Location = new System.Drawing.Point(10, 393);
            this.ppCarregando.LookAndFeel.SkinName = "Office 2013";
            this.ppCarregando.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ppCarregando.Name = "ppCarregando";
            this.ppCarregando.Size = new System.Drawing.Size(246, 66);
            this.ppCarregando.TabIndex = 16;
            this.ppCarregando.Text = "Carregando";
            this.ppCarregando.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(2, 2);
            this.tabControl.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.page1;
            this.tabControl.Size = new System.Drawing.Size(852, 495);
            this.tabControl.TabIndex = 18;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page1,
            this.page2});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // page1
            // 
            this.page1.Controls.Add(this.lblFiltro);
            this.page1.Controls.Add(this.txtFiltro);
            this.page1.Controls.Add(this.btnConsultar);
            this.page1.Controls.Add(this.chkAtivo);
            this.page1.Controls.Add(this.ppCarregando);
            this.page1.Controls.Add(this.chkInativo);
            this.page1.Controls.Add(this.gridcontrolPlanoContas);
            this.page1.Margin = new System.Windows.Forms.Padding(2);
            this.page1.Name = "page1";
            this.page1.Size = new System.Drawing.Size(846, 467);
            this.page1.Text = "Contas";
            // 
            // lblFiltro
            // 
            this.lblFiltro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFiltro.Location = new System.Drawing.Point(420, 7);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(28, 13);
            this.lblFiltro.TabIndex = 18;
            this.lblFiltro.Text = "Filtro:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFiltro.Location = new System.Drawing.Point(454, 3);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(168, 20);
            this.txtFiltro.TabIndex = 17;
            this.txtFiltro.EditValueChanged += new System.EventHandler(this.txtFiltro_EditValueChanged);
            // 
            // page2
            // 
            this.page2.Controls.Add(this.splitContainerControl1);
            this.page2.Margin = new System.Windows.Forms.Padding(2);
            this.page2.Name = "page2";
            this.page2.Size = new System.Drawing.Size(846, 467);
            this.page2.Text = "Contas Especiais";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.panel4);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(846, 467);
            this.splitContainerControl1.SplitterPosition = 363;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.gcContaEspecial);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(363, 467);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 441);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(363, 26);
            this.panel2.TabIndex = 1;
            // 
            // gcContaEspecial
            // 
            this.gcContaEspecial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcContaEspecial.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gcContaEspecial.Location = new System.Drawing.Point(0, 0);
            this.gcContaEspecial.MainView = this.viewContaEspecial;
            this.gcContaEspecial.Margin = new System.Windows.Forms.Padding(2);
            this.gcContaEspecial.Name = "gcContaEspecial";
            this.gcContaEspecial.Size = new System.Drawing.Size(363, 441);
            this.gcContaEspecial.TabIndex = 0;
            this.gcContaEspecial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewContaEspecial});
            // 
            // viewContaEspecial
            // 
            this.viewContaEspecial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdplano,
            this.colOrig,
            this.colStat,
            this.colCodEst,
            this.colCodRed,
            this.colHisto,
            this.colDesc});
            this.viewContaEspecial.GridControl = this.gcContaEspecial;
            this.viewContaEspecial.GroupPanelText = "Contas Especiais";
            this.viewContaEspecial.Name = "viewContaEspecial";
            this.viewContaEspecial.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewContaEspecial.OptionsBehavior.Editable = false;
            this.viewContaEspecial.Click += new System.EventHandler(this.viewContaEspecial_Click);
            this.viewContaEspecial.DoubleClick += new System.EventHandler(this.viewContaEspecial_DoubleClick);
            // 
            // colIdplano
            // 
            this.colIdplano.Caption = "IdPlano";
            this.colIdplano.FieldName = "IdPlanoContas";
            this.colIdplano.Name = "colIdplano";
            // 
            // colOrig
            // 
            this.colOrig.Caption = "Origem";
            this.colOrig.FieldName = "OrigemDescricao";
            this.colOrig.Name = "colOrig";
            // 
            // colStat
            // 
            this.colStat.Caption = "Status";
            this.colStat.FieldName = "Status";
            this.colStat.Name = "colStat";
            // 
            // colCodEst
            // 
            this.colCodEst.Caption = "Cód. Estruturado";
            this.colCodEst.FieldName = "CodEstruturado";
            this.colCodEst.Name = "colCodEst";
            this.colCodEst.Visible = true;
            this.colCodEst.VisibleIndex = 0;
            // 
            // colCodRed
            // 
            this.colCodRed.Caption = "Cód. Reduzido";
            this.colCodRed.FieldName = "CodReduzido";
            this.colCodRed.Name = "colCodRed";
            this.colCodRed.Visible = true;
            this.colCodRed.VisibleIndex = 1;
            // 
            // colHisto
            // 
            this.colHisto.Caption = "Histórico";
            this.colHisto.FieldName = "CodHistorico";
            this.colHisto.Name = "colHisto";
            this.colHisto.Visible = true;
            this.colHisto.VisibleIndex = 2;
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Descricao";
            this.colDesc.FieldName = "Descricao";
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gcVinculoEspecial);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(478, 467);
            this.panel4.TabIndex = 2;
            // 
            // gcVinculoEspecial
            // 
            this.gcVinculoEspecial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVinculoEspecial.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gcVinculoEspecial.Location = new System.Drawing.Point(0, 0);
            this.gcVinculoEspecial.MainView = this.viewVinculoEspecial;
            this.gcVinculoEspecial.Margin = new System.Windows.Forms.Padding(2);
            this.gcVinculoEspecial.Name = "gcVinculoEspecial";
            this.gcVinculoEspecial.Size = new System.Drawing.Size(478, 441);
            this.gcVinculoEspecial.TabIndex = 0;
            this.gcVinculoEspecial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVinculoEspecial});
            // 
            // viewVinculoEspecial
            // 
            this.viewVinculoEspecial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colRazao,
            this.colFantasia,
            this.colIdPlanoC});
            this.viewVinculoEspecial.GridControl = this.gcVinculoEspecial;
            this.viewVinculoEspecial.GroupPanelText = "Portador";
            this.viewVinculoEspecial.Name = "viewVinculoEspecial";
            this.viewVinculoEspecial.OptionsBehavior.Editable = false;
            this.viewVinculoEspecial.OptionsDetail.EnableMasterViewMode = false;
            this.viewVinculoEspecial.OptionsDetail.SmartDetailExpand = false;
            this.viewVinculoEspecial.OptionsView.ShowGroupExpandCollapseButtons = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colRazao
            // 
            this.colRazao.Caption = "Razão";
            this.colRazao.FieldName = "Razao";
            this.colRazao.Name = "colRazao";
            this.colRazao.Visible = true;
            this.colRazao.VisibleIndex = 0;
            // 
            // colFantasia
            // 
            this.colFantasia.Caption = "Fantasia";
            this.colFantasia.FieldName = "Fantasia";
            this.colFantasia.Name = "colFantasia";
            this.colFantasia.Visible = true;
            this.colFantasia.VisibleIndex = 1;
            // 
            // colIdPlanoC
            // 
            this.colIdPlanoC.Caption = "IdPlano";
            this.colIdPlanoC.FieldName = "IdPlanoContas";
            this.colIdPlanoC.Name = "colIdPlanoC";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btExcluirPortadorEspecial);
            this.panel1.Controls.Add(this.btAdicionarPortadorEspecial);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 441);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 26);
            this.panel1.TabIndex = 1;
            // 
            // btExcluirPortadorEspecial
            // 
            this.btExcluirPortadorEspecial.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btExcluirPortadorEspecial.Image = (System.Drawing.Image)resources.GetObject("btExcluirPortadorEspecial.Image");
            this.btExcluirPortadorEspecial.Location = new System.Drawing.Point(315, 4);
            this.btExcluirPortadorEspecial.Margin = new System.Windows.Forms.Padding(2);
            this.btExcluirPortadorEspecial.Name = "btExcluirPortadorEspecial";
            this.btExcluirPortadorEspecial.Size = new System.Drawing.Size(76, 19);
            toolTipTitleItem7.Text = "Excluir";
            toolTipItem6.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image3");
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = (System.Drawing.Image)resources.GetObject("toolTipItem14.Image");
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Clique aqui para excluir o registro Selecionado.";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "ValreNia";
            superToolTip6.Items.Add(toolTipTitleItem7);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem1);
            superToolTip6.Items.Add(toolTipTitleItem8);
            this.btExcluirPortadorEspecial.SuperTip = superToolTip6;
            this.btExcluirPortadorEspecial.TabIndex = 3;
            this.btExcluirPortadorEspecial.Text = "Excluir";
            this.btExcluirPortadorEspecial.Click += new System.EventHandler(this.btExcluirPortadorEspecial_Click);
            // 
            // btAdicionarPortadorEspecial
            // 
            this.btAdicionarPortadorEspecial.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btAdicionarPortadorEspecial.Image = (System.Drawing.Image)resources.GetObject("btAdicionarPortadorEspecial.Image");
            this.btAdicionarPortadorEspecial.Location = new System.Drawing.Point(397, 4);
            this.btAdicionarPortadorEspecial.Margin = new System.Windows.Forms.Padding(2);
            this.btAdicionarPortadorEspecial.Name = "btAdicionarPortadorEspecial";
            this.btAdicionarPortadorEspecial.Size = new System.Drawing.Size(76, 19);
            toolTipTitleItem9.Text = "Adicioanr";
            toolTipItem7.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image4");
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = (System.Drawing.Image)resources.GetObject("toolTipItem15.Image");
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Clique aqui para adicionar as informações.";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "ValreNia";
            superToolTip7.Items.Add(toolTipTitleItem9);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem2);
            superToolTip7.Items.Add(toolTipTitleItem10);
            this.btAdicionarPortadorEspecial.SuperTip = superToolTip7;
            this.btAdicionarPortadorEspecial.TabIndex = 2;
            this.btAdicionarPortadorEspecial.Text = "Adicionar";
            this.btAdicionarPortadorEspecial.Click += new System.EventHandler(this.btAdicionarPortadorEspecial_Click);
            // 
            // btAdicionarEstoque
            // 
            this.btAdicionarEstoque.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btAdicionarEstoque.Image = (System.Drawing.Image)resources.GetObject("btAdicionarEstoque.Image");
            this.btAdicionarEstoque.Location = new System.Drawing.Point(565, 502);
            this.btAdicionarEstoque.Margin = new System.Windows.Forms.Padding(2);
            this.btAdicionarEstoque.Name = "btAdicionarEstoque";
            this.btAdicionarEstoque.Size = new System.Drawing.Size(115, 23);
            toolTipTitleItem11.Text = "Inserir";
            toolTipItem8.Appearance.Image = (System.Drawing.Image)resources.GetObject("resource.Image5");
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = (System.Drawing.Image)resources.GetObject("toolTipItem16.Image");
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Clique aqui para inserir um novo Registro.";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "ValreNia";
            superToolTip8.Items.Add(toolTipTitleItem11);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem3);
            superToolTip8.Items.Add(toolTipTitleItem12);
            this.btAdicionarEstoque.SuperTip = superToolTip8;
            this.btAdicionarEstoque.TabIndex = 19;
            this.btAdicionarEstoque.Text = "Adicionar Estoque";
            this.btAdicionarEstoque.Click += new System.EventHandler(this.btAdicionarEstoque_Click);
            // 
            // lblMsgEsto
            // 
            this.lblMsgEsto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblMsgEsto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgEsto.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMsgEsto.Location = new System.Drawing.Point(5, 504);
            this.lblMsgEsto.Margin = new System.Windows.Forms.Padding(2);
            this.lblMsgEsto.Name = "lblMsgEsto";
            this.lblMsgEsto.Size = new System.Drawing.Size(505, 13);
            this.lblMsgEsto.TabIndex = 21;
            this.lblMsgEsto.Text = "Estoque padrão não foi cadastrado. Clique no botão \"Adicionar Estoque\" para cadastra-lo.";
            // 
            // bwConsulta
            // 
            this.bwConsulta.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwConsulta_DoWork);
            this.bwConsulta.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwConsulta_RunWorkerCompleted);
            // 
            // ConsultaPlanoContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMsgEsto);
            this.Controls.Add(this.btAdicionarEstoque);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btExportar);
            this.Controls.Add(this.btIncluir);
            this.Name = "ConsultaPlanoContas";
            this.Size = new System.Drawing.Size(854, 528);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolPlanoContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewPlanoContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riVinculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.page1.ResumeLayout(false);
            this.page1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).EndInit();
            this.page2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcContaEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContaEspecial)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVinculoEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVinculoEspecial)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
