using System.ComponentModel;

namespace ZenreNex
{
    /// <summary>
    /// ToolStrip da biblioteca; as telas usam apenas os membros do System.Windows.Forms.ToolStrip.
    /// </summary>
    public class ToolStrip : System.Windows.Forms.ToolStrip
    {
        public ToolStrip()
        {
        }

        public ToolStrip(IContainer Container) : this()
        {
            Container.Add(this);
        }
    }
}
