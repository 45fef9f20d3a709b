using DevExpress.XtraEditors;

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// O tipo de ação de um ColorfulFlatButton.
    /// </summary>
    public enum FlatButtonType
    {
        Cancelar
    }

    /// <summary>
    /// Botão chapado com a cor que o formulário lhe dá; Tipo diz a ação que ele faz.
    /// </summary>
    public class ColorfulFlatButton : SimpleButton
    {
        public ColorfulFlatButton()
        {
            FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }

        public FlatButtonType Tipo { get; set; }
    }
}
