using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using RENSATO.Core.JSON;
using ValreNia.Sistema;

namespace Inicio
{
    /// <summary>
    /// Início do programa e hospedeiro dos plug-ins e das classes COM:
    ///   Inicio.exe &lt;Assembly.Classe&gt; [nome=valor | Grupo/Item=valor ...]  abre a tela;
    ///   Inicio.exe &lt;Namespace.Classe&gt; &lt;Metodo&gt; [arg ...]             chama o método e
    ///   imprime o retorno e as propriedades do objeto.
    /// </summary>
    static class Programa
    {
        private static string cPathBin = Path.GetDirectoryName(typeof(Programa).Assembly.Location);

        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                if (args.Length == 0)
                {
                    throw new Exception("Uso: Inicio.exe <Assembly.Classe> [nome=valor ...] | <Namespace.Classe> <Metodo> [arg ...]");
                }

                // A cultura dos usuários do programa (datas e números como as telas os leem e escrevem).
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(ConfigurationManager.AppSettings["Cultura"]);
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;

                Sistema lSis = CriarSistema();
                GravaRegistro(lSis);
                // Os parâmetros do sistema, os da clínica e os do próprio Sistema, que o hospedeiro guarda no Sistema,
                // vêm dos pares Parametros/Item=valor, Clinica/Item=valor e Sistema/Item=valor.
                foreach (string lPar in args.Skip(1).Where(a => a.StartsWith("Parametros/") || a.StartsWith("Clinica/") || a.StartsWith("Sistema/")))
                {
                    string[] lNome = lPar.Substring(0, lPar.IndexOf('=')).Split('/');
                    lSis.Parametros.pRemoveItem(lNome[0], lNome[1]);
                    lSis.Parametros.pAddItem(lNome[0], lNome[1], ValorParametro(lPar.Substring(lPar.IndexOf('=') + 1)));
                }

                // Pares nome=valor antes do método preenchem os parâmetros do construtor da classe.
                int lMetodo = 1;
                while (lMetodo < args.Length && args[lMetodo].Contains("="))
                {
                    lMetodo++;
                }
                if (lMetodo < args.Length)
                {
                    Type lTipo = LocalizaTipo(args[0]);
                    if (lTipo != null && lTipo.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Any(m => m.Name.Equals(args[lMetodo], StringComparison.OrdinalIgnoreCase)))
                    {
                        ChamaMetodos(lSis, lTipo, args.Skip(lMetodo).ToArray(), args.Skip(1).Take(lMetodo - 1).ToArray());
                        return 0;
                    }
                    throw new Exception(string.Format("'{1}' não é par nome=valor nem método público de '{0}'{2}.", args[0], args[lMetodo], lTipo == null ? " (classe não encontrada nos assemblies de " + cPathBin + ")" : ""));
                }

