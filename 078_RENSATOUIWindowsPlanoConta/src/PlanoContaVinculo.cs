/*
 * Lets the user search Fornecedor, ContaFluxo or Convenio records and link the chosen row to the
 * PlanoContas given to the constructor. A search reads the rgOrigem index, builds the % filter,
 * shows the progress panel and starts the matching BackgroundWorker. Its DoWork posts the filter
 * to the server and stores the list, and its RunWorkerCompleted binds that list to the grid.
 * TipoPortador is set when a search starts. It tells each completion handler whether its results
 * are still wanted, and it gives the Origem sent when linking. Linking checks the focused row and
 * asks for confirmation. If the entry already has a portador, its link is removed before
 * AlteraVinculo is posted.
 */
using System;
using System.Collections.Generic;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using System.Windows.Forms;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Financeiro.Enums;


namespace RENSATO.UI.Windows.PlanoConta
{
    public partial class PlanoContaVinculo : RENSATO.UI.Windows.Core.Forms.FormBase
    {
        /// <summary>
        /// Clinic id sent with Convenio and ContaFluxo searches and with link requests; stays 0
        /// when the one-argument constructor is used.
        /// </summary>
        private readonly int _idClinica;
        /// <summary>
        /// The entry being linked. Its IdPlanoContas and PortadorId drive Vincular and
        /// VerificaVinculo, and the whole object is sent to RemoveVinculo. It stays null with the
        /// one-argument constructor.
        /// </summary>
        private readonly PlanoContas _planoContas;
        /// <summary>
        /// Result lists are replaced on worker threads only by successful searches. A failed
        /// request keeps the old list, so the grid is rebound to the previous results of that type,
        /// which are empty at first.
        /// </summary>
        private List<Fornecedor> _listFornecedor = new List<Fornecedor>();
        private List<Convenio> _listConvenio = new List<Convenio>();
        private List<ContaFluxo> _listContaFluxo = new List<ContaFluxo>();
        /// <summary>
        /// Wildcard-wrapped filter text, written on the UI thread by MontaFiltroPesquisa before a
        /// worker starts and read by the Pesquisa methods on the worker thread.
        /// </summary>
        private string _filtro = null;
        
