// Stand-in for the Interop Forms Toolkit's ActiveXControlHelpers (the helpers its ActiveX UserControl template calls), with the
// members 067's InteropUserControl calls. Under Mono there is no VB6 container: HandleFocus has no host window to hand focus to.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace wcGmoInteropWrapper
{
    public static class ActiveXControlHelpers
    {
        /// <summary>OLE_COLOR (0x00BBGGRR) of a color, as the host reads ForegroundColor/BackgroundColor.</summary>
        public static int GetOleColorFromColor(Color pColor)
        {
            return ColorTranslator.ToOle(pColor);
        }

        public static Color GetColorFromOleColor(int pOleColor)
        {
            return ColorTranslator.FromOle(pOleColor);
        }

        /// <summary>
        /// On Windows this hands the focus back to the ActiveX's container when it leaves the control; there is no such container
        /// here (the start is the host), so nothing is handed on.
        /// </summary>
        public static void HandleFocus(UserControl pControl)
        {
        }

        /// <summary>Wires the handler to LostFocus of the control and of every child it has or gets later.</summary>
        public static void WireUpHandlers(Control pControl, EventHandler pHandler)
        {
            if (pControl == null)
                return;
            pControl.LostFocus += pHandler;
            pControl.ControlAdded += (s, e) => WireUpHandlers(e.Control, pHandler);
            foreach (Control lFilho in pControl.Controls)
                WireUpHandlers(lFilho, pHandler);
        }
    }
}
