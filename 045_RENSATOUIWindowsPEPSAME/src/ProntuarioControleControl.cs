/*
 * Hosts three request and return panels in tabs and shows each tab only when the user qualifies
 * for it. The designer starts all three tabs hidden. The constructor hands the same sistema to
 * each child panel. On Load, a permission check decides whether "Minhas Solicitações" shows, and
 * the user's responsible locations decide whether the other two tabs show. The selected tab's
 * panel is then loaded, and it is loaded again on every tab change.
 */
using System;
using System.Linq;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.UI.Core;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public partial class ProntuarioControleControl : UserControlBase
    {
        public ProntuarioControleControl(ValreNia.Sistema.Sistema sistema) : base(sistema)
        {
            InitializeComponent();

            // Each child panel gets sistema here, before Load calls their refresh methods through
            // CarregarDadosTabVisivel.
            prontuarioSolicitacaoUsuarioControl.Iniciar(sistema);
            prontuarioSolicitacaoGerenciamentoControl.Iniciar(sistema);
            prontuarioVolumeDevolucaoConsultaControl.Iniciar(sistema);
        }

        private void ProntuarioControleControl_Load(object sender, EventArgs e)
        {
            // When Iniciado is false nothing runs, so every tab keeps the hidden state set in the
            // designer.
            if (Iniciado)
            {
                DireitosManager.Verificar(_Sistema, RENSATO.Core.Util.Processos.PRONTUARIO_CONTROLE_SAME, "cpSolicitarVolumeProntuario")
                    .OnSuccess(result =>
                    {
                        tabMinhasSolicitacoes.PageVisible = result.Value;
                    })
                    .OnFailure(failedResult =>
                    {
                        // On failure only a message is shown, and the tab stays hidden.
                        IPMessageBox.Show("Ocorreu um erro ao tentar verificar as permissões do usuário.");
                    });

                ProntuarioLocalDataService.RecuperarLocaisOndeUsuarioResponsavel(_Sistema)
                    .OnSuccess(locais =>
                    {
                        // Both tabs share one condition: at least one location. A null list counts
                        // as empty, so it hides them rather than throwing.
                        tabSolicitacoes.PageVisible = tabDevolucoes.PageVisible = (locais.Value ?? Enumerable.Empty<Entities.Gemed.PEP.DTO.ProntuarioLocalDTO>()).Any();
                    })
                    .OnFailure(failedResult =>
                    {
                        IPMessageBox.Show("Ocorreu um erro ao tentar iniciar a tela. Entre em contato com o setor de suporte.");
                    });

                CarregarDadosTabVisivel();
            }
        }

        /// <summary>
        /// Refreshes only the panel on the selected page. If no branch matches, nothing is loaded.
        /// </summary>
        private void CarregarDadosTabVisivel()
        {
            if (tabControlSolicitacoes.SelectedTabPage == tabMinhasSolicitacoes)
            {
                // This call is not awaited, so it returns before the data arrives.
                prontuarioSolicitacaoUsuarioControl.AtualizarDadosAsync();
            }
            else if(tabControlSolicitacoes.SelectedTabPage == tabSolicitacoes)
            {
                prontuarioSolicitacaoGerenciamentoControl.AtualizarDados();
            }
            else if(tabControlSolicitacoes.SelectedTabPage == tabDevolucoes)
            {
                prontuarioVolumeDevolucaoConsultaControl.AtualizarDados();
            }
        }

        private void tabControlSolicitacoes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            CarregarDadosTabVisivel();
        }
    }
}
