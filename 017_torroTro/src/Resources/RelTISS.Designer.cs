namespace torroTro.Resources {
    /// <summary>
    ///   Uma classe de recurso de tipo de cadeia de caracteres, com pesquisa de localiza??o etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class RelTISS {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RelTISS() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torroTro.Resources.RelTISS", typeof(RelTISS).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de cadeia de caracteres.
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
        ///   Consulta uma cadeia de caracteres localizada semelhante a SELECT	    CASE WHEN CharIndex(&apos;cp&apos;, TipoAutorizacao) &gt; 0 THEN &apos;cp&apos;	WHEN CharIndex(&apos;or&apos;, TipoAutorizacao) &gt; 0 THEN &apos;or&apos;	ELSE TipoAutorizacao	END &apos;Tipo&apos; 	FROM db_glbSaude..tAutorizacoes (nolo [o resto da cadeia de caracteres foi truncado]&quot;;.
        /// </summary>
        internal static string BuscaTipo {
            get {
                return ResourceManager.GetString("BuscaTipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a SELECT
        ///	-- Dados da Operadora
        ///     ope.RegistroAns RegistroAnsConvenio,
        ///     ope.RazaoSocial NomeOperadora,
        ///     ope.NumeroCgc CNPJ,
        ///     ope.EnderecoCompleto EnderecoOperadora,
        ///     ope.Bairro BairroOperadora,
        ///     ope.Cidade CidadeOperadora,
        ///     ope.EstadoSigla UfOperadora,
        ///     ope.CepPostal CepOperadora,
        ///     ope.CodigoPais CodigoPaisOperadora,
        ///     ope.Telefone1 TelefoneOperadora,
        ///     ope.Fax FaxOperadora,
        ///     ope.Email EmailOperadora,
        ///     ope.Website SitePrincipalOperadora,
        ///     -- Dados da Contratante
        ///     ISNULL(ISNULL(FnCuTxtoEsp(ent.CodigoEntidade,&apos;RegistroSSSPrestador&apos;, NULL, 0),f.Codigo), &apos;&apos;)  CodigoNaOperadora,
        ///     FnCuTxtoEsp(ent.CodigoEntidade,&apos;DescricaoPlano&apos;, NULL, 0) CodigoPlano,
        ///     aut.Numero NumeroContratado,
        ///     f.NomePrestador NomeContratado,
        ///     con.NomeCompleto CNesNomeSolicitante,
        ///     con.CBOS CodigoOcupacao,
        ///     f.Cnes CnesContratado,
        ///     f.Cpf CpfContratado,
        ///     f.Cgc CnpjContratado,
        ///     ISNULL(ISNULL((Select top 1 c.Sigla from tCidadesExternas c where ltrim(rtrim(c.Codigo + &apos; &apos; + c.CodigoSetor)) = ltrim(rtrim(f.Municipio))),c.Sigla), &apos;&apos;) [o resto da cadeia de caracteres foi truncado]&quot;;.
        /// </summary>
        internal static string ConsultaComplementoGeral {
            get {
                return ResourceManager.GetString("ConsultaComplementoGeral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a SELECT 
        ///DataProcedimento Data,
        ///HoraInicialProcedimento HoraInicial,
        ///case when TipoAcomodacao = &apos;U&apos; then &apos;UTI&apos; else HoraFinalProcedimento end HoraFinal,
        ///CodigoNaTabela CodUnidMedida,
        ///DescricaoCompleta Descricao,
        ///Quantidade QtdSolicita,
        ///case when OrigemInsumo = &apos;N&apos; then Quantidade else &apos;&apos; end QtdExecuta,
        ///CodigoViaAcessoTissMedicamento ViaAcesso,
        ///TecnicaUtilizadaTiss TecnicaUtilizada,
        ///RegistroAnvisaMedicamento RefMedicamento,
        ///CodigoProcedimentoSolicitado CodUnidMedidaSolicitado
        ///from tAutorizacoesItens (nolock)
        ///where IdAutorizacao = @IdAutorizacao.
        /// </summary>
        internal static string ConsultaInfoProcedimentos {
            get {
                return ResourceManager.GetString("ConsultaInfoProcedimentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a SELECT
        ///(SELECT TOP 1 Valor from tSistemasTextos where Tipo = &apos;PathLogotipo&apos;) Diretorio.
        /// </summary>
        internal static string DadosGerais {
            get {
                return ResourceManager.GetString("DadosGerais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a SELECT 
        ///ISNULL((SELECT TOP 1 ses.Valor From tSistemasTextos ses (nolock) where ses.Tipo = 'DiretorioLogotipoConvenio'),'') Diretorio.
        /// </summary>
        internal static string DiretorioLogotipoConvenio {
            get {
                return ResourceManager.GetString("DiretorioLogotipoConvenio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a SELECT	-- Dados da Operadora
        ///	ope.RegistroAns RegistroAnsConvenio,
        ///	ope.RazaoSocial NomeOperadora,
        ///	ope.NumeroCgc CNPJ,
        ///	ope.EnderecoCompleto EnderecoOperadora,
        ///	ope.Bairro BairroOperadora,
        ///	ope.Cidade CidadeOperadora,
        ///	ope.EstadoSigla UfOperadora,
        ///	ope.CepPostal CepOperadora,
        ///	ope.CodigoPais CodigoPaisOperadora,
        ///	ope.Telefone1 TelefoneOperadora,
        ///	ope.Fax FaxOperadora,
        ///	ope.Email EmailOperadora,
        ///	ope.Website SitePrincipalOperadora,
        ///	-- Dados da Contratante
        ///	ISNULL(ISNULL(FnCuTxtoEsp(ent.CodigoEntidade,&apos;RegistroSSSPrestador&apos;, NULL, 0),f.Codigo), &apos;&apos;)  CodigoNaOperadora,
        ///	FnCuTxtoEsp(ent.CodigoEntidade,&apos;DescricaoPlano&apos;, NULL, 0) CodigoPlano,
        ///	aut.Numero NumeroAutorizacao
        ///	,isnull(ISNULL((Select top 1 c.Sigla from tCidadesExternas c where ltrim(rtrim(c.Codigo + [o resto da cadeia de caracteres foi truncado]&quot;;.
        /// </summary>
        internal static string QuimioterapiaComplementaGeral {
            get {
                return ResourceManager.GetString("QuimioterapiaComplementaGeral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a DECLARE @DataExec datetime
        ///SET DATEFORMAT YMD
        ///DECLARE @TabelaData TABLE(Data datetime, LinhaIndice tinyint) 
        ///DECLARE @LinhaIndice tinyint = 0
        ///SELECT @DataExec = ExecutadoProcedimento 
        ///from tAutorizacoesItens (nolock)
        ///where IdAutorizacao = @IdAutorizacao
        ///and IsProcedimentoPrincipalSolicitado = 1
        ///
        ///WHILE @LinhaIndice &lt; 10
        ///BEGIN	
        ///	INSERT INTO @TabelaData
        ///		SELECT @DataExec, @LinhaIndice
        ///
        ///	SET @LinhaIndice += 1
        ///	SET @DataExec = dbo.FnCuTxtoEsp(null, null, null, 00+ ISNULL(cast(@DataExec as datetime),getdate()+1))
        ///END
        ///
        ///SELECT Data FROM @TabelaData ORDER BY LinhaInd [o resto da cadeia de caracteres foi truncado]&quot;;.
        /// </summary>
        internal static string QuimioterapiaCompletaProcedimentos {
            get {
                return ResourceManager.GetString("QuimioterapiaCompletaProcedimentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a DECLARE @DataExec datetime 
        ///SET DATEFORMAT YMD 
        ///DECLARE @TabelaData TABLE(Data datetime, LinhaIndice tinyint) 
        ///DECLARE @LinhaIndice tinyint = 0 
        ///SELECT @DataExec = ExecutadoProcedimento 
        ///from tAutorizacoesItens (nolock)
        ///where IdAutorizacao = @IdAutorizacao 
        ///and IsProcedimentoPrincipalSolicitado = 1 
        ///
        ///WHILE @LinhaIndice &lt; 10 
        ///BEGIN	
        ///	INSERT INTO @TabelaData
        ///		SELECT @DataExec, @LinhaIndice
        ///
        ///	SET @LinhaIndice += 1 
        ///	SET @DataExec = dbo.FnCuTxtoEsp(null, null, null, 00+ ISNULL(cast(@DataExec as datetime),getdate()+1)) 
        ///END 
        ///
        ///SELECT Data FROM @TabelaData ORDER BY LinhaIndice.
        /// </summary>
        internal static string QuimioterapiaGeralInfoProcedimento {
            get {
                return ResourceManager.GetString("QuimioterapiaGeralInfoProcedimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consulta uma cadeia de caracteres localizada semelhante a SELECT 
        ///Sum(ValorCalculado) Total
        ///from tAutorizacoesItens (nolock)
        ///where IdAutorizacao = @IdAutorizacao
        ///and OrigemInsumo = @OrigemInsumo.
        /// </summary>
        internal static string TotalInsumoPorOrigem {
            get {
                return ResourceManager.GetString("TotalInsumoPorOrigem", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Consulta uma cadeia de caracteres localizada semelhante a SELECT
        ///	-- Dados da Operadora
        ///     ope.RegistroAns RegistroAnsConvenio,
        ///     ope.RazaoSocial NomeOperadora,
        ///     ope.NumeroCgc CNPJ,
        ///     ope.EnderecoCompleto EnderecoOperadora,
        ///     ope.Bairro BairroOperadora,
        ///     ope.Cidade CidadeOperadora,
        ///     ope.EstadoSigla UfOperadora,
        ///     ope.CepPostal CepOperadora,
        ///     ope.CodigoPais CodigoPaisOperadora,
        ///     ope.Telefone1 TelefoneOperadora,
        ///     ope.Fax FaxOperadora,
        ///     ope.Email EmailOperadora,
        ///     ope.Website SitePrincipalOperadora,
        ///     -- Dados da Contratante
        ///     ISNULL(ISNULL(FnCuTxtoEsp(ent.CodigoEntidade,&apos;RegistroSSSPrestador&apos;, NULL, 0),f.Codigo), &apos;&apos;)  CodigoNaOperadora,
        ///     FnCuTxtoEsp(ent.CodigoEntidade,&apos;DescricaoPlano&apos;, NULL, 0) CodigoPlano,
        ///     aut.Numero NumeroContratado,
        ///&apos;&apos; NomeContratado,
        ///&apos;&apos; CNesNomeSolicitante,
        ///&apos;&apos; CodigoOcupacao,
        ///&apos;&apos; CnesContratado,
        ///&apos;&apos; CpfContratado,
        ///&apos;&apos; CnpjContratado,
        ///&apos;&apos; CodigoMunicipioSolicitante,
        ///&apos;&apos; NomeOperadora,
        ///aut.Data DataAutorizacao,
        ///&apos;&apos; RegistroAnvisaOpme,
        ///&apos;&apos; RefOpme,
        ///&apos;&apos; NomeMarcaOpme,
        ///&apos;&apos; DescricaoOpme,
        ///&apos;&apos; IndicadorAcidente [o resto da cadeia de caracteres foi truncado]&quot;;.
        /// </summary>
        internal static string ConsultaComplementoGeralSemAgenda {
            get {
                return ResourceManager.GetString("ConsultaComplementoGeralSemAgenda", resourceCulture);
            }
        }
    }
}
