/*
 * Loads the active storage locations the logged user is responsible for into a lookup, turning
 * each ProntuarioLocalDTO into a LocalArmazenamentoProntuarioDTO, and reports every non-null pick
 * to the mediator as a SetarLocalOrigemEvent. SetMediator should run before Iniciar, because the
 * automatic pick made while loading goes through the same change handler and is dropped when no
 * mediator is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    /// <summary>
    /// No envio: o local de onde saem os volumes. Só os locais ativos pelos quais o usuário
    /// responde; escolher um avisa o mediador (SetarLocalOrigemEvent), que libera o paciente e as
    /// prescrições.
    /// </summary>
    public class FiltroLocalOrigemControl : UserControlBase
    {
        /// <summary>
        /// Stays null until SetMediator is called; the change handler reads it with ?. so picks
        /// made before that raise no event.
        /// </summary>
        private SolicitacaoProntuarioMediator _mediator;
        private DevExpress.XtraEditors.LookUpEdit lookUpLocal;

        public FiltroLocalOrigemControl()
        {
            lookUpLocal = new DevExpress.XtraEditors.LookUpEdit { Dock = DockStyle.Fill, Name = "lookUpLocal" };
            lookUpLocal.Properties.NullText = "Selecione o local de origem";
            lookUpLocal.EditValueChanged += OnLocalAlterado;
            Controls.Add(lookUpLocal);
        }

        public void SetMediator(SolicitacaoProntuarioMediator mediator)
        {
            _mediator = mediator;
        }

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            ProntuarioLocalDataService.RecuperarLocaisOndeUsuarioResponsavel(sistema)
                .OnSuccess(result =>
                {
                    // A null list from the service is treated as empty, and inactive locations are
                    // dropped, so with three returned and one inactive the lookup offers two.
                    var locais = (result.Value ?? new System.Collections.Generic.List<ProntuarioLocalDTO>())
                        .Where(local => local.Status == RENSATO.Core.Util.Constantes.Status.ATIVO)
                        .Select(local => new LocalArmazenamentoProntuarioDTO { IdProntuarioLocal = local.Id, NomeProntuarioLocal = local.Nome, Status = local.Status })
                        .ToList();
                    // DisplayMember and ValueMember name properties of
                    // LocalArmazenamentoProntuarioDTO, so the lookup shows the name and keeps
                    // IdProntuarioLocal as its EditValue.
                    lookUpLocal.Properties.DisplayMember = "NomeProntuarioLocal";
                    lookUpLocal.Properties.ValueMember = "IdProntuarioLocal";
                    lookUpLocal.Properties.DataSource = locais;
                    // Com um único local não há o que escolher: ele já vale como origem.
                    if (locais.Count == 1)
                        lookUpLocal.EditValue = locais[0].IdProntuarioLocal;
                })
                .OnFailure(result => IPMessageBox.Show("Erro ao carregar os locais de origem.", IPMessageBoxIcon.Error, result.Error));
        }

        /// <summary>
        /// Returns the data-source row that matches the current EditValue, or null when nothing is
        /// chosen.
        /// </summary>
        public LocalArmazenamentoProntuarioDTO LocalSelecionado => lookUpLocal.GetSelectedDataRow() as LocalArmazenamentoProntuarioDTO;

        private void OnLocalAlterado(object sender, EventArgs e)
        {
            var local = LocalSelecionado;
            // Clearing the lookup yields null here, so the mediator is told only about an actual
            // choice, never about a removed one.
            if (local != null)
                _mediator?.ChamarEvento(new SetarLocalOrigemEvent(local));
        }
    }
}
