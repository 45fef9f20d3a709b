/*
 * Grid row action for accepted requests that lets the user pick which still-pending volumes to
 * send, then submits them. Executar keeps only the request's Volumes whose own state is Solicitado
 * and shows them in a selection dialog. Only on DialogResult.OK are the chosen entries passed to
 * EnviarVolumes. That method unwraps each entry to its ProntuarioVolume, packs the list with the
 * request into an envio DTO and calls the data service, showing a message only on failure.
 */
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using ValreNia.Sistema;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.PEP.SAME.Actions
{
    public class EnviarSolicitacaoActionButton : IGridButtonAction<ProntuarioSolicitacaoDTO>
    {
        public string Identificador => "Enviar";

        public bool AtualizarAposExecucao => true;

        private Sistema _sistema { get; }
        private ProntuarioSolicitacaoGerenciamentoViewModel _viewModel { get; }

        public EnviarSolicitacaoActionButton(Sistema sistema, ProntuarioSolicitacaoGerenciamentoViewModel viewModel)
        {
            _sistema = sistema;
            _viewModel = viewModel;
        }

        public bool IsVisible(ProntuarioSolicitacaoDTO solicitacao)
        {
            return solicitacao.Situacao == ProntuarioSolicitacaoSituacao.Aceitado;
        }

        public void Executar(ProntuarioSolicitacaoDTO solicitacao)
        {
            // The using block disposes the dialog once it closes; if the user cancels, nothing is
            // sent.
            using (var form = new SelecionarVolumesForm(_sistema, solicitacao.Volumes.Where(volume => volume.Situacao == ProntuarioSolicitacaoVolumeSituacao.Solicitado).ToList()))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    EnviarVolumes(solicitacao, form.VolumesSelecionados);
                }
            }
        }

        private void EnviarVolumes(ProntuarioSolicitacaoDTO solicitacao, List<ProntuarioVolumeSolicitacaoDTO> volumes)
        {
            var dto = new ProntuarioSolicitacaoEnvioDTO(solicitacao, volumes.Select(volumeSolicitado => volumeSolicitado.ProntuarioVolume).ToList(), null);

            ProntuarioVolumeDataService.EnviarVolumesSolicitacao(_sistema, dto).OnFailure(failedResult => IPMessageBox.Show(failedResult));
        }
    }
}
