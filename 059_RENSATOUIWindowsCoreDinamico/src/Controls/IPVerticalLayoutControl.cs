/*
 * Shows a title label above a two-column table to which controls are added one row at a time. Each
 * row holds either a label in the fixed 20-pixel first column with the control in the second, or
 * the control alone spanning both columns. The first added control reuses the table's existing
 * row, and each later one adds a row. Every added row also gets a new row style.
 */
using RENSATO.UI.Windows.Core.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Core.Dinamico.Controls
{
    public partial class IPVerticalLayoutControl : UserControlBase
    {
        #region Propriedades

        [Browsable(true)]
        public String Titulo
        {
            get { return lbTittulo.Text; }
            set { lbTittulo.Text = value; }
        }

        #endregion

        #region Construtor

        public IPVerticalLayoutControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the title's layout item entirely, so it takes no space.
        /// </summary>
        public void EsconderLabelTitulo()
        {
            lcLabelTitulo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion Construtor

        #region Metodos

        public Tuple<Label, Control> AdicionarControle(Control controle, Label label)
        {
            controle.Dock = DockStyle.Fill;

            // With no label the control goes in column 0 and later spans both columns. With a
            // label it goes in column 1.
            var colunaControle = label == null ? 0 : 1;

            // Trace: on the first add, Controls.Count is 0, the designer's row style is cleared,
            // RowCount stays 1, and linha is 0. On the second add, RowCount becomes 2 and linha is
            // 1.
            if (VerticalLayout.Controls.Count == 0)
            {
                VerticalLayout.RowStyles.Clear();
            }
            else
            {
                VerticalLayout.RowCount += 1;
            }

            int linha = VerticalLayout.RowCount - 1;

            if (label != null)
            {
                VerticalLayout.Controls.Add(label, 0, linha);
            }

            VerticalLayout.Controls.Add(controle, colunaControle, linha);

            if (label == null)
            {
                VerticalLayout.SetColumnSpan(controle, 2);
            }

            // Adds one style per call, replacing the style cleared on the first add.
            AdicionarStyleLinha();

            return new Tuple<Label, Control>(label, controle);
        }

        protected void AdicionarStyleLinha()
        {
            var styleLinha = new RowStyle
            {
                Height = 20
            };

            VerticalLayout.RowStyles.Add(styleLinha);
        }

        #endregion

    }
}
