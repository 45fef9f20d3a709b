/*
 * Lets the user pick several insumos with quantities in a multi-select dialog, then hands them out
 * one at a time like a reader. Consultar stores the chosen list and rewinds the cursor, Ler
 * advances it, and IdInsumo, Quantidade and Origem read the entry under the cursor.
 */
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Infra.Estacao;
using RENSATO.UI.Windows.ConsultaInsumo;
using RENSATO.UI.Windows.ConsultaInsumo.LocalClass;
using RENSATO.UI.Windows.Core.Forms;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Interop.FolhaGasto
{
    public class ConsultarInsumosReader
    {
        public int IdInsumo
        {
            get
            {
                // Valid only after Ler returned true; the stored Insumo object is cast to Insumo
                // to reach its Id.
                var insumo = (Insumo)_insumos[_posicaoAtual].Insumo;

                return insumo.Id;
            }
        }
        public decimal Quantidade { get { return _insumos[_posicaoAtual].Quantidade; } }
        public string Origem { get { return _insumos[_posicaoAtual].OrigemValor; } }

        /// <summary>
        /// -1 means before the first entry, so the first Ler lands on index 0.
        /// </summary>
        private int _posicaoAtual = -1;
        private List<InsumoSelecionado> _insumos;

        public bool Consultar(string sessao, int idConvenio)
        {
            Sistema sistema = new Sistema(sessao);
            sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);

            using (ConsultaMedicamentoApresentacao form = 
                    new ConsultaMedicamentoApresentacao(sistema)
                {
                    ShowMaterialConsumo = false,
                    ShowTaxaSala = true,
                    ShowHonorario = true,
                    MultiSelect = true,
                    StartPosition = FormStartPosition.CenterScreen,
                    IdConvenio = idConvenio
                })
            {
                // On cancel the previous list and cursor are left as they were.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    _insumos = form.InsumosEscolhidosComQuantidade;
                    _posicaoAtual = -1;

                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// With two entries, successive calls move to 0 (true), 1 (true) and 2 (false). It must
        /// follow a Consultar that returned true, since _insumos is null until then.
        /// </summary>
        public bool Ler()
        {
            _posicaoAtual++;

            return _posicaoAtual < _insumos.Count;
        }
    }
}
