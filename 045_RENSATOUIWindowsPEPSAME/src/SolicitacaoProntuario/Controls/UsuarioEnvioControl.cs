/*
 * Fills a lookup with active users from the security service, sorted by name. The chosen user is
 * exposed through UsuarioSelecionado, and Validar checks that one is chosen before sending.
 * Iniciar must run first; otherwise the lookup has no data and Validar always fails.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Entities.Seguranca.Gemed;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator;

namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Controls
{
    /// <summary>
    /// No envio: o usuário que recebe os volumes (a solicitação é criada em nome dele).
    /// </summary>
    public class UsuarioEnvioControl : UserControlBase
    {
        private SolicitacaoProntuarioMediator _mediator;
        private DevExpress.XtraEditors.LookUpEdit lookUpUsuario;

        public UsuarioEnvioControl()
        {
            lookUpUsuario = new DevExpress.XtraEditors.LookUpEdit { Dock = DockStyle.Fill, Name = "lookUpUsuario" };
            lookUpUsuario.Properties.NullText = "Selecione o usuário";
            Controls.Add(lookUpUsuario);
        }

        public void SetMediator(SolicitacaoProntuarioMediator mediator)
        {
            _mediator = mediator;
        }

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);

            // Requested from the security service synchronously. On error the message is shown and
            // the lookup is left without data.
            HttpClientRequest request = HttpClientTask.CreateRequestSeguranca(sistema, "Usuario", "RecuperarListaAtivos", HttpMethod.GET);
            if (request.HasError)
            {
                IPMessageBox.Show("Erro ao carregar os usuários.", IPMessageBoxIcon.Error, request.ErrorMessage);
                return;
            }

            lookUpUsuario.Properties.DisplayMember = "Nome";
            lookUpUsuario.Properties.ValueMember = "IdUsuario";
            // A null result becomes an empty list, leaving nothing to pick.
            lookUpUsuario.Properties.DataSource = (request.ResultAs<List<Usuario>>() ?? new List<Usuario>()).OrderBy(usuario => usuario.Nome).ToList();
        }

        public Usuario UsuarioSelecionado => lookUpUsuario.GetSelectedDataRow() as Usuario;

        /// <summary>
        /// Returns false and warns the user when no row is chosen, and true otherwise; no other
        /// checks are made on the user.
        /// </summary>
        public bool Validar()
        {
            if (UsuarioSelecionado == null)
            {
                IPMessageBox.Show("Por favor selecione o usuário para o envio.", IPMessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
