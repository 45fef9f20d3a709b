using System.Drawing;
using System.Windows.Forms;

namespace ValreNia.Sistema
{
    /// <summary>
    /// Formulário base das telas: guarda o Sistema (cSis), marca os campos com o ErrorProvider (Err)
    /// e mostra as mensagens com o nome do sistema no título.
    /// </summary>
    public class Inherited_Form : Form
    {
        /// <summary>
        /// Botões das mensagens; os valores são os de MessageBoxButtons.
        /// </summary>
        public enum pMessageBoxButtons
        {
            OK = MessageBoxButtons.OK,
            Ok = OK,
            YesNoCancel = MessageBoxButtons.YesNoCancel,
            YesNo = MessageBoxButtons.YesNo
        }

        /// <summary>
        /// Sistema da tela, atribuído pelo construtor (Sistema, Parametros) de cada tela.
        /// </summary>
        protected Sistema cSis;

        /// <summary>
        /// Marca os campos com erro de preenchimento (pMensagem com o controle).
        /// </summary>
        protected ErrorProvider Err;

        public Inherited_Form()
        {
            this.Err = new ErrorProvider(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Err != null)
            {
                this.Err.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Título das mensagens: o nome amigável do sistema ou, sem ele, o texto da tela.
        /// </summary>
        private string lTitulo()
        {
            string lNome = cSis?.Sistema?.SistemaNomeAmigavel;
            return string.IsNullOrEmpty(lNome) ? this.Text : lNome;
        }

        protected DialogResult pMensagem(string pTexto)
        {
            return MessageBox.Show(this, pTexto, lTitulo(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected DialogResult pMensagem(string pTexto, pMessageBoxButtons pBotoes, MessageBoxIcon pIcone, MessageBoxDefaultButton pBotaoPadrao)
        {
            return MessageBox.Show(this, pTexto, lTitulo(), (MessageBoxButtons)pBotoes, pIcone, pBotaoPadrao);
        }

        /// <summary>
        /// Marca o controle com a mensagem no ErrorProvider; o tipo ("Warning", "Information",
        /// "Error") escolhe o ícone.
        /// </summary>
        protected void pMensagem(string pTexto, Control pControle, string pTipo)
        {
            switch (pTipo)
            {
                case "Warning":
                    this.Err.Icon = SystemIcons.Warning;
                    break;
                case "Information":
                    this.Err.Icon = SystemIcons.Information;
                    break;
                case "Error":
                    this.Err.Icon = SystemIcons.Error;
                    break;
            }
            this.Err.SetError(pControle, pTexto);
        }

        /// <summary>
        /// Tira as marcas de todos os controles.
        /// </summary>
        protected void pMensagemClearAll()
        {
            this.Err.Clear();
        }
    }
}

namespace Inherited
{
    public class Inherited_Form : ValreNia.Sistema.Inherited_Form
    {
    }
}

namespace lbSistema
{
    public class Inherited_Form : ValreNia.Sistema.Inherited_Form
    {
    }
}

namespace LBSistema
{
    public class Inherited_Form : ValreNia.Sistema.Inherited_Form
    {
    }
}

namespace wcGmcContainer
{
    public class Inherited_Form : ValreNia.Sistema.Inherited_Form
    {
    }
}

public class Inherited_Form : ValreNia.Sistema.Inherited_Form
{
}
