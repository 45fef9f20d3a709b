using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Interop.Elegibilidade
{
    /// <summary>
    /// Builds a Sistema from a session string and fills its settings from
    /// HKLM\SOFTWARE\ValreNia\&lt;system name&gt;.
    /// </summary>
    public static class SysConfig
    {
        public static Sistema ConfiguraSistema(string pSessao)
        {
            Sistema xSis = new Sistema(pSessao);
            // OpenSubKey returns null when the key is missing; lMontaParametrosSistema turns that
            // into an exception rather than returning a half-configured Sistema.
            RegistryKey xReg = Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\ValreNia\{0}",xSis.Sistema.Sistema));
            lMontaParametrosSistema(xReg, ref xSis);
            return xSis;
        }
        /// <summary>
        /// pRegKey may be replaced by the per-client subkey, so every read after the Clientes check
        /// comes from that subkey when one exists.
        /// </summary>
        private static void lMontaParametrosSistema(RegistryKey pRegKey, ref Sistema pSis)
        {
            if (pRegKey != null)
            {
                // xPasso records the last step reached so the wrapped exception shows where it
                // failed, e.g. "Passo: 30" means the client subkey lookup.
                int xPasso = 0;
                try
                {
                    xPasso = 10;
                    if (pRegKey.GetValue("Clientes") != null) //Se o sistema tiver Clientes, entra na pasta do cliente atual!
                    {
                        xPasso = 20;
                        // When a Clientes value exists the client name must already be known,
                        // because it picks the subkey to read.
                        if (pSis.Cliente.Nome.Length == 0)
                            throw new Exception(string.Format("Não foi informado o nome do cliente para se conectar na sessão. Clientes existentes: {0}", pRegKey.GetValue("Clientes")));
                        xPasso = 30;
                        pRegKey = Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\ValreNia\{0}\{1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));
                        if (pRegKey == null)
                            throw new Exception(string.Format("Não foram encontradas as configurações do sistema {0}, cliente {1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));
                    }
                    xPasso = 40;
                    if (pRegKey.GetValue("SistemaNome") != null) //parâmetro antigo
                        pSis.Sistema.SistemaNomeAmigavel = pRegKey.GetValue("SistemaNome").ToString();
                    xPasso = 50;
                    if (pRegKey.GetValue("SistemaDescricao") != null)//parâmetro antigo
                        pSis.Sistema.SistemaDescricao = pRegKey.GetValue("SistemaDescricao").ToString();

                    xPasso = 60;
                    if (pRegKey.GetValue("UrlServidor") != null)
                    {
                        xPasso = 70;
                        if (pSis.Parametros.pContainsItem("Sistema", "UrlServidor"))
                            pSis.Parametros.pGetItem("Sistema", "UrlServidor").Valor = pRegKey.GetValue("UrlServidor").ToString();
                        else
                            pSis.Parametros.pAddItem("Sistema", "UrlServidor", pRegKey.GetValue("UrlServidor").ToString());
                    }

                    xPasso = 80;
                    if (pRegKey.GetValue("Cliente") != null)
                    {
                        xPasso = 90;
                        /*Se não tiver informado o cliente, verifica se existe a chave 'Cliente' informada no SOFTWARE/ValreNia*/
                        if (pRegKey.GetValue("Cliente").ToString() == "")
                        {
                            xPasso = 100;
                            RegistryKey xChaveIP = Registry.LocalMachine.OpenSubKey(@"Software\ValreNia");

                            if (xChaveIP != null && xChaveIP.GetValue("Cliente") != null)
                            {
                                if (!string.IsNullOrEmpty(xChaveIP.GetValue("Cliente").ToString()))
                                    pSis.Cliente.Nome = xChaveIP.GetValue("Cliente").ToString();
                            }
                            else
                                throw (new Exception($"Não foi configurado corretamente o 'Cliente' dentro da chave 'Software\\ValreNia' ou 'Software\\ValreNia\\{pSis.Sistema.Sistema}'."));
                        }
                        else /*Se tiver configurado na pasta do cliente, pega normalmente*/
                            pSis.Cliente.Nome = pRegKey.GetValue("Cliente").ToString();
                    }

                    xPasso = 110; //parâmetro antigo
                    if (pRegKey.GetValue("PathBin") != null)
                    {
                        xPasso = 120;
                        string xDir = pRegKey.GetValue("PathBin").ToString();
                        // A value such as "..\bin" drops the first three characters and is joined to
                        // the local directory of the executing assembly (CodeBase is a URI, so it is
                        // converted to a local path first).
                        if (xDir.StartsWith(@"..\"))
                            pSis.Parametros.pAddItem("Sistema", "PathBin",
                                Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), xDir.Substring(3)));
                        else
                            pSis.Parametros.pAddItem("Sistema", "PathBin", xDir);
                    }
                    else
                        throw (new Exception("Não foi configurado o diretório PathBin para o sistema " + pSis.Sistema.Sistema + ", cliente " + pSis.Cliente.Nome));
                }
                catch (Exception ex)
                {
                    // Every failure inside the try, including the exceptions thrown above, is
                    // rewrapped once with the step number and the full inner text.
                    throw (new Exception(string.Format("Erro no lMontaParametrosSistema. Passo: {0}, Erro: {1}", xPasso, ex.ToString())));
                }
            }
            else
                throw (new Exception("Configuração do sistema não encontrada no registry. Sistema: " + pSis.Sistema.Sistema));
        }
    }
}
