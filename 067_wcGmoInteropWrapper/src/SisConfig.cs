/*
 * Builds a ValreNia Sistema for a session and completes it from the Windows registry under HKLM.
 * ConfiguraSistema creates the object from the session string, opens the system's key and passes
 * both to lMontaParametrosSistema. That method may switch to a per-client subkey, then copies the
 * friendly name, description, server URL, client name and binary path into the object, and
 * requires PathBin. Errors inside it are rethrown with the last step number reached, so the
 * failing registry read can be located.
 */
using System;

namespace wcGmoInteropWrapper
{
    public class SisConfig
    {
        /// <summary>
        /// Returns a Sistema built from the session and then filled in from
        /// HKLM\SOFTWARE\ValreNia\&lt;system&gt;. Throws if that key is missing.
        /// </summary>
        public ValreNia.Sistema.Sistema ConfiguraSistema(string pSessao, string pAppExecPath)
        {
            ValreNia.Sistema.Sistema vSis = new ValreNia.Sistema.Sistema(pSessao);
            // The key name uses the system identifier that the Sistema constructor took from the
            // session, so the object must be built first. A missing key gives null here rather
            // than an exception.
            Microsoft.Win32.RegistryKey vRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\ValreNia\{0}", vSis.Sistema.Sistema));
            lMontaParametrosSistema(vRegKey, pAppExecPath, ref vSis);
            return vSis;
        }

        private void lMontaParametrosSistema(Microsoft.Win32.RegistryKey pRegKey, string pAppExecPath, ref ValreNia.Sistema.Sistema pSis)
        {
            if (pRegKey != null)
            {
                // vPasso holds the last step begun. For example, a missing PathBin fails with
                // Passo 110, and a missing client subkey fails with Passo 30.
                int vPasso = 0;
                try
                {
                    vPasso = 10;
                    // A Clientes value marks a system with several clients. The session must then
                    // carry a client name, and all later values are read from the
                    // SOFTWARE\ValreNia\<system>\<client> subkey instead of the system key.
                    if (pRegKey.GetValue("Clientes") != null)
                    {
                        vPasso = 20;
                        if (pSis.Cliente.Nome.Length == 0) {
                            throw new Exception(string.Format("Não foi informado o nome do cliente para se conectar na sessão. Clientes existentes: {0}", pRegKey.GetValue("Clientes")));
                        }
                        vPasso = 30;
                        // Reassigning pRegKey is what redirects every following GetValue to the
                        // client subkey.
                        pRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\ValreNia\{0}\{1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));
                        if (pRegKey == null)
                        {
                            throw new Exception(string.Format("Não foram encontradas as configurações do sistema {0}, cliente {1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));
                        }
                    }
                    vPasso = 40;
                    if (pRegKey.GetValue("SistemaNome") != null)
                    {
                        pSis.Sistema.SistemaNomeAmigavel = pRegKey.GetValue("SistemaNome").ToString();
                    }
                    vPasso = 50;
                    if (pRegKey.GetValue("SistemaDescricao") != null)
                    {
                        pSis.Sistema.SistemaDescricao = pRegKey.GetValue("SistemaDescricao").ToString();
                    }
                    vPasso = 60;
                    if (pRegKey.GetValue("UrlServidor") != null)
                    {
                        vPasso = 70;
                        // Updates an existing Sistema/UrlServidor parameter in place instead of
                        // adding a second one.
                        if (pSis.Parametros.pContainsItem("Sistema", "UrlServidor"))
                        {
                            pSis.Parametros.pGetItem("Sistema", "UrlServidor").Valor = pRegKey.GetValue("UrlServidor").ToString();
                        }
                        else
                        {
                            pSis.Parametros.pAddItem("Sistema", "UrlServidor", pRegKey.GetValue("UrlServidor").ToString());
                        }
                    }
                    vPasso = 80;
                    if (pRegKey.GetValue("Cliente") != null)
                    {
                        vPasso = 90;
                        // An empty Cliente value falls back to the machine-wide Software\ValreNia
                        // key. If that key's Cliente is also empty, Cliente.Nome stays as it was
                        // and no error is raised.
                        if (pRegKey.GetValue("Cliente").ToString() == "")
                        {
                            vPasso = 100;
                            Microsoft.Win32.RegistryKey vRegKeyValreNia = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\ValreNia");
                            if (vRegKeyValreNia == null)
                            {
                                throw new Exception(@"Não foi encontrada a pasa SOFTWARE\Valrenia no registro do windows.");
                            }
                            if (vRegKeyValreNia.GetValue("Cliente") != null)
                            {
                                if (!string.IsNullOrEmpty(vRegKeyValreNia.GetValue("Cliente").ToString()))
                                {
                                    pSis.Cliente.Nome = vRegKeyValreNia.GetValue("Cliente").ToString();
                                }
                            }
                            else
                            {
                                throw new Exception(string.Format(@"Não foi configurado corretamente o 'Cliente' dentro da chave 'Software\ValreNia' ou 'Software\ValreNia\{0}'.", pSis.Sistema.Sistema));
                            }
                        }
                        else
                        {
                            // A non-empty Cliente value replaces whatever client name the session
                            // supplied.
                            pSis.Cliente.Nome = pRegKey.GetValue("Cliente").ToString();
                        }
                    }
                    vPasso = 110;
                    // PathBin is the only required value. Its absence throws even when every other
                    // value was read.
                    if (pRegKey.GetValue("PathBin") != null)
                    {
                        vPasso = 120;
                        string vPathBin = pRegKey.GetValue("PathBin").ToString();
                        if (vPathBin.StartsWith(@"..\"))
                        {
                            // A leading "..\" is replaced by the application's folder and the rest
                            // is joined to it as a subpath. For example, exec "C:\App\x.exe" with
                            // PathBin "..\bin" gives "C:\App\bin".
                            pSis.Parametros.pAddItem("Sistema", "PathBin", System.IO.Path.Combine(System.IO.Path.GetDirectoryName(pAppExecPath), vPathBin.Substring(3)));
                        }
                        else
                        {
                            // Any other value, including a relative path without the ..\ prefix,
                            // is stored unchanged.
                            pSis.Parametros.pAddItem("Sistema", "PathBin", vPathBin);
                        }
                    }
                    else
                    {
                        throw new Exception("Não foi configurado o diretório PathBin para o sistema " + pSis.Sistema.Sistema + ", cliente " + pSis.Cliente.Nome);
                    }
                }
                catch (Exception ex)
                {
                    // Every exception from the steps above, including those thrown on purpose, is
                    // wrapped once here. The inner exception's full text goes into the message,
                    // but it is not kept as InnerException.
                    throw new Exception(string.Format("Erro no lMontaParametrosSistema. Passo: {0}, Erro: {1}", vPasso, ex));
                }
            }
            else
            {
                // This throw sits outside the try, so a missing system key is reported without a
                // step number.
                throw new Exception("Configuração do sistema não encontrada no registry. Sistema: " + pSis.Sistema.Sistema);
            }
        }
    }
}
