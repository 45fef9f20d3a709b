using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Assistencial.DTO;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.Entities.Gemed.PEP.Enums;
using RENSATO.UI.Windows.Core.Controls;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME
{
    /// <summary>
    /// Inclusão e alteração de um volume do prontuário: identificação, situação, local padrão e
    /// usuário responsável. Cada campo escreve na entidade do ViewModel, que valida e grava.
    /// </summary>
    public class ProntuarioVolumeDetalheControl : DetalheBaseControl
    {
        private readonly TextEdit txtIdentificacao = new TextEdit { Name = "txtIdentificacao", Location = new Point(130, 12), Size = new Size(240, 20) };
        private readonly LookUpEdit lookUpSituacao = new LookUpEdit { Name = "lookUpSituacao", Location = new Point(130, 40), Size = new Size(240, 20) };
        private readonly LookUpEdit lookUpLocalPadrao = new LookUpEdit { Name = "lookUpLocalPadrao", Location = new Point(130, 68), Size = new Size(240, 20) };
        private readonly LookUpEdit lookUpUsuarioResponsavel = new LookUpEdit { Name = "lookUpUsuarioResponsavel", Location = new Point(130, 96), Size = new Size(240, 20) };

        private ProntuarioVolume _volume;

        public ProntuarioVolumeDetalheControl(Sistema sistema, IViewModelDetalhe viewModel)
            : base(sistema, viewModel)
        {
            var detalhe = (ProntuarioVolumeDetalheControlViewModel)viewModel;
            _volume = detalhe.Entidade;

            Size = new Size(390, 170);
            btnSalvar.Location = new Point(214, 135);
            btnCancelar.Location = new Point(295, 135);
            AdicionarRotulo("Identificação", 15);
            AdicionarRotulo("Situação", 43);
            AdicionarRotulo("Local padrão", 71);
            AdicionarRotulo("Usuário responsável", 99);
            Controls.AddRange(new Control[] { txtIdentificacao, lookUpSituacao, lookUpLocalPadrao, lookUpUsuarioResponsavel });

            lookUpSituacao.Properties.DisplayMember = "Descricao";
            lookUpSituacao.Properties.ValueMember = "Valor";
            lookUpSituacao.Properties.DataSource = EnumUtils<ProntuarioVolumeSituacao>.ToList();
            lookUpLocalPadrao.Properties.DisplayMember = "Nome";
            lookUpLocalPadrao.Properties.ValueMember = "Id";
            lookUpLocalPadrao.Properties.DataSource = detalhe.ObterListaLocais();
            lookUpUsuarioResponsavel.Properties.DisplayMember = "Nome";
            lookUpUsuarioResponsavel.Properties.ValueMember = "IdUsuario";
            lookUpUsuarioResponsavel.Properties.DataSource = detalhe.ObterListaUsuarioResponsavel();

            txtIdentificacao.Text = _volume.Identificacao;
            lookUpSituacao.EditValue = EnumUtils<ProntuarioVolumeSituacao>.GetValue(_volume.Situacao);
            lookUpLocalPadrao.EditValue = _volume.LocalPadrao?.Id;
            lookUpUsuarioResponsavel.EditValue = _volume.UsuarioResponsavel?.IdUsuario;

            txtIdentificacao.EditValueChanged += delegate { _volume.Identificacao = txtIdentificacao.Text; };
            lookUpSituacao.EditValueChanged += delegate
            {
                _volume.Situacao = lookUpSituacao.EditValue == null
                    ? ProntuarioVolumeSituacao.NaoInformado
                    : EnumUtils<ProntuarioVolumeSituacao>.FromValue(lookUpSituacao.EditValue);
            };
            lookUpLocalPadrao.EditValueChanged += delegate { _volume.LocalPadrao = lookUpLocalPadrao.GetSelectedDataRow() as ProntuarioLocalDTO; };
            lookUpUsuarioResponsavel.EditValueChanged += delegate
            {
                var usuario = lookUpUsuarioResponsavel.GetSelectedDataRow() as UsuarioResponsavelDTO;
                _volume.UsuarioResponsavel = usuario == null ? null : new Entities.Seguranca.Gemed.Usuario { IdUsuario = usuario.IdUsuario, Nome = usuario.Nome };
            };
        }

        private void AdicionarRotulo(string texto, int topo)
        {
            Controls.Add(new LabelControl { Text = texto, Location = new Point(12, topo), AutoSize = true });
        }
    }
}
