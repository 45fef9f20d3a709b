/*
 * Picks a date range from two date editors whose edits both go to OnDataEditada. That handler
 * raises OnDataAlterada unless Iniciar is setting the values or a date that may not be empty is
 * empty. DataInicio and DataFim widen the chosen days to whole days.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using RENSATO.UI.Windows.Core.Forms;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Controls.Filtro
{
    /// <summary>
    /// Filtro de período: data inicial e final. Avisa com OnDataAlterada quando o usuário troca uma
    /// delas (não quando Iniciar as define).
    /// </summary>
    public class PeriodoFiltroControl : UserControlBase
    {
        public delegate void OnDataAlteradaHandler();

        public event OnDataAlteradaHandler OnDataAlterada;

        private readonly LabelControl lblInicio = new LabelControl { Text = "Início", Location = new Point(0, 0), AutoSize = true };
        private readonly LabelControl lblFim = new LabelControl { Text = "Fim", Location = new Point(104, 0), AutoSize = true };
        private readonly DateEdit dateInicio = new DateEdit { Location = new Point(0, 18), Size = new Size(100, 20) };
        private readonly DateEdit dateFim = new DateEdit { Location = new Point(104, 18), Size = new Size(100, 20) };
        /// <summary>
        /// True only while Iniciar assigns the dates, so those assignments raise no event.
        /// </summary>
        private bool _definindo;

        public PeriodoFiltroControl()
        {
            Controls.AddRange(new System.Windows.Forms.Control[] { lblInicio, lblFim, dateInicio, dateFim });
            Size = new Size(208, 42);
            dateInicio.EditValueChanged += OnDataEditada;
            dateFim.EditValueChanged += OnDataEditada;
        }

        public bool PermiteDataInicioNull { get; set; }

        public bool PermiteDataFimNull { get; set; }

        public DateTime DataInicio
        {
            // Midnight at the start of the chosen day.
            get { return dateInicio.DateTime.Date; }
        }

        /// <summary>O fim do dia escolhido, para que o período inclua esse dia inteiro.</summary>
        public DateTime DataFim
        {
            // Example: choosing the 10th gives the 10th at 23:59:59, that is, the next midnight
            // minus one second.
            get { return dateFim.DateTime.Date.AddDays(1).AddSeconds(-1); }
        }

        public void Iniciar(Sistema sistema, DateTime dataInicio, DateTime dataFim)
        {
            base.Iniciar(sistema);
            // Each of the two assignments fires EditValueChanged. Without the flag, Iniciar would
            // raise OnDataAlterada twice.
            _definindo = true;
            dateInicio.EditValue = dataInicio.Date;
            dateFim.EditValue = dataFim.Date;
            _definindo = false;
        }

        private void OnDataEditada(object sender, EventArgs e)
        {
            if (_definindo)
                return;
            // A cleared date that is not allowed to be empty suppresses the event. Once both dates
            // are valid again, the next edit raises it.
            if (!PermiteDataInicioNull && dateInicio.EditValue == null)
                return;
            if (!PermiteDataFimNull && dateFim.EditValue == null)
                return;
            OnDataAlterada?.Invoke();
        }
    }
}
