namespace RENSATO.UI.Windows.Relatorio.Dinamico.Resources {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por esta classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RENSATO.UI.Windows.Relatorio.Dinamico.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do encadeamento atual para todas as
        ///   pesquisas de recursos que usam esta classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Selecionar dados.
        /// </summary>
        internal static string CadastroDataSource {
            get {
                return ResourceManager.GetString("CadastroDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Filtros.
        /// </summary>
        internal static string CadastroFiltros {
            get {
                return ResourceManager.GetString("CadastroFiltros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregando....
        /// </summary>
        internal static string Carregando {
            get {
                return ResourceManager.GetString("Carregando", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Novo modelo.
        /// </summary>
        internal static string CriarModeloRelatorio {
            get {
                return ResourceManager.GetString("CriarModeloRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não foram encontrados dados para exibição..
        /// </summary>
        internal static string DadosNaoEncontrados {
            get {
                return ResourceManager.GetString("DadosNaoEncontrados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abrir modelo.
        /// </summary>
        internal static string EditarModeloRelatorio {
            get {
                return ResourceManager.GetString("EditarModeloRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Houve um erro ao carregar as entidades..
        /// </summary>
        internal static string ErroListarEntidades {
            get {
                return ResourceManager.GetString("ErroListarEntidades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O nome do DataSource deve ser preenchido..
        /// </summary>
        internal static string ErroNomeDataSource {
            get {
                return ResourceManager.GetString("ErroNomeDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O nome do relatório deve ser preenchido..
        /// </summary>
        internal static string ErroNomeRelatorio {
            get {
                return ResourceManager.GetString("ErroNomeRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O relatório selecionado não pode ser acessado pelo seu usuário: {0}.
        /// </summary>
        internal static string ErroRelatorioAcesso {
            get {
                return ResourceManager.GetString("ErroRelatorioAcesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A URL ou a Query deve ser preenchida..
        /// </summary>
        internal static string ErroUrlOuQuery {
            get {
                return ResourceManager.GetString("ErroUrlOuQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Houve um erro ao exibir o relatório..
        /// </summary>
        internal static string ErroVisualizacaoRelatorio {
            get {
                return ResourceManager.GetString("ErroVisualizacaoRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Exportar.
        /// </summary>
        internal static string ExportarRelatorio {
            get {
                return ResourceManager.GetString("ExportarRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Atualizar.
        /// </summary>
        internal static string GerarRelatorio {
            get {
                return ResourceManager.GetString("GerarRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Gestão de relatórios dinâmicos.
        /// </summary>
        internal static string GestaoRelatoriosDimanicos {
            get {
                return ResourceManager.GetString("GestaoRelatoriosDimanicos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Filtros.
        /// </summary>
        internal static string LabelFiltros {
            get {
                return ResourceManager.GetString("LabelFiltros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Lista de relatórios dinâmicos.
        /// </summary>
        internal static string ListaRelatoriosDinamicos {
            get {
                return ResourceManager.GetString("ListaRelatoriosDinamicos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ao alterar o tipo do DataSource os filtros ou as telas serão limpas, deseja continuar?.
        /// </summary>
        internal static string MudancaDosFiltrosDataSource {
            get {
                return ResourceManager.GetString("MudancaDosFiltrosDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a A query não pode ser utilizada por este relatório!.
        /// </summary>
        internal static string QueryInvalida {
            get {
                return ResourceManager.GetString("QueryInvalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Designer do relatório.
        /// </summary>
        internal static string RelatorioDesigner {
            get {
                return ResourceManager.GetString("RelatorioDesigner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Relatório salvo com sucesso!.
        /// </summary>
        internal static string RelatorioSalvo {
            get {
                return ResourceManager.GetString("RelatorioSalvo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Seleção de filtros.
        /// </summary>
        internal static string SelecaoFiltros {
            get {
                return ResourceManager.GetString("SelecaoFiltros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Os filtros sinalizados com * (asterisco) são obrigatórios e por isso não podem ficar sem nenhuma seleção..
        /// </summary>
        internal static string ValidacaoFiltros {
            get {
                return ResourceManager.GetString("ValidacaoFiltros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Visualizar.
        /// </summary>
        internal static string VisualizarRelatorio {
            get {
                return ResourceManager.GetString("VisualizarRelatorio", resourceCulture);
            }
        }
    }
}
