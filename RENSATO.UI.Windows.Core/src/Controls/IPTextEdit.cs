using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Caixa de texto que converte o que é digitado para maiúsculas ou minúsculas conforme Case.
    /// </summary>
    public class IPTextEdit : TextEdit
    {
        public enum TextEditCase
        {
            Normal,
            UPPER,
            LOWER
        }

        private TextEditCase _case = TextEditCase.Normal;

        public TextEditCase Case
        {
            get { return _case; }
            set
            {
                _case = value;
                CharacterCasing = value == TextEditCase.UPPER ? CharacterCasing.Upper
                                : value == TextEditCase.LOWER ? CharacterCasing.Lower
                                : CharacterCasing.Normal;
            }
        }
    }
}
