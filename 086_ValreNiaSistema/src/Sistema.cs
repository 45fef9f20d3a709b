/*
 * Central runtime object of a WinForms application. It holds the session's user, company, client,
 * system info, rights and a two-level Parametros store, and it passes itself to the forms it
 * instantiates. Forms are named by strings: each Show method either asks ResolveForm subscribers
 * for an instance or loads a DLL from the semicolon-separated PathBin folders through
 * CriarAssembly, then raises FormAdicionado and shows the form as an MDI child, a top-level window
 * or a modal dialog. The same PathBin search backs an AssemblyResolve handler, which is attached
 * only after InicializaAssemblyResolve runs. The rest covers web-service URL and proxy setup, the
 * session string round trip, error message chaining, rights-driven control switching, a phonetic
 * search key and CPF/CNPJ check-digit validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Text;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Net;
using System.Net.Configuration;
using System.Net.Security;
using System.Web.Services.Protocols;
using System.Configuration;
using System.Runtime.InteropServices;
using ValreNia.My;

namespace ValreNia.Sistema
{
    /// <summary>
    /// State lives in the c-prefixed fields below, and every property hands out the same object
    /// references. Changes made through Usuario, Empresa or Parametros by one caller are therefore
    /// seen by every holder of this instance.
    /// </summary>
    public class Sistema : SistemaBase
    {
        private Usuario cUsuario;
        /// <summary>
        /// Parameters grouped by name. Most logic here reads group Sistema, which holds
        /// UrlServidor, PathBin, the proxy entries and the web-service flag.
        /// </summary>
        Parametros cParametros;
        SistemaInfo cSistema;
        UsuarioDireitos cUsuarioDireitos;
        Empresa cEmpresa;
        Cliente cCliente;
        Form cMDIParent;
        /// <summary>
        /// Alternative MDI containers keyed by name. ShowFormMDIParentAlternativo looks them up
        /// here, and an unknown key throws from the SortedList indexer.
        /// </summary>
        System.Collections.Generic.SortedList<string, System.Windows.Forms.Form> cMDIParentsAlternativos;
        /// <summary>
        /// Set by the two-argument PesquisaFonetica and kept afterwards, so it also governs later
        /// one-argument calls.
        /// </summary>
        bool cPercentual;
        /// <summary>
        /// Cache for GetProxy. Null means either not built yet or no proxy configured, and
        /// ResetProxy clears it.
        /// </summary>
        System.Net.WebProxy cProxy = null;

        /// <summary>
        /// Backing field for the domain whose AssemblyResolve event carries
        /// cCurDomain_AssemblyResolve.
        /// </summary>
        private AppDomain _cCurDomain;
        private AppDomain cCurDomain
        {
            get
            {
                return _cCurDomain;
            }
            // Unsubscribes from the old domain before subscribing to the new one, so assigning the
            // same domain twice still leaves a single subscription. The synchronized attribute
            // keeps two concurrent assignments from interleaving the remove and the add.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A delegate built from the same method on the same instance compares equal, which
                // is what lets the -= below find the earlier subscription.
                System.ResolveEventHandler lTratador = cCurDomain_AssemblyResolve;
                AppDomain lDominio = _cCurDomain;
                if (lDominio != null)
                {
                    lDominio.AssemblyResolve -= lTratador;
                }
                _cCurDomain = value;
                lDominio = _cCurDomain;
                if (lDominio != null)
                {
                    lDominio.AssemblyResolve += lTratador;
                }
            }
        }

        /// <summary>
        /// Raised after a form is obtained and configured but before it is shown. The two flags
        /// tell whether it will be a modal dialog and whether it was made an MDI child.
        /// </summary>
        public delegate void FormAdicionadoEventHandler(object pForm, string pFormNome, bool pFormDialog, bool pFormChild);
        public event FormAdicionadoEventHandler FormAdicionado;

        /// <summary>
        /// When any handler is attached, the Show methods skip CriarAssembly and take the form from
        /// the ref argument. A handler that leaves it null has supplied no form.
        /// </summary>
        public delegate void ResolveFormEventHandler(string nomeForm, Parametros parametros, ref Form form);
        public event ResolveFormEventHandler ResolveForm;

        /// <summary>
        /// Every member object is created up front, so the properties and SessaoInfoReceber work on
        /// existing instances unless a caller later assigns null.
        /// </summary>
        public Sistema()
        {
            cUsuario = new Usuario();
            cParametros = new Parametros();
            cSistema = new SistemaInfo();
            cUsuarioDireitos = new UsuarioDireitos();
            cEmpresa = new Empresa();
            cCliente = new Cliente();
            cMDIParent = null;
            cMDIParentsAlternativos = new System.Collections.Generic.SortedList<string, Form>();
        }

        /// <summary>
        /// Chains to the default constructor first, because SessaoInfoReceber writes into the
        /// objects it creates.
        /// </summary>
        public Sistema(string pSessao) : this()
        {
            SessaoInfoReceber(pSessao);
        }

        public Usuario Usuario
        {
            get { return cUsuario; }
            set { cUsuario = value; }
        }

        public Empresa Empresa
        {
            get { return cEmpresa; }
            set { cEmpresa = value; }
        }

        public Cliente Cliente
        {
            get { return cCliente; }
            set { cCliente = value; }
        }

        public SistemaInfo j
        {
            get { return cSistema; }
            set { cSistema = value; }
        }

        public UsuarioDireitos UsuarioDireito
        {
            get { return cUsuarioDireitos; }
            set { cUsuarioDireitos = value; }
        }

        public Parametros Parametros
        {
            get { return cParametros; }
            set { cParametros = value; }
        }

        /// <summary>
        /// Builds the seven-field, pipe-separated string that SessaoInfoReceber reads back, in this
        /// fixed order: system, client name, company id, company trade name, user id, login,
        /// session code. For example, system SIS, client CLI, company 3 Loja, user 7 usr and code
        /// 42 give SIS|CLI|3|Loja|7|usr|42. A value containing a pipe shifts every later field on
        /// the receiving side.
        /// </summary>
        public string SessaoInfoGerar()
        {
            StringBuilder lSessao = new StringBuilder();
            lSessao.Append(cSistema.Sistema).Append("|");
            lSessao.Append(cCliente.Nome).Append("|");
            lSessao.Append(cEmpresa.IdEmpresa).Append("|");
            lSessao.Append(cEmpresa.Fantasia).Append("|");
            lSessao.Append(cUsuario.IdUsuario).Append("|");
            lSessao.Append(cUsuario.Login).Append("|");
            lSessao.Append(cSistema.CodigoSessao);
            return lSessao.ToString();
        }

        /// <summary>
        /// Positional inverse of SessaoInfoGerar. Fewer than seven fields throws
        /// IndexOutOfRangeException, non-numeric id or code fields make Conversions.ToInteger
        /// throw, and extra fields are ignored.
        /// </summary>
        public void SessaoInfoReceber(string pSessao)
        {
            string[] lSessao = pSessao.Split('|');
            cSistema.Sistema = lSessao[0];
            cCliente.Nome = lSessao[1];
            cEmpresa.IdEmpresa = Conversions.ToInteger(lSessao[2]);
            cEmpresa.Fantasia = lSessao[3];
            cUsuario.IdUsuario = Conversions.ToInteger(lSessao[4]);
            cUsuario.Login = lSessao[5];
            cSistema.CodigoSessao = Conversions.ToInteger(lSessao[6]);
        }

        /// <summary>
        /// Joins system and client names with a backslash, so SIS and CLI give SIS\CLI, while an
        /// empty client name gives just SIS.
        /// </summary>
        public string NomeDatabase()
        {
            string lNomeDatabase;
            if (cCliente.Nome.Length == 0)
            {
                lNomeDatabase = cSistema.Sistema;
            }
            else
            {
                lNomeDatabase = cSistema.Sistema + "\\" + cCliente.Nome;
            }

            return lNomeDatabase;
        }

        /// <summary>
        /// Write-only. The cast throws InvalidCastException for anything that is not a Form. While
        /// it is unset, ShowForm assigns a null MdiParent, so forms appear top-level.
        /// </summary>
        public object MDIParent
        {
            set { cMDIParent = (Form)value; }
        }

        public SortedList<string, Form> MDIParentsAlternativos
        {
            get { return cMDIParentsAlternativos; }
            set { cMDIParentsAlternativos = value; }
        }

        /// <summary>
        /// Reads and writes the UrlServidor entry of group Sistema. Reading returns an empty string
        /// when the entry is absent.
        /// </summary>
        public string URLServidor
        {
            get
            {
                if (cParametros["Sistema"].ContainsKey("UrlServidor"))
                {
                    return cParametros["Sistema"]["UrlServidor"].Valor.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            // Handles three cases: no Sistema group, a group without the entry, or an existing
            // entry, where only its Valor is replaced.
            set
            {
                if (!cParametros.ContainsKey("Sistema"))
                {
                    cParametros.pAddItem("Sistema", "UrlServidor", value);

                    return;
                }
                if (!cParametros["Sistema"].ContainsKey("UrlServidor"))
                {
                    cParametros["Sistema"].pAdd("UrlServidor", value);

                    return;
                }

                cParametros.pGetItem("Sistema", "UrlServidor").Valor = value;
            }
        }

        /// <summary>
        /// Creates a SOAP client of the given generated proxy type through its parameterless
        /// constructor. Unless disabled, it then moves the client's Url onto the configured server
        /// and attaches a proxy read straight from the registry. The disabling flag skips the proxy
        /// step too, because both steps sit in the same branch.
        /// </summary>
        public SoapHttpClientProtocol CriarWebService(Type pTipo)
        {
            // This replaces the process-wide protocol set, so every later connection in the
            // process, not just this client, is limited to TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            SoapHttpClientProtocol lSercvice = (SoapHttpClientProtocol)Activator.CreateInstance(pTipo);

            bool lNaoUsarUrlServidor = false;
            // The flag is copied into Parametros on first use, so the config file is read only
            // once and a value set earlier in code wins. The default is false.
            if (!cParametros["Sistema"].ContainsKey("WebServices_NaoUsar_URLServidor"))
            {
                // Se não foi configurado manualmente, vamos ler o item do arquivo de configuração
                if (ConfigurationManager.AppSettings["WebServices_NaoUsar_URLServidor"] != null)
                {
                    cParametros.pAddItem("Sistema", "WebServices_NaoUsar_URLServidor", ConfigurationManager.AppSettings["WebServices_NaoUsar_URLServidor"]);
                }
                else
                {
                    cParametros.pAddItem("Sistema", "WebServices_NaoUsar_URLServidor", "false");
                }
            }

            // Case-insensitive: true, True and TRUE all disable the rewrite.
            if (cParametros["Sistema"]["WebServices_NaoUsar_URLServidor"].Valor.ToString().ToUpper().Equals("TRUE"))
            {
                lNaoUsarUrlServidor = true;
            }

            if (!lNaoUsarUrlServidor)
            {
                if (cParametros["Sistema"].ContainsKey("UrlServidor"))
                {
                    // Only the scheme and the server part come from UrlServidor; the path after
                    // the generated Url's host is kept. For an http server host/app and a
                    // generated path Svc/X.asmx after its host, the result is the http scheme plus
                    // host/app/Svc/X.asmx. A server value with neither scheme throws.
                    string lUrlServidor = Conversions.ToString(cParametros["Sistema"]["UrlServidor"].Valor);
                    var lProtocolo = "https://";
                    if (lUrlServidor.ToUpper().IndexOf("HTTPS://") > -1)
                    {
                        lUrlServidor = lUrlServidor.Replace("https://", "");
                    }
                    else if (lUrlServidor.ToUpper().IndexOf("HTTP://") > -1)
                    {
                        lUrlServidor = lUrlServidor.Replace("http://", "");
                        lProtocolo = "http://";
                    }
                    else
                    {
                        throw new Exception(string.Format("Protocolo '{0}' não reconhecido.", lUrlServidor));
                    }

                    // checa se lUrlServidor termina com "/" ou não
                    if (!lUrlServidor.EndsWith("/"))
                    {
                        // Guarantees one slash between the server part and the appended path.
                        lUrlServidor = lUrlServidor + "/";
                    }
                    string lUrlOriginal = lSercvice.Url.Replace("https://", "");
                    lUrlOriginal = lUrlOriginal.Replace("http://", "");
                    // Marks the end of the host once the scheme is stripped. If there is no slash,
                    // IndexOf gives -1 and Substring(0) keeps the whole string.
                    int lPosPrimeiraBarra = lUrlOriginal.IndexOf("/");
                    lSercvice.Url = lProtocolo + lUrlServidor + lUrlOriginal.Substring(lPosPrimeiraBarra + 1);
                }

                // Registry values are read from the application's key under HKLM\Software on every
                // call. A missing key or value compares equal to empty, so no proxy is attached,
                // while ProxyAddress without ProxyPort throws.
                if (Operators.CompareString(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyAddress", ""), "", false) != 0)
                {
                    if (Operators.CompareString(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyPort", ""), "", false) == 0)
                    {
                        throw new Exception("Configuração de Proxy Server está incompleta. Faltou o campo 'ProxyPort'.");
                    }

                    // Convert.ToInt32 throws FormatException for a non-numeric port.
                    WebProxy lProxy = new WebProxy(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyAddress", ""), Convert.ToInt32(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyPort", "")));
                    // Windows credentials take precedence when the flag is S in any case.
                    // Otherwise a user name, if present, must come with a password.
                    if (Operators.ConditionalCompareObjectEqual(Microsoft.VisualBasic.Strings.UCase(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "UsarCredenciaisWindowsParaProxy", "N")), "S", false))
                    {
                        lProxy.UseDefaultCredentials = true;
                        lProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    }
                    else if (Operators.CompareString(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyUserName", ""), "", false) != 0)
                    {
                        if (Operators.CompareString(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyUserPassword", ""), "", false) == 0)
                        {
                            throw new Exception("Configuração de Proxy Server está incompleta. Quando informar 'ProxyUserName' deve-se informar também 'ProxyUserPassword'.");
                        }
                        NetworkCredential lCredenciais = new NetworkCredential(ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyUserName", ""), ObterValorRegistroWindows(@"HKEY_LOCAL_MACHINE\Software\ValreNia", "ProxyUserPassword", ""));
                        lProxy.Credentials = lCredenciais;
                    }
                    // Assigned only when an address is configured; without one the client keeps
                    // its default proxy behaviour.
                    lSercvice.Proxy = lProxy;
                }
            }

            return lSercvice;
        }

        /// <summary>
        /// Reads a value by full key path and returns ValorPadrao when the value is missing under
        /// an existing key.
        /// </summary>
        public string ObterValorRegistroWindows(string Chave, string Item, string ValorPadrao)
        {
            return Conversions.ToString(MyProject.Computer.Registry.GetValue(Chave, Item, ValorPadrao));
        }

        /// <summary>
        /// True only when both ProxyAddress and ProxyPort exist in group Sistema, which ResetProxy
        /// fills. Unlike CriarWebService, it never reads the registry itself.
        /// </summary>
        public bool HasProxy
        {
            get
            {
                bool lRetorno = false;
                if (cParametros["Sistema"].ContainsKey("ProxyAddress") && cParametros["Sistema"].ContainsKey("ProxyPort"))
                {
                    lRetorno = true;
                }
                return lRetorno;
            }
        }

        /// <summary>
        /// Clears the cached proxy and reloads the proxy entries from HKLM\Software\ValreNia into
        /// cParametros. The next read of GetProxy therefore rebuilds the proxy from the registry.
        /// Without the key (OpenSubKey returns null) no proxy entries are loaded.
        /// </summary>
        public void ResetProxy()
        {
            // Removing the four entries first keeps a value deleted from the registry from
            // lingering in Parametros.
            cProxy = null;
            cParametros.pRemoveItem("Sistema", "ProxyAddress");
            cParametros.pRemoveItem("Sistema", "ProxyPort");
            cParametros.pRemoveItem("Sistema", "ProxyUserName");
            cParametros.pRemoveItem("Sistema", "ProxyUserPassword");

            RegistryKey lRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\ValreNia");
            // Address and port are loaded only together and only when both are non-empty; user
            // name and password work the same way. Data loaded here therefore never triggers
            // GetProxy's incomplete-configuration exceptions.
            if (lRegistryKey != null && lRegistryKey.GetValue("ProxyAddress") != null && lRegistryKey.GetValue("ProxyAddress").ToString().Length > 0 && lRegistryKey.GetValue("ProxyPort") != null && lRegistryKey.GetValue("ProxyPort").ToString().Length > 0)
            {
                cParametros.pAddItem("Sistema", "ProxyAddress", lRegistryKey.GetValue("ProxyAddress").ToString());
                cParametros.pAddItem("Sistema", "ProxyPort", lRegistryKey.GetValue("ProxyPort").ToString());
                if (lRegistryKey.GetValue("ProxyUserName") != null && lRegistryKey.GetValue("ProxyUserName").ToString().Length > 0 && lRegistryKey.GetValue("ProxyUserPassword") != null && lRegistryKey.GetValue("ProxyUserPassword").ToString().Length > 0)
                {
                    cParametros.pAddItem("Sistema", "ProxyUserName", lRegistryKey.GetValue("ProxyUserName").ToString());
                    cParametros.pAddItem("Sistema", "ProxyUserPassword", lRegistryKey.GetValue("ProxyUserPassword").ToString());
                }
            }
        }

        /// <summary>
        /// Builds the proxy from Parametros on first read and caches it until ResetProxy. Without
        /// ProxyAddress it returns null, and because null also means not built, each later read
        /// repeats the check.
        /// </summary>
        public WebProxy GetProxy
        {
            get
            {
                if (cProxy == null)
                {
                    WebProxy lProxy = null;
                    if (cParametros["Sistema"].ContainsKey("ProxyAddress"))
                    {
                        if (!cParametros["Sistema"].ContainsKey("ProxyPort"))
                        {
                            throw new Exception("Configuração de Proxy Server está incompleta. Faltou o campo 'ProxyPort'.");
                        }
                        // Convert.ToInt32 throws for a non-numeric port value.
                        lProxy = new WebProxy(cParametros["Sistema"]["ProxyAddress"].Valor.ToString(), Convert.ToInt32(cParametros["Sistema"]["ProxyPort"].Valor));
                        if (cParametros["Sistema"].ContainsKey("ProxyUserName"))
                        {
                            if (!cParametros["Sistema"].ContainsKey("ProxyUserPassword"))
                            {
                                throw new Exception("Configuração de Proxy Server está incompleta. Quando informar 'ProxyUserName' deve-se informar também 'ProxyUserPassword'.");
                            }
                            NetworkCredential lCredenciais = new NetworkCredential(cParametros["Sistema"]["ProxyUserName"].Valor.ToString(), cParametros["Sistema"]["ProxyUserPassword"].Valor.ToString());
                            lProxy.Credentials = lCredenciais;
                        }
                    }

                    cProxy = lProxy;
                }
                return cProxy;
            }
        }

        /// <summary>
        /// Finds a DLL by name in PathBin and either instantiates a type from it, passing this
        /// instance and pParametrosEnviar to the constructor, or returns the Assembly itself. A
        /// component containing http is handed to Process.Start instead, and null is returned.
        /// Failures surface as an exception whose inner exception names the step kept in lPasso.
        /// </summary>
        public object CriarAssembly(string pAssembly, string pComponente, Parametros pParametrosEnviar = null, bool pCreateInstance = true)
        {
            object lResult = null;

            // Holds the name of the current step, quoted in error messages so a failure can be
            // located.
            string lPasso = "";

            try
            {
                if (pComponente.Contains("http"))
                {
                    // The shell opens the string with its default handler, and no object is
                    // created.
                    Process.Start(pComponente);
                }
                else
                {
                    lPasso = "pComponente.Split(\".\")";
                    object[] lPartesComponente = pComponente.Split('.');
                    if (lPartesComponente.Length < 1)
                    {
                        throw new Exception(string.Format("Nome do Componente no formato errado ('{0}).", pComponente));
                    }

                    // PathBin is required even when the type could already be loaded, since the
                    // DLL is always located by file.
                    if (!cParametros.pContainsItem("Sistema", "PathBin"))
                    {
                        throw new Exception("Está faltando o item de configuração 'PathBin' dentro do grupo 'Sistema'.");
                    }

                    string lAssemblyNameComExtensao = string.Empty;

                    string lNomeClasse = string.Empty;

                    lPasso = "Define nome do assembly";
                    // With no assembly given, the name is split on dots: Asm.Class gives Asm.dll
                    // and class Class, while A.B.C gives A.B.dll and the full name A.B.C as class.
                    // With an assembly given, its name plus .dll is used and the component is the
                    // class name as written.
                    if (pAssembly.Length == 0)
                    {
                        if (lPartesComponente.Length == 2)
                        {
                            lAssemblyNameComExtensao = Conversions.ToString(Operators.ConcatenateObject(lPartesComponente[0], ".dll"));
                            lNomeClasse = Conversions.ToString(lPartesComponente[1]);
                        }
                        else
                        {
                            // Joins every part except the last, each followed by a dot, so A.B.C
                            // yields A.B. before dll is appended.
                            for (int i = 0, loopTo = lPartesComponente.Length - 2; i <= loopTo; i++)
                                lAssemblyNameComExtensao = Conversions.ToString(Operators.ConcatenateObject(lAssemblyNameComExtensao, Operators.ConcatenateObject(lPartesComponente[i], ".")));
                            lAssemblyNameComExtensao = lAssemblyNameComExtensao + "dll";
                            lNomeClasse = pComponente;
                        }
                    }
                    else
                    {
                        lAssemblyNameComExtensao = pAssembly + ".dll";
                        lNomeClasse = pComponente;
                    }

                    lPasso = "Busca do lPath";
                    // Returns the first PathBin folder holding the file, or empty when none does.
                    string lPath = lRetornaPathContem(lAssemblyNameComExtensao, Conversions.ToString(cParametros["Sistema"]["PathBin"].Valor));

                    if (lPath.Length == 0)
                    {
                        throw new Exception(string.Format("Não foi possível encontrar o arquivo '{0}' em nenhuma das pastas configuradas em 'PathBin' ({1}).", lAssemblyNameComExtensao, cParametros["Sistema"]["PathBin"].Valor));
                    }

                    string lCaminhoCompleto = Path.Combine(lPath, lAssemblyNameComExtensao);

                    if (MyProject.Computer.FileSystem.FileExists(lCaminhoCompleto))
                    {
                        try
                        {
                            lPasso = string.Format("System.Reflection.Assembly.LoadFile '{0}'", lCaminhoCompleto);
                            // Loads by exact path, so a DLL of the same name elsewhere on the
                            // probing path is not used.
                            Assembly lAssemb = Assembly.LoadFile(lCaminhoCompleto);

                            if (pCreateInstance)
                            {
                                lPasso = "lAssemb.GetType";
                                // The lookup ignores case and throws when the type is missing, so
                                // a misspelled class name fails here rather than returning null. A
                                // two-part name whose class has no global type is read as the full
                                // name ("wcFenmetroGrupoPreco.frmGrupoCustoExames").
                                var lTipoFormulario = lAssemb.GetType(lNomeClasse, false, true) ?? lAssemb.GetType(pComponente, true, true);

                                lPasso = string.Format("Activator.CreateInstance('{0}', True, BindingFlags.CreateInstance, Nothing, New Object() {{Me, pParametrosEnviar}}, Nothing, Nothing)", lNomeClasse);
                                // The target type needs a constructor accepting this Sistema and a
                                // Parametros, which may be null.
                                lResult = Activator.CreateInstance(lTipoFormulario, BindingFlags.ExactBinding, null, new object[] { this, pParametrosEnviar }, null);
                                if (lResult == null)
                                {
                                    throw new Exception("Não foi possível instanciar o lForm.");
                                }
                            }
                            else
                            {
                                // With pCreateInstance false, the loaded Assembly is the result;
                                // CriarType relies on this.
                                lResult = lAssemb;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // The inner failure, including its step, is flattened into the message
                            // text, and the outer catch wraps it once more as a CriarAssembly
                            // error.
                            throw new Exception(MensagemErroCompleta(string.Format("Ocorreu erro ao tentar chamar a tela {0}, do arquivo {1}, passo '{2}'.", lNomeClasse, lAssemblyNameComExtensao, lPasso), ex));
                        }

                    }
                    else
                    {
                        throw new Exception(string.Format("Não foi possível encontrar o assembly ('{0}').", lCaminhoCompleto));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro na chamada 'CriarAssembly'.", ex);
            }

            return lResult;
        }

        /// <summary>
        /// Same as the main overload with an empty assembly, so the assembly name is derived from
        /// the dotted component name.
        /// </summary>
        public object CriarAssembly(string pComponente, Parametros pParametrosEnviar = null, bool pCreateInstance = true)
        {
            return CriarAssembly(string.Empty, pComponente, pParametrosEnviar, pCreateInstance);
        }

        /// <summary>
        /// Gets the Assembly through CriarAssembly with an empty component and pCreateInstance
        /// false, then invokes the constructor matching pConstructor with pParametros. pConstructor
        /// must not be null, because GetConstructor throws on a null array; pass an empty Type
        /// array for a parameterless constructor.
        /// </summary>
        public object CriarType(string pAssembly, string pComponente, Type[] pConstructor = null, object[] pParametros = null)
        {
            string lPasso = null;
            try
            {
                lPasso = "CriarAssembly:" + pAssembly;
                Assembly lAssembly = (Assembly)CriarAssembly(pAssembly, string.Empty, null, false);

                lPasso = "GetType:" + pComponente;
                // This lookup is case-sensitive and returns null when the type is absent. The
                // following GetConstructor then fails and is reported with the GetConstructor
                // step.
                Type lTipoFormulario = lAssembly.GetType(pComponente);

                lPasso = "GetConstructor:" + pComponente;
                ConstructorInfo lConstructorInfo = lTipoFormulario.GetConstructor(pConstructor);
                lPasso = "Invoke";
                return lConstructorInfo.Invoke(pParametros);
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro na chamada 'CriarType'. lPasso =" + lPasso, ex);
            }
        }

        /// <summary>
        /// Until this runs, no resolve handler is attached, so dependencies of DLLs loaded from
        /// PathBin get no help from the PathBin search.
        /// </summary>
        public void InicializaAssemblyResolve()
        {
            cCurDomain = AppDomain.CurrentDomain;
        }

        Assembly cCurDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly lAssemblyResolve;
            try
            {
                // Without PathBin, the handler declines every request.
                if (cParametros.pContainsItem("Sistema", "PathBin"))
                {
                    AssemblyName lAssemblyName = new AssemblyName(args.Name);

                    string lAssemblyNameComExtensao = lAssemblyName.Name + ".dll";

                    string lPath = lRetornaPathContem(lAssemblyNameComExtensao, Conversions.ToString(cParametros["Sistema"]["PathBin"].Valor));

                    if (lPath.Length > 0)
                    {
                        string lCaminhoCompleto = Path.Combine(lPath, lAssemblyNameComExtensao);
                        if (MyProject.Computer.FileSystem.FileExists(lCaminhoCompleto))
                        {
                            // LoadFrom, unlike the LoadFile used in CriarAssembly, also lets the
                            // loaded DLL's own dependencies be found in its folder.
                            lAssemblyResolve = Assembly.LoadFrom(lCaminhoCompleto);
                        }
                        else
                        {
                            lAssemblyResolve = null;
                        }
                    }
                    else
                    {
                        lAssemblyResolve = null;
                    }
                }
                else
                {
                    lAssemblyResolve = null;
                }
            }
            catch (System.Exception ex)
            {
                throw new Exception("Ocorreu um erro na chamada 'lLoadFromSameFolder'.", ex);
            }

            return lAssemblyResolve;
        }

        /// <summary>
        /// Shows the form as an independent window. If a ResolveForm handler leaves the form null,
        /// the handler is taken to have shown it, and the method returns without raising
        /// FormAdicionado.
        /// </summary>
        public void ShowFormNotChild(string pForm, Parametros pParametrosEnviar, FormWindowState pWindowState, bool pShowInTaskBar)
        {
            try
            {
                Form lForm = null;
                // Without a handler, the form comes from CriarAssembly, which passes this instance
                // to the form's constructor.
                if (ResolveForm == null)
                {
                    lForm = (Form)CriarAssembly(pForm, pParametrosEnviar);
                }
                else
                {
                    ResolveForm?.Invoke(pForm, pParametrosEnviar, ref lForm);

                    if (lForm == null)
                    {
                        // Quem assina o evento deve exibir o form.
                        return;
                    }
                }

                // Window state and taskbar flag are set before FormAdicionado, so handlers see the
                // final values.
                lForm.WindowState = pWindowState;
                lForm.ShowInTaskbar = pShowInTaskBar;

                FormAdicionado?.Invoke(lForm, pForm, false, false);

                lForm.Show();
            }
            catch (Exception ex)
            {
                throw new Exception(MensagemErroCompleta("Ocorreu erro na chamada 'ShowFormNotChild'", ex));
            }
        }

        /// <summary>
        /// Defaults to a normal window shown in the taskbar. Errors from the main overload get
        /// wrapped a second time here.
        /// </summary>
        public void ShowFormNotChild(string pForm, Parametros pParametrosEnviar)
        {
            try
            {
                ShowFormNotChild(pForm, pParametrosEnviar, FormWindowState.Normal, true);
            }
            catch (Exception ex)
            {
                throw new Exception(MensagemErroCompleta("Ocorreu erro na chamada 'ShowFormNotChild'", ex));
            }
        }

        public void ShowFormNotChild(string pForm)
        {
            try
            {
                ShowFormNotChild(pForm, null, FormWindowState.Normal, true);
            }
            catch (Exception ex)
            {
                throw new Exception(MensagemErroCompleta("Ocorreu erro na chamada 'ShowFormNotChild'", ex));
            }
        }

        /// <summary>
        /// Shows the form as a child of the main MDI parent. A name containing http goes to
        /// CriarAssembly with instance creation off, which starts it through the shell. Unlike
        /// ShowFormNotChild, a ResolveForm handler that supplies no form is treated as an error.
        /// </summary>
        public void ShowForm(string pForm, Parametros pParametrosEnviar = null)
        {
            try
            {
                if (pForm.Contains("http"))
                {
                    CriarAssembly(pForm, pParametrosEnviar, false);
                }
                else
                {
                    Form lForm = null;

                    if (ResolveForm == null)
                    {
                        lForm = (Form)CriarAssembly(pForm, pParametrosEnviar);
                    }
                    else
                    {
                        ResolveForm?.Invoke(pForm, pParametrosEnviar, ref lForm);

                        if (lForm == null)
                        {
                            throw new Exception("O Form não foi resolvido pelo assinador do evento!");
                        }
                    }

                    // With no MDIParent set this is null, and the form appears as a top-level
                    // window.
                    lForm.MdiParent = cMDIParent;

                    FormAdicionado?.Invoke(lForm, pForm, false, true);

                    lForm.Show();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(MensagemErroCompleta("Ocorreu na chamada 'ShowForm'", ex));
            }
        }

        /// <summary>
        /// Works like ShowForm, but looks the parent up by name in MDIParentsAlternativos. A null
        /// or empty name falls back to the main MDI parent, and an unknown name throws from the
        /// indexer, reported with that name.
        /// </summary>
        public void ShowFormMDIParentAlternativo(string pForm, string pNomeMDIParent, Parametros pParametrosEnviar)
        {
            try
            {
                Form lForm = null;
                if (ResolveForm == null)
                {
                    lForm = (Form)CriarAssembly(pForm, pParametrosEnviar);
                }
                else
                {
                    ResolveForm?.Invoke(pForm, pParametrosEnviar, ref lForm);

                    if (lForm == null)
                    {
                        throw new Exception("O Form não foi resolvido pelo assinador do evento!");
                    }
                }

                if (pNomeMDIParent != null && pNomeMDIParent.Length > 0)
                {
                    try
                    {
                        lForm.MdiParent = cMDIParentsAlternativos[pNomeMDIParent];
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(MensagemErroCompleta("Erro ao tentar adicionar um MDI alternativo como parent do form (MDI='" + pNomeMDIParent + "'.", ex));
                    }

                }
                else
                {
                    lForm.MdiParent = cMDIParent;
                }


                FormAdicionado?.Invoke(lForm, pForm, false, true);

                lForm.Show();
            }
            catch (Exception ex)
            {
                throw new Exception(MensagemErroCompleta("Ocorreu na chamada 'ShowForm'", ex));
            }
        }

        public void ShowFormMDIParentAlternativo(string pForm, string pNomeMDIParent)
        {
            ShowFormMDIParentAlternativo(pForm, pNomeMDIParent, null);
        }

        /// <summary>
        /// The CS overloads only forward. The variants that take a parent name, and the
        /// one-argument form that passes a null name, go through ShowFormMDIParentAlternativo.
        /// </summary>
        public void ShowFormCS(string pForm, Parametros pParametrosEnviar)
        {
            ShowForm(pForm, pParametrosEnviar);
        }

        public void ShowFormCS(string pForm, Parametros pParametrosEnviar, string pNomeMDIParent)
        {
            ShowFormMDIParentAlternativo(pForm, pNomeMDIParent, pParametrosEnviar);
        }

        public void ShowFormCS(string pForm, string pNomeMDIParent)
        {
            ShowFormCS(pForm, null, pNomeMDIParent);
        }

        public void ShowFormCS(string pForm)
        {
            ShowFormCS(pForm, null, null);
        }

        /// <summary>
        /// Shows the form modally and, after it closes, reads a public property named
        /// pParametrosRetorno from it by reflection into pParametrosRetorno. A form without that
        /// property, or any failure while reading it, yields null rather than an error. The result
        /// is whatever ShowDialog returns.
        /// </summary>
        public DialogResult ShowFormDialog(string pForm, [Optional, DefaultParameterValue(null)] Parametros pParametrosEnviar, [Optional, DefaultParameterValue(null)] ref Parametros pParametrosRetorno, FormWindowState pWindowState = FormWindowState.Normal, bool pShowInTaskBar = false)
        {
            try
            {
                Form lForm = null;
                if (ResolveForm == null)
                {
                    lForm = (Form)CriarAssembly(pForm, pParametrosEnviar);
                }
                else
                {
                    ResolveForm?.Invoke(pForm, pParametrosEnviar, ref lForm);

                    if (lForm == null)
                    {
                        throw new Exception("O Form não foi resolvido pelo assinador do evento!");
                    }
                }

                lForm.ShowInTaskbar = pShowInTaskBar;
                lForm.WindowState = pWindowState;

                // Form Pronto
                FormAdicionado?.Invoke(lForm, pForm, true, false);

                // A modal dialog must be top-level, so any MDI parent the form set on itself is
                // removed before ShowDialog.
                lForm.MinimizeBox = false;
                if (lForm.MdiParent != null)
                    lForm.MdiParent = null;
                lForm.StartPosition = FormStartPosition.CenterScreen;

                // Blocks until the form closes. The form object stays readable afterwards, which
                // the property read below relies on.
                DialogResult lDialogResult = lForm.ShowDialog();

                try
                {
                    // This GetProperty overload finds only public properties.
                    PropertyInfo lPropParametrosRetorno = lForm.GetType().GetProperty("pParametrosRetorno"); // Alterado devido a Obfuscação
                    if (lPropParametrosRetorno == null)
                    {
                        pParametrosRetorno = null;
                    }
                    else
                    {
                        pParametrosRetorno = (Parametros)lPropParametrosRetorno.GetValue(lForm, System.Reflection.BindingFlags.GetProperty, null, null, null);
                    }
                }
                catch (Exception ex)
                {
                    pParametrosRetorno = null;
                }

                return lDialogResult;
            }
            catch (Exception ex)
            {
                throw new Exception(MensagemErroCompleta("Ocorreu erro na chamada 'ShowFormDialog'", ex));
            }
        }

        /// <summary>
        /// Forwards unchanged. The shorter overloads below default to a Normal window state and
        /// keep the form out of the taskbar.
        /// </summary>
        public DialogResult ShowFormDialogCS(string pForm, Parametros pParametrosEnviar, ref Parametros pParametrosRetorno, FormWindowState pWindowState, bool pShowInTaskBar)
        {
            return ShowFormDialog(pForm, pParametrosEnviar, ref pParametrosRetorno, pWindowState, pShowInTaskBar);
        }

        public DialogResult ShowFormDialogCS(string pForm)
        {
            Parametros lParametrosRetorno = null;
            return ShowFormDialogCS(pForm, null, ref lParametrosRetorno);
        }

        public DialogResult ShowFormDialogCS(string pForm, Parametros pParametrosEnviar)
        {
            Parametros lParametrosRetorno = null;
            return ShowFormDialogCS(pForm, pParametrosEnviar, ref lParametrosRetorno);
        }

        public DialogResult ShowFormDialogCS(string pForm, Parametros pParametrosEnviar, ref Parametros pParametrosRetorno)
        {
            return ShowFormDialogCS(pForm, pParametrosEnviar, ref pParametrosRetorno, FormWindowState.Normal, false);
        }

        // The out form callers use; C# does not overload on ref/out alone, hence the window state.
        public DialogResult ShowFormDialogCS(string pForm, Parametros pParametrosEnviar, out Parametros pParametrosRetorno, FormWindowState pWindowState = FormWindowState.Normal)
        {
            // An out parameter must be assigned before it can be passed by ref.
            pParametrosRetorno = null;
            return ShowFormDialogCS(pForm, pParametrosEnviar, ref pParametrosRetorno, pWindowState, false);
        }

        /// <summary>
        /// Dado que direitos porventura adquiridos durante o uso da
        /// tela Usuários, são carregados pela primeira vez, este
        /// método verifica o objeto pForm e atualiza suas propriedades
        /// e métodos respectivos de acordo à essa nova lista de direitos
        /// </summary>
        public bool AtualizaDireitos(object pForm)
        {
            bool lRetorno = false;
            foreach (cItem lItem in cUsuarioDireitos.Values)
            {
                int lPosIni = 0;
                // InStrRev is one-based and returns 0 when there is no dot. For Mod.frmX it gives
                // 4, and the zero-based Substring(4) yields frmX without the dot; with no dot, the
                // whole Processo is used.
                lPosIni = Microsoft.VisualBasic.Strings.InStrRev(lItem.Processo, ".");
                if (lPosIni != -1)
                {
                    string lNomeComponente;
                    lNomeComponente = lItem.Processo.Substring(lPosIni);

                    foreach (Control lControl in (System.Collections.IEnumerable)NewLateBinding.LateGet(pForm, null, "Controls", new object[] { }, null, null, null))
                    {
                        lRcsControls(lControl, lItem, lNomeComponente);
                    }
                }
            }
            return lRetorno;
        }

        /// <summary>
        /// Returns the whole exception chain as text, or empty for null.
        /// </summary>
        public string MensagemErroCompleta(Exception e)
        {
            string result;

            if (e != null)
            {
                result = lMensagemErroRecursivo(e);
            }
            else
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Puts pMensagem before the chain, separated by a dashed line. A null exception returns
        /// pMensagem alone.
        /// </summary>
        public string MensagemErroCompleta(string pMensagem, Exception InnerException)
        {
            string result;

            if (InnerException != null)
            {
                result = pMensagem + "\r\n---------------------------------------------------" + lMensagemErroRecursivo(InnerException);
            }
            else
            {
                result = pMensagem;
            }

            return result;
        }

        /// <summary>
        /// Returns the first folder in a semicolon list that contains the file, or empty. For
        /// C:\bin;D:\mod with the file only in D:\mod, the result is D:\mod. An empty entry makes
        /// Path.Combine yield the bare file name, which is checked against the current directory.
        /// </summary>
        private string lRetornaPathContem(string pNomeArquivo, string pPaths)
        {
            string lPathOk = "";
            string[] lPaths = pPaths.Split(';');
            for (int i = 0, loopTo = lPaths.GetUpperBound(0); i <= loopTo; i++)
            {
                if (MyProject.Computer.FileSystem.FileExists(Path.Combine(lPaths[i], pNomeArquivo)))
                {
                    lPathOk = lPaths[i];
                    break;
                }
            }

            return lPathOk;
        }

        /// <summary>
        /// Writes one line per exception, with Source and Message, and a dashed separator before
        /// each inner exception, recursing until InnerException is null. The innermost exception
        /// therefore comes last: an outer A wrapping B gives the A line, a separator, then the B
        /// line.
        /// </summary>
        private string lMensagemErroRecursivo(Exception e)
        {
            var lMensagem = "\r\nProcesso: " + e.Source + "    Mensagem: " + e.Message;
            if (e.InnerException != null)
            {
                lMensagem = lMensagem + "\r\n---------------------------------------------------" + lMensagemErroRecursivo(e.InnerException);
            }
            return lMensagem;
        }

        /// <summary>
        /// Walks the control tree, applying one rights item. Acao E sets Enabled and V sets Visible
        /// to Valor; any other action, including null, does nothing. All name comparisons are
        /// case-insensitive through ToUpper.
        /// </summary>
        private void lRcsControls(Control pControl, cItem pItem, string pNomeComponente)
        {
            // A ToolStrip keeps its buttons in Items, not Controls, so it counts as a leaf here,
            // and its items are searched by name.
            if (pControl.Controls.Count == 0)
            {
                // Leaf controls whose type name is ZenreNex.ToolStrip and whose name matches the
                // component have the matching item inside them switched.
                if (Operators.CompareString(pControl.Name.ToUpper(), pNomeComponente.ToUpper(), false) == 0 && Operators.CompareString(pControl.GetType().ToString(), "ZenreNex.ToolStrip", false) == 0)
                {
                    var lToolStrip = (ToolStrip)pControl;
                    for (int i = 0, loopTo = lToolStrip.Items.Count - 1; i <= loopTo; i++)
                    {
                        if (Operators.CompareString(lToolStrip.Items[i].Name.ToUpper(), pItem.Objeto.ToUpper(), false) == 0)
                        {
                            switch (pItem.Acao ?? "")
                            {
                                case "E":
                                    {
                                        lToolStrip.Items[i].Enabled = pItem.Valor;
                                        break;
                                    }

                                case "V":
                                    {
                                        lToolStrip.Items[i].Visible = pItem.Valor;
                                        break;
                                    }
                            }
                        }
                    }
                }

                // Independently of the toolstrip case, a leaf whose own name equals Objeto is
                // switched directly.
                if (Operators.CompareString(pItem.Objeto.ToUpper(), pControl.Name.ToUpper(), false) == 0)
                {
                    switch (pItem.Acao ?? "")
                    {
                        case "E":
                            {
                                pControl.Enabled = pItem.Valor;
                                break;
                            }

                        case "V":
                            {
                                pControl.Visible = pItem.Valor;
                                break;
                            }
                    }
                }
            }
            else
            {
                // Children are handled first, so matches deeper in the tree are applied before
                // this container's own checks.
                foreach (Control lControl in pControl.Controls)
                {
                    lRcsControls(lControl, pItem, pNomeComponente);
                }

                // The container's own name is compared with the component name, and only on a
                // match are its direct children examined. The check sits inside the loop, so for a
                // matching grid the toolstrip step runs once per child, with the same outcome each
                // time.
                foreach (Control lControlChild in pControl.Controls)
                {
                    if (Operators.CompareString(pNomeComponente.ToUpper(), pControl.Name.ToUpper(), false) == 0)
                    {
                        if (Operators.CompareString(pControl.GetType().ToString(), "IpGridView.Grid", false) == 0)
                        {
                            // Assumes the grid holds a PnPrincipal panel containing a control
                            // named ToolStrip. If either is missing, the indexer returns null and
                            // the chain throws.
                            var lToolStrip = (ToolStrip)pControl.Controls["PnPrincipal"].Controls["ToolStrip"];
                            for (int i = 0, loopTo1 = lToolStrip.Items.Count - 1; i <= loopTo1; i++)
                            {
                                if (Operators.CompareString(lToolStrip.Items[i].Name.ToUpper(), pItem.Objeto.ToUpper(), false) == 0)
                                {
                                    switch (pItem.Acao ?? "")
                                    {
                                        case "E":
                                            {
                                                lToolStrip.Items[i].Enabled = pItem.Valor;
                                                break;
                                            }

                                        case "V":
                                            {
                                                lToolStrip.Items[i].Visible = pItem.Valor;
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                        else if (Operators.CompareString(pItem.Objeto.ToUpper(), lControlChild.Name.ToUpper(), false) == 0)
                        {
                            switch (pItem.Acao ?? "")
                            {
                                case "E":
                                    {
                                        lControlChild.Enabled = pItem.Valor;
                                        break;
                                    }

                                case "V":
                                    {
                                        lControlChild.Visible = pItem.Valor;
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores pPercentual in the shared field before building the key, so the choice persists
        /// for later one-argument calls.
        /// </summary>
        public string PesquisaFonetica(string pNome, bool pPercentual)
        {
            cPercentual = pPercentual;
            return PesquisaFonetica(pNome);
        }

        /// <summary>
        /// Builds a phonetic key in four steps: uppercase and trim, fold accented vowels and Ç,
        /// rewrite similar-sounding spellings, then drop H, spaces and punctuation and collapse
        /// runs of the same letter. SOUZA becomes SUZA through OU to U, then SUSA through Z to S,
        /// and PHILIPPE becomes FILIPPE, then FILIPE. Blank input returns empty; non-blank input
        /// left empty after stripping throws PesquisaFoneticaInvalidaException.
        /// </summary>
        public string PesquisaFonetica(string pNome)
        {
            string lRetorno;

            // Uppercasing first means lower-case accented letters are caught by the upper-case
            // table below.
            string lNome = Microsoft.VisualBasic.Strings.Trim(Microsoft.VisualBasic.Strings.UCase(pNome));
            if (lNome.Length == 0)
            {
                lRetorno = lNome;
            }
            else
            {
                lNome = lNome.Replace("Á", "A");
                lNome = lNome.Replace("À", "A");
                lNome = lNome.Replace("Ã", "A");
                lNome = lNome.Replace("Â", "A");
                lNome = lNome.Replace("Ä", "A");
                lNome = lNome.Replace("É", "E");
                lNome = lNome.Replace("È", "E");
                lNome = lNome.Replace("Ê", "E");
                lNome = lNome.Replace("Ë", "E");
                lNome = lNome.Replace("Í", "I");
                lNome = lNome.Replace("Ì", "I");
                lNome = lNome.Replace("Î", "I");
                lNome = lNome.Replace("Ï", "I");
                lNome = lNome.Replace("Ó", "O");
                lNome = lNome.Replace("Ò", "O");
                lNome = lNome.Replace("Õ", "O");
                lNome = lNome.Replace("Ô", "O");
                lNome = lNome.Replace("Ö", "O");
                lNome = lNome.Replace("Ú", "U");
                lNome = lNome.Replace("Ù", "U");
                lNome = lNome.Replace("Û", "U");
                lNome = lNome.Replace("Ü", "U");
                // Order matters: PH must become F before H is removed below, otherwise PHILIPPE
                // would lose the H and keep the P.
                lNome = lNome.Replace("PH", "F");
                lNome = lNome.Replace("OU", "U");
                lNome = lNome.Replace("Ç", "C");
                lNome = lNome.Replace("Z", "S");
                lNome = lNome.Replace("W", "V");
                lNome = lNome.Replace("Y", "I");
                lNome = lNome.Replace("K", "C");
                lNome = lNome.Replace("H", "");
                lNome = lNome.Replace("'", "");
                lNome = lNome.Replace(".", "");
                lNome = lNome.Replace(",", "");
                lNome = lNome.Replace("/", "");
                lNome = lNome.Replace("\\", "");
                lNome = lNome.Replace("-", "");
                lNome = lNome.Replace("´", "");
                lNome = lNome.Replace("`", "");
                lNome = lNome.Replace("~", "");
                lNome = lNome.Replace("^", "");
                lNome = lNome.Replace("!", "");
                lNome = lNome.Replace("@", "");
                lNome = lNome.Replace("#", "");
                lNome = lNome.Replace("$", "");
                // The percent sign survives only when cPercentual is true.
                if (!cPercentual)
                {
                    lNome = lNome.Replace("%", "");
                }
                lNome = lNome.Replace("&", "");
                lNome = lNome.Replace("*", "");
                lNome = lNome.Replace("(", "");
                lNome = lNome.Replace(")", "");
                lNome = lNome.Replace("_", "");
                lNome = lNome.Replace("+", "");
                lNome = lNome.Replace("?", "");
                lNome = lNome.Replace(" ", "");
                lNome = lNome.Replace("[", "");
                lNome = lNome.Replace("]", "");
                lNome = lNome.Replace("{", "");
                lNome = lNome.Replace("}", "");
                lNome = lNome.Replace("=", "");
                lNome = lNome.Replace("<", "");
                lNome = lNome.Replace(">", "");
                lNome = lNome.Replace("|", "");

                if (lNome == null)
                {
                    throw new PesquisaFoneticaInvalidaException("ATENÇÃO: O texto informado não passou pelo tratamento fonético. Insira mais caracteres para prosseguir com a pesquisa.");
                }
                else if (lNome.Length == 0)
                {
                    throw new PesquisaFoneticaInvalidaException("ATENÇÃO: O texto informado não passou pelo tratamento fonético. Insira mais caracteres para prosseguir com a pesquisa.");
                }
                // Keeps a character only when it differs from the last one kept, so SS becomes S
                // while alternating patterns such as ABA stay.
                int i = 1;
                string lAux = lNome.Substring(0, 1);
                for (; i < lNome.Length; i++)
                {
                    if (Operators.CompareString(lNome.Substring(i, 1), lAux.Substring(lAux.Length - 1, 1), false) != 0)
                        lAux = lAux + lNome.Substring(i, 1);
                }

                lRetorno = lAux;
            }

            return lRetorno;
        }

        /// <summary>
        ///  Verifica se é um CPF válido
        /// </summary>
        public bool ValidaCPF(string valor)
        {
            // Accepts digits with optional dots and a hyphen, at most 14 characters before
            // stripping. Exactly 11 characters must remain, same-digit strings are rejected, and
            // the two check digits are recomputed modulo 11.
            bool result;

            if (Operators.CompareString(valor, "", false) == 0)
            {
                result = false;
            }
            else if (valor.Length > 14)
            {
                result = false;
            }
            else
            {
                string lCpf = valor;
                int lDigito1, lDigito2;
                int lResto = 0;
                string lDigitoCPF = "";
                // The first set weights digits one to nine for the first check digit; the second
                // weights digits one to ten.
                int[] lMultiplicador1 = new int[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] lMultiplicador2 = new int[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
                int[] lDigitos = new int[11];
                lCpf = lCpf.Trim();
                lCpf = lCpf.Replace(".", "").Replace("-", "");
                if (lCpf.Length != 11)
                {
                    result = false;
                }
                else
                {
                    // Strings made of one repeated digit satisfy the checksum arithmetic, so they
                    // are rejected by value here.
                    switch (lCpf)
                    {
                        case "11111111111":
                            {
                                result = false;
                                break;
                            }

                        case "00000000000":
                            {
                                result = false;
                                break;
                            }

                        case "22222222222":
                            {
                                result = false;
                                break;
                            }

                        case "33333333333":
                            {
                                result = false;
                                break;
                            }

                        case "44444444444":
                            {
                                result = false;
                                break;
                            }

                        case "55555555555":
                            {
                                result = false;
                                break;
                            }

                        case "66666666666":
                            {
                                result = false;
                                break;
                            }

                        case "77777777777":
                            {
                                result = false;
                                break;
                            }

                        case "88888888888":
                            {
                                result = false;
                                break;
                            }

                        case "99999999999":
                            {
                                result = false;
                                break;
                            }

                        default:
                            {
                                // Any character that is not a digit makes Convert.ToInt32 throw,
                                // which is reported as invalid.
                                try
                                {
                                    lDigitos[0] = Convert.ToInt32(lCpf.Substring(0, 1));
                                    lDigitos[1] = Convert.ToInt32(lCpf.Substring(1, 1));
                                    lDigitos[2] = Convert.ToInt32(lCpf.Substring(2, 1));
                                    lDigitos[3] = Convert.ToInt32(lCpf.Substring(3, 1));
                                    lDigitos[4] = Convert.ToInt32(lCpf.Substring(4, 1));
                                    lDigitos[5] = Convert.ToInt32(lCpf.Substring(5, 1));
                                    lDigitos[6] = Convert.ToInt32(lCpf.Substring(6, 1));
                                    lDigitos[7] = Convert.ToInt32(lCpf.Substring(7, 1));
                                    lDigitos[8] = Convert.ToInt32(lCpf.Substring(8, 1));
                                    lDigitos[9] = Convert.ToInt32(lCpf.Substring(9, 1));
                                    lDigitos[10] = Convert.ToInt32(lCpf.Substring(10, 1));
                                }
                                catch (Exception ex)
                                {
                                    result = false;
                                    return result;
                                }
                                // Worked example, 111.444.777-35:
                                // 1*10+1*9+1*8+4*7+4*6+4*5+7*4+7*3+7*2 = 162, and 162 mod 11 = 8,
                                // so the first digit is 11-8 = 3. Remainders 0 and 1 give 0.
                                for (int i = 0, loopTo = lMultiplicador1.GetUpperBound(0); i <= loopTo; i++)
                                    lResto = lResto + lMultiplicador1[i] * Convert.ToInt32(lDigitos[i]);

                                int lRestoAux = lResto % 11;
                                if (lRestoAux == 1 || lRestoAux == 0)
                                {
                                    lDigito1 = 0;
                                }
                                else
                                {
                                    lDigito1 = 11 - lRestoAux;
                                }

                                lResto = 0;
                                // The second pass weights ten digits, the tenth being the supplied
                                // first check digit; in the example the sum is 204, 204 mod 11 =
                                // 6, giving 5. Using the supplied digit instead of lDigito1
                                // changes no outcome, since a wrong first digit already fails the
                                // comparison.
                                for (int i = 0, loopTo1 = lMultiplicador2.GetUpperBound(0); i <= loopTo1; i++)
                                    lResto = lResto + lMultiplicador2[i] * Convert.ToInt32(lDigitos[i]);
                                lRestoAux = lResto % 11;
                                if (lRestoAux == 1 || lRestoAux == 0)
                                {
                                    lDigito2 = 0;
                                }
                                else
                                {
                                    lDigito2 = 11 - lRestoAux;
                                }

                                // Compares both computed digits with the last two supplied, as
                                // text: 35 against 35 in the example.
                                lDigitoCPF = lDigito1.ToString() + lDigito2.ToString();
                                string lDigitosVerificadoresCPF = lDigitos[9].ToString() + lDigitos[10].ToString();
                                if (Operators.CompareString(lDigitoCPF, lDigitosVerificadoresCPF, false) == 0)
                                {
                                    result = true;
                                }
                                else
                                {
                                    result = false;
                                }

                                break;
                            }
                    }
                }
            }

            return result;
        }

        /// <summary>
        ///  Verifica se é um CNPJ válido
        /// </summary>
        public bool ValidaCnpj(string cnpj)
        {
            // Strips dots, hyphens and slashes and requires exactly 14 digits; cnpj must not be
            // null, because Trim is called on it directly. Two modulo-11 check digits are then
            // recomputed from the first 12 digits.
            bool result;
            int[] multiplicador1 = new int[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] multiplicador2 = new int[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int soma, resto;
            string digito, tempCnpj;
            int[] digitos = new int[14];
            cnpj = cnpj.Trim();
            cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "");
            if (cnpj.Length != 14)
            {
                result = false;
            }
            else
            {
                try
                {
                    digitos[0] = Convert.ToInt32(cnpj.Substring(0, 1));
                    digitos[1] = Convert.ToInt32(cnpj.Substring(1, 1));
                    digitos[2] = Convert.ToInt32(cnpj.Substring(2, 1));
                    digitos[3] = Convert.ToInt32(cnpj.Substring(3, 1));
                    digitos[4] = Convert.ToInt32(cnpj.Substring(4, 1));
                    digitos[5] = Convert.ToInt32(cnpj.Substring(5, 1));
                    digitos[6] = Convert.ToInt32(cnpj.Substring(6, 1));
                    digitos[7] = Convert.ToInt32(cnpj.Substring(7, 1));
                    digitos[8] = Convert.ToInt32(cnpj.Substring(8, 1));
                    digitos[9] = Convert.ToInt32(cnpj.Substring(9, 1));
                    digitos[10] = Convert.ToInt32(cnpj.Substring(10, 1));
                    digitos[11] = Convert.ToInt32(cnpj.Substring(11, 1));
                    digitos[12] = Convert.ToInt32(cnpj.Substring(12, 1));
                    digitos[13] = Convert.ToInt32(cnpj.Substring(13, 1));
                }
                catch (System.Exception ex)
                {
                    result = false;

                    return result;
                }
                // Worked example, 11.222.333/0001-81: the first 12 digits weighted
                // 5,4,3,2,9,8,7,6,5,4,3,2 sum to 102, and 102 mod 11 = 3, so the first digit is
                // 11-3 = 8. Remainders below 2 give 0.
                tempCnpj = cnpj.Substring(0, 12);
                soma = 0;
                {
                    for (int i = 0; i <= 11; i++)
                        soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
                }
                resto = soma % 11;
                if (resto < 2)
                {
                    resto = 0;
                }
                else
                {
                    resto = 11 - resto;
                }

                digito = resto.ToString();
                // The computed first digit, not the supplied one, enters the second sum. In the
                // example the weights 6,5,4,3,2,9,8,7,6,5,4,3,2 over 13 digits give 120, and 120
                // mod 11 = 10, so the second digit is 1.
                tempCnpj = tempCnpj + digito;
                soma = 0;
                {
                    for (int i = 0; i <= 12; i++)
                        soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
                }
                resto = soma % 11;
                if (resto < 2)
                {
                    resto = 0;
                }
                else
                {
                    resto = 11 - resto;
                }

                digito = digito + resto.ToString();
                // Both digits are checked at once: the stripped text must end with the computed
                // pair, 81 in the example.
                result = cnpj.EndsWith(digito);
            }

            return result;
        }
    }
}
