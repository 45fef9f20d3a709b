/*
 * Runs a selection dialog for active items. On load it fetches them for IdConvenio over HTTP and
 * keeps only the types the Show flags allow. It adds one grid row per kept item, with a checkbox
 * and an editable quantity that starts at 1. On OK the checked rows become
 * InsumosEscolhidosComQuantidade. Grid rows are mapped back to items by index, so _insumos and the
 * grid rows must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.ConsultaInsumo.LocalClass;
using RENSATO.UI.Windows.Core.Forms;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.ConsultaInsumo
{
    /// <summary>
    /// Picks medicines (and, when shown, consumables, room fees and professional fees) of the active items,
    /// each with a quantity. On OK the checked rows are in InsumosEscolhidosComQuantidade.
    /// </summary>
    public class ConsultaMedicamentoApresentacao : FormBase
    {
        /// <summary>
        /// These indices follow the order in which the constructor adds the columns: the checkbox
        /// is first and Quantidade is fifth.
        /// </summary>
        private const int COLUNA_SELECIONADO = 0;
        private const int COLUNA_QUANTIDADE = 4;

        private readonly DataGridView grdInsumos = new DataGridView();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancelar = new Button();
        /// <summary>
        /// Row i of the grid is _insumos[i], and btnOk_Click relies on that.
        /// </summary>
        private List<Insumo> _insumos = new List<Insumo>();

        public bool ShowMaterialConsumo { get; set; }
        public bool ShowTaxaSala { get; set; }
        public bool ShowHonorario { get; set; }
        public bool MultiSelect { get; set; }
        public int IdConvenio { get; set; }
        /// <summary>
        /// Stays an empty list until OK is pressed, so a cancelled dialog leaves it empty.
        /// </summary>
        public List<InsumoSelecionado> InsumosEscolhidosComQuantidade { get; private set; } = new List<InsumoSelecionado>();

        public ConsultaMedicamentoApresentacao(Sistema sistema) : base(sistema)
        {
            Text = "Consulta de Medicamentos e Apresentações";
            Width = 720;
            Height = 420;

            grdInsumos.Dock = DockStyle.Fill;
            grdInsumos.AllowUserToAddRows = false;
            grdInsumos.AllowUserToDeleteRows = false;
            grdInsumos.RowHeadersVisible = false;
            grdInsumos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdInsumos.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Selecionado", HeaderText = "", FillWeight = 10 });
            grdInsumos.Columns.Add(new DataGridViewTextBoxColumn { Name = "Descricao", HeaderText = "Descrição", ReadOnly = true, FillWeight = 45 });
            grdInsumos.Columns.Add(new DataGridViewTextBoxColumn { Name = "Apresentacao", HeaderText = "Apresentação", ReadOnly = true, FillWeight = 30 });
            grdInsumos.Columns.Add(new DataGridViewTextBoxColumn { Name = "Tipo", HeaderText = "Tipo", ReadOnly = true, FillWeight = 10 });
            grdInsumos.Columns.Add(new DataGridViewTextBoxColumn { Name = "Quantidade", HeaderText = "Quantidade", FillWeight = 15 });
            grdInsumos.CellValueChanged += grdInsumos_CellValueChanged;
            // A checkbox edit is otherwise held until the cell loses focus. Committing it at once
            // makes CellValueChanged fire on the click, so single selection clears the other rows
            // immediately.
            grdInsumos.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grdInsumos.CurrentCell is DataGridViewCheckBoxCell)
                    grdInsumos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };

            var pnlBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnCancelar.Text = "Cancelar";
            // Cancelar closes the form through its DialogResult alone. OK has none, so its click
            // handler runs first and closes the form itself.
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            // With RightToLeft the first control added sits rightmost, so Cancelar is on the right
            // and OK is to its left.
            pnlBotoes.Controls.Add(btnCancelar);
            pnlBotoes.Controls.Add(btnOk);

            // The grid is added first so the bottom panel docks first and the filled grid takes
            // only the space above it.
            Controls.Add(grdInsumos);
            Controls.Add(pnlBotoes);
            AcceptButton = btnOk;
            CancelButton = btnCancelar;
            Load += ConsultaMedicamentoApresentacao_Load;
        }

        private void ConsultaMedicamentoApresentacao_Load(object sender, EventArgs e)
        {
            HttpClientRequest request = HttpClientTask.CreateRequest(_Sistema, "Insumo", "ListarAtivos", HttpMethod.GET, "?IdConvenio=" + IdConvenio);
            // On failure the grid stays empty and _insumos keeps its empty list.
            if (request.HasError)
            {
                MessageBox.Show(request.ErrorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Filtering happens before the rows are added, so the kept list and the grid rows line
            // up by index.
            _insumos = request.ResultAs<List<Insumo>>().Where(TipoExibido).ToList();
            foreach (Insumo insumo in _insumos)
                grdInsumos.Rows.Add(false, insumo.Descricao, insumo.Apresentacao, insumo.Tipo, 1m);
        }

        private bool TipoExibido(Insumo insumo)
        {
            // Only the types C, T and H depend on a flag. Any other Tipo is always shown.
            switch (insumo.Tipo)
            {
                case "C": return ShowMaterialConsumo;
                case "T": return ShowTaxaSala;
                case "H": return ShowHonorario;
                default: return true;
            }
        }

        /// <summary>Without MultiSelect, checking a row unchecks the others.</summary>
        private void grdInsumos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Leaves at once when multiple selection is on, for the header row, for other columns,
            // or when the box was unchecked. Setting the other rows to false fires this handler
            // again, and those calls read false and return here, so the clearing does not repeat.
            if (MultiSelect || e.RowIndex < 0 || e.ColumnIndex != COLUNA_SELECIONADO || !Selecionado(grdInsumos.Rows[e.RowIndex]))
                return;

            foreach (DataGridViewRow linha in grdInsumos.Rows)
                if (linha.Index != e.RowIndex && Selecionado(linha))
                    linha.Cells[COLUNA_SELECIONADO].Value = false;
        }

        private static bool Selecionado(DataGridViewRow linha)
        {
            // A cell that was never set holds null, and that reads as unchecked.
            return Convert.ToBoolean(linha.Cells[COLUNA_SELECIONADO].Value ?? false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a quantity still being typed, so the value read below is the edited one.
            grdInsumos.EndEdit();
            // Example: if rows 0 and 2 are checked, the list has two entries built from
            // _insumos[0] and _insumos[2], each with its column-4 quantity and its Tipo as
            // OrigemValor.
            InsumosEscolhidosComQuantidade = grdInsumos.Rows.Cast<DataGridViewRow>()
                .Where(Selecionado)
                .Select(linha => new InsumoSelecionado
                {
                    Insumo = _insumos[linha.Index],
                    Quantidade = Convert.ToDecimal(linha.Cells[COLUNA_QUANTIDADE].Value),
                    OrigemValor = _insumos[linha.Index].Tipo
                })
                .ToList();
            // Setting DialogResult closes the modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
