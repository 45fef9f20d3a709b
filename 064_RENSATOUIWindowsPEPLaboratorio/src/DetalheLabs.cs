/*
 * Edits a laboratory in a fixed dialog: the constructor taking Sistema and Parametros picks the
 * record to edit or a new one and fills the three text boxes. Gravar builds a trimmed copy,
 * validates it, posts it as JSON to the Laboratorio resource and only then publishes it in
 * Resultado and closes. Validation errors and request errors keep the dialog open with a message.
 */
using System;
using System.Windows.Forms;
using ValreNia.Sistema;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;

namespace RENSATO.UI.Windows.PEP.Laboratorio
{
    /// <summary>
    /// Inclusão e edição de um laboratório; fecha com OK depois de gravar, com o laboratório em Resultado.
    /// </summary>
    public partial class DetalheLabs : Form
    {
        #region Members
        private Sistema _sistema;
        private RENSATO.Entities.Gemed.PEP.Entities.Laboratorio _laboratorio;
        #endregion

        #region Properties
        /// <summary>
        /// Stays null unless a save succeeds, so callers should read it only after DialogResult.OK.
        /// </summary>
        public RENSATO.Entities.Gemed.PEP.Entities.Laboratorio Resultado { get; set; }
        #endregion

        /// <summary>
        /// Only sets up the controls; _sistema and _laboratorio stay null, so gravaLaboratorio
        /// needs the two-argument constructor to have run.
        /// </summary>
        public DetalheLabs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sem parâmetros, inclui um laboratório novo (ativo); com o item "Laboratorio", edita o informado.
        /// </summary>
        public DetalheLabs(Sistema sis, Parametros par) : this()
        {
            _sistema = sis;
            this.StartPosition = FormStartPosition.CenterParent;
            if ((par != null) && par.pContainsItemDados("Laboratorio"))
                _laboratorio = par.pGetItemDados("Laboratorio").Valor as RENSATO.Entities.Gemed.PEP.Entities.Laboratorio;
            if (_laboratorio == null)
                _laboratorio = new RENSATO.Entities.Gemed.PEP.Entities.Laboratorio { Status = "A" };

            this.txtNome.Text = _laboratorio.Nome;
            this.txtFone.Text = _laboratorio.Fone;
            this.txtCodIntegracao.Text = _laboratorio.CodIntegracao;
        }

        /// <summary>
        /// Grava numa cópia, para que o laboratório da grade não mude se a gravação falhar.
        /// </summary>
        private void gravaLaboratorio()
        {
            RENSATO.Entities.Gemed.PEP.Entities.Laboratorio entidade = new RENSATO.Entities.Gemed.PEP.Entities.Laboratorio
            {
                IdLaboratorio = _laboratorio.IdLaboratorio,
                Status = _laboratorio.Status,
                Nome = this.txtNome.Text.Trim(),
                Fone = this.txtFone.Text.Trim(),
                CodIntegracao = this.txtCodIntegracao.Text.Trim()
            };

            if (!entidade.IsValid())
            {
                MessageBox.Show(entidade.Errors.ToStringLines(), RENSATO.UI.Windows.PEP.Laboratorio.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An IdLaboratorio above zero selects Alterar, zero or below selects Inserir; the
            // request's HasError flag decides whether the dialog closes or shows the error.
            HttpClientRequest req = HttpClientTask.CreateRequest(_sistema, "Laboratorio", entidade.IdLaboratorio > 0 ? "Alterar" : "Inserir", HttpMethod.Post, JSONUtil.Serialize(entidade));
            if (!req.HasError)
            {
                Resultado = entidade;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                MessageBox.Show($"Não foi possível gravar o laboratório. Entre em contato com a equipe de suporte; detalhes: {req.ErrorMessage}", RENSATO.UI.Windows.PEP.Laboratorio.Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void cmdGravar_Click(object sender, EventArgs e)
        {
            this.gravaLaboratorio();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
