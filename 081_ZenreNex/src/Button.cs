using System.ComponentModel;

namespace ZenreNex
{
    /// <summary>
    /// Button da biblioteca; as telas usam apenas os membros do System.Windows.Forms.Button.
    /// </summary>
    public class Button : System.Windows.Forms.Button
    {
        public Button()
        {
        }

        public Button(IContainer Container) : this()
        {
            Container.Add(this);
        }
    }
}
