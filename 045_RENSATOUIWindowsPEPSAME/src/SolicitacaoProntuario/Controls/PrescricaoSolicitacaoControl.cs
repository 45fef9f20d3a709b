/*
 * Keeps the prontuário volumes picked for a request and shows them in a grid grouped and sorted by
 * the Local column. Iniciar binds the grid to the same list instance that AdicionarVolumes, the
 * remove link and Limpar change in place, so Iniciar must run before those edits appear on screen.
 * Validar rejects an empty selection, and ObterVolumesSolicitados hands back the list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    public partial class PrescricaoSolicitacaoControl : UserControlBase
    {
        #region Propriedades

        private SolicitacaoProntuarioMediator _mediator;

        /// <summary>
        /// The grid's DataSource points at this exact instance, so it is never replaced; each
        /// change is followed by RefreshDataSource so the grid re-reads it.
        /// </summary>
        private readonly List<ProntuarioVolumeSolicitacaoDTO> _volumes = new List<ProntuarioVolumeSolicitacaoDTO>();

        #endregion

        #region Construtor

        public PrescricaoSolicitacaoControl()
        {
            InitializeComponent();
        }

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            gridControlPrescricaoSolicitacao.DataSource = _volumes;
        }

        public void SetMediator(SolicitacaoProntuarioMediator mediator)
        {
            _mediator = mediator;
        }

        #endregion

        #region Métodos

        public void AdicionarVolumes(List<ProntuarioVolumeDTO> volumes)
        {
            gridControlPrescricaoSolicitacao.BeginUpdate();
            gridViewPrescricaoSolicitacao.BeginUpdate();
            // Volumes whose IdProntuarioVolume is already listed are skipped. For example, with
            // volume 5 present, adding 5 and 7 adds only 7.
            _volumes.AddRange(volumes.Where(x => _volumes.All(y => x.IdProntuarioVolume != y.ProntuarioVolume.IdProntuarioVolume)).Select(x => new ProntuarioVolumeSolicitacaoDTO()
            {
                ProntuarioVolume = x
            }));
            gridControlPrescricaoSolicitacao.RefreshDataSource();
            gridControlPrescricaoSolicitacao.EndUpdate();
            gridViewPrescricaoSolicitacao.EndUpdate();
        }

        public bool Validar()
        {
            if (_volumes.Count == 0)
            {
                IPMessageBox.Show("Por favor selecione os volumes de prontuário para solicitação.", IPMessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #endregion

        #region Eventos

        private void linkRemover_Click(object sender, EventArgs e)
        {
            // In this grouped view the focused row can be a group row, which is not a DTO, so the
            // click does nothing.
            if (!(gridViewPrescricaoSolicitacao.GetFocusedRow() is ProntuarioVolumeSolicitacaoDTO row))
                return;

            gridControlPrescricaoSolicitacao.BeginUpdate();
            gridViewPrescricaoSolicitacao.BeginUpdate();
            _volumes.Remove(row);
            gridControlPrescricaoSolicitacao.RefreshDataSource();
            gridControlPrescricaoSolicitacao.EndUpdate();
            gridViewPrescricaoSolicitacao.EndUpdate();
        }

        #endregion

        /// <summary>
        /// Returns the live list, not a copy, so a caller that changes it also changes the grid's
        /// rows.
        /// </summary>
        public List<ProntuarioVolumeSolicitacaoDTO> ObterVolumesSolicitados()
        {
            return _volumes;
        }

        public void Limpar()
        {
            ExecutarInvoke((() =>
            {
                gridControlPrescricaoSolicitacao.BeginUpdate();
                gridViewPrescricaoSolicitacao.BeginUpdate();
                _volumes.Clear();
                gridControlPrescricaoSolicitacao.RefreshDataSource();
                gridControlPrescricaoSolicitacao.EndUpdate();
                gridViewPrescricaoSolicitacao.EndUpdate();
            }));
        }

        public void AlterarCamposParaEnvio()
        {
            // The Local column, which the grid groups by, now reads LocalAtual from the row object
            // instead of the nested volume's LocalPadrao.
            colLocal.FieldName = "LocalAtual";
        }
    }
}
