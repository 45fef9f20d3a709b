using System.ComponentModel;
using System.Windows.Forms.Design;

namespace CalleTia
{
    /// <summary>
    /// Designer do GridContainer: permite soltar controles (o GridControl) dentro do ContainerPanel.
    /// </summary>
    internal class GridContainerDesigner : ParentControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            EnableDesignMode(((GridContainer)component).ContainerPanel, "ContainerPanel");
        }
    }
}
