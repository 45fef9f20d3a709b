/*
 * Checks that IPLinkedListControl, given grid columns and a callback, passes the callback the
 * _links.self.href of the row that was clicked. Item, Links and Link build that nested shape for
 * each row. The control is placed in a shown form so its grid creates rows, and a cell click is
 * then raised through reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using RENSATO.UI.Windows.Core.Dinamico.Controls;
using Xunit;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Tests
{
    /// <summary>059's linked list: a click on a row hands the row's own link (_links.self.href) to the caller's callback.</summary>
    public class LinkedListTests
    {
        /// <summary>
        /// The lowercase property names make up the _links.self.href path the test relies on.
        /// </summary>
        public class Link { public string href { get; set; } }
        public class Links { public Link self { get; set; } }
        public class Item { public string Nome { get; set; } public Links _links { get; set; } }

        private static Item Novo(string pNome, string pHref) => new Item { Nome = pNome, _links = new Links { self = new Link { href = pHref } } };

        [Fact]
        public void CliqueNaLinha_EntregaOLinkDaLinha()
        {
            string link = null;
            var controle = new IPLinkedListControl(new List<GridColumn> { new GridColumn { FieldName = "Nome", Caption = "Nome", Visible = true } }, h => link = h);
            using (var form = new Form())
            {
                controle.Dock = DockStyle.Fill;
                form.Controls.Add(controle);
                // Showing the form creates the control handles that the grid needs before it
                // builds rows.
                form.Show();
                controle.SetDataSource(new List<object> { Novo("Pacientes", "/RelatorioDinamico/1"), Novo("Exames", "/RelatorioDinamico/2") });
                // DoEvents lets the binding finish, so the grid has rows before it is searched.
                Application.DoEvents();
                var tabela = controle.ObterGridControl().Controls.OfType<DataGridView>().First();
                // The row is found by its value, not by position, because the grid may order the
                // items differently from the list.
                int linha = tabela.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => "Exames".Equals(c.Value))).Index;
                // OnCellClick is protected, so reflection is used to raise CellClick as a user's
                // click on column 0 would.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabela, new object[] { new DataGridViewCellEventArgs(0, linha) });
            }
            // The callback has already run by the time the form is disposed, so the value can be
            // checked afterwards.
            Assert.Equal("/RelatorioDinamico/2", link);
        }
    }
}
