using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ValreNia.Sistema;

namespace RENSATO.Infra.Reflection
{
    // Classe para a detecção e instanciação de tipos que não serão referenciados por nenhum projeto do
    // sistema (utiliza o pattern Singleton)
    public class ControleReflection
    {
        /// <summary>
        /// The instance is created lazily on first access; the getter has no lock, so two threads
        /// reading it first at the same time can each build one and subscribe the resolve handler
        /// twice.
        /// </summary>
        private static ControleReflection _controle; // Armazena o singleton criado para esta classe
        private static AppDomain _currentDomain; // Dominio utilizado para rastear as chamadas de assembly mesmo em tempo de execução
        /// <summary>
        /// Holds the last Sistema passed to Criar or BuscarMetodoEstatico; the resolve handler
        /// reads its PathBin, so dependencies are looked up in the folder of the most recent
        /// caller.
        /// </summary>
        private Sistema _sistema; // Sistema utilizado para monitorar o CurrentDomainOnAssemblyResolve
        // Construtor que captura o evento AssemblyResolve
        private ControleReflection()
        {
            _currentDomain = AppDomain.CurrentDomain; // Captura o dominio utilizado no momento
            // The handler stays subscribed for the life of the domain, since nothing here removes
            // it.
            _currentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomainOnAssemblyResolve); // Adiciona o evento de resolução de caminho do assembly caso não consiga carregar
        }
        // Propriedade do Singleton
        public static ControleReflection Instancia
        {
            // The constructor runs at most once per stored instance, so the AssemblyResolve
            // subscription happens once unless two instances are created concurrently.
            get { return _controle ?? (_controle = new ControleReflection()); }
        }
        // Método para cria uma instancia do tipo informado usando os parametros do sistema
        public object Criar(Sistema sistema, Parametros parametros, string assemblyNomeCompleto, string tipoNomeCompleto)
        {
            return Criar<Parametros>(sistema, parametros, assemblyNomeCompleto, tipoNomeCompleto);
        }
        // Método para validar os parametros necessário para todas as chamadas publicas deste controle
        private void ValidarParametros(Sistema sistema, string assemblyNomeCompleto, string tipoNomeCompleto)
        {
            if (sistema == null)
                throw new ArgumentException("Sistema não foi informado.", "sistema");

            // Stored before the PathBin check, so a Sistema that then fails validation still
            // becomes the one used for dependency resolution.
            _sistema = sistema;

            if (!sistema.Parametros.pContainsItem("Sistema", "PathBin"))
                throw new ArgumentException("O parametro PathBin, dentro do grupo Sistema, não foi informado nos Parametros do Sistema.", "sistema");

            // A null name throws NullReferenceException here rather than ArgumentException;
            // whitespace-only names count as empty.
            if (assemblyNomeCompleto.Trim().Length == 0)
                throw new ArgumentException("Nome completo do assembly não foi informado.", "assemblyNomeCompleto");

            if (tipoNomeCompleto.Trim().Length == 0)
                throw new ArgumentException("Nome completo do tipo não foi informado.", "tipoNomeCompleto");
        }

        // Método para cria uma instancia do tipo informado.
        // Faz a busca para saber que tipo de construtor existe dentro do assembly e instancia o tipo correto.
        public object Criar<T>(Sistema sistema, T parametro, string assemblyNomeCompleto, string tipoNomeCompleto)
        {
            // Verifica os parametros necessario para executar o método
            ValidarParametros(sistema, assemblyNomeCompleto, tipoNomeCompleto);

            // Cria string e preenche o caminho completo do assembly
            string pathComplete = retornaPathContemAssembly(assemblyNomeCompleto, BuscaPathBin(sistema));

            // The message reads PathBin again directly from the parameters, so it shows the raw
            // configured value.
            if (String.IsNullOrWhiteSpace(pathComplete))
                throw new Exception(string.Format("Arquivo não encontrado nas pastas do PathBin. Arquivo = {0}, PathBin = {1}",
                                                  assemblyNomeCompleto, sistema.Parametros.pGetItem("Sistema", "PathBin").Valor));

