/*
 * Shows laboratories fetched over HTTP in a grid, filtered by status "A" or "I", and lets the user
 * create or edit one through DetalheLabs and switch its status. When opened with RetornaDados set
 * to true, it also lets the user pick one and return it in Resultado. After each successful
 * change, populaGridLabs sends a fresh request, replaces the grid data and calls
 * contextualizaFiltroAtivoInativo to relabel the buttons and header. The Tag of cmdInativar is the
 * shared state: it holds the status opposite to the one listed, so it is both the status the
 * remove/restore button writes and the list the filter button loads. After a reload, a row is
 * refocused by position or by a binary search on Nome.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.PEP.Entities;

namespace RENSATO.UI.Windows.PEP.Laboratorio
{
    public partial class ConsultaLab : Form
    {
        #region Members
        /// <summary>
        /// Passed to every HTTP request and to DetalheLabs; it stays null when only the
        /// parameterless constructor runs.
        /// </summary>
        private Sistema _sistema;
        /// <summary>
        /// Header colours, assigned only in the constructor that takes parameters.
        /// </summary>
        private readonly System.Drawing.Color _backColorAtivo;
        private readonly System.Drawing.Color _backColorInativo;
        #endregion

        #region Properties
        /// <summary>
        /// Set only by processaSelecaoLab, so callers should read it only after the form closes
        /// with DialogResult.OK.
        /// </summary>
        public RENSATO.Entities.Gemed.PEP.Entities.Laboratorio Resultado { get; set; }
        #endregion

        public ConsultaLab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are assigned before inicializaFormulario and populaGridLabs run, because the
        /// first request needs _sistema and the relabelling after it needs the colours.
        /// </summary>
        public ConsultaLab(Sistema sis, Parametros par) : this()
        {
            _sistema = sis;
            _backColorAtivo = System.Drawing.Color.CornflowerBlue;
            _backColorInativo = System.Drawing.Color.OrangeRed;
            this.inicializaFormulario(par);
            this.populaGridLabs();
        }

        private void inicializaFormulario(Parametros p)
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos.CabecalhoAtivo;
            // Valor.Equals(true) passes only for a boxed bool true; a string such as "true" leaves
            // the select button hidden.
            if (p != null)
                this.cmdSelecionar.Visible = p.pContainsItemDados("RetornaDados") &&p.pGetItemDados("RetornaDados").Valor.Equals(true);
        }

        /// <summary>
        /// Labels are updated only on success, so after a failed request the grid and buttons keep
        /// their previous state.
        /// </summary>
        private void populaGridLabs(string status = "A")
        {
            HttpParameter httpParameters = new HttpParameter();
            httpParameters.Add("status", status);
            HttpClientRequest req = HttpClientTask.CreateRequest(_sistema, "Laboratorio", "GetListaStatus", HttpMethod.Get, httpParameters.ToString());
            
            if (!req.HasError)
            {
                // The deserialized list replaces the designer's binding source as data source;
                // each row is a Laboratorio, which every GetRow cast here relies on.
                gridLabs.DataSource = JSONUtil.Deserialize<List<RENSATO.Entities.Gemed.PEP.Entities.Laboratorio>>(req.Result);
                this.contextualizaFiltroAtivoInativo(status);
            }
            else
                MessageBox.Show($"Erro na consulta de laboratórios. Entre em contato com a equipe de suporte; detalhes: {req.ErrorMessage}", RENSATO.UI.Windows.PEP.Laboratorio.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Recursive binary search over the grid's displayed rows, so it is only correct while
        /// those rows are in ascending Nome order. For 5 rows it checks index 2, then 3..4 or 0..1.
        /// An empty grid gives fim = -1 and returns -1 at once.
        /// </summary>
        private int getIndicePorNomeLab(string nome, int inicio, int fim)
        {
            int meio = ((inicio + fim) / 2);
            if (inicio <= fim)
            {
                // String.CompareTo uses the current culture, so the grid's row order must match
                // that comparison for the search to find a name.
                int comp = (gridViewLabs.GetRow(meio) as RENSATO.Entities.Gemed.PEP.Entities.Laboratorio).Nome.CompareTo(nome);
                if (comp == 0)
                    return meio;
                else if (comp < 0)
                    return getIndicePorNomeLab(nome, meio + 1, fim);
                else
                    return getIndicePorNomeLab(nome, inicio, meio - 1);
            }
            return -1;
        }

        /// <summary>
        /// A value of -1 opens DetalheLabs empty to create a laboratory; any other value passes
        /// that row's entity under the key "Laboratorio" for editing.
        /// </summary>
        private void chamaDetalhe(int linhaSelecionada)
        {
            Parametros param;
            if (linhaSelecionada > -1)
            {
                param = new Parametros();
                param.pAddItemDados("Laboratorio", gridViewLabs.GetRow(linhaSelecionada) as RENSATO.Entities.Gemed.PEP.Entities.Laboratorio);
            }
            else
                param = null;
            DetalheLabs _fDetalhe = new DetalheLabs(_sistema, param);
            if (_fDetalhe.ShowDialog() == DialogResult.OK)
            {
                // The reload always lists active laboratories, whatever filter was shown before
                // the dialog opened.
                this.populaGridLabs();
                // A new laboratory has no row yet, so it is located by the name returned in the
                // dialog's Resultado.
                if (linhaSelecionada < 0)
                    linhaSelecionada = this.getIndicePorNomeLab(_fDetalhe.Resultado.Nome, 0, gridViewLabs.RowCount - 1);

                // An edited laboratory is refocused at its old row index, not looked up again by
                // name.
                if (linhaSelecionada > -1)
                    gridViewLabs.FocusedRowHandle = linhaSelecionada;
            }
        }

        /// <summary>
        /// Does nothing for a null entity or an empty status. The entity is changed in memory
        /// before the request is sent and changed back if the request fails. Returns true only
        /// when the new status was saved.
        /// </summary>
        private bool alteraStatus(RENSATO.Entities.Gemed.PEP.Entities.Laboratorio entidade, string novoStatus)
        {
            if ((entidade != null) && (!string.IsNullOrEmpty(novoStatus)))
            {
                string statusAnterior = entidade.Status;
                entidade.Status = novoStatus;

                // The request body carries the new status, already written into the entity above.
                HttpClientRequest req = HttpClientTask.CreateRequest(_sistema, "Laboratorio", "Alterar", HttpMethod.Post, JSONUtil.Serialize(entidade));
                if (!req.HasError)
                {
                    // The list for the new status is loaded, so the changed laboratory stays in
                    // view and can be focused.
                    this.populaGridLabs(novoStatus);
                    int indexOf = this.getIndicePorNomeLab(entidade.Nome, 0, gridViewLabs.RowCount - 1);
                    if (indexOf > -1)
                        gridViewLabs.FocusedRowHandle = indexOf;
                    return true;
                }
                else
                {
                    entidade.Status = statusAnterior;
                    MessageBox.Show($"Não foi possível alterar o status do laboratório. Entre em contato com a equipe de suporte; detalhes {req.ErrorMessage}", RENSATO.UI.Windows.PEP.Laboratorio.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return false;
        }

        /// <summary>
        /// Any status other than "A" is handled as the inactive view. The Tag set here is the
        /// opposite status, which cmdInativar_Click and cmdFiltroStatus_Click both read.
        /// </summary>
        private void contextualizaFiltroAtivoInativo(string status)
        {
            if (status.Equals("A"))
            {
                this.cmdInativar.Text = RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos.BotaoInativa;
                this.cmdInativar.Tag = "I";
                this.cmdFiltroStatus.Text = RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos.FiltroInativo;
                this.lblCabecalho.Text = RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos.CabecalhoAtivo;
                this.lblCabecalho.BackColor = _backColorAtivo;
            }
            else
            {
                this.cmdInativar.Text = RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos.BotaoAtiva;
                this.cmdInativar.Tag = "A";
                this.cmdFiltroStatus.Text = RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos.FiltroAtivo;
                this.lblCabecalho.Text = RENSATO.UI.Windows.PEP.Laboratorio.Resources.Rotulos.CabecalhoInativo;
                this.lblCabecalho.BackColor = _backColorInativo;
            }
        }

        /// <summary>
        /// Setting DialogResult before Close makes ShowDialog return that value to the caller.
        /// </summary>
        private void fechaForm(DialogResult dr)
        {
            this.DialogResult = dr;
            this.Close();
        }

        /// <summary>
        /// Returns false when no row is focused, when the user declines to reactivate an inactive
        /// lab or when the reactivation fails. Resultado is set only when true is returned.
        /// </summary>
        private bool processaSelecaoLab()
        {
            bool result = true;
            RENSATO.Entities.Gemed.PEP.Entities.Laboratorio entity = null;
            if (gridViewLabs.FocusedRowHandle >= 0)
            {
                entity = gridViewLabs.GetRow(gridViewLabs.FocusedRowHandle) as RENSATO.Entities.Gemed.PEP.Entities.Laboratorio;

                // An inactive laboratory can only be returned after it is reactivated.
                if (entity.Status.Equals("I"))
                {
                    // On Yes, alteraStatus saves "A" and reloads the active list; Resultado then
                    // gets the same entity object, now with status "A".
                    if (MessageBox.Show($"O laboratório {entity.Nome} está inativo, portanto não pode ser selecionado. Deseja restaurá-lo para confirmar a seleção?", RENSATO.UI.Windows.PEP.Laboratorio.Resources.MessageBox.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        result = this.alteraStatus(entity, "A");
                    else
                        result = false;
                }
            }
            else
                result = false;
            if (result)
                Resultado = entity;
            return result;
        }

        private void cmdAdicionar_Click(object sender, EventArgs e)
        {
            this.chamaDetalhe(-1);
        }

        private void cmdAlterar_Click(object sender, EventArgs e)
        {
            if (gridViewLabs.FocusedRowHandle >= 0)
                this.chamaDetalhe(gridViewLabs.FocusedRowHandle);
        }

        /// <summary>
        /// The Tag gives the status to write: "I" while actives are listed, "A" while inactives are
        /// listed.
        /// </summary>
        private void cmdInativar_Click(object sender, EventArgs e)
        {
            if (gridViewLabs.FocusedRowHandle >= 0)
                this.alteraStatus(gridViewLabs.GetRow(gridViewLabs.FocusedRowHandle) as RENSATO.Entities.Gemed.PEP.Entities.Laboratorio, this.cmdInativar.Tag.ToString());
        }

        private void cmdFechar_Click(object sender, EventArgs e)
        {
            this.fechaForm(DialogResult.Cancel);
        }

        /// <summary>
        /// The same prompt appears for every false result, including a declined or failed
        /// reactivation.
        /// </summary>
        private void cmdSelecionar_Click(object sender, EventArgs e)
        {
            if (this.processaSelecaoLab())
                this.fechaForm(DialogResult.OK);
            else
                MessageBox.Show("Selecione um laboratório para prosseguir.", RENSATO.UI.Windows.PEP.Laboratorio.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// In selection mode a double click selects the row; otherwise it opens the row for
        /// editing.
        /// </summary>
        private void gridViewLabs_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewLabs.FocusedRowHandle >= 0)
            {
                if (this.cmdSelecionar.Visible)
                    this.cmdSelecionar_Click(sender, e);
                else
                    this.chamaDetalhe(gridViewLabs.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Loads the list named by the Tag, which is always the status not currently shown.
        /// </summary>
        private void cmdFiltroStatus_Click(object sender, EventArgs e)
        {
            this.populaGridLabs(this.cmdInativar.Tag.ToString());
        }
    }
}
