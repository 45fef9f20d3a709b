/*
 * Lists, in a master-detail grid, each item from every lot in the shared RecursoGlosaDTO whose
 * TipoRecurso is Glosa, with two detail levels per item: partial entries and remaining entries.
 * The include link opens GlosaParcialForm for the focused item, and the delete links remove the
 * focused entry from that item's collection. After each change the grid is refreshed and all
 * master rows are expanded again. Finalizar validates the same filtered items before the step may
 * finish.
 */
using System;
using System.Linq;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Forms;
using Mensagem = RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    public partial class AutorizacaoGlosaParcialControl : UserControlBase, IWizardControl
    {
        /// <summary>
        /// Shared with the rest of the wizard; edits made here change its lots in place.
        /// </summary>
        private readonly RecursoGlosaDTO _recursoGlosaDto;
        public AutorizacaoGlosaParcialControl(ValreNia.Sistema.Sistema sistema, RecursoGlosaDTO recursoGlosaDto)
        {
            InitializeComponent();
            _Sistema = sistema;
            _recursoGlosaDto = recursoGlosaDto;
        }

        /// <summary>
        /// Stops at the first item whose ValidarGlosa fails, shows that item's message and returns
        /// false.
        /// </summary>
        public bool Finalizar()
        {
            foreach (var autorizacaoRecGlosa in _recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas)
                .Where(x => x.TipoRecurso == TipoRecurso.Glosa).ToList())
            {
                string msg;
                if (!autorizacaoRecGlosa.ValidarGlosa(out msg))
                {
                    Mensagem.IPMessageBox.Show(Core.Resources.MessageBox.Caption, msg, Mensagem.IPMessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private void AutorizacaoGlosaParcialControl_Load(object sender, EventArgs e)
        {
            // The filter matches Finalizar, so the items shown are the items validated.
            gridAutorizacao.DataSource = _recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas)
                .Where(x => x.TipoRecurso == TipoRecurso.Glosa).ToList();
            ExpandirMasterRows();
        }

        private void repoIncluir_Click(object sender, EventArgs e)
        {
            var autorizacaoRecGlosa = gridViewAutorizacao.GetFocusedRow() as AutorizacaoRecGlosa;
            if (autorizacaoRecGlosa == null) return;

            // The item is edited in place, so on OK a refresh is enough to show the changes.
            var form = new GlosaParcialForm(_Sistema, autorizacaoRecGlosa, _recursoGlosaDto.GlosaCategorias, _recursoGlosaDto.CodGlosas);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                gridAutorizacao.RefreshDataSource();
                ExpandirMasterRows();
            }
        }

        private void ExpandirMasterRows()
        {
            // GetRowHandle turns each visible index into a row handle so that every master row is
            // expanded.
            for (var i = 0; i < gridViewAutorizacao.RowCount; i++)
            {
                var rowHandle = gridViewAutorizacao.GetRowHandle(i);
                gridViewAutorizacao.SetMasterRowExpanded(rowHandle, true);
            }
        }

        private void repoExcluir_Click(object sender, EventArgs e)
        {
            // Relation index 1 of the focused master row; the owner comes from
            // gridViewAutorizacao's focused row, which gridAutorizacao_FocusedViewChanged keeps in
            // step.
            var gridViewGlosasParciais = gridViewAutorizacao.GetDetailView(gridViewAutorizacao.FocusedRowHandle, 1) as DevExpress.XtraGrid.Views.Grid.GridView;
            var autorizacaoRecGlosaParcial = gridViewGlosasParciais?.GetFocusedRow() as AutorizacaoRecGlosaParcial;
            if (autorizacaoRecGlosaParcial == null) return;

            var autorizacaoRecGlosa = gridViewAutorizacao.GetFocusedRow() as AutorizacaoRecGlosa;
            if (autorizacaoRecGlosa == null) return;

            // Removes from the entity's own list; RefreshDataSource then redraws, and re-expanding
            // restores the details the refresh collapses.
            autorizacaoRecGlosa.ListaAutorizacaoRecGlosaParcial.Remove(autorizacaoRecGlosaParcial);
            gridAutorizacao.RefreshDataSource();
            ExpandirMasterRows();
        }

        private void repoExcluirRestante_Click(object sender, EventArgs e)
        {
            // Same pattern as repoExcluir_Click, using relation index 2 and the GlosasRestantes
            // collection.
            var gridViewGlosasRestantes = gridViewAutorizacao.GetDetailView(gridViewAutorizacao.FocusedRowHandle, 2) as DevExpress.XtraGrid.Views.Grid.GridView;
            var glosaRestante = gridViewGlosasRestantes?.GetFocusedRow() as GlosaRestante;
            if (glosaRestante == null) return;

            var autorizacaoRecGlosa = gridViewAutorizacao.GetFocusedRow() as AutorizacaoRecGlosa;
            if (autorizacaoRecGlosa == null) return;

            autorizacaoRecGlosa.GlosasRestantes.Remove(glosaRestante);
            gridAutorizacao.RefreshDataSource();
            ExpandirMasterRows();
        }

        private void gridAutorizacao_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            if (e.View != null && e.View.IsDetailView)
            {
                var parentView = e.View.ParentView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Focusing a detail view also focuses its owning master row, so the delete
                // handlers read the matching item.
                parentView.FocusedRowHandle = e.View.SourceRowHandle;
            }
        }
    }
}
