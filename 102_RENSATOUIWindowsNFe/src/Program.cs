/*
 * Opens a Windows Forms NFe configuration window on a system context built in code, and offers a
 * second way to build that context from the registry. CriarSistemaRESTLocal fills fixed session
 * values and takes the server URL from appSettings. It then adds the UrlServidor, PathBin and
 * IdClinica parameters unless they are already present. ConfiguraSistema instead creates a Sistema
 * for a session and hands it to MontaParametrosSistema, which reads HKLM values, can switch to a
 * per-client subkey, and copies what it finds into the Sistema and its Parametros. Any registry
 * failure ends in an exception whose message carries the last step number reached.
 */
using RENSATO.Core.Util;
using ValreNia.Sistema;
using System;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.NFe
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, because Windows Forms throws
            // InvalidOperationException otherwise, which is why it comes ahead of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the form closes. The form gets the context built in code rather than
            // one read from the registry, with null as its second argument.
            Application.Run(new fConfigurarNFe(SisConfig.CriarSistemaRESTLocal(), null));
        }
    }

    public class SisConfig
    {
        /// <summary>
        /// Builds a Sistema for the given session and fills it from
        /// HKLM\SOFTWARE\ValreNia\&lt;system&gt;. pAppExecPath resolves relative PathBin values.
        /// </summary>
        public static Sistema ConfiguraSistema(string pSessao, string pAppExecPath)
        {
            var ls_cls = new Sistema(pSessao);
            // OpenSubKey returns null when the key is missing, and MontaParametrosSistema turns
            // that into an exception. The key name comes from whatever system name the Sistema
            // constructor set for the session.
            MontaParametrosSistema(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\ValreNia\{0}", ls_cls.Sistema.Sistema)), pAppExecPath, ref ls_cls);
            return ls_cls;
        }

        public static Sistema CriarSistemaRESTLocal()
        {
            var sistema = new Sistema()
            {
                Sistema = new SistemaInfo() { Sistema = "CymeRia" },
                Cliente = new Cliente() { Nome = "EVSATO" },
                Empresa = new Empresa() { IdEmpresa = 16, Fantasia = "Evremex EVSATO" },
                Usuario = new Usuario() { IdUsuario = 1, Login = "admin", NomeCompleto = "Admin" },
                // The program's config (appSettings UrlServidor) names the server where it is set; the hard-wired URL
                // stays the default.
                URLServidor = System.Configuration.ConfigurationManager.AppSettings["UrlServidor"] ?? "http://appserver.example:8080/"
            };
            // Each parameter is added only when it is absent, so values already in Parametros are
            // kept; the UrlServidor entry copies the URLServidor just chosen.
            if (!sistema.Parametros.pContainsItem("Sistema", "UrlServidor"))
            {
                sistema.Parametros.pAddItem("Sistema", "UrlServidor", sistema.URLServidor);
            }

            if (!sistema.Parametros.pContainsItem("Sistema", "PathBin"))
            {
                sistema.Parametros.pAddItem("Sistema", "PathBin", string.Format(@"{0}", Assembly.AssemblyDirectory));
            }

            if (!sistema.Parametros.pContainsItemDados("IdClinica"))
            {
                sistema.Parametros.pAddItemDados("IdClinica", 16);
            }

            // Called last, once UrlServidor, PathBin and IdClinica are in place.
            sistema.InicializaAssemblyResolve();
            return sistema;
        }

        /// <summary>
        /// Reads the opened key in a fixed order and fills pSis in place, throwing at once if the
        /// key is null. PathBin is the one value that must exist; SistemaNome, SistemaDescricao,
        /// UrlServidor and Cliente are copied only when present.
        /// </summary>
        private static void MontaParametrosSistema(Microsoft.Win32.RegistryKey pRegKey, string pAppExecPath, ref Sistema pSis)
        {
            if (pRegKey != null)
            {
                // Holds the last step reached, so the wrapped exception tells which read or check
                // failed.
                int ll_nStep = 0;

                // Every failure inside, including the checks thrown below, is rethrown wrapped.
                // For example, a missing client subkey reports "Passo: 30" followed by the inner
                // exception.
                try
                {
                    ll_nStep = 10;
                    // A "Clientes" value marks per-client settings, and the rest is read from the
                    // subkey named after the client name set before this call. The "Cliente" value
                    // read later does not change which key is used.
                    if (pRegKey.GetValue("Clientes") != null) //CLIENTE DIFERENCIADO
                    {
                        ll_nStep = 20;
                        if (pSis.Cliente.Nome.Length == 0)
                        {
                            throw new Exception(string.Format("Não foi informado o nome do cliente para se conectar na sessão. Clientes existentes: {0}", pRegKey.GetValue("Clientes")));
                        }

                        ll_nStep = 30;
                        pRegKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\ValreNia\{0}\{1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));

                        if (pRegKey == null)
                        {
                            throw new Exception(string.Format("Não foram encontradas as configurações do sistema {0}, cliente {1}", pSis.Sistema.Sistema, pSis.Cliente.Nome));
                        }
                    }

                    ll_nStep = 40;
                    if (pRegKey.GetValue("SistemaNome") != null)
                    {
                        pSis.Sistema.SistemaNomeAmigavel = pRegKey.GetValue("SistemaNome").ToString();
                    }

                    ll_nStep = 50;
                    if (pRegKey.GetValue("SistemaDescricao") != null)
                    {
                        pSis.Sistema.SistemaDescricao = pRegKey.GetValue("SistemaDescricao").ToString();
                    }

                    ll_nStep = 60;
                    if (pRegKey.GetValue("UrlServidor") != null)
                    {
                        ll_nStep = 70;
                        // An existing entry is overwritten in place, otherwise a new one is added,
                        // so the registry URL replaces any URL set earlier.
                        if (pSis.Parametros.pContainsItem("Sistema", "UrlServidor"))
                        {
                            pSis.Parametros.pGetItem("Sistema", "UrlServidor").Valor = pRegKey.GetValue("UrlServidor").ToString();
                        }
                        else
                        {
                            pSis.Parametros.pAddItem("Sistema", "UrlServidor", pRegKey.GetValue("UrlServidor").ToString());
                        }
                    }

                    ll_nStep = 80;
                    if (pRegKey.GetValue("Cliente") != null)
                    {
                        ll_nStep = 90;
                        // An empty "Cliente" value falls back to the shared "Cliente" under
                        // Software\ValreNia; if that value is also empty, the current name is kept
                        // unchanged.
                        if (pRegKey.GetValue("Cliente").ToString() == "")
                        {
                            ll_nStep = 100;
                            var ls_rgValrenia = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\ValreNia");

                            if (ls_rgValrenia == null)
                            {
                                throw new Exception(@"Não foi encontrada a pasa SOFTWARE\Valrenia no registro do windows.");
                            }

                            if (ls_rgValrenia.GetValue("Cliente") != null)
                            {
                                if (!String.IsNullOrEmpty(ls_rgValrenia.GetValue("Cliente").ToString()))
                                {
                                    pSis.Cliente.Nome = ls_rgValrenia.GetValue("Cliente").ToString();
                                }
                            }
                            else
                            {
                                throw new Exception(string.Format(@"Não foi configurado corretamente o 'Cliente' dentro da chave 'Software\ValreNia' ou 'Software\ValreNia\{0}'.", pSis.Sistema.Sistema));
                            }
                        }
                        else
                        {
                            pSis.Cliente.Nome = pRegKey.GetValue("Cliente").ToString();
                        }
                    }

                    ll_nStep = 110;
                    // PathBin is required. Without it the else branch throws, naming the system
                    // and the client name as it stands after the Cliente step.
                    if (pRegKey.GetValue("PathBin") != null)
                    {
                        ll_nStep = 120;
                        string pathbin = pRegKey.GetValue("PathBin").ToString();
                        if (pathbin.StartsWith(@"..\"))
                        {
                            // A leading "..\" is replaced by the folder of pAppExecPath and the rest
                            // is joined to it, so "..\bin" with exec path C:\App\tool.exe gives
                            // "C:\App\bin".
                            pSis.Parametros.pAddItem("Sistema", "PathBin", System.IO.Path.Combine(System.IO.Path.GetDirectoryName(pAppExecPath), pathbin.Substring(3)));
                        }
                        else
                        {
                            pSis.Parametros.pAddItem("Sistema", "PathBin", pathbin);
                        }

                    }
                    else
                    {
                        throw new Exception(@"Não foi configurado o diretório PathBin para o sistema " + pSis.Sistema.Sistema + ", cliente " + pSis.Cliente.Nome);
                    }
                }
                catch (Exception ex)
                {
                    // string.Format calls ex.ToString(), so the message includes the inner
                    // exception's type, message and stack trace.
                    throw new Exception(string.Format("Erro no lMontaParametrosSistema. Passo: {0}, Erro: {1}", ll_nStep, ex));
                }
            }
            else
            {
                throw new Exception("Configuração do sistema não encontrada no registry. Sistema: " + pSis.Sistema.Sistema);
            }
        }
    }
}
