/*
 * Grid row action that opens a print preview of a request's volumes. IsVisible returns true for
 * every row. Executar builds the volumes report from the system context and the row, then hands it
 * to RelVisualizacao.Visualizar. This is the only action shown here whose AtualizarAposExecucao is
 * false.
 */
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Relatorios;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME.Actions
{
    public class ImprimirSolicitacaoActionButton : IGridButtonAction<ProntuarioSolicitacaoDTO>
    {
        public string Identificador => "Imprimir";

        public bool AtualizarAposExecucao => false;

        private Sistema _sistema { get; }
        private ProntuarioSolicitacaoGerenciamentoViewModel _viewModel { get; }

        public ImprimirSolicitacaoActionButton(Sistema sistema, ProntuarioSolicitacaoGerenciamentoViewModel viewModel)
        {
            _sistema = sistema;
            _viewModel = viewModel;
        }

        public bool IsVisible(ProntuarioSolicitacaoDTO solicitacao)
        {
            return true;
        }

        public void Executar(ProntuarioSolicitacaoDTO solicitacao)
        {
             RelVisualizacao.Visualizar(new ProntuarioSolicitacaoImpressaoVolumesReport(_sistema, solicitacao));
        }
    }
}