            try
            {
                // LoadFile binds dependencies by path only, so references that sit next to the
                // module are found only through the AssemblyResolve handler.
                Assembly assemblyNew = Assembly.LoadFile(pathComplete); // Cria uma instancia do assembly utilizando o caminho que foi criado

                // GetTypes loads every type, so a missing dependency surfaces here as
                // ReflectionTypeLoadException even when the wanted type itself is fine.
                if (assemblyNew.GetTypes().All(x => x.FullName != tipoNomeCompleto))
                    throw new Exception("O tipo indicado não existe no assembly. Tipo = " + tipoNomeCompleto); // Verifica se o tipo informado existe dentro do assembly criado

                Type tipoNew = assemblyNew.GetType(tipoNomeCompleto); // Cria um novo tipo de acordo com as informações do construtor

                // Constructors are tried from most to fewest parameters: (Sistema, T), (T),
                // (Sistema), then parameterless; the first match wins.
                ConstructorInfo constructor = tipoNew.GetConstructor(new[] { typeof(Sistema), typeof(T) }); // Busca o construtor que deseja instancia o tipo

                if (constructor != null) // Verifica se existe um construtor mais completo para criar o tipo
                    return constructor.Invoke(BindingFlags.ExactBinding, null, new object[] { sistema, parametro }, null); // Invoca o construtor passando os parametros

                constructor = tipoNew.GetConstructor(new[] { typeof(T) }); // Caso não exista o construtor anterior, busca a partir daqui para cria o tipo

                if (constructor != null) // Verifica se o construtor existe
                    return constructor.Invoke(BindingFlags.ExactBinding, null, new object[] { parametro }, null); // Invoca o construtor passando os parametros

                constructor = tipoNew.GetConstructor(new[] { typeof(Sistema) }); // Caso não exista o construtor anterior, busca a partir daqui para cria o tipo

                if (constructor != null) // Verifica se o construtor existe
                    return constructor.Invoke(BindingFlags.ExactBinding, null, new object[] { sistema }, null); // Invoca o construtor passando os parametros

                constructor = tipoNew.GetConstructor(Type.EmptyTypes); // Caso não exista o construtor anterior, busca a partir daqui para cria o tipo

                if (constructor != null) // Verifica se o construtor existe
                    return constructor.Invoke(BindingFlags.ExactBinding, null, new object[] { }, null); // Invoca o construtor vazio


                // This exception is caught by the general handler below and rethrown wrapped, so
                // callers see it as an inner exception.
                throw new Exception(String.Format("Nenhum construtor foi localizado para o tipo informado. Tipo = {0}", tipoNomeCompleto)); // Caso nenhum construtor seja localizado avisa que não existe um construtor
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Joins each loader exception on its own line, for example two failures give a
                // leading newline then both messages.
                string erroReferencesTypes = ex.LoaderExceptions.Aggregate(String.Empty, (current, next) => current + Environment.NewLine + next); // Cria um stringa para ser apresentada aos caros caso o erro ocorra

                throw new Exception(String.Format("Erro ao localizar as referencias dos tipos do arquivo. Arquivo = {0}. Referências não localizadas: {1}",
                                                    pathComplete, erroReferencesTypes), ex); // Avisa sobre o erro
            }
            catch (Exception ex)
            {
                // Wraps everything else, including the type-missing and no-constructor exceptions
                // thrown above.
                throw new Exception(string.Format("Erro ao criar a instância do assembly. Arquivo = {0}", pathComplete), ex);
            }
        }
        // Método para tentar buscar o método de um tipo indicado
        public MethodInfo BuscarMetodoEstatico(Sistema sistema, string assemblyNomeCompleto, string tipoNomeCompleto, string nomeMetodo, Type[] parametrosTypes)
        {
            // Verifica os parametros necessario para executar o método
            if (sistema == null)
                throw new ArgumentException("Sistema não foi informado.", "sistema");

            // Unlike Criar, names are not checked here; an empty assembly name makes the file
            // lookup fail and throw the not-found error.
            _sistema = sistema;

            // Cria string e preenche o caminho completo do assembly
            string pathComplete = retornaPathContemAssembly(assemblyNomeCompleto, BuscaPathBin(sistema));

            if (String.IsNullOrWhiteSpace(pathComplete))
                throw new Exception(string.Format("Arquivo não encontrado nas pastas do PathBin. Arquivo = {0}", assemblyNomeCompleto));

            try
            {
                Assembly assemblyNew = Assembly.LoadFile(pathComplete); // Cria uma instancia do assembly utilizando o caminho que foi criado

                if (assemblyNew.GetTypes().All(x => x.FullName != tipoNomeCompleto))
                    throw new Exception("O tipo indicado não existe no assembly. Tipo = " + tipoNomeCompleto); // Verifica se o tipo informado existe dentro do assembly criado

                Type tipoNew = assemblyNew.GetType(tipoNomeCompleto); // Cria um novo tipo de acordo com as informações do construtor

                // Returns null when no public method matches the name and parameter types; the
                // method is not checked to be static.
                return tipoNew.GetMethod(nomeMetodo, parametrosTypes); // Busca o método indicado pelo usuario
            }
            catch (ReflectionTypeLoadException ex)
            {
                string erroReferencesTypes = ex.LoaderExceptions.Aggregate(String.Empty, (current, next) => current + Environment.NewLine + next); // Cria um stringa para ser apresentada aos caros caso o erro ocorra

                throw new Exception(String.Format("Erro ao localizar as referencias dos tipos do arquivo. Arquivo = {0}. Referências não localizadas: {1}",
                                                    pathComplete, erroReferencesTypes), ex); // Avisa sobre o erro
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Erro ao criar a instância do assembly. Arquivo = {0}", pathComplete), ex);
            }
        }

