/*
 * Shows each DataSource item in a checked list by its CampoDisplay value, and ObterValor returns
 * the CampoChave values of the checked items joined by commas. Items that are string-keyed
 * dictionaries are read by key, ignoring case; any other object stands for both text and key. Item
 * text is built when DataSource is assigned, so CampoDisplay must be set before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core.Dinamico.Entities;
using RENSATO.UI.Windows.Core.Dinamico.Interfaces;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls
{
    /// <summary>
    /// Filtro de lista: mostra CampoDisplay de cada item e devolve o CampoChave dos marcados,
    /// separados por vírgula (só um com MultiSelecao desligada).
    /// </summary>
    public class RelatorioDinamicoFiltroListaControl : UserControl, ITelaDinamicaComponente
    {
        private readonly Label lbDescricao = new Label { AutoSize = false, TextAlign = ContentAlignment.TopLeft, Width = 120, Dock = DockStyle.Left };
        private readonly CheckedListBox lista = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, IntegralHeight = false };
        private List<object> _DataSource;

        public RelatorioDinamicoFiltroListaControl()
        {
            Height = 70;
            Controls.Add(lista);
            Controls.Add(lbDescricao);
            lista.ItemCheck += (s, e) =>
            {
                // ItemCheck runs before the new state applies, so unchecking every other index
                // leaves only the clicked item. ToList takes a snapshot because SetItemChecked
                // changes CheckedIndices during the loop.
                if (!MultiSelecao && e.NewValue == CheckState.Checked)
                    foreach (int i in lista.CheckedIndices.Cast<int>().Where(i => i != e.Index).ToList())
                        lista.SetItemChecked(i, false);
            };
        }

        public string Descricao { get { return lbDescricao.Text; } set { lbDescricao.Text = value; } }
        public string CampoChave { get; set; }
        public string CampoDisplay { get; set; }
        public bool MultiSelecao { get; set; }

        public TipoControles Tipo => TipoControles.Lista;

        public List<object> DataSource
        {
            get { return _DataSource; }
            // Rebuilds the items on every assignment, and null leaves the list empty.
            set
            {
                _DataSource = value;
                lista.Items.Clear();
                if (value != null)
                    lista.Items.AddRange(value.Select(x => new Item(x, Convert.ToString(Campo(x, CampoDisplay)))).ToArray());
            }
        }

        public string ObterValor()
        {
            // Checked items with keys 3 and 7 give "3,7", and nothing checked gives an empty
            // string.
            return string.Join(",", lista.CheckedItems.Cast<Item>().Select(x => Convert.ToString(Campo(x.Origem, CampoChave))));
        }

        private static object Campo(object item, string campo)
        {
            var dicionario = item as IDictionary<string, object>;
            // A non-dictionary item, or a null field name, returns the item itself.
            if (dicionario == null || campo == null)
                return item;
            // A missing key yields the default pair, whose null Value Convert.ToString turns into
            // an empty string.
            return dicionario.FirstOrDefault(p => string.Equals(p.Key, campo, StringComparison.OrdinalIgnoreCase)).Value;
        }

        /// <summary>Um item da lista: o objeto de origem, mostrado pelo seu CampoDisplay.</summary>
        private class Item
        {
            public Item(object origem, string texto) { Origem = origem; Texto = texto; }
            public object Origem { get; }
            public string Texto { get; }
            public override string ToString() => Texto;
        }
    }
}
