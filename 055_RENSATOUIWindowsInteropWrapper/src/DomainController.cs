/*
 * Exposes a COM entry point that loads a library by reflection from a folder the caller gives and
 * runs a fixed sequence of its methods. GerarArquivoTISS first hooks DomainController into the app
 * domain so that the library's dependencies resolve from the same folder. It then calls
 * GerarArquivo with the session and batch id, then HasErrors, then Errors or XML, and returns that
 * last result tagged with which one it was. The reflection helpers share one pattern: they resolve
 * the assembly, type and method through CriaTipoMetodo, check argument counts, create an instance
 * and invoke it, while a passo string records how far they got for the error message. The calls
 * must run in that order because the only state carried between them is the instance kept in
 * _typeInstance.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace RENSATO.UI.Windows.Interop.Wrapper
{
    /// <summary>
    /// Answers the current app domain's failed assembly loads by looking in one folder, once
    /// AssociaAssemblyResolve has been called.
    /// </summary>
    public class DomainController
    {
        private readonly string _caminhoArquivos;

        public DomainController(string caminhoArquivos)
        {
            _caminhoArquivos = caminhoArquivos;
        }

        /// <summary>
        /// Adds a handler to the domain-wide AssemblyResolve event and nothing here removes it, so
        /// it stays active for the domain's lifetime and sees every later failed load, not only
        /// those coming from the wrapped library.
        /// </summary>
        public void AssociaAssemblyResolve()
        {
            System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            var path = System.IO.Path.Combine(_caminhoArquivos, new AssemblyName(args.Name).Name + ".dll");

            // Null when the folder has no such file, so the runtime goes on to other handlers and
            // its own failure (an optional assembly is then simply not loaded).
            if (!System.IO.File.Exists(path))
            {
                return null;
            }


            try
            {
                // LoadFrom loads the file from disk; any failure reading or loading it is rethrown
                // below.
                return System.Reflection.Assembly.LoadFrom(path);
            }
            catch (System.Exception ex)
            {
                // The inner exception's full text is formatted into the new message rather than
                // attached as InnerException, so a caller that reads only Message still sees the
                // cause.
                throw new System.Exception(string.Format("Erro ao levantar o assembly. Arquivo = {0}, Erro = {1}", path, ex));
            }
        }
    }

    #region Interop

    /// <summary>
    /// IDispatch-only, so COM clients reach these members by late binding through the fixed
    /// DispIds; clients built against the current GUID or DispIds stop matching if they change.
    /// </summary>
    [GuidAttribute("f226546c-29ce-49f9-95d3-6040a7ca4397")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IInterop
    {
        [DispId(1)]
        string GerarArquivoTISS(string caminhoAssembly, string sessao, int idLote);
        [DispId(2)]
        bool isValid();
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only IInterop on this class; the ProgId is the name
    /// late-bound clients use to create it.
    /// </summary>
    [Guid("f0d984b3-1866-4e63-a662-dc2a141b159c")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("IP.UI.Windows.Interop.Wrapper.Interop")]
    public class Interop : IInterop
    {
        #region Métodos

        // The instance the last ExecutaMetodoComParametros ran on; ExecutaMetodoComRetorno reads the
        // state it left (the generated file) from it.
        private object _typeInstance;

        /// <summary>
        /// Loads the assembly file, finds the type and the named method on it, and returns the type
        /// with the method through the out parameter; each lookup that yields null becomes an
        /// exception naming what was missing.
        /// </summary>
        private System.Type CriaTipoMetodo(string assemblyCompletePath, string typeName, string methodName, out MethodInfo method)
        {
            // Records the last step reached so the wrapping exception tells which of the three
            // lookups failed.
            System.String passo = "0";
            try
            {
                passo = "1";
                //Carrega o Assembly informado para ser executado.
                var selectedAssembly = Assembly.LoadFile(assemblyCompletePath);
                if (selectedAssembly == null)
                {
                    throw new System.Exception(string.Format("Assembly não localizado. Assembly Complete Path: {0}", assemblyCompletePath));
                }

                passo = "2";
                //Obtém o tipo(classe) que será executado, pelo Assembly selecionado anteriormente.
                var selectedAssemblyType = selectedAssembly.GetType(typeName);
                if (selectedAssemblyType == null)
                {
                    throw new System.Exception(string.Format("Tipo informado não localizado. Assembly Complete Path: {0}, Type Name: {1}", assemblyCompletePath, typeName));
                }

                passo = "3";
                //Obtém informações do método que será executado, pelo tipo(classe) e nome do método.
                method = selectedAssemblyType.GetMethod(methodName);
                if (method == null)
                {
                    throw new System.Exception(string.Format("Metodo informado não localizado. Assembly Complete Path: {0}, Type Name: {1}, Method Name: {2}", assemblyCompletePath, typeName, methodName));
                }

                return selectedAssemblyType;
            }
            catch (System.Exception ex)
            {
                // Unlike the resolver, this wrapper keeps the original exception as
                // InnerException.
                throw new System.Exception(string.Format("Erro ao criar Tipo e Método. Passo = {0}", passo), ex);
            }
        }

        /// <summary>
        /// Same checks and invocation as ExecutaMetodoComParametros, but the created instance is
        /// not kept and the method's return value is passed back.
        /// </summary>
        private object ExecutaMetodoComParametrosComRetorno(string assemblyCompletePath, string typeName, string methodName, object[] parameters)
        {
            System.String passo = "0";
            try
            {
                passo = "1";
                MethodInfo methodToExecute;
                var selectedAssemblyType = CriaTipoMetodo(assemblyCompletePath, typeName, methodName, out methodToExecute);

                // For a method taking (string, int), an array of two items passes all checks, an
                // empty array fails at passo 3 and three items fail at passo 4; a null array
                // throws when Length is read and is reported at passo 2.
                passo = "2";
                //Obtém as informações do parametros esperados pelo  método.
                var methodToExecuteParametersInfo = methodToExecute.GetParameters();
                //Verifica os parametros
                if (methodToExecuteParametersInfo.Length == 0 && parameters.Length != 0)
                {
                    throw new System.Exception(string.Format("Método informado não possui parametros, mas parametros foram informados. Assembly Complete Path: {0}, Type Name: {1}, Method Name: {2}", assemblyCompletePath, typeName, methodName));
                }

                passo = "3";
                //Verifica os parametros
                if (methodToExecuteParametersInfo.Length != 0 && parameters.Length == 0)
                {
                    throw new System.Exception(string.Format("Método informado possui parametros, mas parametros não foram informados. Assembly Complete Path: {0}, Type Name: {1}, Method Name: {2}", assemblyCompletePath, typeName, methodName));
                }

                passo = "4";
                //Verifica os parametros
                if (methodToExecuteParametersInfo.Length != parameters.Length)
                {
                    throw new System.Exception(string.Format("O número de parametros do método é diferente do número de parametros informados. Assembly Complete Path: {0}, Type Name: {1}, Method Name: {2}", assemblyCompletePath, typeName, methodName));
                }

                passo = "5";
                //Instancia a tipo
                var typeInstance = System.Activator.CreateInstance(selectedAssemblyType);
                // A parameterless method gets null instead of the array; the count check above has
                // already ensured the array is empty in that case.
                passo = "6";
                //Executa o método selecionado no Tipo com os parametros informados e retorna o resultado.
                return methodToExecute.Invoke(typeInstance, methodToExecuteParametersInfo.Length != 0 ? parameters : null);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(string.Format("Erro ao Executar Método com Parametro e Retorno. Passo = {0}", passo), ex);
            }
        }

        /// <summary>
        /// Runs a method whose result is discarded and stores the new instance in _typeInstance so
        /// that later ExecutaMetodoComRetorno calls can read the state it left.
        /// </summary>
        private void ExecutaMetodoComParametros(string assemblyCompletePath, string typeName, string methodName, object[] parameters)
        {
            System.String passo = "0";
            try
            {
                passo = "1";
                MethodInfo methodToExecute;
                var selectedAssemblyType = CriaTipoMetodo(assemblyCompletePath, typeName, methodName, out methodToExecute);

                passo = "2";
                //Obtém as informações do parametros esperados pelo  método.
                var methodToExecuteParametersInfo = methodToExecute.GetParameters();
                //Verifica os parametros
                if (methodToExecuteParametersInfo.Length == 0 && parameters.Length != 0)
                {
                    throw new System.Exception(string.Format("Método informado não possui parametros, mas parametros foram informados. Assembly Complete Path: {0}, Type Name: {1}, Method Name: {2}", assemblyCompletePath, typeName, methodName));
                }

                passo = "3";
                //Verifica os parametros
                if (methodToExecuteParametersInfo.Length != 0 && parameters.Length == 0)
                {
                    throw new System.Exception(string.Format("Método informado possui parametros, mas parametros não foram informados. Assembly Complete Path: {0}, Type Name: {1}, Method Name: {2}", assemblyCompletePath, typeName, methodName));
                }

                passo = "4";
                //Verifica os parametros
                if (methodToExecuteParametersInfo.Length != parameters.Length)
                {
                    throw new System.Exception(string.Format("O número de parametros do método é diferente do número de parametros informados. Assembly Complete Path: {0}, Type Name: {1}, Method Name: {2}", assemblyCompletePath, typeName, methodName));
                }

                // Activator.CreateInstance needs a public parameterless constructor on the type;
                // the instance is assigned both to the local and to the shared field.
                passo = "5";
                //Instancia a tipo
                var typeInstance = _typeInstance = System.Activator.CreateInstance(selectedAssemblyType);
                passo = "6";
                //Executa o método selecionado no Tipo com os parametros informados.
                methodToExecute.Invoke(typeInstance, methodToExecuteParametersInfo.Length != 0 ? parameters : null);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(string.Format("Erro ao Executar Método com Paramentro. Passo = {0}", passo), ex);
            }
        }

        /// <summary>
        /// Calls a parameterless method and returns its result, preferring the instance left by the
        /// last ExecutaMetodoComParametros.
        /// </summary>
        private object ExecutaMetodoComRetorno(string assemblyCompletePath, string typeName, string methodName)
        {
            System.String passo = "0";
            try
            {
                passo = "1";
                MethodInfo methodToExecute;
                var selectedAssemblyType = CriaTipoMetodo(assemblyCompletePath, typeName, methodName, out methodToExecute);

                // The stored instance is reused only when its runtime type is exactly the resolved
                // type; otherwise a fresh object is created, and the method then runs on state
                // that GerarArquivo never touched.
                passo = "2";
                //Instancia a tipo
                var typeInstance = _typeInstance != null && _typeInstance.GetType() == selectedAssemblyType ? _typeInstance : System.Activator.CreateInstance(selectedAssemblyType);
                passo = "3";
                //Executa o método selecionado no Tipo e retorna o resultado.
                return methodToExecute.Invoke(typeInstance, null);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(string.Format("Erro ao Executar Método com Retorno. Passo = {0}", passo), ex);
            }
        }

        /// <summary>
        /// Creates a fresh instance on every call and discards the method's result.
        /// </summary>
        private void ExecutaMetodo(string assemblyCompletePath, string typeName, string methodName)
        {
            System.String passo = "0";
            try
            {
                passo = "1";
                MethodInfo methodToExecute;
                var selectedAssemblyType = CriaTipoMetodo(assemblyCompletePath, typeName, methodName, out methodToExecute);

                passo = "2";
                //Instancia a tipo
                var typeInstance = System.Activator.CreateInstance(selectedAssemblyType);
                passo = "3";
                //Executa o método selecionado no Tipo.
                methodToExecute.Invoke(typeInstance, null);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(string.Format("Erro ao Executar Método. Passo = {0}", passo), ex);
            }
        }

        /// <summary>
        /// Returns "Errors|" or "XML|" followed by the text the loaded type produced; any failure
        /// surfaces as one exception whose message carries the passo reached and the full inner
        /// error text.
        /// </summary>
        public string GerarArquivoTISS(string caminhoAssembly, string sessao, int idLote)
        {
            var passo = "0";
            try
            {
                passo = "1";
                // A new controller is created and hooked up on every call, with the caller's
                // folder as its search path.
                var domainController = new DomainController(caminhoAssembly);
                domainController.AssociaAssemblyResolve();
                // Plain concatenation, unlike Path.Combine in the resolver, so caminhoAssembly
                // needs a trailing separator: "C:\libs\" yields
                // "C:\libs\IP.UI.Windows.Interop.ArquivoEletronico.dll".
                var completePath = caminhoAssembly + @"IP.UI.Windows.Interop.ArquivoEletronico.dll";

                // This must run first because it stores the instance that the HasErrors, Errors
                // and XML reads below work on.
                passo = "2";
                //Gera o arquivo e processa as validações..
                ExecutaMetodoComParametros(completePath, "RENSATO.UI.Windows.Interop.ArquivoEletronico.ArqEletronico", "GerarArquivo", new object[] { sessao, idLote });

                passo = "3";
                //Verifica se o método HasErrors indica um erro ou não.
                var hasErrors = ExecutaMetodoComRetorno(completePath, "RENSATO.UI.Windows.Interop.ArquivoEletronico.ArqEletronico", "HasErrors");
                // A null would make Convert.ToBoolean return false and silently pick XML, so it is
                // rejected here.
                if (hasErrors == null)
                {
                    throw new System.Exception("Retornou Null no HasErrors");
                }

                // If HasErrors returns true, the Errors member is read; otherwise XML is read.
                // Both are invoked as parameterless methods.
                passo = "4";
                //Obtém conforme o retorno da verificação acima, a mensagem de erro ou o XML gerado.
                var message = ExecutaMetodoComRetorno(completePath, "RENSATO.UI.Windows.Interop.ArquivoEletronico.ArqEletronico", System.Convert.ToBoolean(hasErrors) ? "Errors" : "XML");
                if (message == null)
                {
                    throw new System.Exception(string.Format("Retornou Null no {0}", (System.Convert.ToBoolean(hasErrors) ? "Errors" : "XML")));
                }

                // For example, HasErrors true and Errors returning "lote invalido" produce
                // "Errors|lote invalido".
                passo = "5";
                //Retorna a mensagem
                return (System.Convert.ToBoolean(hasErrors) ? "Errors|" : "XML|") + message.ToString();
                
            }
            catch (System.Exception ex)
            {
                // The inner exception is embedded as text and not kept as InnerException.
                throw new System.Exception(string.Format("Erro ao gerar arquivo TISS. Passo = {0}. Erro = {1}", passo, ex));
            }
        }

        /// <summary>
        /// Never returns a value: every call throws an exception whose message is 10,000 '0'
        /// characters.
        /// </summary>
        public bool isValid()
        {
            throw new System.Exception(new string('0', 10000)); // <- solução para BUG relativo a passagem de valores em Exceptions para ServerAPI.DLL
        }

        #endregion
    }

    #endregion
}
