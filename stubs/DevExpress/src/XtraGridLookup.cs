// Stand-in for DevExpress: a grid column whose editor is a look-up (RepositoryItemLookUpEdit) is edited
// by choosing in a list of its DataSource's rows (their DisplayMember text) that drops under the cell when
// an edit begins (F2, typing, a click on the focused cell) or on a double click. A choice raises the item's
// EditValueChanging (which may cancel) and EditValueChanged; the value reaches the row after them, or at
// once when a handler calls PostEditor.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        private ToolStripDropDown _listaAberta;

        private static RepositoryItemLookUpEditBase ListaDa(GridColumn c) { return c?.ColumnEdit as RepositoryItemLookUpEditBase; }

        private void AbrirLista(DataGridView t, int linhaTabela, int coluna)
        {
            GridColumn c = ColunaExibida(coluna);
            RepositoryItemLookUpEditBase lk = ListaDa(c);
            int h = HandleDaTabela(linhaTabela);
            if (lk == null || !IsDataRow(h) || (_listaAberta != null && _listaAberta.Visible) || linhaTabela >= t.RowCount) return;
            var escolhas = new List<KeyValuePair<object, string>>();
            string exibir = string.IsNullOrEmpty(lk.DisplayMember) ? lk.ValueMember : lk.DisplayMember;
            foreach (object linha in ListaDados.Itens(lk.DataSource, null))
            {
                object valor = string.IsNullOrEmpty(lk.ValueMember) ? linha : ListaDados.Valor(linha, lk.ValueMember);
                escolhas.Add(new KeyValuePair<object, string>(valor, Convert.ToString(string.IsNullOrEmpty(exibir) ? linha : ListaDados.Valor(linha, exibir))));
            }
            var caixa = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle, Font = t.Font };
            foreach (var e in escolhas) caixa.Items.Add(e.Value);
            object atual = GetRowCellValue(h, c);
            caixa.SelectedIndex = escolhas.FindIndex(x => Comparador.Iguais(x.Key, atual));
            Rectangle r = t.GetCellDisplayRectangle(coluna, linhaTabela, false);
            caixa.Size = new Size(Math.Max(r.Width, 120), Math.Min(Math.Max(1, escolhas.Count), 8) * (t.Font.Height + 3) + 4);
            var lista = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Size = caixa.Size };
            lista.Items.Add(new ToolStripControlHost(caixa) { AutoSize = false, Size = caixa.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            Action escolher = () =>
            {
                int i = caixa.SelectedIndex;
                lista.Close();
                if (i >= 0) EscolherNaLista(h, c, lk, escolhas[i].Key);
            };
            caixa.MouseClick += (s, e) => escolher();
            caixa.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; escolher(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; lista.Close(); }
            };
            _listaAberta = lista;
            lista.Show(t, new Point(r.Left, r.Bottom));
            caixa.Focus();
        }

        /// <summary>A choice in the list: the look-up's events, then the row gets the key value.</summary>
        private void EscolherNaLista(int h, GridColumn c, RepositoryItemLookUpEditBase lk, object valor)
        {
            object antigo = GetRowCellValue(h, c);
            if (_edicaoEmCurso || Comparador.Iguais(antigo, valor)) return;
            var args = new ChangingEventArgs(antigo, valor);
            lk.RaiseEditValueChanging(GridControl, args);
            if (args.Cancel) return;
            _edicaoEmCurso = true;
            _edicaoPendente = new EdicaoPendente { Handle = h, Coluna = c, Valor = valor };
            try
            {
                lk.RaiseEditValueChanged(GridControl);
                GravarPendente();
            }
            finally { _edicaoEmCurso = false; _edicaoPendente = null; }
        }

        /// <summary>An edit that begins on a look-up cell (ShowingEditor let it) opens its list instead of a text box.</summary>
        private bool AbrirListaEmVezDeEditar(DataGridView t, DataGridViewCellCancelEventArgs e)
        {
            if (ListaDa(ColunaExibida(e.ColumnIndex)) == null) return false;
            e.Cancel = true;
            int linha = e.RowIndex, coluna = e.ColumnIndex;
            if (t.IsHandleCreated) t.BeginInvoke((MethodInvoker)(() => AbrirLista(t, linha, coluna)));
            return true;
        }

        /// <summary>Once per table: a double click on a look-up cell opens its list.</summary>
        private void LigarListas(DataGridView t)
        {
            t.CellDoubleClick += (s, e) =>
            {
                GridColumn c = Mostrando && e.RowIndex >= 0 ? ColunaExibida(e.ColumnIndex) : null;
                if (ListaDa(c) != null && PermiteEditar && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly) AbrirLista(t, e.RowIndex, e.ColumnIndex);
            };
        }
    }
}
