/*
 * A period filter for a dynamic report, made of two date pickers that each have their own check
 * box and start unchecked. ObterValor reads only the checked sides and joins them with a "|".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core.Dinamico.Entities;
using RENSATO.UI.Windows.Core.Dinamico.Interfaces;

namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls
{
    /// <summary>
    /// Filtro de período: a descrição e as datas inicial e final, cada uma marcada para valer.
    /// O valor é "aaaa-MM-dd|aaaa-MM-dd" (um lado vazio fica em aberto), ou vazio sem data marcada.
    /// </summary>
    public class RelatorioDinamicoDataControl : UserControl, ITelaDinamicaComponente
    {
        private readonly Label lbDescricao = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Width = 120, Dock = DockStyle.Left };
        private readonly DateTimePicker dtInicio = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Width = 130, Dock = DockStyle.Left };
        private readonly Label lbAte = new Label { Text = " até ", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Width = 40, Dock = DockStyle.Left };
        private readonly DateTimePicker dtFim = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Width = 130, Dock = DockStyle.Left };

        public RelatorioDinamicoDataControl()
        {
            Height = 24;
            // Left-docked controls are added in reverse, since the last added is docked first. The
            // screen order therefore runs description, start, " até ", end.
            Controls.Add(dtFim);
            Controls.Add(lbAte);
            Controls.Add(dtInicio);
            Controls.Add(lbDescricao);
        }

        public string Descricao { get { return lbDescricao.Text; } set { lbDescricao.Text = value; } }

        public TipoControles Tipo => TipoControles.Periodo;

        public string ObterValor()
        {
            // With neither side checked the value is empty, which means no period filter at all.
            if (!dtInicio.Checked && !dtFim.Checked)
                return "";
            // Only the date part is written. A start date alone gives that date followed by a bare
            // "|", and an end date alone gives "|" followed by that date.
            return string.Format("{0}|{1}", dtInicio.Checked ? dtInicio.Value.ToString("yyyy-MM-dd") : "", dtFim.Checked ? dtFim.Value.ToString("yyyy-MM-dd") : "");
        }
    }
}