        /// <summary>
        /// Origin of the most recent search, shared by the three completion handlers and by
        /// Vincular.
        /// </summary>
        private PlanoContasOrigem TipoPortador { get; set; }
        /// <summary>
        /// Builds only the controls; _planoContas stays null and _idClinica stays 0.
        /// </summary>
        public PlanoContaVinculo(Sistema sistema)
            : base(sistema)
        {
            InitializeComponent();
        }
        public PlanoContaVinculo(Sistema sistema, PlanoContas planoC, int idClinica)
            : base(sistema)
        {
            InitializeComponent();
            _planoContas = planoC;
            _idClinica = idClinica;
            // Shows "OrigemDescricao - PortadorDescricao" when a portador is already linked, or
            // only OrigemDescricao when PortadorId is 0.
            this.lblVinculo.Text = (!planoC.PortadorId.Equals(0))
                                       ? string.Format("{0} - {1}", planoC.OrigemDescricao, planoC.PortadorDescricao)
                                       : string.Format("{0}", planoC.OrigemDescricao);

            // Padrao entries are locked to index 2, the Convênio option, so only Convenio records
            // can be searched for them.
            if (planoC.Origem == PlanoContasOrigem.Padrao)
            {
                rgOrigem.SelectedIndex = 2;
                rgOrigem.Enabled = false;
            }
        }
        #region Metodos
        /// <summary>
        /// Carrega grid de portadores de acordo com o tipo de pesquisa e filtro
        /// </summary>
        private void CarregaGridFiltro()
        {
            if (!this.ValidaConsulta())
            {
                return;
            }
            this.MontaFiltroPesquisa();

            // The panel stays visible until the completion handler of the type that is still
            // current hides it.
            ppCarregando.Visible = true;

            // Indexes 0, 1 and 2 follow the radio item order Fornecedor, Conta Fluxo, Convênio;
            // the item values are not used here. Column 2 is the third grid column, Fantasia in
            // the designer, and is re-pointed to the field each type shows. If a worker of the
            // chosen type is still running, no new run starts, and the pending run binds results
            // for its older filter.
            switch (rgOrigem.SelectedIndex)
            {
                case 0:
                    viewOrigem.Columns[2].Caption = Resources.MessageBox.Fantasia;
                    // The resource text Fantasia serves as both the caption and the bound field
                    // name.
                    viewOrigem.Columns[2].FieldName = Resources.MessageBox.Fantasia;
                    this.TipoPortador = PlanoContasOrigem.Fornecedor;
                    if (!bwFornecedor.IsBusy)
                        bwFornecedor.RunWorkerAsync();
                    break;
                case 1:
                    viewOrigem.Columns[2].Caption = Resources.MessageBox.Agencia_Conta;
                    viewOrigem.Columns[2].FieldName = "AgenciaConta";
                    this.TipoPortador = PlanoContasOrigem.ContasFluxo;
                    if (!bwContaFluxo.IsBusy)
                        bwContaFluxo.RunWorkerAsync();
                    break;
                case 2:
                    viewOrigem.Columns[2].Caption = Resources.MessageBox.Fantasia;
                    viewOrigem.Columns[2].FieldName = Resources.MessageBox.Fantasia;
                    // Convênio searches map to Padrao, which is what bwConvenio_RunWorkerCompleted
                    // checks for.
                    this.TipoPortador = PlanoContasOrigem.Padrao;
                    if (!bwConvenio.IsBusy)
                        bwConvenio.RunWorkerAsync();
                    break;
            }
        }
        /// <summary>
        /// Monta Filtro
        /// </summary>
        private void MontaFiltroPesquisa()
        {
            this._filtro = this.txtFiltro.Text;
            // Adds a % on each side that lacks one: "abc" becomes "%abc%", "%abc" becomes "%abc%",
            // and empty text becomes "%%".
            this._filtro = (this._filtro.StartsWith("%") ? string.Empty : "%") + _filtro + (_filtro.EndsWith("%") ? string.Empty : "%");
        }
        /// <summary>
        /// Busca convenios
        /// </summary>
        private void PesquisaConvenio()
        {
            // Runs on the bwConvenio thread; the request filters by Fantasia and by clinic.
            var convenio = new Convenio()
            {
                Fantasia = this._filtro,
                Clinica = new Clinica() { IdClinica = this._idClinica }
            };

            var result = HttpClientTask.CreateRequest(_Sistema, "Convenio", "RecuperarConvenioPlanoContas", HttpMethod.POST, JSONUtil.Serialize(convenio));
            // On error the message is shown and _listConvenio keeps its previous contents.
            if (result.HasError)
            {
                MessageBox.Show(result.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _listConvenio = JSONUtil.Deserialize<List<Convenio>>(result.Result);
        }
        /// <summary>
        /// Busca Contas Fluxo
        /// </summary>
        private void PesquisaContaFluxo()
        {
            var cf = new ContaFluxo()
            {
                Descricao = this._filtro,
                Clinica = new Clinica() { IdClinica = this._idClinica }
            };
            var result = HttpClientTask.CreateRequest(_Sistema, "ContaFluxo", "RecuperarContaFluxoPlanoContas", HttpMethod.POST, JSONUtil.Serialize(cf));
            if (result.HasError)
            {
                MessageBox.Show(result.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _listContaFluxo = JSONUtil.Deserialize<List<ContaFluxo>>(result.Result);
        }
        /// <summary>
        /// Busca fornecedores
        /// </summary>
        private void PesquisaFornecedor()
        {
            // Unlike the other two searches, no clinic is sent for Fornecedor, only the Fantasia
            // filter.
            var fornecedor = new Fornecedor()
            {
                Fantasia = this._filtro
            };
            var result = HttpClientTask.CreateRequest(_Sistema, "Fornecedor", "RecuperarFornecedorPlanoContas", HttpMethod.POST, JSONUtil.Serialize(fornecedor));
            if (result.HasError)
            {
                MessageBox.Show(result.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _listFornecedor = JSONUtil.Deserialize<List<Fornecedor>>(result.Result);
        }
        /// <summary>
        /// Valida caminho da pesquisa
        /// </summary>
        /// <returns></returns>
        private bool ValidaConsulta()
        {
            var result = true;

            // -1 means no option is picked, and the search is then skipped.
            if (rgOrigem.SelectedIndex == -1)
            {
                MessageBox.Show(Resources.MessageBox.Origem, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }

            // The cursor is reset whether or not validation passes.
            this.Cursor = Cursors.Default;

            return result;
        }
        /// <summary>
        /// Vincula Portador
        /// </summary>
        private void Vincular()
        {
            // Origem comes from the last search rather than the current radio selection.
            // IdPortador is the Id column of the focused row.
            var planoContas = new PlanoContas()
            {
                IdPlanoContas = _planoContas.IdPlanoContas,
                Origem = TipoPortador,
                IdPortador = (int)viewOrigem.GetFocusedRowCellValue(ColPoradorId),
                Clinica = new Clinica() { IdClinica = this._idClinica }
            };
            this.Cursor = Cursors.WaitCursor;
            var result = HttpClientTask.CreateRequest(_Sistema, "PlanoContas", "AlteraVinculo", HttpMethod.POST, JSONUtil.Serialize(planoContas));
            this.Cursor = Cursors.Default;
            if (result.HasError)
            {
                MessageBox.Show(result.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(Resources.MessageBox.PlanoContaVinculado, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.None);
            // The OK result tells the caller that a link was saved before the form closes.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Desvincula e chama metodo para vincular recurso
        /// </summary>
        private void DesvinculaVincula()
        {
            this.Cursor = Cursors.WaitCursor;
            // The old link is removed first, and Vincular runs only if that request succeeds.
            var result = HttpClientTask.CreateRequest(_Sistema, "PlanoContas", "RemoveVinculo", HttpMethod.POST, JSONUtil.Serialize(_planoContas));
            this.Cursor = Cursors.Default;

            if (result.HasError)
            {
                MessageBox.Show(result.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Vincular();
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Controla o bloqueio de seleção no grid portador
        /// </summary>
        private void viewOrigem_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Only a null cell in a column bound to DescricaoPlanoConta makes that column editable
            // and resets riVincular's checked value. Any other cell turns editing off for its own
            // column.
            if (e.Column.FieldName.Equals("DescricaoPlanoConta") && e.CellValue == null)
            {
                e.Column.OptionsColumn.AllowEdit = true;
                riVincular.ValueChecked = false;
                return;
            }

            e.Column.OptionsColumn.AllowEdit = false;

        }
        /// <summary>
        /// Seta tipo de pesquisa escolhida no combobox
        /// </summary>
        private void btConsultar_Click(object sender, EventArgs e)
        {
            this.CarregaGridFiltro();
        }
        /// <summary>
        /// Cancelar o form
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Chama rotina de vinculo/desvincula
        /// </summary>
        private void btVincular_Click(object sender, EventArgs e)
        {
            this.VerificaVinculo();
        }
        /// <summary>
        /// Verifica se plano de contas já esta vinculado
        /// </summary>
        private void VerificaVinculo()
        {
            // A negative handle means no data row is focused, so nothing is linked.
            if (viewOrigem.FocusedRowHandle < 0)
            {
                return;
            }

            // A nonzero IdPlanoContas means this portador already belongs to some entry. These are
            // the same rows the grid shades LightGray, and they cannot be linked.
            if ((int)viewOrigem.GetFocusedRowCellValue(colPlanoContaId) != 0)
            {
                MessageBox.Show(Resources.MessageBox.PortadorJaVinculado, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // If this entry already has a portador, confirming replaces it through
            // DesvinculaVincula; otherwise confirming links directly.
            if (_planoContas.PortadorId != 0)
            {
                if (MessageBox.Show(Resources.MessageBox.PlanoContaPossuiVinculo, Resources.MessageBox.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.DesvinculaVincula();
                }
            }
            else
            {
                if (MessageBox.Show(Resources.MessageBox.Vincular, Resources.MessageBox.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Vincular();
                }
            } 
        }
        /// <summary>
        /// Chama rotina de vinculo/desvincula
        /// </summary>
        private void viewOrigem_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts only when at least one row is selected.
            if (viewOrigem.SelectedRowsCount > 0)
            {
                this.VerificaVinculo();
            }
        }
        /// <summary>
        /// Chama metodo de busca para fornecedor
        /// </summary>
        private void bwFornecedor_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.PesquisaFornecedor();
        }
        /// <summary>
        /// Completa o trabalho do bw
        /// </summary>
        private void bwFornecedor_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Ignores these results if a search of another type has since started. The panel is
            // then left for that search's handler to hide.
            if (this.TipoPortador != PlanoContasOrigem.Fornecedor)
                return;
            ppCarregando.Visible = false;

            this.gControlOrigem.DataSource = _listFornecedor;
        }
        /// <summary>
        /// Chama metodo de busca convenio
        /// </summary>
        private void bwConvenio_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.PesquisaConvenio();
        }
        /// <summary>
        /// Completa o trabalho do bw
        /// </summary>
        private void bwConvenio_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.TipoPortador != PlanoContasOrigem.Padrao)
                return;
            ppCarregando.Visible = false;
            this.gControlOrigem.DataSource = _listConvenio;
        }
        /// <summary>
        /// Chama metodo de busca para contafuxo
        /// </summary>
        private void bwContaFluxo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.PesquisaContaFluxo();

        }
        /// <summary>
        /// Completa o trabalho do bw
        /// </summary>
        private void bwContaFluxo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.TipoPortador != PlanoContasOrigem.ContasFluxo)
                return;
            ppCarregando.Visible = false;
            this.gControlOrigem.DataSource = _listContaFluxo;
        }
        private void btConsultar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return sent by Enter, so pressing Enter on the focused button
            // also runs the search.
            if (e.KeyChar == (char)13)
            {
                this.CarregaGridFiltro();
            }
        }
        #endregion
    }
}
