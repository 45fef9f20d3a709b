/*
 * Shows one oncology marker for inclusion or editing: the constructors copy the entity into the
 * controls, and Salvar copies them back, validates the entity and posts it as JSON to the
 * MarcadorOncologico controller. The CID constructor chains to the entity constructor, so the
 * controls and _marcador exist before the CID is added and the read-only flags are set. Only a
 * successful post closes with DialogResult.OK. Validation or request errors keep the dialog open,
 * and Cancelar always closes with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using HttpClient = RENSATO.Core.Http.HttpClientTask;

namespace RENSATO.UI.Windows.PEP.MarcadorOncologico
{
    /// <summary>
    /// Inclusão e edição de um marcador oncológico; fecha com OK depois de gravar.
    /// </summary>
    public partial class Detalhe : FormBase
    {
        #region :: ATRIBUTOS ::

        private const string _controllerPadrao = "MarcadorOncologico";

        private readonly RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico _marcador;

        #endregion

        #region :: CONSTRUTOR ::

        /// <summary>
        /// Novo marcador para o CID informado; somenteLeitura mostra os dados sem permitir gravar.
        /// </summary>
        public Detalhe(Sistema sis, CID cid, bool somenteLeitura)
            : this(sis, null)
        {
            if (cid != null)
                _marcador.Patologias.Add(cid);
            // Runs again because the chained constructor drew the label before the CID was added.
            MostrarPatologias();

            txtDescricao.ReadOnly = somenteLeitura;
            chkAtivo.Enabled = !somenteLeitura;
            btnSalvar.Visible = !somenteLeitura;
        }

        /// <summary>
        /// Edita o marcador informado; sem marcador, inclui um novo.
        /// </summary>
        public Detalhe(Sistema sis, RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico marcador)
            : base(sis)
        {
            InitializeComponent();
            // A null marcador becomes a new entity with status AtivoPadrao. Salvar's IdMarcador
            // test then decides between Inserir and Editar.
            _marcador = marcador ?? new RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico { Status = EnumUtils<Status>.GetValue<string>(Status.AtivoPadrao) };

            txtDescricao.Text = _marcador.Descricao;
            // Only the Ativo value ticks the box, so a new entity's AtivoPadrao shows unchecked
            // unless both map to the same string.
            chkAtivo.Checked = _marcador.Status == EnumUtils<Status>.GetValue<string>(Status.Ativo);
            MostrarPatologias();
        }

        #endregion

        #region :: MÉTODOS ::

        private void MostrarPatologias()
        {
            // Code and name are joined by a space and trimmed, so a CID with an empty name shows
            // as its code alone.
            lblPatologias.Text = "Patologias: " + string.Join(", ", _marcador.Patologias.Select(p => (p.Codigo + " " + p.Nome).Trim()));
        }

        private void Salvar()
        {
            _marcador.Descricao = txtDescricao.Text.Trim();
            _marcador.Status = EnumUtils<Status>.GetValue<string>(chkAtivo.Checked ? Status.Ativo : Status.Inativo);

            if (!_marcador.IsValid())
            {
                IPMessageBox.Show(_marcador.Errors.ToStringLines(), IPMessageBoxIcon.Warning);
                return;
            }

            HttpClientRequest reqSalvar = HttpClient.CreateRequest(_Sistema, _controllerPadrao,
                                                                   _marcador.IdMarcador > 0 ? "Editar" : "Inserir",
                                                                   HttpMethod.POST, JSONUtil.Serialize(_marcador));

            // On failure the entity already holds the edited values, so clicking Salvar again
            // resends them.
            if (reqSalvar.HasError)
            {
                IPMessageBox.Show("Erro ao gravar o marcador oncológico", IPMessageBoxIcon.Error, reqSalvar.ErrorMessage);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region :: EVENTOS ::

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
