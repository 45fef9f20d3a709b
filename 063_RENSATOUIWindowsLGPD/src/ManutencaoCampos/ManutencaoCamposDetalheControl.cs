/*
 * Builds in code a small editor for one field's data-protection settings: two drop-downs filled
 * from enum descriptions and a checklist of modules loaded asynchronously on Load. The
 * LGPDCamposDTO passed in supplies the initial choices and the Id sent back, and is only read.
 * Saving gathers the selected descriptions and checked LGPDModulo objects into an LGPDDados, and
 * the service result decides the hosting form's DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.LGPD.DTO;
using RENSATO.Entities.Gemed.LGPD.Entities;
using RENSATO.Entities.Gemed.LGPD.Enums;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.LGPD.Services;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.LGPD.ManutencaoCampos
{
    /// <summary>
    /// Configuração LGPD de um campo: classificação, tipo de estrutura e os módulos que o usam.
    /// Salvar grava pelo LGPDDataService e fecha a janela com OK.
    /// </summary>
    public class ManutencaoCamposDetalheControl : UserControlBase
    {
        private readonly LGPDCamposDTO _campo;
        private readonly ComboBox cboTipoDado;
        private readonly ComboBox cboTipoEstrutura;
        private readonly CheckedListBox clbModulos;
        private readonly Button btnSalvar;

        public ManutencaoCamposDetalheControl(Sistema sistema, LGPDCamposDTO campo) : base(sistema)
        {
            _campo = campo;
            Size = new Size(460, 330);

            var lblCampo = new Label { Text = "Campo: " + campo.Tabela + "." + campo.Campo, Location = new Point(12, 12), AutoSize = true };
            var lblTipoDado = new Label { Text = "Classificação:", Location = new Point(12, 44), AutoSize = true };
            // Field values are matched against enum descriptions, not enum names, so
            // campo.TipoDado and campo.TipoEstrutura must hold the description text to be
            // preselected.
            cboTipoDado = Combo(EnumUtils<LGPDTipoDado>.ToList(), campo.TipoDado, new Point(130, 40));
            var lblTipoEstrutura = new Label { Text = "Tipo de Estrutura:", Location = new Point(12, 76), AutoSize = true };
            cboTipoEstrutura = Combo(EnumUtils<LGPDTipoEstruturaDado>.ToList(), campo.TipoEstrutura, new Point(130, 72));
            var lblModulos = new Label { Text = "Módulos:", Location = new Point(12, 106), AutoSize = true };
            clbModulos = new CheckedListBox { Name = "clbModulos", Location = new Point(12, 126), Size = new Size(436, 150), CheckOnClick = true };
            btnSalvar = new Button { Name = "btnSalvar", Text = "Salvar", Location = new Point(284, 290), Size = new Size(78, 27) };
            var btnCancelar = new Button { Text = "Cancelar", Location = new Point(370, 290), Size = new Size(78, 27) };
            btnSalvar.Click += btnSalvar_Click;
            btnCancelar.Click += (s, e) => Fechar(DialogResult.Cancel);
            Controls.AddRange(new Control[] { lblCampo, lblTipoDado, cboTipoDado, lblTipoEstrutura, cboTipoEstrutura, lblModulos, clbModulos, btnSalvar, btnCancelar });
            Load += ManutencaoCamposDetalheControl_Load;
        }

        /// <summary>
        /// Fills the list with Descricao strings, so the selection and what saving reads back are
        /// text; a description that isn't listed, or null, selects the first item instead. itens
        /// must not be empty, since that fallback reads Items[0].
        /// </summary>
        private static ComboBox Combo(List<EnumItem> itens, string descricao, Point local)
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = local, Size = new Size(200, 21) };
            combo.Items.AddRange(itens.Select(i => (object)i.Descricao).ToArray());
            combo.SelectedItem = combo.Items.Contains(descricao ?? "") ? descricao : combo.Items[0];
            return combo;
        }

        /// <summary>
        /// Save stays disabled until the module list has loaded, so a save can't go out before the
        /// stored modules are shown checked; on failure it stays disabled and only Cancel works.
        /// </summary>
        private async void ManutencaoCamposDetalheControl_Load(object sender, EventArgs e)
        {
            btnSalvar.Enabled = false;
            var result = await LGPDDataService.ObterListaModulos(_Sistema);
            if (result.IsFailure)
            {
                IPMessageBox.Show("Ocorreu um erro ao obter a lista de módulos.", IPMessageBoxIcon.Error, result.Error);
                return;
            }
            foreach (LGPDModulo modulo in result.Value)
                clbModulos.Items.Add(modulo, _campo.Modulos != null && _campo.Modulos.Any(m => m.Id == modulo.Id));
            btnSalvar.Enabled = true;
        }

        /// <summary>
        /// The button is off during the await so a second click can't send a duplicate save, and it
        /// comes back on before the result check so a failed save can be retried.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            var dados = new LGPDDados
            {
                IdCampo = _campo.Id,
                TipoDado = (string)cboTipoDado.SelectedItem,
                TipoEstrutura = (string)cboTipoEstrutura.SelectedItem,
                Modulos = clbModulos.CheckedItems.Cast<LGPDModulo>().ToList()
            };
            btnSalvar.Enabled = false;
            var result = await LGPDDataService.SalvarDadosLGPDCampo(_Sistema, dados);
            btnSalvar.Enabled = true;
            if (result.IsFailure)
            {
                IPMessageBox.Show("Ocorreu um erro ao salvar a configuração do campo.", IPMessageBoxIcon.Error, result.Error);
                return;
            }
            Fechar(DialogResult.OK);
        }

        /// <summary>
        /// Setting DialogResult on the hosting modal form closes it; when the control isn't on a
        /// form nothing happens.
        /// </summary>
        private void Fechar(DialogResult resultado)
        {
            Form janela = FindForm();
            if (janela != null)
                janela.DialogResult = resultado;
        }
    }
}
