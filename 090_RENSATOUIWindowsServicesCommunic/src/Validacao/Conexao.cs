using System.Net.NetworkInformation;

namespace RENSATO.UI.WindowsServices.Communicator.Validacao
{
    /// <summary>
    /// Whether this machine has a network connection before a call to the city's service; asks the
    /// local network state only, without sending any request.
    /// </summary>
    public class Conexao
    {
        public bool Conectado()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
