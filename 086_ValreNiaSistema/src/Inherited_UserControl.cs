using System.Windows.Forms;
using ValreNia.Sistema;

/// <summary>
/// Controle base dos painéis: guarda o Sistema (cSis), tem o ErrorProvider (Err) dos campos e mostra
/// as mensagens com o nome do sistema no título, como Inherited_Form.
/// </summary>
public class Inherited_UserControl : UserControl
{
    /// <summary>
    /// Botões das mensagens; os valores são os de MessageBoxButtons.
    /// </summary>
    public enum pMessageBoxButtons
    {
        OK = MessageBoxButtons.OK,
        YesNo = MessageBoxButtons.YesNo
    }

    /// <summary>
    /// Sistema do painel, atribuído pela propriedade Sistema ou pela inicialização de cada painel.
    /// </summary>
    protected Sistema cSis;

    protected ErrorProvider Err;

    public Inherited_UserControl()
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

    protected DialogResult pMensagem(string pTexto, pMessageBoxButtons pBotoes, MessageBoxIcon pIcone, MessageBoxDefaultButton pBotaoPadrao)
    {
        string lTitulo = cSis?.Sistema?.SistemaNomeAmigavel;
        if (string.IsNullOrEmpty(lTitulo))
        {
            lTitulo = this.ParentForm?.Text ?? "";
        }
        return MessageBox.Show(this, pTexto, lTitulo, (MessageBoxButtons)pBotoes, pIcone, pBotaoPadrao);
    }
}
