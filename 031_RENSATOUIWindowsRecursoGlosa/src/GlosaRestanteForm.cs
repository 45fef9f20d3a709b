/*
 * Dialog that distributes a given amount among denial categories. It starts from a working copy of
 * the guide's GlosasRestantes and lets the user add lines that never exceed what remains. On OK it
 * writes the list back, but only when the lines add up exactly to the amount. Every change
 * refreshes the grid, the totals label and the value box through AtualizarGlosas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Core.Util;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.RecursoGlosa
{
    /// <summary>
    /// Splits a denial's remaining value into denial categories. On OK the lines replace the guide's GlosasRestantes;
    /// they must add up to the value given.
    /// </summary>
    public class GlosaRestanteForm : FormBase
    {
        private readonly decimal _valor;
        private readonly List<GlosaCategoria> _categorias;
        private readonly AutorizacaoRecGlosa _autorizacaoRecGlosa;
        /// <summary>
        /// Working list: additions stay here until OK, so Cancel leaves the guide's GlosasRestantes
        /// as it was.
        /// </summary>
        private readonly List<GlosaRestante> _glosas = new List<GlosaRestante>();
        private LabelControl lblValor;
        private LookUpEdit lueCategoria;
        private TextEdit txtValor;
        private TextEdit txtObservacao;
        private SimpleButton btnIncluir;
        private GridControl gridGlosas;
        private GridView gridViewGlosas;
        private SimpleButton btnOK;
        private SimpleButton btnCancelar;

        public GlosaRestanteForm(decimal valor, List<GlosaCategoria> categorias, AutorizacaoRecGlosa autorizacaoRecGlosa)
        {
            _valor = valor;
            _categorias = categorias;
            _autorizacaoRecGlosa = autorizacaoRecGlosa;
            InitializeComponent();
            lueCategoria.Properties.DataSource = _categorias;
            // Existing lines count against the amount from the start. If they already exceed it,
            // the remainder is negative, no line can be added and OK is refused.
            _glosas.AddRange(_autorizacaoRecGlosa.GlosasRestantes);
            AtualizarGlosas();
        }

        private decimal ValorRestante()
        {
            // Example: an amount of 300.00 with lines of 100.00 and 50.00 gives 150.00.
            return _valor - _glosas.Sum(x => x.Valor);
        }

        private void AtualizarGlosas()
        {
            gridGlosas.DataSource = _glosas.ToList();
            lblValor.Text = $"Valor a distribuir: {_valor:n2}    Restante: {ValorRestante():n2}";
            // Prefills the value box with the whole remainder, so one click on Incluir can settle
            // it.
            txtValor.EditValue = ValorRestante().ToString("n2");
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            decimal valor = txtValor.EditValue.ToDecimal();
            // The upper limit keeps the total from passing the amount, so OK can only fail while
            // part of the amount is still undistributed.
            if (lueCategoria.EditValue == null || valor <= decimal.Zero || valor > ValorRestante())
            {
                IPMessageBox.Show(Core.Resources.MessageBox.Caption, $"Informe a categoria e um valor maior que zero e até {ValorRestante():n2}.", IPMessageBoxIcon.Warning);
                return;
            }

            _glosas.Add(new GlosaRestante
            {
                Categoria = _categorias.First(x => x.IdGlosaCategoria == lueCategoria.EditValue.ToInt()),
                Valor = valor,
                Observacao = txtObservacao.Text
            });
            // Only the observation is cleared. AtualizarGlosas refills the value, and the category
            // stays selected.
            txtObservacao.Text = string.Empty;
            AtualizarGlosas();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Exact decimal comparison: with an amount of 300.00, lines totalling 299.99 are
            // refused.
            if (ValorRestante() != decimal.Zero)
            {
                IPMessageBox.Show(Core.Resources.MessageBox.Caption, $"A soma das glosas deve ser igual a {_valor:n2}.", IPMessageBoxIcon.Warning);
                return;
            }

            // The working list itself is handed over and replaces the guide's list instead of
            // being merged into it.
            _autorizacaoRecGlosa.GlosasRestantes = _glosas;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            lblValor = new LabelControl { Left = 8, Top = 10, AutoSize = true };
            lueCategoria = new LookUpEdit { Left = 90, Top = 36, Width = 220 };
            lueCategoria.Properties.DisplayMember = "Descricao";
            lueCategoria.Properties.ValueMember = "IdGlosaCategoria";
            txtValor = new TextEdit { Left = 90, Top = 66, Width = 100 };
            txtObservacao = new TextEdit { Left = 90, Top = 96, Width = 320 };
            btnIncluir = new SimpleButton { Text = "Incluir", Left = 416, Top = 94, Width = 75 };
            gridGlosas = new GridControl { Left = 8, Top = 128, Width = 483, Height = 150 };
            gridViewGlosas = new GridView();
            gridGlosas.MainView = gridViewGlosas;
            gridViewGlosas.GridControl = gridGlosas;
            gridViewGlosas.OptionsView.ShowGroupPanel = false;
            gridViewGlosas.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Tipo", FieldName = "TipoDescricao", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Categoria", FieldName = "Categoria.Descricao", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Valor", FieldName = "Valor", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Observação", FieldName = "Observacao", Visible = true, VisibleIndex = 3 }
            });
            btnOK = new SimpleButton { Text = "OK", Left = 335, Top = 288, Width = 75 };
            btnCancelar = new SimpleButton { Text = "Cancelar", Left = 416, Top = 288, Width = 75, DialogResult = DialogResult.Cancel };
            btnIncluir.Click += btnIncluir_Click;
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[]
            {
                lblValor,
                new LabelControl { Text = "Categoria:", Left = 8, Top = 39, AutoSize = true }, lueCategoria,
                new LabelControl { Text = "Valor:", Left = 8, Top = 69, AutoSize = true }, txtValor,
                new LabelControl { Text = "Observação:", Left = 8, Top = 99, AutoSize = true }, txtObservacao, btnIncluir,
                gridGlosas, btnOK, btnCancelar
            });
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(500, 322);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Glosas Restantes";
        }
    }
}
