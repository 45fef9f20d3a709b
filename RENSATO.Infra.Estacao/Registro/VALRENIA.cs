using System;
using Microsoft.Win32;

namespace RENSATO.Infra.Estacao
{
    /// <summary>
    /// This workstation's registry settings. Callers write Registro.VALRENIA / Registro.CYVATRA.
    /// </summary>
    public static partial class Registro
    {
        /// <summary>
        /// Reads this workstation's ValreNia settings from HKLM\SOFTWARE\ValreNia: the server URL of a
        /// system (and client), and the proxy values Sistema.CriarWebService also reads.
        /// </summary>
        public static class VALRENIA
        {
            private const string CHAVE_VALRENIA = @"SOFTWARE\ValreNia";

            /// <summary>
            /// UrlServidor from HKLM\SOFTWARE\ValreNia\&lt;sistema&gt;, or from its subkey
            /// &lt;cliente&gt; when the system key lists "Clientes". A missing key throws; a missing
            /// value gives "".
            /// </summary>
            public static string ObterUrlServidor(string sistema, string cliente)
            {
                RegistryKey lChave = Registry.LocalMachine.OpenSubKey(string.Format(@"{0}\{1}", CHAVE_VALRENIA, sistema));
                if (lChave == null)
                {
                    throw new Exception("Configuração do sistema não encontrada no registry. Sistema: " + sistema);
                }

                using (lChave)
                {
                    if (lChave.GetValue("Clientes") == null)
                    {
                        return Convert.ToString(lChave.GetValue("UrlServidor", string.Empty));
                    }
                }

                if (string.IsNullOrEmpty(cliente))
                {
                    throw new Exception(string.Format("Não foi informado o nome do cliente para se conectar na sessão. Sistema: {0}", sistema));
                }

                using (RegistryKey lChaveCliente = Registry.LocalMachine.OpenSubKey(string.Format(@"{0}\{1}\{2}", CHAVE_VALRENIA, sistema, cliente)))
                {
                    if (lChaveCliente == null)
                    {
                        throw new Exception(string.Format("Não foram encontradas as configurações do sistema {0}, cliente {1}", sistema, cliente));
                    }

                    return Convert.ToString(lChaveCliente.GetValue("UrlServidor", string.Empty));
                }
            }

            public static string ObterProxyAddress()
            {
                return ObterValor("ProxyAddress", string.Empty);
            }

            public static string ObterProxyPort()
            {
                return ObterValor("ProxyPort", string.Empty);
            }

            /// <summary>
            /// "S" when the proxy takes the Windows credentials; "N" when the value is missing.
            /// </summary>
            public static string ObterProxyUsarCredenciaisWindows()
            {
                return ObterValor("UsarCredenciaisWindowsParaProxy", "N");
            }

            public static string ObterProxyUserName()
            {
                return ObterValor("ProxyUserName", string.Empty);
            }

            public static string ObterProxyUserPassword()
            {
                return ObterValor("ProxyUserPassword", string.Empty);
            }

            private static string ObterValor(string nome, string valorPadrao)
            {
                using (RegistryKey lChave = Registry.LocalMachine.OpenSubKey(CHAVE_VALRENIA))
                {
                    return lChave == null ? valorPadrao : Convert.ToString(lChave.GetValue(nome, valorPadrao));
                }
            }
        }
    }
}
