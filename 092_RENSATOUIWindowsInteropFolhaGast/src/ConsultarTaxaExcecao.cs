/*
 * Shows a modal window hosting a TaxaExcecaoSelecaoControl for a convenio, clinic and array of
 * taxa ids, and records the id the user picks. The window is a plain FormBase, at least 580 by
 * 280, with minimize and maximize off, and the control fills it. The method returns true only when
 * the dialog closes with OK.
 */
using ValreNia.Sistema;
using RENSATO.Infra.Estacao;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Faturamento.Controls.TaxaExcecao;
using System.Drawing;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Interop.FolhaGasto
{
    public class ConsultarTaxaExcecao
    {
        /// <summary>
        /// Set only on OK; after a cancel it keeps the earlier value.
        /// </summary>
        public int IdTaxaExcecaoSelecionado { get; protected set; }

        public bool Consultar(string sessao, int idConvenio, int idClinica, int[] idTaxas)
        {
            Sistema sistema = new Sistema(sessao);
            sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);

            using (FormBase form =
                    new FormBase(sistema)
                    {
                        StartPosition = FormStartPosition.CenterScreen,
                        MinimizeBox = false,
                        MaximizeBox = false,
                        MinimumSize = new Size(580, 280)
                    })
            {
                using (TaxaExcecaoSelecaoControl taxaSelecaoControl =
                        new TaxaExcecaoSelecaoControl(sistema, idConvenio, idClinica, idTaxas)
                        {
                            Dock = DockStyle.Fill
                        })
                {
                    form.Controls.Add(taxaSelecaoControl);

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The control is read after ShowDialog returns but before the using blocks
                        // dispose it.
                        IdTaxaExcecaoSelecionado = taxaSelecaoControl.IdSelecionado;

                        return true;
                    }

                    return false;
                }
            }
        }
    }
}
