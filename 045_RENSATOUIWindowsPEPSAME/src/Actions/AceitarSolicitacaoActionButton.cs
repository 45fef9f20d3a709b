/*
 * Grid row action that accepts a pending record request. It is offered only when the row's
 * Situacao is Solicitado. Executar sets the state to Aceitado and sends the edited request through
 * the shared view model, then shows a success or error message box. AtualizarAposExecucao returns
 * true, the same as the reject and send actions.
 */
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME.Actions
{
    public class AceitarSolicitacaoActionButton : IGridButtonAction<ProntuarioSolicitacaoDTO>
    {
        public string Identificador => "Aceitar";

        public bool AtualizarAposExecucao => true;

        private Sistema _sistema { get; }

        private ProntuarioSolicitacaoGerenciamentoViewModel _viewModel { get; }

        public AceitarSolicitacaoActionButton(Sistema sistema, ProntuarioSolicitacaoGerenciamentoViewModel viewModel)
        {
            _sistema = sistema;
            _viewModel = viewModel;
        }

        public bool IsVisible(ProntuarioSolicitacaoDTO solicitacao)
        {
            return solicitacao.Situacao == ProntuarioSolicitacaoSituacao.Solicitado;
        }

        public void Executar(ProntuarioSolicitacaoDTO solicitacao)
        {
            // The new state has to be set on the DTO before the edit call, because that same
            // object is what is passed to EditarSolicitacaoProntuarioVolume.
            solicitacao.Situacao = ProntuarioSolicitacaoSituacao.Aceitado;

            _viewModel.EditarSolicitacaoProntuarioVolume(solicitacao)
                            .OnSuccess(r => IPMessageBox.Show("Processo concluído com sucesso.", IPMessageBoxIcon.Success))
                            .OnFailure(f => IPMessageBox.Show("O processo não foi concluído com sucesso.", IPMessageBoxIcon.Error));
        }
    }
}
