/*
 * Shows the movement history of chart volumes in a grid, either for every volume of a patient or
 * for one volume. AlterarPaciente and AlterarVolume set the shared patient and volume ids, then
 * CarregarMovimentacoes fetches the rows through the data service and binds them. LimparDados
 * clears both ids and the grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// Controle que exibe as movimentações dos volumes de prontuário.
    /// </summary>
    public partial class ProntuarioVolumeMovimentacaoControl : UserControlBase
    {
        #region Atributos

        private int? _idPaciente;

        /// <summary>
        /// Null means all volumes of the patient are requested; only AlterarVolume sets it to a
        /// value.
        /// </summary>
        private int? _idVolume;

        /// <summary>
        /// Last successful result, sorted newest first; LimparDados does not reset it.
        /// </summary>
        private List<ProntuarioVolumeMovimentacaoDTO> _movimentacoes;

        #endregion Atributos

        #region Constructors

        public ProntuarioVolumeMovimentacaoControl()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Construtores

        public ProntuarioVolumeMovimentacaoControl(Sistema sistema, Paciente paciente) : base(sistema)
        {
            this.InitializeComponent();

            this.AlterarPaciente(paciente);
        }

        public ProntuarioVolumeMovimentacaoControl(Sistema sistema, ProntuarioVolumeDTO volume) : base(sistema)
        {
            this.InitializeComponent();

            this.AlterarVolume(volume);
        }

        #endregion Construtores

        #region Métodos Públicos

        /// <summary>
        /// Clears the volume id so the load covers the whole patient.
        /// </summary>
        public void AlterarPaciente(Paciente paciente)
        {
            this._idPaciente = paciente.Id;
            this._idVolume = null;

            this.CarregarMovimentacoes();
        }

        public void AlterarVolume(ProntuarioVolumeDTO volume)
        {
            this._idPaciente = volume.IdPaciente;
            this._idVolume = volume.IdProntuarioVolume;

            this.CarregarMovimentacoes();
        }

        public void LimparDados()
        {
            this._idPaciente = null;
            this._idVolume = null;

            this.gridControlMovimentacoesVolumes.DataSource = null;
        }

        #endregion Métodos Públicos

        #region Métodos Privados

        /// <summary>
        /// Needs a patient id: .Value throws InvalidOperationException when _idPaciente is null.
        /// </summary>
        private void CarregarMovimentacoes()
        {
            // Emptied first so a failed load leaves no stale rows from the previous patient or
            // volume.
            this.gridControlMovimentacoesVolumes.DataSource = null;

            ProntuarioVolumeDataService.RecuperarMovimentacoes(_Sistema, this._idPaciente.Value, this._idVolume)
                .OnSuccess(movimentacoes =>
                {
                    this._movimentacoes = movimentacoes.Value.OrderByDescending(x => x.DataHora).ToList();

                    this.gridControlMovimentacoesVolumes.DataSource = this._movimentacoes;
                    // The view groups rows by the volume column, so without this every volume
                    // group would start collapsed.
                    this.gridViewlMovimentacoesVolumes.ExpandAllGroups();
                })
                .OnFailure(erro => IPMessageBox.Show("Houve um erro ao recuperar as movimentações do prontuário",
                    IPMessageBoxIcon.Error, erro.Error, true));
        }

        #endregion Métodos Privados
    }
}
