/*
 * Shows every appeal guide from all lots of the DTO in one flat grid, as the closing step of the
 * wizard. InitializeComponent builds the grid in code and hooks Load. The Load handler then
 * flattens Lotes into their AutorizacaoRecGlosas, so the rows show the DTO as it stands when the
 * control first loads. Finalizar always returns true, so this step never holds the wizard back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using RENSATO.UI.Windows.Core.Forms;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    /// <summary>
    /// Last wizard step: the guides of every appeal lot with their type and the value appealed, before saving.
    /// </summary>
    public class ResumoControl : UserControlBase, IWizardControl
    {
        private readonly RecursoGlosaDTO _recursoGlosaDto;
        private GridControl gridResumo;
        private GridView gridViewResumo;

        public ResumoControl(Sistema sistema, RecursoGlosaDTO recursoGlosaDto)
            : base(sistema)
        {
            InitializeComponent();
            _recursoGlosaDto = recursoGlosaDto;
        }

        /// <summary>The summary only shows what the earlier steps accepted.</summary>
        public bool Finalizar()
        {
            return true;
        }

        private void ResumoControl_Load(object sender, EventArgs e)
        {
            // The list is built once, on Load. Changes to the lots made after that are not shown.
            gridResumo.DataSource = _recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).ToList();
        }

        private void InitializeComponent()
        {
            gridResumo = new GridControl();
            gridViewResumo = new GridView();
            gridResumo.MainView = gridViewResumo;
            gridResumo.Dock = DockStyle.Fill;
            gridViewResumo.GridControl = gridResumo;
            gridViewResumo.OptionsView.ShowGroupPanel = false;
            gridViewResumo.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Lote", FieldName = "Lote.Numero", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Guia", FieldName = "NrGuiaGlosa", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Paciente", FieldName = "Autorizacao.Paciente.Nome", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Recurso", FieldName = "TipoRecurso", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Vl. Glosa", FieldName = "Autorizacao.VlFaturaGlosaAvaliacao", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "Vl. Recorrido", FieldName = "TotalRecorrido", Visible = true, VisibleIndex = 5 }
            });
            Controls.Add(gridResumo);
            Name = "ResumoControl";
            Load += ResumoControl_Load;
        }
    }
}
