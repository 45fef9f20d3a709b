/*
 * Lists active patients sorted by name in a lookup. When the Volumes button is pressed with a
 * patient chosen, it asks the mediator to open volume selection for that patient at the cursor
 * position. The list is fetched once in Iniciar. SetMediator must have run before the button is
 * used, since the click handler calls the mediator without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events;
using Paciente = RENSATO.Entities.Gemed.Base.Entities.Paciente;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    /// <summary>
    /// Escolha direta de um paciente (sem prescrição no período): o botão abre a seleção dos seus
    /// volumes pelo mediador, como o link da lista de prescrições.
    /// </summary>
    public class PacienteControl : UserControlBase
    {
        private SolicitacaoProntuarioMediator _mediator;
        private DevExpress.XtraEditors.LookUpEdit lookUpPaciente;
        private DevExpress.XtraEditors.SimpleButton btnVolumes;

        public PacienteControl()
        {
            lookUpPaciente = new DevExpress.XtraEditors.LookUpEdit { Dock = DockStyle.Fill, Name = "lookUpPaciente" };
            lookUpPaciente.Properties.NullText = "Pesquise o paciente pelo nome";
            btnVolumes = new DevExpress.XtraEditors.SimpleButton { Text = "Volumes...", Name = "btnVolumes", Dock = DockStyle.Right, Width = 90 };
            btnVolumes.Click += OnVolumes;
            Controls.Add(lookUpPaciente);
            Controls.Add(btnVolumes);
        }

        public void SetMediator(SolicitacaoProntuarioMediator mediator)
        {
            _mediator = mediator;
        }

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            // The request is made synchronously here. On error a message is shown and the lookup
            // keeps no data source, so every later click only warns to select a patient.
            HttpClientRequest request = HttpClientTask.CreateRequest(sistema, "Paciente", "RecuperarListaAtivos", HttpMethod.GET);
            if (request.HasError)
            {
                IPMessageBox.Show("Erro ao carregar os pacientes.", IPMessageBoxIcon.Error, request.ErrorMessage);
                return;
            }

            lookUpPaciente.Properties.DisplayMember = "Nome";
            lookUpPaciente.Properties.ValueMember = "IdPaciente";
            // A null result becomes an empty list, and ordering by Nome keeps the list
            // alphabetical for searching.
            lookUpPaciente.Properties.DataSource = (request.ResultAs<List<Paciente>>() ?? new List<Paciente>()).OrderBy(paciente => paciente.Nome).ToList();
        }

        private void OnVolumes(object sender, EventArgs e)
        {
            if (!(lookUpPaciente.GetSelectedDataRow() is Paciente paciente))
            {
                IPMessageBox.Show("Selecione o paciente.", IPMessageBoxIcon.Warning);
                return;
            }

            // The event gets a new Paciente built from IdPaciente alone, not the list row. It also
            // carries Control.MousePosition, the cursor's screen coordinates at click time.
            _mediator.ChamarEvento(new MostrarSelecaoVolumeEvent(new Paciente(paciente.IdPaciente), Control.MousePosition));
        }
    }
}
