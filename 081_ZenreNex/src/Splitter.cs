using System.ComponentModel;

namespace ZenreNex
{
    /// <summary>
    /// Splitter da biblioteca; as telas usam apenas os membros do System.Windows.Forms.Splitter.
    /// </summary>
    public class Splitter : System.Windows.Forms.Splitter
    {
        public Splitter()
        {
        }

        public Splitter(IContainer Container) : this()
        {
            Container.Add(this);
        }
    }
}
