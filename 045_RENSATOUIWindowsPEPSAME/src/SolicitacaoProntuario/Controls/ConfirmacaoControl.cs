using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator.Events;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    /// <summary>
    /// O fecho da tela: local de destino, devolução prevista, observação e o botão que grava. Na
    /// solicitação grava um pedido por local de origem dos volumes; no envio (após
    /// AlterarGravacaoParaGerarEnvio) cria o envio dos volumes para o usuário escolhido e fecha a
    /// tela com OK.
    /// </summary>
    public class ConfirmacaoControl : UserControlBase
    {
        private SolicitacaoProntuarioMediator _mediator;
        private TipoAcao _tipoAcao = TipoAcao.Solicitar;

        private DevExpress.XtraEditors.LookUpEdit lookUpLocalDestino;
        private DevExpress.XtraEditors.DateEdit dateEditDevolucao;
        private DevExpress.XtraEditors.MemoEdit memoObservacao;
        private DevExpress.XtraEditors.SimpleButton btnGravar;

        public ConfirmacaoControl()
        {
            lookUpLocalDestino = new DevExpress.XtraEditors.LookUpEdit { Name = "lookUpLocalDestino", Location = new System.Drawing.Point(110, 2), Width = 250 };
            lookUpLocalDestino.Properties.NullText = "Selecione o local de destino";
            dateEditDevolucao = new DevExpress.XtraEditors.DateEdit { Name = "dateEditDevolucao", Location = new System.Drawing.Point(110, 28), Width = 130 };
            memoObservacao = new DevExpress.XtraEditors.MemoEdit { Name = "memoObservacao", Location = new System.Drawing.Point(110, 54), Size = new System.Drawing.Size(250, 40) };
            btnGravar = new DevExpress.XtraEditors.SimpleButton { Name = "btnGravar", Text = "Gravar Solicitação", Location = new System.Drawing.Point(370, 70), Width = 110 };
            btnGravar.Click += OnGravar;

            Controls.Add(new Label { Text = "Local de destino:", Location = new System.Drawing.Point(2, 5), AutoSize = true });
            Controls.Add(new Label { Text = "Devolução prevista:", Location = new System.Drawing.Point(2, 31), AutoSize = true });
            Controls.Add(new Label { Text = "Observação:", Location = new System.Drawing.Point(2, 57), AutoSize = true });
            Controls.AddRange(new Control[] { lookUpLocalDestino, dateEditDevolucao, memoObservacao, btnGravar });
        }

        public void SetMediator(SolicitacaoProntuarioMediator mediator)
        {
            _mediator = mediator;
        }

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            ProntuarioLocalDataService.RecuperarListaLocaisArmazenamentoProntuario(sistema)
                .OnSuccess(result =>
                {
                    lookUpLocalDestino.Properties.DisplayMember = "NomeProntuarioLocal";
                    lookUpLocalDestino.Properties.ValueMember = "IdProntuarioLocal";
                    lookUpLocalDestino.Properties.DataSource = (result.Value ?? new List<LocalArmazenamentoProntuarioDTO>())
                        .Where(local => local.Status == RENSATO.Core.Util.Constantes.Status.ATIVO).ToList();
                })
                .OnFailure(result => IPMessageBox.Show("Erro ao carregar os locais de destino.", IPMessageBoxIcon.Error, result.Error));

            Limpar();
        }

        public void AlterarGravacaoParaGerarEnvio()
        {
            _tipoAcao = TipoAcao.Enviar;
            btnGravar.Text = "Gerar Envio";
        }

        public void Limpar()
        {
            ExecutarInvoke(() =>
            {
                lookUpLocalDestino.EditValue = null;
                dateEditDevolucao.EditValue = DateTime.Today.AddDays(7);
                memoObservacao.Text = string.Empty;
            });
        }

        public bool Validar()
        {
            if (!(lookUpLocalDestino.GetSelectedDataRow() is LocalArmazenamentoProntuarioDTO))
            {
                IPMessageBox.Show("Por favor selecione o local de destino dos volumes.", IPMessageBoxIcon.Warning);
                return false;
            }

            if (!(dateEditDevolucao.EditValue is DateTime devolucao) || devolucao.Date < DateTime.Today)
            {
                IPMessageBox.Show("Por favor informe a data prevista de devolução, a partir de hoje.", IPMessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void OnGravar(object sender, EventArgs e)
        {
            var validacao = new ValidarComponentesEvent();
            _mediator.ChamarEvento(validacao);
            if (!validacao.Valido)
                return;

            var volumesSolicitados = new ObterVolumesSolicitadosEvent();
            _mediator.ChamarEvento(volumesSolicitados);

            var erros = new List<string>();
            // Um pedido por local onde os volumes estão agora: cada arquivo atende os seus.
            foreach (var grupo in volumesSolicitados.Volumes.GroupBy(volume => volume.ProntuarioVolume.IdProntuarioLocalAtual ?? volume.ProntuarioVolume.IdProntuarioLocalPadrao))
            {
                var solicitacao = CriarSolicitacao(grupo.ToList());

                var resultado = _tipoAcao == TipoAcao.Enviar
                    ? ProntuarioVolumeDataService.EnviarVolumesSolicitacao(_Sistema, new ProntuarioSolicitacaoEnvioDTO(solicitacao, solicitacao.Volumes.Select(volume => volume.ProntuarioVolume).ToList(), ObterUsuarioEnvio()))
                    : ProntuarioVolumeDataService.SolicitarVolumes(_Sistema, solicitacao);

                if (resultado.IsFailure)
                    erros.Add(solicitacao.LocalOrigemNome + ": " + resultado.Error);
            }

            if (erros.Count > 0)
            {
                IPMessageBox.Show("Não foi possível gravar todos os volumes.", IPMessageBoxIcon.Error, string.Join(Environment.NewLine, erros));
                return;
            }

            IPMessageBox.Show(_tipoAcao == TipoAcao.Enviar ? "Envio gerado com sucesso." : "Solicitação gravada com sucesso.", IPMessageBoxIcon.Success);
            _mediator.ChamarEvento(new LimparTelaEvent());

            // O gerenciamento abre o envio como diálogo e recarrega a lista com OK.
            if (_tipoAcao == TipoAcao.Enviar && FindForm() is Form tela)
                tela.DialogResult = DialogResult.OK;
        }

        private ProntuarioSolicitacaoDTO CriarSolicitacao(List<ProntuarioVolumeSolicitacaoDTO> volumes)
        {
            var destino = (LocalArmazenamentoProntuarioDTO)lookUpLocalDestino.GetSelectedDataRow();
            var volume = volumes[0].ProntuarioVolume;

            return new ProntuarioSolicitacaoDTO
            {
                IdUsuarioSolicitante = _Sistema.Usuario.IdUsuario,
                UsuarioSolicitante = _Sistema.Usuario.NomeCompleto,
                IdLocalOrigem = volume.IdProntuarioLocalAtual ?? volume.IdProntuarioLocalPadrao,
                LocalOrigemNome = volume.LocalAtual ?? volume.LocalPadrao,
                IdLocalDestino = destino.IdProntuarioLocal,
                LocalDestinoNome = destino.NomeProntuarioLocal,
                DataHoraSolicitacao = DateTime.Now,
                DataHoraDevolucao = ((DateTime)dateEditDevolucao.EditValue).Date,
                Situacao = _tipoAcao == TipoAcao.Enviar ? ProntuarioSolicitacaoSituacao.Aceitado : ProntuarioSolicitacaoSituacao.Solicitado,
                Observacao = memoObservacao.Text,
                Volumes = volumes.Select(item => new ProntuarioVolumeSolicitacaoDTO
                {
                    ProntuarioVolume = item.ProntuarioVolume,
                    Situacao = ProntuarioSolicitacaoVolumeSituacao.Solicitado
                }).ToList()
            };
        }

        private RENSATO.Entities.Seguranca.Gemed.Usuario ObterUsuarioEnvio()
        {
            var evento = new ObterUsuarioEnvioEvent();
            _mediator.ChamarEvento(evento);
            return evento.Usuario;
        }
    }
}