        // Método para receber o evento do AssemblyResolve
        // Todas as vezes que for necessario buscar um assembly de referencia este evento será executado
        // para poder buscar o arquivo (busca será efetuada no PathBin do sistema informado
        private Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Throws if no Sistema has been stored yet, so a resolve request before the first
            // Criar or BuscarMetodoEstatico call fails inside the event.
            List<PathBinEntidade> listaPathBin = BuscaPathBin(_sistema);

            // Only the simple name is kept, so version, culture and public key of the request are
            // ignored and any file with that name is loaded.
            string nomeArquivoAssembly = new AssemblyName(args.Name).Name + ".dll"; // Cria a string com o nome do assembly onde será a precondição de realizar a busca

            string pathComplete = retornaPathContemAssembly(nomeArquivoAssembly, listaPathBin);

            if (!String.IsNullOrWhiteSpace(pathComplete)) // Verifica se foi localizado o assembly
            {
                return Assembly.LoadFile(pathComplete); // Retorna a instancia do assembly
            }

            // Returning null lets the runtime try other handlers or report its own load failure.
            return null; // Caso não encontre não retorna nada, pois podem ser outras referencias
        }

        private List<PathBinEntidade> BuscaPathBin(Sistema sistema)
        {
            if (sistema == null)
                throw new Exception("Sistema não instanciado. Não é possíve buscar o PathBin.");

            // The PathBin value is used whole as a single folder; it is not split on semicolons
            // here.
            string strPathBin = sistema.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();

            if (string.IsNullOrEmpty(strPathBin))
                throw new Exception("PathBin do sistema não carregado.");

            // Always a one-element list, so the lookup below searches exactly one folder.
            return new List<PathBinEntidade>()
            {
                new PathBinEntidade()
                {
                    Cliente = sistema.Cliente.Nome,
                    PathBin = strPathBin,
                    Sistema = sistema.Sistema.Sistema
                }
            };
        }

        /// <summary>
        /// Returns the first folder holding the file, or an empty string when none does or the list
        /// is empty.
        /// </summary>
        private string retornaPathContemAssembly(string assemblyNomeCompleto, List<PathBinEntidade> paths)
        {
            var pathCompleto = string.Empty;

            foreach (var pathBinEntidade in paths)
            {
                // Cria o caminho completo para o arquivo a ser utilizado para a criação do assembly

                pathCompleto =
                    paths.Any(x => File.Exists(Path.Combine(pathBinEntidade.PathBin,
                                                             assemblyNomeCompleto)))
                    ? Path.Combine(pathBinEntidade.PathBin,
                                   assemblyNomeCompleto)
                    : string.Empty;

                // Stops at the first hit so an earlier folder wins over later ones.
                if (!String.IsNullOrWhiteSpace(pathCompleto))
                {
                    break;
                }
            }

            return pathCompleto;
        }
    }
}