                AbreTela(lSis, args[0], args.Skip(1).ToArray());
                return 0;
            }
            catch (Exception ex)
            {
                Exception lErro = ex;
                while (lErro is TargetInvocationException && lErro.InnerException != null)
                {
                    lErro = lErro.InnerException;
                }
                Console.Error.WriteLine(lErro.Message);
                for (Exception lInner = lErro.InnerException; lInner != null; lInner = lInner.InnerException)
                {
                    Console.Error.WriteLine(lInner.Message);
                }
                return 1;
            }
        }

        /// <summary>
        /// Monta o Sistema como SisConfig.CriarSistemaRESTLocal, com os valores do Inicio.exe.config;
        /// PathBin é a pasta do próprio executável.
        /// </summary>
        private static Sistema CriarSistema()
        {
            var ls_cfg = ConfigurationManager.AppSettings;
            var lSis = new Sistema()
            {
                Sistema = new SistemaInfo() { Sistema = ls_cfg["Sistema"] },
                Cliente = new Cliente() { Nome = ls_cfg["Cliente"] },
                Empresa = new Empresa() { IdEmpresa = Convert.ToInt32(ls_cfg["IdEmpresa"]), Fantasia = ls_cfg["Fantasia"] },
                Usuario = new Usuario() { IdUsuario = Convert.ToInt32(ls_cfg["IdUsuario"]), Login = ls_cfg["Usuario"], NomeCompleto = ls_cfg["NomeUsuario"] },
                URLServidor = ls_cfg["UrlServidor"]
            };
            lSis.Parametros.pAddItem("Sistema", "PathBin", cPathBin);
            lSis.Parametros.pAddItemDados("IdClinica", Convert.ToInt32(ls_cfg["IdClinica"]));
            lSis.Parametros.pAddItemDados("IdUsuario", Convert.ToInt32(ls_cfg["IdUsuario"]));
            // O hospedeiro põe a clínica também no grupo Clinica, onde as telas a leem.
            lSis.Parametros.pAddItem("Clinica", "IdClinica", Convert.ToInt32(ls_cfg["IdClinica"]));
            lSis.Parametros.pAddItem("Clinica", "UtilizaNFSE", ls_cfg["UtilizaNFSE"]);
            lSis.InicializaAssemblyResolve();
            return lSis;
        }

        /// <summary>
        /// Grava o que o instalador grava em HKLM\SOFTWARE\ValreNia (Sistemas), ...\&lt;Sistema&gt;[\&lt;Cliente&gt;]
        /// (Clientes; UrlServidor, PathBin e Cliente), lido pelas classes COM que montam o seu próprio Sistema,
        /// e HKLM\SOFTWARE\CYVATRA\&lt;Cliente&gt; (URL).
        /// </summary>
        private static void GravaRegistro(Sistema pSis)
        {
            using (RegistryKey lChaveValreNia = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ValreNia"))
            {
                if (lChaveValreNia.GetValue("Sistemas") == null)
                {
                    lChaveValreNia.SetValue("Sistemas", pSis.Sistema.Sistema);
                }
            }
            using (RegistryKey lChaveSistema = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ValreNia\" + pSis.Sistema.Sistema))
            {
                if (lChaveSistema.GetValue("Clientes") == null)
                {
                    lChaveSistema.SetValue("Clientes", pSis.Cliente.Nome);
                }
                using (RegistryKey lChaveCliente = lChaveSistema.CreateSubKey(pSis.Cliente.Nome))
                {
                    lChaveCliente.SetValue("UrlServidor", pSis.URLServidor);
                    lChaveCliente.SetValue("PathBin", cPathBin);
                    lChaveCliente.SetValue("Cliente", pSis.Cliente.Nome);
                }
            }
            // A URL do cliente que as classes de interop leem pelo Registro.CYVATRA.
            using (RegistryKey lChaveCyvatra = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\CYVATRA\" + pSis.Cliente.Nome))
            {
                lChaveCyvatra.SetValue("URL", pSis.URLServidor);
            }
        }

        /// <summary>
        /// "nome=valor" vai para o grupo DADOS; "Grupo/Item=valor" para o grupo informado.
        /// </summary>
        private static Parametros MontaParametros(string[] pPares)
        {
            Parametros lParametros = new Parametros();
            foreach (string lPar in pPares)
            {
                int lPosIgual = lPar.IndexOf('=');
                if (lPosIgual < 1)
                {
                    throw new Exception(string.Format("Parâmetro '{0}' não está no formato nome=valor ou Grupo/Item=valor.", lPar));
                }
                string lNome = lPar.Substring(0, lPosIgual);
                object lValor = ValorParametro(lPar.Substring(lPosIgual + 1));
                int lPosBarra = lNome.IndexOf('/');
                if (lPosBarra > 0)
                {
                    lParametros.pAddItem(lNome.Substring(0, lPosBarra), lNome.Substring(lPosBarra + 1), lValor);
                }
                else
                {
                    lParametros.pAddItemDados(lNome, lValor);
                }
            }
            return lParametros;
        }

        /// <summary>
        /// Inteiro, true/false e data (aaaa-MM-dd[THH:mm:ss]) vão tipados, pois as telas leem Valor
        /// com (int) e (DateTime); o resto vai como texto.
        /// </summary>
        private static object ValorParametro(string pTexto)
        {
            int lInteiro;
            bool lLogico;
            DateTime lData;
            if (pTexto == "\"\"")
            {
                return string.Empty;
            }
            if (int.TryParse(pTexto, NumberStyles.Integer, CultureInfo.InvariantCulture, out lInteiro) && lInteiro.ToString(CultureInfo.InvariantCulture) == pTexto)
            {
                return lInteiro;
            }
            if (bool.TryParse(pTexto, out lLogico))
            {
                return lLogico;
            }
            if (DateTime.TryParseExact(pTexto, new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out lData))
            {
                return lData;
            }
            return pTexto;
        }

        /// <summary>
        /// Abre a tela por Sistema.CriarAssembly. Uma tela sem construtor (Sistema, Parametros) é
        /// criada pelo construtor que o início preenche; um UserControl vai num Form simples.
        /// </summary>
        private static void AbreTela(Sistema pSis, string pComponente, string[] pPares)
        {
            Parametros lParametros = MontaParametros(pPares);
            string[] lPartes = pComponente.Split('.');
            string lNomeClasse = lPartes.Length == 2 ? lPartes[1] : pComponente;
            Type lTipo;
            bool lPorArquivo = true;
            try
            {
                Assembly lAssembly = (Assembly)pSis.CriarAssembly(pComponente, null, false);
                // Como CriarAssembly: a classe global, ou a classe pelo nome completo.
                lTipo = lAssembly.GetType(lNomeClasse, false, true) ?? lAssembly.GetType(pComponente, true, true);
            }
            catch (Exception)
            {
                // Como ControleReflection (dll + classe): a classe pelo nome completo, num dll de PathBin
                // cujo nome é só o começo do seu namespace.
                lTipo = LocalizaTipo(pComponente);
                if (lTipo == null)
                {
                    throw;
                }
                lPorArquivo = false;
            }

            object lTela;
            if (lPorArquivo && lTipo.GetConstructor(new[] { typeof(Sistema), typeof(Parametros) }) != null)
            {
                lTela = pSis.CriarAssembly(pComponente, lParametros);
            }
            else
            {
                lTela = CriaObjeto(pSis, lTipo, lParametros, pPares);
            }
            AssinaEventos(lTela);
            if (!(lTela is Form) && !(lTela is UserControl))
            {
                // Uma classe cujo construtor faz o trabalho (a impressão do DANFE): o início imprime o seu estado.
                ImprimePropriedades(lTela);
                return;
            }
            // Um controle que o hospedeiro inicia por Iniciar(Sistema, filtro, ...) antes de mostrá-lo.
            var lPares = ParesPorNome(pPares);
            MethodInfo lIniciar = lTipo.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == "Iniciar" && m.GetParameters().Any(p => lPares.ContainsKey(p.Name))
                    && m.GetParameters().All(p => p.ParameterType == typeof(Sistema) || p.ParameterType == typeof(Parametros) || lPares.ContainsKey(p.Name)))
                .OrderByDescending(m => m.GetParameters().Length)
                .FirstOrDefault();
            if (lIniciar != null)
            {
                lIniciar.Invoke(lTela, lIniciar.GetParameters().Select(p => p.ParameterType == typeof(Sistema) ? pSis
                    : p.ParameterType == typeof(Parametros) ? lParametros
                    : ConverteArgumento(lPares[p.Name], p.ParameterType)).ToArray());
            }

            Application.EnableVisualStyles();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);

            // Como Sistema.ShowFormDialog: a tela é modal, e uma tela que define DialogResult se fecha.
            Form lJanela = FormDaTela(lTela);
            // A janela e as que se abrem enquanto ela está na tela (diálogos e caixas de mensagem que ninguém descarta) são
            // descartadas depois de fechada, da última à primeira. Deixadas ao fim do programa, vão aos finalizadores, e o
            // Form.Dispose do Mono, chamado ali, tira o dono e refaz o layout dos controles dele com fontes já finalizadas.
            var lAbertas = new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>());
            int lAntes = lAbertas.Count;
            lAbertas.Add(lJanela);
            EventHandler lNovas = (s, e) => lAbertas.AddRange(Application.OpenForms.Cast<Form>().Except(lAbertas).ToList());
            Application.Idle += lNovas;
            ImprimeRetorno(lTela, lJanela.ShowDialog());
            Application.Idle -= lNovas;
            lAbertas.Skip(lAntes).Reverse().ToList().ForEach(f => f.Dispose());
        }

        /// <summary>
        /// Como Sistema.ShowFormDialog: depois de fechada, a tela devolve o DialogResult e o que a propriedade
        /// pParametrosRetorno guarda; o início imprime cada item (as linhas de uma tabela).
        /// </summary>
        private static void ImprimeRetorno(object pTela, DialogResult pResultado)
        {
            Console.WriteLine("DialogResult = {0}", pResultado);
            PropertyInfo lPropriedade = pTela.GetType().GetProperty("pParametrosRetorno");
            Parametros lRetorno = lPropriedade == null ? null : lPropriedade.GetValue(pTela, null) as Parametros;
            if (lRetorno == null)
            {
                // Sem pParametrosRetorno, a tela devolve o resultado numa propriedade pública que ela mesma
                // declara (ConsultaLab.Resultado, no modo de seleção): o início imprime as que têm valor.
                var lProprias = pTela.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.CanRead && p.GetGetMethod() != null && p.GetIndexParameters().Length == 0 && p.GetValue(pTela, null) != null).ToList();
                foreach (PropertyInfo lPropria in lProprias)
                {
                    Console.WriteLine("{0}:", lPropria.Name);
                    ImprimeValor(lPropria.GetValue(pTela, null));
                }
                return;
            }
            foreach (Grupo lGrupo in lRetorno.Values)
            {
                foreach (Item lItem in lGrupo.Values)
                {
                    if (!(lItem.Valor is DataTable || lItem.Valor is DataRow[]))
                    {
                        Console.WriteLine("{0}/{1} = {2}", lGrupo.Nome, lItem.Nome, Convert.ToString(lItem.Valor, CultureInfo.InvariantCulture));
                        continue;
                    }
                    Console.WriteLine("{0}/{1}:", lGrupo.Nome, lItem.Nome);
                    ImprimeLinhas(lItem.Valor is DataTable ? ((DataTable)lItem.Valor).Rows.Cast<DataRow>() : (DataRow[])lItem.Valor);
                }
            }
        }

        /// <summary>Um Form é a própria janela; um UserControl vai docado num Form simples.</summary>
        private static Form FormDaTela(object pTela)
        {
            Form lForm = pTela as Form;
            if (lForm == null)
            {
                UserControl lControle = pTela as UserControl;
                if (lControle == null)
                {
                    throw new Exception(string.Format("'{0}' não é um Form nem um UserControl.", pTela.GetType().FullName));
                }
                lForm = new Form() { Text = pTela.GetType().Name, ClientSize = lControle.Size };
                lControle.Dock = DockStyle.Fill;
                lForm.Controls.Add(lControle);
            }
            return lForm;
        }

        /// <summary>
        /// Cria pelo construtor público cujos parâmetros são todos Sistema, Parametros ou um par
        /// nome=valor da linha de comando com o nome do parâmetro (convertido como os argumentos
        /// de uma chamada; uma entidade a partir do texto JSON), o de mais parâmetros.
        /// </summary>
        private static object CriaObjeto(Sistema pSis, Type pTipo, Parametros pParametros, string[] pPares = null)
        {
            var lPares = ParesPorNome(pPares);
            ConstructorInfo lConstrutor = pTipo.GetConstructors()
                .Where(c => c.GetParameters().All(p => p.ParameterType == typeof(Sistema) || p.ParameterType == typeof(Parametros) || lPares.ContainsKey(p.Name)))
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault();
            if (lConstrutor == null)
            {
                throw new Exception(string.Format("'{0}' não tem construtor público sem parâmetros, com (Sistema), (Sistema, Parametros) ou com parâmetros nomeados nos pares nome=valor.", pTipo.FullName));
            }
            object lObjeto = lConstrutor.Invoke(lConstrutor.GetParameters().Select(p => p.ParameterType == typeof(Sistema) ? pSis
                : p.ParameterType == typeof(Parametros) ? pParametros
                : ConverteArgumento(lPares[p.Name], p.ParameterType)).ToArray());
            // Como a tela que abre um relatório e carrega as linhas no DataSet dele (dsAgenda1.RelatorioAgenda.Load(...)):
            // um par "campo.Tabela=[JSON]" carrega as linhas na tabela do DataSet público do objeto.
            foreach (var lPar in lPares.Where(p => p.Key.Contains(".")))
            {
                string[] lNomes = lPar.Key.Split('.');
                MemberInfo lMembro = pTipo.GetMember(lNomes[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).FirstOrDefault();
                DataSet lDataSet = (lMembro as FieldInfo)?.GetValue(lObjeto) as DataSet ?? (lMembro as PropertyInfo)?.GetValue(lObjeto, null) as DataSet;
                if (lDataSet != null && lDataSet.Tables.Contains(lNomes[1]))
                {
                    lDataSet.Tables[lNomes[1]].Load(new DataTableReader(JSONUtil.Deserialize<DataTable>(lPar.Value)), LoadOption.OverwriteChanges);
                }
            }
            return lObjeto;
        }

        /// <summary>Os pares nome=valor (sem grupo) pelo nome; o último vale.</summary>
        private static System.Collections.Generic.Dictionary<string, string> ParesPorNome(string[] pPares)
        {
            return (pPares ?? new string[0]).Where(p => p.IndexOf('=') > 0 && p.Substring(0, p.IndexOf('=')).IndexOf('/') < 0)
                .GroupBy(p => p.Substring(0, p.IndexOf('=')), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.Last().Substring(g.Key.Length + 1), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Como o hospedeiro: assina os eventos públicos próprios do objeto (não os herdados do
        /// WinForms) e imprime os argumentos de cada um quando é disparado.
        /// </summary>
        private static void AssinaEventos(object pObjeto)
        {
            foreach (EventInfo lEvento in pObjeto.GetType().GetEvents(BindingFlags.Public | BindingFlags.Instance))
            {
                string lAssembly = lEvento.DeclaringType.Assembly.GetName().Name;
                if (lAssembly == "mscorlib" || lAssembly.StartsWith("System") || lAssembly.StartsWith("DevExpress"))
                {
                    continue;
                }
                ParameterExpression[] lParametros = lEvento.EventHandlerType.GetMethod("Invoke").GetParameters()
                    .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                Expression lChamada = Expression.Call(typeof(Programa).GetMethod("ImprimeEvento", BindingFlags.NonPublic | BindingFlags.Static),
                    Expression.Constant(lEvento.Name),
                    Expression.NewArrayInit(typeof(object), lParametros.Select(p => Expression.Convert(p, typeof(object)))));
                lEvento.AddEventHandler(pObjeto, Expression.Lambda(lEvento.EventHandlerType, lChamada, lParametros).Compile());
            }
        }

        private static void ImprimeEvento(string pEvento, object[] pArgumentos)
        {
            Console.WriteLine("Evento {0}:", pEvento);
            // O primeiro argumento de um EventHandler é quem disparou: não é resultado.
            foreach (object lArgumento in pArgumentos.Skip(pArgumentos.Length > 1 ? 1 : 0))
            {
                ImprimeValor(lArgumento);
            }
        }

        /// <summary>
        /// Procura a classe nos assemblies da pasta PathBin: primeiro no arquivo com o nome do
        /// namespace (do mais longo ao mais curto), depois em todos.
        /// </summary>
        private static Type LocalizaTipo(string pNomeClasse)
        {
            var lArquivos = new System.Collections.Generic.List<string>();
            string[] lPartes = pNomeClasse.Split('.');
            for (int i = lPartes.Length; i > 0; i--)
            {
                string lNome = string.Join(".", lPartes, 0, i);
                lArquivos.Add(Path.Combine(cPathBin, lNome + ".dll"));
                lArquivos.Add(Path.Combine(cPathBin, lNome + ".exe"));
            }
            lArquivos.AddRange(Directory.GetFiles(cPathBin, "*.dll"));
            lArquivos.AddRange(Directory.GetFiles(cPathBin, "*.exe"));

            foreach (string lArquivo in lArquivos.Where(File.Exists))
            {
                try
                {
                    Type lTipo = Assembly.LoadFrom(lArquivo).GetType(pNomeClasse, false, true);
                    if (lTipo != null)
                    {
                        return lTipo;
                    }
                }
                catch (Exception)
                {
                    // Arquivo que não é assembly .NET (ou não carrega): segue para o próximo.
                }
            }
            return null;
        }

        /// <summary>
        /// "[nome=valor ...] Metodo arg ... [+ Metodo arg ...]": os pares preenchem o construtor; as chamadas
        /// separadas por "+" vão ao mesmo objeto, em ordem, como o hospedeiro as faz; o cursor e as
        /// propriedades vêm depois da última.
        /// </summary>
        private static void ChamaMetodos(Sistema pSis, Type pTipo, string[] pChamadas, string[] pPares)
        {
            var lChamadas = new System.Collections.Generic.List<Tuple<MethodInfo, object[]>>();
            for (int lInicio = 0; lInicio < pChamadas.Length;)
            {
                int lFim = Array.IndexOf(pChamadas, "+", lInicio);
                lFim = lFim < 0 ? pChamadas.Length : lFim;
                lChamadas.Add(ResolveMetodo(pSis, pTipo, pChamadas[lInicio], pChamadas.Skip(lInicio + 1).Take(lFim - lInicio - 1).ToArray()));
                lInicio = lFim + 1;
            }

            object lObjeto = lChamadas.All(c => c.Item1.IsStatic) ? null : CriaObjeto(pSis, pTipo, MontaParametros(pPares), pPares);
            if (lObjeto != null)
            {
                AssinaEventos(lObjeto);
            }

            // Um controle é mostrado numa janela, como o hospedeiro o mostra, e os métodos são chamados
            // quando ela está na tela; o início termina quando a janela é fechada.
            if (lObjeto is Control)
            {
                Form lForm = FormDaTela(lObjeto);
                lForm.Shown += (s, e) => Chama(lObjeto, pTipo, lChamadas);
                Application.Run(lForm);
                return;
            }
            Chama(lObjeto, pTipo, lChamadas);
            // O hospedeiro segue com o seu laço de mensagens: uma janela não modal aberta pela chamada (a visualização de um
            // relatório) fica na tela até ser fechada.
            Form lAberta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
            if (lAberta != null)
            {
                Application.Run(lAberta);
            }
        }

        private static Tuple<MethodInfo, object[]> ResolveMetodo(Sistema pSis, Type pTipo, string pMetodo, string[] pArgs)
        {
            MethodInfo[] lCandidatos = pTipo.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Where(m => m.Name.Equals(pMetodo, StringComparison.OrdinalIgnoreCase))
                .Select(m => new { Metodo = m, Digitados = m.GetParameters().Where(p => p.ParameterType != typeof(Sistema) && !p.IsOut).ToArray() })
                .Where(m => m.Digitados.Length >= pArgs.Length && m.Digitados.Skip(pArgs.Length).All(p => p.IsOptional))
                .OrderBy(m => m.Digitados.Length)
                .Select(m => m.Metodo)
                .ToArray();
            if (lCandidatos.Length == 0)
            {
                throw new Exception(string.Format("'{0}' não tem método público '{1}' com {2} parâmetro(s).", pTipo.FullName, pMetodo, pArgs.Length));
            }

            // A primeira sobrecarga cujos parâmetros aceitam os argumentos digitados.
            Exception lErroConversao = null;
            foreach (MethodInfo lCandidato in lCandidatos)
            {
                try
                {
                    return Tuple.Create(lCandidato, ConverteArgumentos(pSis, lCandidato.GetParameters(), pArgs));
                }
                catch (Exception ex)
                {
                    lErroConversao = lErroConversao ?? ex;
                }
            }
            throw lErroConversao;
        }

        private static void Chama(object pObjeto, Type pTipo, System.Collections.Generic.List<Tuple<MethodInfo, object[]>> pChamadas)
        {
            foreach (Tuple<MethodInfo, object[]> lChamada in pChamadas)
            {
                object lRetorno = lChamada.Item1.Invoke(lChamada.Item1.IsStatic ? null : pObjeto, lChamada.Item2);
                if (lChamada.Item1.ReturnType != typeof(void))
                {
                    ImprimeValor(lRetorno);
                }
                // Os parâmetros ref/out voltam ao hospedeiro com o que o método escreveu neles.
                foreach (ParameterInfo lParametro in lChamada.Item1.GetParameters().Where(p => p.ParameterType.IsByRef))
                {
                    object lValor = lChamada.Item2[lParametro.Position];
                    Console.WriteLine("{0} = {1}", lParametro.Name, lValor is char[] ? new string((char[])lValor) : Convert.ToString(lValor, CultureInfo.InvariantCulture));
                }
            }

            if (pObjeto == null)
            {
                return;
            }

            // Com um cursor Ler(), as propriedades valem a cada linha lida; sem linha, mostra-se o estado uma vez.
            MethodInfo lLer = pTipo.GetMethod("Ler", Type.EmptyTypes);
            bool lLeuLinha = false;
            if (lLer != null && lLer.ReturnType == typeof(bool))
            {
                while ((bool)lLer.Invoke(pObjeto, null))
                {
                    if (lLeuLinha)
                    {
                        Console.WriteLine();
                    }
                    lLeuLinha = true;
                    ImprimePropriedades(pObjeto);
                }
            }
            if (!lLeuLinha)
            {
                ImprimePropriedades(pObjeto);
            }
        }

        private static object[] ConverteArgumentos(Sistema pSis, ParameterInfo[] pParametros, string[] pArgs)
        {
            object[] lValores = new object[pParametros.Length];
            int lArg = 0;
            for (int i = 0; i < pParametros.Length; i++)
            {
                // Um parâmetro Sistema recebe o Sistema do início; os demais vêm da linha de comando.
                if (pParametros[i].ParameterType == typeof(Sistema))
                {
                    lValores[i] = pSis;
                    continue;
                }
                // Um parâmetro out só traz o resultado: não vem da linha de comando.
                if (pParametros[i].IsOut)
                {
                    continue;
                }
                try
                {
                    lValores[i] = lArg < pArgs.Length ? ConverteArgumento(pArgs[lArg], pParametros[i].ParameterType) : Type.Missing;
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Argumento '{0}' não converte para {1} (parâmetro '{2}').", pArgs[lArg], pParametros[i].ParameterType.Name, pParametros[i].Name), ex);
                }
                lArg++;
            }
            return lValores;
        }

        private static object ConverteArgumento(string pTexto, Type pTipo)
        {
            if (pTexto == "\"\"")
            {
                pTexto = string.Empty;
            }
            if (pTipo.IsByRef)
            {
                pTipo = pTipo.GetElementType();
            }
            Type lTipoBase = Nullable.GetUnderlyingType(pTipo);
            if (lTipoBase != null)
            {
                if (pTexto.Length == 0)
                {
                    return null;
                }
                pTipo = lTipoBase;
            }
            if (pTipo == typeof(string) || pTipo == typeof(object))
            {
                return pTexto;
            }
            if (pTipo.IsEnum)
            {
                return Enum.Parse(pTipo, pTexto, true);
            }
            if (pTipo == typeof(DateTime))
            {
                return DateTime.Parse(pTexto, CultureInfo.InvariantCulture);
            }
            if (typeof(System.Drawing.Image).IsAssignableFrom(pTipo))
            {
                // Uma figura (Image, Bitmap) a partir do arquivo.
                return System.Drawing.Image.FromFile(pTexto);
            }
            if (!(typeof(IConvertible).IsAssignableFrom(pTipo)) && (pTexto.StartsWith("{") || pTexto.StartsWith("[")))
            {
                // Uma entidade ou DTO a partir do texto JSON.
                return typeof(JSONUtil).GetMethod("Deserialize").MakeGenericMethod(pTipo).Invoke(null, new object[] { pTexto });
            }
            if (!(typeof(IConvertible).IsAssignableFrom(pTipo)) && pTipo.GetConstructor(new[] { typeof(string) }) != null)
            {
                // FileInfo, DirectoryInfo, Uri...: criados a partir do texto.
                return Activator.CreateInstance(pTipo, pTexto);
            }
            return Convert.ChangeType(pTexto, pTipo, CultureInfo.InvariantCulture);
        }

        /// <summary>Cada linha de uma tabela numa linha: coluna = valor; ...</summary>
        private static void ImprimeLinhas(System.Collections.Generic.IEnumerable<DataRow> pLinhas)
        {
            foreach (DataRow lLinha in pLinhas)
            {
                Console.WriteLine("  " + string.Join("; ", lLinha.Table.Columns.Cast<DataColumn>()
                    .Select(c => c.ColumnName + " = " + Convert.ToString(lLinha[c], CultureInfo.InvariantCulture))));
            }
        }

        private static void ImprimeValor(object pValor)
        {
            if (pValor is System.Threading.Tasks.Task)
            {
                // Como o hospedeiro: espera a tarefa (com a fila de mensagens andando) e mostra o seu resultado.
                var lTarefa = (System.Threading.Tasks.Task)pValor;
                while (!lTarefa.IsCompleted)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                lTarefa.GetAwaiter().GetResult();
                PropertyInfo lResultado = lTarefa.GetType().GetProperty("Result");
                if (lResultado != null && lResultado.PropertyType.Name != "VoidTaskResult")
                {
                    ImprimeValor(lResultado.GetValue(lTarefa, null));
                }
                return;
            }
            if (pValor is DataSet || pValor is DataTable)
            {
                // Uma tabela (ou as de um DataSet) é mostrada pelas suas linhas.
                foreach (DataTable lTabela in pValor is DataSet ? ((DataSet)pValor).Tables.Cast<DataTable>() : new[] { (DataTable)pValor })
                {
                    Console.WriteLine("{0}:", lTabela.TableName);
                    ImprimeLinhas(lTabela.Rows.Cast<DataRow>());
                }
            }
            else if (pValor is IEnumerable && !(pValor is string))
            {
                foreach (object lItem in (IEnumerable)pValor)
                {
                    // Um item sem texto próprio (uma entidade) numa linha: propriedade = valor; ...
                    Console.WriteLine(lItem != null && !(lItem is IConvertible) && lItem.ToString() == lItem.GetType().ToString()
                        ? "  " + string.Join("; ", lItem.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                            .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                            .Select(p => p.Name + " = " + Convert.ToString(p.GetValue(lItem, null), CultureInfo.InvariantCulture)))
                        : Convert.ToString(lItem, CultureInfo.InvariantCulture));
                }
            }
            else if (pValor != null && !(pValor is IConvertible) && pValor.ToString() == pValor.GetType().ToString())
            {
                // Um objeto sem texto próprio (um Result, uma entidade) é mostrado pelas suas propriedades.
                ImprimePropriedades(pValor);
            }
            else
            {
                Console.WriteLine(Convert.ToString(pValor, CultureInfo.InvariantCulture));
            }
        }

        private static void ImprimePropriedades(object pObjeto)
        {
            foreach (PropertyInfo lPropriedade in pObjeto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!lPropriedade.CanRead || lPropriedade.GetIndexParameters().Length > 0 || lPropriedade.GetGetMethod() == null)
                {
                    continue;
                }
                string lValor;
                try
                {
                    object lObjeto = lPropriedade.GetValue(pObjeto, null);
                    if (lObjeto is IEnumerable && !(lObjeto is string) && (lObjeto.GetType().IsArray || lObjeto.GetType().IsGenericType))
                    {
                        // Uma lista (o Value de um Result) pelos seus itens.
                        Console.WriteLine("{0}:", lPropriedade.Name);
                        ImprimeValor(lObjeto);
                        continue;
                    }
                    lValor = Convert.ToString(lObjeto, CultureInfo.InvariantCulture);
                }
                catch (TargetInvocationException ex)
                {
                    lValor = "(erro: " + (ex.InnerException ?? ex).Message + ")";
                }
                Console.WriteLine("{0} = {1}", lPropriedade.Name, lValor);
            }
        }
    }
}
