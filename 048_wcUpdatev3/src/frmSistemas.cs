/*
 * Lists the configured SistemaExecutar entries and returns the picked one through
 * SistemaExecutarSelecionado, closing with OK on Executar, Enter or a double click.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace wcUpdate.v3
{
    /// <summary>
    /// Escolha do sistema a iniciar depois da atualização, quando há mais de um configurado.
    /// </summary>
    public partial class frmSistemas : Form
    {
        public SistemaExecutar SistemaExecutarSelecionado { get; private set; }

        public frmSistemas(SortedList<string, SistemaExecutar> pSistemas)
        {
            InitializeComponent();

            // SortedList enumerates Values in key order, so the list follows the keys rather than
            // insertion order.
            foreach (SistemaExecutar lSistema in pSistemas.Values)
            {
                this.lstSistemas.Items.Add(lSistema);
            }
            // Preselecting the first entry lets Enter accept at once; an empty list leaves nothing
            // selected.
            if (this.lstSistemas.Items.Count > 0)
                this.lstSistemas.SelectedIndex = 0;
        }

        private void lSelecionaSistema()
        {
            // With nothing selected, the dialog stays open and the property stays null.
            if (this.lstSistemas.SelectedItem == null)
                return;

            this.SistemaExecutarSelecionado = (SistemaExecutar)this.lstSistemas.SelectedItem;
            this.DialogResult = DialogResult.OK;
        }

        private void cmdExecutar_Click(object sender, System.EventArgs e)
        {
            this.lSelecionaSistema();
        }

        private void lstSistemas_DoubleClick(object sender, System.EventArgs e)
        {
            this.lSelecionaSistema();
        }
    }
}
