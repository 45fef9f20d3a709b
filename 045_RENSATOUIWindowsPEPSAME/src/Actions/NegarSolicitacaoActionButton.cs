/*
 * Grid row action that rejects a pending request once the user has given a reason. It is offered
 * only for rows whose Situacao is Solicitado. Executar opens a justification dialog centred on
 * screen. Only when that dialog returns OK does it set Situacao to Rejeitado, append the reason to
 * Observacao and save through the view model. The result is reported in a message box, which
 * includes the error detail on failure.
 */
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.Entities.Validation;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using RENSATO.Core.Util;
using ValreNia.Sistema;
using System.Linq;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core;

namespace RENSATO.UI.Windows.PEP.SAME.Actions
{
    public class NegarSolicitacaoActionButton : IGridButtonAction<ProntuarioSolicitacaoDTO>
    {
        public string Identificador => "Negar";

        public bool AtualizarAposExecucao => true;

        private Sistema _sistema { get; }
        private ProntuarioSolicitacaoGerenciamentoViewModel _viewModel { get; }

        public NegarSolicitacaoActionButton(Sistema sistema, ProntuarioSolicitacaoGerenciamentoViewModel viewModel)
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
            using (var form = new ProntuarioJustificativaRejeicaoControl(_sistema, solicitacao))
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    solicitacao.Situacao = ProntuarioSolicitacaoSituacao.Rejeitado;
                    // Existing text is kept. With Observacao "Urgente" and the reason "Sem vaga",
                    // the result is "Urgente - Rejeitado: Sem vaga". With an empty or null
                    // Observacao the separator is skipped, which gives "Rejeitado: Sem vaga".
                    solicitacao.Observacao = new System.Text.StringBuilder(solicitacao.Observacao)
                        .When(!string.IsNullOrWhiteSpace(solicitacao.Observacao), observacao => observacao.Append(" - "))
                        .Append("Rejeitado: "+ form.Justificativa)
                        .ToString();

                    _viewModel.EditarSolicitacaoProntuarioVolume(solicitacao)
                        .OnSuccess(_ => IPMessageBox.Show("Processo concluído com sucesso.", IPMessageBoxIcon.Success))
                        .OnFailure(failedResult => IPMessageBox.Show("O processo não foi concluído com sucesso.", IPMessageBoxIcon.Error, failedResult.Error));
                }
            }
        }
    }
}
