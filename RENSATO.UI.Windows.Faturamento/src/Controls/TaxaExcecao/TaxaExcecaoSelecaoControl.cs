/*
 * A picker control meant to sit inside a modal dialog. On Load it asks the server for every
 * exception fee of the insurer and clinic. It then removes, on the client side, the rows whose
 * IdTaxa is not among the fee ids given to the constructor, and shows the rest in a read-only grid
 * that allows a single selection. Choosing a row stores its IdTaxaExcecao and sets the hosting
 * form's DialogResult, which closes the dialog. The host then reads IdSelecionado.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Faturamento.Controls.TaxaExcecao
{
    /// <summary>
    /// Lists the exception fees of an insurer at a clinic for the given fees and keeps the one chosen in
    /// IdSelecionado; Selecionar (or a double click) closes the hosting dialog with OK.
    /// </summary>
    public class TaxaExcecaoSelecaoControl : XtraUserControl
    {
        private readonly Sistema _sistema;
        private readonly int _idConvenio;
        private readonly int _idClinica;
        private readonly int[] _idTaxas;
        private readonly DataGridView grdTaxas = new DataGridView();
        private readonly Button btnSelecionar = new Button();
        private readonly Button btnCancelar = new Button();

        public int IdSelecionado { get; private set; }

        public TaxaExcecaoSelecaoControl(Sistema sistema, int idConvenio, int idClinica, int[] idTaxas)
        {
            _sistema = sistema;
            _idConvenio = idConvenio;
            _idClinica = idClinica;
            // A null fee list becomes empty, which filters out every row and leaves the grid
            // empty.
            _idTaxas = idTaxas ?? new int[0];

            grdTaxas.Dock = DockStyle.Fill;
            grdTaxas.ReadOnly = true;
            grdTaxas.AllowUserToAddRows = false;
            grdTaxas.RowHeadersVisible = false;
            grdTaxas.MultiSelect = false;
            grdTaxas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdTaxas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // RowIndex -1 is the header row, so double-clicking a column header selects nothing.
            grdTaxas.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Selecionar(); };

            var pnlBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += (s, e) => Fechar(DialogResult.Cancel);
            btnSelecionar.Text = "Selecionar";
            btnSelecionar.Click += (s, e) => Selecionar();
            pnlBotoes.Controls.Add(btnCancelar);
            pnlBotoes.Controls.Add(btnSelecionar);

            // The Fill control is added before the Bottom panel. WinForms docks controls starting
            // from the end of the collection, so the panel takes the bottom strip first and the
            // grid fills what remains.
            Controls.Add(grdTaxas);
            Controls.Add(pnlBotoes);
            // The request runs when the control loads rather than at construction, so creating the
            // control costs no network call.
            Load += TaxaExcecaoSelecaoControl_Load;
        }

        private void TaxaExcecaoSelecaoControl_Load(object sender, EventArgs e)
        {
            HttpClientRequest request = HttpClientTask.CreateRequest(_sistema, "TaxaExcecao", "Listar", HttpMethod.GET,
                string.Format("?IdConvenio={0}&IdClinica={1}", _idConvenio, _idClinica));
            if (request.HasError)
            {
                // After an error the grid stays unbound and IdSelecionado stays 0.
                MessageBox.Show(request.ErrorMessage, "Taxas de Exceção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataTable taxas = request.Result.Deserialize<DataTable>() ?? new DataTable();
            // Only the exceptions of the fees the caller named.
            foreach (DataRow linha in taxas.Rows.Cast<DataRow>().ToList())
                if (!_idTaxas.Contains(Convert.ToInt32(linha["IdTaxa"])))
                    linha.Delete();
            // AcceptChanges removes the rows marked Deleted, so the grid sees only the kept rows.
            // With fee ids {3}, only rows whose IdTaxa is 3 remain.
            taxas.AcceptChanges();

            grdTaxas.DataSource = taxas;
        }

        private void Selecionar()
        {
            // With no current row, for example when the grid is empty, Selecionar does nothing.
            if (grdTaxas.CurrentRow == null)
                return;

            // DataBoundItem is a DataRowView because the grid is bound to a DataTable.
            IdSelecionado = Convert.ToInt32(((DataRowView)grdTaxas.CurrentRow.DataBoundItem)["IdTaxaExcecao"]);
            Fechar(DialogResult.OK);
        }

        private void Fechar(DialogResult resultado)
        {
            // Setting DialogResult on a modal form closes it. When there is no hosting form,
            // nothing closes, but IdSelecionado has already been set.
            Form form = FindForm();
            if (form != null)
                form.DialogResult = resultado;
        }
    }
}
