// Stand-in for DevExpress: a grid column whose editor is a plain button editor (RepositoryItemButtonEdit)
// shows its visible buttons in every cell: side by side over the whole cell when the text is hidden
// (HideTextEditor), else at the cell's right after its text. A click on one focuses the row and raises
// the editor's Click and ButtonClick with that button, as the cell's in-place editor does. A grid view's
// CustomRowCellEdit may give a row's cell another editor (other buttons, or none). A link cell whose editor
// has an Image draws it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        private static RepositoryItemButtonEdit BotoesDa(GridColumn c) { return BotoesDe(c?.ColumnEdit); }

        private static RepositoryItemButtonEdit BotoesDe(RepositoryItem ri)
        {
            return ri != null && ri.GetType() == typeof(RepositoryItemButtonEdit) && ((RepositoryItemButtonEdit)ri).Buttons.Any(b => b.Visible) ? (RepositoryItemButtonEdit)ri : null;
        }

        private static List<KeyValuePair<EditorButton, Rectangle>> AreasDosBotoes(RepositoryItemButtonEdit ri, Rectangle celula, Font fonte)
        {
            var botoes = ri.Buttons.Where(b => b.Visible).ToList();
            var areas = new List<KeyValuePair<EditorButton, Rectangle>>();
            if (ri.TextEditStyle == TextEditStyles.HideTextEditor)
            {
                int largura = celula.Width / botoes.Count;
                for (int i = 0; i < botoes.Count; i++)
                {
                    int x = celula.X + i * largura;
                    areas.Add(new KeyValuePair<EditorButton, Rectangle>(botoes[i], new Rectangle(x, celula.Y, i == botoes.Count - 1 ? celula.Right - x : largura, celula.Height)));
                }
                return areas;
            }
            int direita = celula.Right;
            for (int i = botoes.Count - 1; i >= 0; i--)
            {
                EditorButton b = botoes[i];
                int w = b.Width > 0 ? b.Width : string.IsNullOrEmpty(b.Caption) ? 18 : TextRenderer.MeasureText(b.Caption, fonte).Width + 8;
                direita -= w;
                areas.Insert(0, new KeyValuePair<EditorButton, Rectangle>(b, new Rectangle(direita, celula.Y, w, celula.Height)));
            }
            return areas;
        }

        /// <summary>The editor of a row's cell: the column's, unless the view hands another (GridView.CustomRowCellEdit).</summary>
        protected virtual RepositoryItem EditorDaCelula(int rowHandle, GridColumn c) { return c?.ColumnEdit; }

        private bool PintarBotoes(DataGridViewCellPaintingEventArgs e, int h, GridColumn c)
        {
            RepositoryItemButtonEdit ri = IsDataRow(h) ? BotoesDe(EditorDaCelula(h, c)) : null;
            if (ri == null) return false;
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            if (ri.TextEditStyle != TextEditStyles.HideTextEditor) e.PaintContent(e.CellBounds);
            var celula = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
            Font fonte = e.CellStyle.Font ?? GridControl.Font;
            foreach (var a in AreasDosBotoes(ri, celula, fonte))
            {
                ControlPaint.DrawButton(e.Graphics, a.Value, a.Key.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(e.Graphics, DevExpress.XtraEditors.ButtonEdit.TextoDoBotao(a.Key), fonte, a.Value,
                    a.Key.Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Handled = true;
            return true;
        }

        /// <summary>A link cell whose editor has an Image shows it (at ImageAlignment), with the link's text beside it.</summary>
        private static bool PintarImagemDoLink(DataGridViewCellPaintingEventArgs e, GridColumn c)
        {
            if (!(c?.ColumnEdit is RepositoryItemHyperLinkEdit link) || link.Image == null) return false;
            bool selecionada = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var fundo = new SolidBrush(selecionada ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(fundo, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
            Rectangle r = e.CellBounds;
            Size tam = link.Image.Size;
            int x = link.ImageAlignment == DevExpress.Utils.HorzAlignment.Center ? r.X + (r.Width - tam.Width) / 2
                : link.ImageAlignment == DevExpress.Utils.HorzAlignment.Far ? r.Right - tam.Width - 2 : r.X + 2;
            e.Graphics.DrawImage(link.Image, x, r.Y + (r.Height - tam.Height) / 2, tam.Width, tam.Height);
            string texto = Convert.ToString(e.FormattedValue);
            if (link.ImageAlignment != DevExpress.Utils.HorzAlignment.Center && !string.IsNullOrEmpty(texto))
            {
                var area = link.ImageAlignment == DevExpress.Utils.HorzAlignment.Far ? new Rectangle(r.X + 2, r.Y, r.Width - tam.Width - 6, r.Height)
                    : new Rectangle(x + tam.Width + 2, r.Y, r.Right - x - tam.Width - 2, r.Height);
                TextRenderer.DrawText(e.Graphics, texto, e.CellStyle.Font, area, selecionada ? e.CellStyle.SelectionForeColor : link.LinkColor.IsEmpty ? Color.Blue : link.LinkColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Handled = true;
            return true;
        }

        private void ClicarBotao(DataGridView t, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColunaExibida(e.ColumnIndex);
            int h = HandleDaTabela(e.RowIndex);
            RepositoryItemButtonEdit ri = IsDataRow(h) ? BotoesDe(EditorDaCelula(h, c)) : null;
            if (ri == null || !PermiteEditar || !c.OptionsColumn.AllowEdit) return;
            Rectangle r = t.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            // A click in the cell is a click on its editor (Click); on an enabled button, also that button's ButtonClick.
            if (h != _focada) FocusedRowHandle = h;
            ri.RaiseClick(GridControl);
            foreach (var a in AreasDosBotoes(ri, new Rectangle(1, 1, r.Width - 2, r.Height - 2), t.DefaultCellStyle.Font ?? t.Font))
            {
                if (!a.Value.Contains(e.Location) || !a.Key.Enabled) continue;
                ri.RaiseButtonClick(GridControl, new ButtonPressedEventArgs(a.Key));
                return;
            }
        }
    }
}
