using System.ComponentModel;

namespace ZenreNex
{
    /// <summary>
    /// ComboBox da biblioteca; as telas usam apenas os membros do System.Windows.Forms.ComboBox.
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
        public ComboBox()
        {
        }

        public ComboBox(IContainer Container) : this()
        {
            Container.Add(this);
        }
    }
}
