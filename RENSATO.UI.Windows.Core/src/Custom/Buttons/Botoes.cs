/*
 * Defines four SimpleButton subclasses that differ from SimpleButton only in the caption their
 * constructor sets. Screens can place one and get the standard label without setting Text
 * themselves.
 */
using DevExpress.XtraEditors;

namespace RENSATO.UI.Windows.Core.Custom.Buttons
{
    /// <summary>
    /// Botões padrão das telas, cada um com o seu texto.
    /// </summary>
    public class BtnIncluir : SimpleButton
    {
        public BtnIncluir()
        {
            Text = "Incluir";
        }
    }

    public class BtnAdicionar : SimpleButton
    {
        public BtnAdicionar()
        {
            Text = "Adicionar";
        }
    }

    public class BtnExcluir : SimpleButton
    {
        public BtnExcluir()
        {
            Text = "Excluir";
        }
    }

    public class BtnCancelar : SimpleButton
    {
        public BtnCancelar()
        {
            Text = "Cancelar";
        }
    }
}
