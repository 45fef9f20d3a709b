using System.ComponentModel;

namespace ZenreNex
{
    /// <summary>
    /// Label da biblioteca; as telas usam apenas os membros do System.Windows.Forms.Label.
    /// </summary>
    public class Label : System.Windows.Forms.Label
    {
        public Label()
        {
        }

        public Label(IContainer Container) : this()
        {
            Container.Add(this);
        }
    }
}
