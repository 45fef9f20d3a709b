/*
 * Dialog listing the partial-appeal items of an authorization and letting the user add items or
 * split the value not yet appealed. Incluir opens DetalheParcialForm on a new item and appends the
 * item only on OK. Glosa restante takes the denial value minus the items' sum and hands it to
 * GlosaRestanteForm, which writes onto the same AutorizacaoRecGlosa. Every change goes straight
 * into that object, so the OK button only closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.UI.Windows.Core.Forms;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.RecursoGlosa
{
    /// <summary>
    /// The items of a guide appealed in part: each added in DetalheParcialForm; the denial's value not appealed is split
    /// into categories in GlosaRestanteForm.
    /// </summary>
    public class GlosaParcialForm : FormBase
    {
        private readonly AutorizacaoRecGlosa _autorizacaoRecGlosa;
        private readonly List<GlosaCategoria> _categorias;
        private readonly List<TISSCodGlosa> _codGlosas;
        private GridControl gridItens;
        private GridView gridViewItens;
        private SimpleButton btnIncluir;
        private SimpleButton btnRestante;
        private SimpleButton btnOK;

        public GlosaParcialForm(Sistema sistema, AutorizacaoRecGlosa autorizacaoRecGlosa, List<GlosaCategoria> categorias, List<TISSCodGlosa> codGlosas)
            : base(sistema)
        {
            _autorizacaoRecGlosa = autorizacaoRecGlosa;
            _categorias = categorias;
            _codGlosas = codGlosas;
            InitializeComponent();
            // The grid is bound to a ToList snapshot, so the DataSource has to be replaced after
            // each change for new rows to show.
            gridItens.DataSource = _autorizacaoRecGlosa.ListaAutorizacaoRecGlosaParcial.ToList();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // The realization date defaults to the authorization's date, or to today when that
            // date is null.
            var glosaParcial = new AutorizacaoRecGlosaParcial { DataRealizacao = _autorizacaoRecGlosa.Autorizacao.Data ?? DateTime.Today };
            using (var form = new DetalheParcialForm(_codGlosas, glosaParcial))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
            }

            // The item is added only after OK, so a cancelled detail dialog leaves the list as it
            // was.
            _autorizacaoRecGlosa.ListaAutorizacaoRecGlosaParcial.Add(glosaParcial);
            gridItens.DataSource = _autorizacaoRecGlosa.ListaAutorizacaoRecGlosaParcial.ToList();
        }

        private void btnRestante_Click(object sender, EventArgs e)
        {
            // Example: a denial value of 500.00 with items of 120.00 and 80.00 leaves 300.00 to
            // split.
            decimal restante = _autorizacaoRecGlosa.Autorizacao.VlFaturaGlosaAvaliacao - _autorizacaoRecGlosa.ListaAutorizacaoRecGlosaParcial.Sum(x => x.Valor);
            // When nothing is left, or the items exceed the denial value, the remainder dialog is
            // not shown and no message appears.
            if (restante <= decimal.Zero) return;

            using (var form = new GlosaRestanteForm(restante, _categorias, _autorizacaoRecGlosa))
                form.ShowDialog(this);
        }

        private void InitializeComponent()
        {
            gridItens = new GridControl { Left = 8, Top = 8, Width = 584, Height = 220 };
            gridViewItens = new GridView();
            gridItens.MainView = gridViewItens;
            gridViewItens.GridControl = gridItens;
            gridViewItens.OptionsView.ShowGroupPanel = false;
            gridViewItens.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Data Realização", FieldName = "DataRealizacao", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Tabela", FieldName = "Tabela", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Procedimento", FieldName = "Codigo", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Descrição", FieldName = "Descricao", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Código da Glosa", FieldName = "TISSCodGlosa.CodGlosa", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "Valor", FieldName = "Valor", Visible = true, VisibleIndex = 5 }
            });
            btnIncluir = new SimpleButton { Text = "Incluir item", Left = 8, Top = 236, Width = 100 };
            btnRestante = new SimpleButton { Text = "Glosa restante", Left = 114, Top = 236, Width = 110 };
            btnOK = new SimpleButton { Text = "OK", Left = 517, Top = 236, Width = 75, DialogResult = DialogResult.OK };
            btnIncluir.Click += btnIncluir_Click;
            btnRestante.Click += btnRestante_Click;
            Controls.AddRange(new Control[] { gridItens, btnIncluir, btnRestante, btnOK });
            AcceptButton = btnOK;
            ClientSize = new System.Drawing.Size(600, 270);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Glosa Parcial";
        }
    }
}
