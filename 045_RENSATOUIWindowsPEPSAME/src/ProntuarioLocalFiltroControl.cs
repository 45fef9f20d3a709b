/*
 * A lookup editor that lists record locations by Nome, uses Id as the value, and raises
 * ObjetoSelecionado when the choice changes. Iniciar(Sistema) fetches the locations, maps them to
 * DTOs and passes them to the list overload. That overload binds the list, auto-selects a single
 * entry, and raises the event once. ObterObjetoSelecionado returns the DTO behind the current
 * value.
 */
using System;
using System.Linq;
using ValreNia.Sistema;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Domain.Assistencial;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// Componente de Local de Prontuario.
    /// 
    /// Obs: Este componente cria dependência com componente da camada de Domain
    /// </summary>
    public partial class ProntuarioLocalFiltroControl : UserControlBase
    {
        public event EventHandler ObjetoSelecionado;
        public ProntuarioLocalFiltroControl()
        {
            InitializeComponent();
        }

        public override void Iniciar(Sistema sistema)
        {
            base.Iniciar(sistema);

            ProntuarioLocalDataService.RecuperarListaLocaisArmazenamentoProntuario(sistema)
                .OnSuccess(result => { Iniciar(result.Value.Select(local => new ProntuarioLocalDTO { Id = local.IdProntuarioLocal, Nome = local.NomeProntuarioLocal }).ToList()); })
                .OnFailure(failedResult => { });

            // Removing before adding keeps one handler attached even when Iniciar is called
            // repeatedly.
            lookUpEdit.EditValueChanged -= lookUpEdit_EditValueChanged;
            lookUpEdit.EditValueChanged += lookUpEdit_EditValueChanged;
        }

        public void Iniciar(System.Collections.Generic.List<ProntuarioLocalDTO> locais)
        {
            // Detached while rebinding, so the data source change and Setar don't raise extra
            // events.
            lookUpEdit.EditValueChanged -= lookUpEdit_EditValueChanged;

            lookUpEdit.Properties.DataSource = locais;

            // With a null list the count is null and the test is false, so nothing is selected.
            if (locais?.Count == 1)
            {
                Setar(locais.First());
            }

            ObjetoSelecionado?.Invoke(this, EventArgs.Empty);
            lookUpEdit.EditValueChanged += lookUpEdit_EditValueChanged;
        }

        public void Setar(ProntuarioLocalDTO local)
        {
            lookUpEdit.EditValue = local.Id;
        }

        public ProntuarioLocalDTO ObterObjetoSelecionado()
        {
            // Forces the data source to bind before the selected row is read. With no selection,
            // the `as` cast yields null.
            lookUpEdit.Properties.ForceInitialize();

            var objetoBruto = lookUpEdit.GetSelectedDataRow();

            return objetoBruto as ProntuarioLocalDTO;
        }

        private void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            ObjetoSelecionado?.Invoke(this, EventArgs.Empty);
        }
    }
}
