/*
 * Hosts the medical-record volume management screen, which combines a patient search box with tabs
 * for volumes, requests and movements. On construction it checks the user's management right and
 * starts each child control with the Sistema. Without the right, the search box and the tab
 * control are disabled. Changing the selected patient pushes that patient to all three child
 * views, or clears them when nothing is selected.
 */
using DevExpress.XtraEditors;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Entities.Gemed.Base.Entities;
using System;
using System.Windows.Forms;
using ValreNia.Sistema;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.UI.Core;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public partial class ProntuarioVolumeGerenciadorControl : UserControlBase
    {
        private static readonly string COMPONENTE_GERENCIAMENTO_VOLUMES = "RENSATO.UI.Windows.PEP.SAME.ProntuarioVolumeGerenciadorControl";
        private static readonly string DIREITO_GERENCIAMENTO_VOLUMES = "cpGerenciarVolumesProntuario";

        /// <summary>
        /// Set only by ConsultarDireitoUsuario, and read by the constructor to decide whether the
        /// screen stays enabled.
        /// </summary>
        private bool _direitoGerenciamentoVolumes = false;

        /// <summary>
        /// InitializeComponent must run first, because the child controls used by the later calls
        /// are created there.
        /// </summary>
        public ProntuarioVolumeGerenciadorControl(Sistema sistema) : base(sistema)
        {
            this.InitializeComponent();
            ConsultarDireitoUsuario(sistema);
            this.textBoxPesquisaPacienteControl.Iniciar(sistema);
            this.prontuarioVolumeConsultaControl.Iniciar(sistema);
            this.prontuarioVolumeMovimentacaoControl.Iniciar(sistema);
            this.prontuarioSolicitacaoConsultaControl.Iniciar(sistema);

            // The control is still fully built and started when the right is missing. Only user
            // interaction is blocked, after an error dialog is shown.
            if (!_direitoGerenciamentoVolumes)
            {
                this.textBoxPesquisaPacienteControl.Enabled = false;
                this.tabControlManutencaoVolumesProntuario.Enabled = false;
                IPMessageBox.Show("Você não possui permissão para gerenciar este processo.", IPMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chains to the main constructor, so the rights check and child startup happen before the
        /// patient is preselected.
        /// </summary>
        public ProntuarioVolumeGerenciadorControl(Sistema sistema, Paciente paciente) : this(sistema)
        {
            this.textBoxPesquisaPacienteControl.Setar(paciente);
        }

        #region Métodos de Inicialização
        private void ConsultarDireitoUsuario(Sistema sistema)
        {
            // Reads .Value of the Verificar result directly, and the if/else below copies that
            // boolean into the field.
            bool possuiDireitoGerenciamentoVolumes = DireitosManager.Verificar(sistema, COMPONENTE_GERENCIAMENTO_VOLUMES, DIREITO_GERENCIAMENTO_VOLUMES).Value;

            if (possuiDireitoGerenciamentoVolumes)
                _direitoGerenciamentoVolumes = true;
            else
                _direitoGerenciamentoVolumes = false;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The designer makes this handler fire when the search box loses focus.
        /// </summary>
        private void textBoxPesquisaPacienteControl_ValorAlterado(object sender, EventArgs e)
        {
            if (this.textBoxPesquisaPacienteControl.PossuiObjetoSelecionado)
            {
                this.prontuarioVolumeConsultaControl.AlterarPaciente(this.textBoxPesquisaPacienteControl.ObjetoSelecionado);
                this.prontuarioVolumeMovimentacaoControl.AlterarPaciente(this.textBoxPesquisaPacienteControl.ObjetoSelecionado);
                this.prontuarioSolicitacaoConsultaControl.AlterarPaciente(this.textBoxPesquisaPacienteControl.ObjetoSelecionado);
            }
            else
            {
                this.prontuarioVolumeConsultaControl.Limpar();
                this.prontuarioSolicitacaoConsultaControl.Limpar();
                // The movements control clears through LimparDados, while the other two use
                // Limpar.
                this.prontuarioVolumeMovimentacaoControl.LimparDados();
            }
        }


        #endregion
    }
}
