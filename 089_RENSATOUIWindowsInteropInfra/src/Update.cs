/*
 * Asks Comunicacao to run the update view, returns its result, and disposes the channel afterward.
 */
using RENSATO.Infra.Update;

namespace RENSATO.UI.Windows.Interop.Infra
{
    public class Update
    {
        public bool ChamarUpdate()
        {
            using (var comm = new Comunicacao())
            {
                return comm.ChamarUpdateView();
            }
        }
    }
}
