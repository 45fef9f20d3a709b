/*
 * Lets the user tick which volumes of a request have arrived, showing only those still awaiting
 * receipt. The Confirmar button turns on once any row is ticked and closes the dialog with OK. The
 * caller then calls ObterConfirmacaoRecebimento to get the request id together with the ticked
 * volumes.
 */
using System;
using System.Linq;
using DevExpress.Data;
using ValreNia.Sistema;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Domain.Assistencial;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// Tela de confirmação do recebimento dos volumes de prontuário solicitados.
    /// </summary>
    public partial class ProntuarioVolumeRecebimentoForm : FormBase
    {
        #region Atributos

        private ProntuarioSolicitacaoDTO _solicitacao { get; }

        #endregion Atributos

        #region Constructors

        public ProntuarioVolumeRecebimentoForm(Sistema sistema, ProntuarioSolicitacaoDTO solicitacao)
        {
            this.InitializeComponent();

            this._solicitacao = solicitacao;
            // The Where query is bound without being materialized, so its filter runs whenever the
            // grid enumerates it.
            this.gridControl.DataSource = solicitacao.Volumes.Where(volume => volume.Situacao == ProntuarioSolicitacaoVolumeSituacao.AguardandoRecebimento);
        }

        #endregion Constructors

        #region Métodos Públicos

        /// <summary>
        /// Método que retorna o resultado da confirmação do recebimento.
        /// </summary>
        public ProntuarioVolumeConfirmacaoRecebimentoDTO ObterConfirmacaoRecebimento()
        {
            var volumesRecebidos = new System.Collections.Generic.List<ProntuarioVolumeDTO>();

            // Row handles of the ticked rows; with none ticked the list, and so the returned
            // volume list, is empty.
            foreach (var index in gridView.GetSelectedRows())
            {
                var movimentacao = (ProntuarioVolumeSolicitacaoDTO) gridView.GetRow(index);
                volumesRecebidos.Add(movimentacao.ProntuarioVolume);
            }

            return new ProntuarioVolumeConfirmacaoRecebimentoDTO(this._solicitacao.Id, volumesRecebidos);
        }

        #endregion Métodos Públicos

        #region Métodos Eventos

        /// <summary>
        /// Evento disparado quando a seleção de volumes do grid é alterada.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Confirmar starts disabled and stays so until at least one row is ticked; ticking 2
            // rows and then unticking both disables it again.
            this.btnConfirmar.Enabled = gridView.SelectedRowsCount > 0;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form and returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Evento disparado ao cancelar a confirmação.
        /// </summary>
        private void OnCancelar(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion Métodos Eventos
    }
}
