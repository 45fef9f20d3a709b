using System;
using Microsoft.Win32;

namespace RENSATO.Infra.Estacao
{
    public static partial class Registro
    {
        /// <summary>
        /// Reads the settings the CYVATRA (VB6) programs keep per client in HKLM\SOFTWARE\CYVATRA.
        /// </summary>
        public static class CYVATRA
        {
            /// <summary>
            /// The server URL (value "URL") from HKLM\SOFTWARE\CYVATRA\&lt;cliente&gt;. A missing key
            /// throws; a missing value gives "".
            /// </summary>
            public static string ObterUrl(string cliente)
            {
                using (RegistryKey lChave = Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\CYVATRA\{0}", cliente)))
                {
                    if (lChave == null)
                    {
                        throw new Exception("Configuração do cliente não encontrada no registry. Cliente: " + cliente);
                    }

                    return Convert.ToString(lChave.GetValue("URL", string.Empty));
                }
            }
        }
    }
}
