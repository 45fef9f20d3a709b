/*
 * Wizard step listing the authorizations, across all lots of the shared recurso DTO, whose
 * TipoRecurso is NaoCabeRecurso. Each one is a master row, and its detail rows come from the
 * GlosasRestantes relation. A row's include link opens a dialog for that authorization, and its
 * remove link clears that list and collapses the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.UI.Windows.Core.Forms;

namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    public partial class AutorizacaoGlosaNaoCabeRecursoControl : UserControlBase, IWizardControl
    {
        private readonly RecursoGlosaDTO _recursoGlosaDto;

        public AutorizacaoGlosaNaoCabeRecursoControl(ValreNia.Sistema.Sistema sistema, RecursoGlosaDTO recursoGlosaDto)
        {
            InitializeComponent();
            _Sistema = sistema;
            _recursoGlosaDto = recursoGlosaDto;
        }

        private void AutorizacaoGlosaNaoCabeRecursoControl_Load(object sender, EventArgs e)
        {
            gridAutorizacoes.DataSource = _recursoGlosaDto.Lotes
                .SelectMany(lote => lote.AutorizacaoRecGlosas)
                .Where(autorizacao => autorizacao.TipoRecurso == TipoRecurso.NaoCabeRecurso)
                .ToList();
            ExpandirMasterRows();
        }

        private void ExpandirMasterRows()
        {
            // Visible indexes are turned into row handles because SetMasterRowExpanded works on
            // handles. Expanding every row keeps the detail lists visible.
            for (int indice = 0; indice < gridViewAutorizacao.RowCount; indice++)
            {
                int rowHandle = gridViewAutorizacao.GetRowHandle(indice);
                gridViewAutorizacao.SetMasterRowExpanded(rowHandle, true);
            }
        }

        public bool Finalizar()
        {
            // Returns true once Load has set the list as the DataSource. Before that, DataSource
            // is null and the step cannot finish.
            return gridAutorizacoes.DataSource is List<AutorizacaoRecGlosa>;
        }

        private void repo_TransformarAutorizacaoGlosa(object sender, EventArgs e)
        {
            var autorizacao = gridViewAutorizacao.GetFocusedRow() as AutorizacaoRecGlosa;
            if (autorizacao == null)
                return;

            // After the dialog closes with anything but Cancel, rows are expanded again so their
            // detail rows show.
            var form = new GlosaRestanteForm(autorizacao.Autorizacao.VlFaturaGlosaAvaliacao, _recursoGlosaDto.GlosaCategorias, autorizacao);
            if (form.ShowDialog() == DialogResult.Cancel)
                return;

            ExpandirMasterRows();
        }

        private void repo_Excluir_Click(object sender, EventArgs e)
        {
            var autorizacao = gridViewAutorizacao.GetFocusedRow() as AutorizacaoRecGlosa;
            if (autorizacao == null)
                return;

            // The focused handle still points at the row just read, so that row is the one
            // collapsed.
            autorizacao.GlosasRestantes.Clear();
            gridViewAutorizacao.SetMasterRowExpanded(gridViewAutorizacao.FocusedRowHandle, false);
        }
    }
}
