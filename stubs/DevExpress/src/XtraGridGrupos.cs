// Stand-in for DevExpress: the group rows of a grid view. The rows, ordered by the grouped columns
// first, are split by those columns' values into group rows, numbered -1, -2, ... in the order they
// stand when every group is open; data rows keep the handles 0..n-1. The table shows the group rows
// and the rows of the open groups; a click on a group's [+] box, a double click on it or the Right/Left
// keys open and close it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        private sealed class GrupoDeLinhas
        {
            public int Handle, Nivel, Pai;
            public GridColumn Coluna;
            public object Valor;
            public string Chave;
            public bool Aberto;
            public List<int> Filhos = new List<int>();
        }

        private readonly List<GrupoDeLinhas> _grupos = new List<GrupoDeLinhas>();
        private readonly Dictionary<string, bool> _abertos = new Dictionary<string, bool>();
        private List<int> _raiz;
        private int[] _paiDaLinha;
        /// <summary>The handle each row of the table shows; null while the view has no groups (row i = handle i).</summary>
        private List<int> _exibicao;

        /// <summary>True for views that group rows (the grid view).</summary>
        protected virtual bool Agrupa { get { return false; } }
        /// <summary>True when new groups start open (OptionsBehavior.AutoExpandAllGroups).</summary>
        protected virtual bool AbrirGrupos { get { return false; } }
        /// <summary>False when grouped columns leave the table (OptionsView.ShowGroupedColumns).</summary>
        protected virtual bool MostraAgrupadas { get { return true; } }
        /// <summary>How many of SortInfo's first entries group (GroupCount as the designer sets it).</summary>
        internal virtual int GruposPeloSortInfo { get { return 0; } }

        private GrupoDeLinhas Grupo(int h)
        {
            if (h >= 0 || h <= GridControl.AutoFilterRowHandle) return null;
            int i = -h - 1;
            return i < _grupos.Count ? _grupos[i] : null;
        }

        internal int LinhasNaTabela { get { return _exibicao?.Count ?? _linhas.Count; } }
        internal int HandleDaTabela(int linha)
        {
            if (_exibicao == null) return linha;
            return linha >= 0 && linha < _exibicao.Count ? _exibicao[linha] : GridControl.InvalidRowHandle;
        }
        internal int LinhaDaTabela(int handle) { return _exibicao == null ? handle : _exibicao.IndexOf(handle); }
        private bool ColunaOculta(GridColumn c) { return _raiz != null && c.GroupIndex >= 0 && !MostraAgrupadas; }

        /// <summary>Splits the ordered rows into groups (after Reordenar has ordered them).</summary>
        private void Agrupar(bool novaFonte)
        {
            _grupos.Clear();
            _raiz = null;
            _paiDaLinha = null;
            _exibicao = null;
            if (novaFonte) _abertos.Clear();
            var colunas = Agrupa ? Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList() : new List<GridColumn>();
            if (colunas.Count == 0) return;
            _paiDaLinha = new int[_linhas.Count];
            _raiz = CriarGrupos(0, _linhas.Count, 0, GridControl.InvalidRowHandle, colunas, string.Empty);
            if (_todosAoAgrupar.HasValue && !Atualizando)
            {
                foreach (var g in _grupos) { g.Aberto = _todosAoAgrupar.Value; _abertos[g.Chave] = g.Aberto; }
                _todosAoAgrupar = null;
            }
            MontarExibicao();
        }

        private List<int> CriarGrupos(int inicio, int fim, int nivel, int pai, List<GridColumn> colunas, string chavePai)
        {
            var filhos = new List<int>();
            if (nivel == colunas.Count)
            {
                for (int h = inicio; h < fim; h++) { filhos.Add(h); _paiDaLinha[h] = pai; }
                return filhos;
            }
            GridColumn c = colunas[nivel];
            for (int i = inicio; i < fim;)
            {
                object valor = ListaDados.Valor(_lista[_linhas[i]], c.FieldName);
                int j = i + 1;
                while (j < fim && Comparar(ListaDados.Valor(_lista[_linhas[j]], c.FieldName), valor) == 0) j++;
                var g = new GrupoDeLinhas { Handle = -(_grupos.Count + 1), Nivel = nivel, Pai = pai, Coluna = c, Valor = valor, Chave = chavePai + "\u0001" + Convert.ToString(valor) };
                g.Aberto = _abertos.TryGetValue(g.Chave, out bool aberto) ? aberto : AbrirGrupos;
                _grupos.Add(g);
                g.Filhos = CriarGrupos(i, j, nivel + 1, g.Handle, colunas, g.Chave);
                filhos.Add(g.Handle);
                i = j;
            }
            return filhos;
        }

        private void MontarExibicao()
        {
            if (_raiz == null) { _exibicao = null; return; }
            _exibicao = new List<int>();
            Acrescentar(_raiz);
        }

        private void Acrescentar(List<int> filhos)
        {
            foreach (int h in filhos)
            {
                _exibicao.Add(h);
                GrupoDeLinhas g = Grupo(h);
                if (g != null && g.Aberto) Acrescentar(g.Filhos);
            }
        }

        /// <summary>The handle of the group that held the focused group before the rows were grouped again.</summary>
        private int GrupoDeChave(string chave)
        {
            GrupoDeLinhas g = chave == null ? null : _grupos.FirstOrDefault(x => x.Chave == chave);
            return g != null ? g.Handle : GridControl.InvalidRowHandle;
        }

        /// <summary>Opens the closed groups above a row that code focuses, as DevExpress's does.</summary>
        private void AbrirAncestrais(int h)
        {
            if (_exibicao == null || _exibicao.Contains(h)) return;
            bool mudou = false;
            for (int p = GetParentRowHandle(h); Grupo(p) != null; p = Grupo(p).Pai)
                if (!Grupo(p).Aberto) { Grupo(p).Aberto = true; _abertos[Grupo(p).Chave] = true; mudou = true; }
            if (!mudou) return;
            MontarExibicao();
            Exibir();
        }

        public bool IsGroupRow(int rowHandle) { return Grupo(rowHandle) != null; }
        public int GetChildRowCount(int rowHandle) { return Grupo(rowHandle)?.Filhos.Count ?? 0; }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            GrupoDeLinhas g = Grupo(rowHandle);
            return g != null && childIndex >= 0 && childIndex < g.Filhos.Count ? g.Filhos[childIndex] : GridControl.InvalidRowHandle;
        }

        public int GetParentRowHandle(int rowHandle)
        {
            GrupoDeLinhas g = Grupo(rowHandle);
            if (g != null) return g.Pai;
            return _paiDaLinha != null && IsDataRow(rowHandle) ? _paiDaLinha[rowHandle] : GridControl.InvalidRowHandle;
        }

        public object GetGroupRowValue(int rowHandle) { return Grupo(rowHandle)?.Valor; }
        public int GetRowLevel(int rowHandle) { GrupoDeLinhas g = Grupo(rowHandle); return g != null ? g.Nivel : (_paiDaLinha != null && IsDataRow(rowHandle) ? Grupo(_paiDaLinha[rowHandle]).Nivel + 1 : 0); }
        public bool GetRowExpanded(int rowHandle) { return Grupo(rowHandle)?.Aberto ?? false; }

        /// <summary>Opens or closes a group row; a focused row that a closed group hides gives the focus to that group.</summary>
        public void SetRowExpanded(int rowHandle, bool expanded)
        {
            GrupoDeLinhas g = Grupo(rowHandle);
            if (g == null || g.Aberto == expanded) return;
            g.Aberto = expanded;
            _abertos[g.Chave] = expanded;
            MudarGrupos();
        }

        public void ExpandGroupRow(int rowHandle) { SetRowExpanded(rowHandle, true); }
        public void CollapseGroupRow(int rowHandle) { SetRowExpanded(rowHandle, false); }
        /// <summary>Opens every group; asked while updates are locked (BeginUpdate), it also opens the groups the data brings at EndUpdate.</summary>
        public void ExpandAllGroups() { _todosAoAgrupar = Atualizando ? true : (bool?)null; foreach (var g in _grupos) { g.Aberto = true; _abertos[g.Chave] = true; } MudarGrupos(); }
        public void CollapseAllGroups() { _todosAoAgrupar = Atualizando ? false : (bool?)null; foreach (var g in _grupos) { g.Aberto = false; _abertos[g.Chave] = false; } MudarGrupos(); }
        private bool? _todosAoAgrupar;

        private void MudarGrupos()
        {
            if (_raiz == null) return;
            MontarExibicao();
            int visivel = _focada;
            while (visivel != GridControl.InvalidRowHandle && !_exibicao.Contains(visivel)) visivel = GetParentRowHandle(visivel);
            Exibir();
            if (visivel != GridControl.InvalidRowHandle && visivel != _focada) MudarFocada(visivel, true);
        }

        /// <summary>Once per table: group rows are painted across the row, and the mouse and keys open and close them.</summary>
        private void LigarGrupos(DataGridView t)
        {
            t.RowPostPaint += (s, e) => { if (Mostrando) PintarGrupo(t, e); };
            t.CellMouseClick += (s, e) =>
            {
                if (!Mostrando || e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
                GrupoDeLinhas g = Grupo(HandleDaTabela(e.RowIndex));
                if (g == null) return;
                int x = e.ColumnIndex >= 0 ? t.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + e.X : e.X;
                if (NaCaixaDoGrupo(t, g, x)) SetRowExpanded(g.Handle, !g.Aberto);
            };
            t.CellMouseDoubleClick += (s, e) =>
            {
                if (!Mostrando || e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
                GrupoDeLinhas g = Grupo(HandleDaTabela(e.RowIndex));
                int x = e.ColumnIndex >= 0 ? t.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + e.X : e.X;
                if (g != null && !NaCaixaDoGrupo(t, g, x)) SetRowExpanded(g.Handle, !g.Aberto);
            };
            t.KeyDown += (s, e) =>
            {
                GrupoDeLinhas g = Mostrando ? Grupo(_focada) : null;
                if (g == null) return;
                if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Add) { SetRowExpanded(g.Handle, true); e.Handled = true; }
                else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract) { SetRowExpanded(g.Handle, false); e.Handled = true; }
            };
        }

        private static int InicioDoGrupo(DataGridView t, GrupoDeLinhas g) { return (t.RowHeadersVisible ? t.RowHeadersWidth : 0) + 4 + g.Nivel * 16; }
        private static bool NaCaixaDoGrupo(DataGridView t, GrupoDeLinhas g, int x) { int i = InicioDoGrupo(t, g); return x >= i - 2 && x <= i + 12; }

        /// <summary>A group row: a [+]/[-] box indented by its level, then "Caption: value".</summary>
        private void PintarGrupo(DataGridView t, DataGridViewRowPostPaintEventArgs e)
        {
            GrupoDeLinhas g = Grupo(HandleDaTabela(e.RowIndex));
            if (g == null) return;
            int x0 = t.RowHeadersVisible ? t.RowHeadersWidth : 0;
            var area = new Rectangle(e.RowBounds.X + x0, e.RowBounds.Y, Math.Max(0, t.ClientSize.Width - x0), e.RowBounds.Height - 1);
            bool selecionada = (e.State & DataGridViewElementStates.Selected) != 0;
            Color fundo = selecionada ? t.DefaultCellStyle.SelectionBackColor : SystemColors.Control;
            Color letra = selecionada ? t.DefaultCellStyle.SelectionForeColor : SystemColors.ControlText;
            using (var b = new SolidBrush(fundo)) e.Graphics.FillRectangle(b, area);
            e.Graphics.DrawLine(SystemPens.ControlDark, area.Left, area.Bottom, area.Right, area.Bottom);
            int x = InicioDoGrupo(t, g), meio = area.Top + area.Height / 2;
            var caixa = new Rectangle(x, meio - 5, 10, 10);
            e.Graphics.FillRectangle(SystemBrushes.Window, caixa);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, caixa);
            e.Graphics.DrawLine(SystemPens.ControlText, caixa.Left + 2, meio, caixa.Right - 2, meio);
            if (!g.Aberto) e.Graphics.DrawLine(SystemPens.ControlText, caixa.Left + 5, caixa.Top + 2, caixa.Left + 5, caixa.Bottom - 2);
            string texto = g.Coluna.Caption + ": " + GetRowCellDisplayText(g.Handle, g.Coluna);
            TextRenderer.DrawText(e.Graphics, texto, t.DefaultCellStyle.Font ?? t.Font, new Rectangle(x + 16, area.Top, Math.Max(0, area.Right - x - 16), area.Height),
                letra, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        /// <summary>Moves the focus by rows of the table (group rows included) while the view has groups.</summary>
        private bool MoverNosGrupos(int passo, bool ate)
        {
            if (_exibicao == null) return false;
            if (_exibicao.Count == 0) return true;
            int r = ate ? (passo < 0 ? 0 : _exibicao.Count - 1) : Math.Max(0, Math.Min(_exibicao.Count - 1, _exibicao.IndexOf(_focada) + passo));
            FocusedRowHandle = _exibicao[r];
            return true;
        }
    }
}
