/*
 * Loads the procedure lines of TISS guides from the database and exposes the guide data and totals
 * read-only. Each loader takes its config file either from beside the application or from the
 * Sistema/PathBin parameter, builds an Enterprise Library Database under the name
 * cSis.NomeDatabase() returns, and runs a SQL text keyed by authorization id. Each resulting row
 * is appended to cProcedimentos as a GuiaItemProcedimentos, and data problems are mostly recorded
 * in cErros rather than thrown. Several lookups switch on whether the system name is GEMEDCARDIO.
 * GuiaItem adds properties and totals computed from cProcedimentos and cInsumos. GuiaItemExame's
 * constructor stores the guide header and then loads its exam procedures, so the object is
 * populated when construction returns.
 */
#pragma warning disable 1591

namespace ValreNia.TISS
{
    /// <summary>
    /// Class "TISS".
    /// </summary>
    public partial class TISS
             : TISS._TISS
    {
        private partial class DadosBanco
        {
            internal partial class GuiaItem
            {
                /// <summary>
                /// Builds the single procedure line of a consultation guide. When cCodigo1 is empty
                /// it queries nothing and records one error. Otherwise the appointment linked to
                /// the authorization supplies date, start time, end time and value, the quantity is
                /// fixed at 1, and lBuscaDescricaoProcedimento supplies the description. Only the
                /// first returned row is used, so any further rows are ignored. Conversion errors
                /// on that row, such as a DBNull Data or Valor, are not caught here.
                /// </summary>
                private void lTrataProcedimentosConsulta(int pIdAutorizacao, string pNumero)
                {
                    // The default configuration source is lbTISS.dll.config in the running
                    // application's directory, and every loader in this file repeats the same
                    // lookup.
                    string lStrDiferenciaEnvOper_ArqConfig = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";

                    // When the Sistema/PathBin parameter exists, its value replaces the whole path
                    // handed to FileConfigurationSource. It is therefore read as the config file
                    // path itself, not as a folder to which the file name is appended.
                    if (this.cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                    {
                        lStrDiferenciaEnvOper_ArqConfig = this.cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    }

                    // The database is created under the name cSis.NomeDatabase() returns, looked
                    // up in the chosen config file, and a new factory and Database are built on
                    // every call.
                    var lDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(lStrDiferenciaEnvOper_ArqConfig)).Create(this.cSis.NomeDatabase());

                    // An empty code ends the method with one error and adds no procedure.
                    if (this.cCodigo1.Length == 0)
                    {
                        this.cErros.AdicionaErro("Não foi informado código de procedimento da autorização de consulta '" + pNumero + "' (código " + System.Convert.ToString(pIdAutorizacao) + "), paciente " + this.cNomePaciente + ".");
                    }
                    else
                    {
                        System.Data.Common.DbCommand lDbCommand;
                        // The system name is upper-cased and compared ordinally, so "GemedCardio"
                        // and "GEMEDCARDIO" both take the Gemed-specific query.
                        if (System.String.Compare(this.cSis.Sistema.Sistema.ToUpper(), "GEMEDCARDIO", System.StringComparison.Ordinal) == 0)
                        {
                            lDbCommand = lDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasConsultasProcedimentosGemed);
                        }
                        else
                        {
                            lDbCommand = lDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasConsultasProcedimentos);
                        }
                        // The parameter name must match the placeholder used in the resource SQL
                        // text, because Enterprise Library binds it by name.
                        lDatabase.AddInParameter(lDbCommand, "IdAutorizacao", System.Data.DbType.Int32, pIdAutorizacao);
                        // ExecuteDataSet loads the whole result into memory, and only Tables[0] is
                        // read afterwards.
                        System.Data.DataSet lDataSet = lDatabase.ExecuteDataSet(lDbCommand);
                        // Zero rows means no appointment is linked to the authorization, which is
                        // reported as an error instead of adding a zero-valued line.
                        if (lDataSet.Tables[0].Rows.Count > 0)
                        {
                            // The line's code is the code stored on the guide (cCodigo1), not any
                            // code from the query, and it is paired with the agreement's table,
                            // quantity 1 and the row's Valor as given.
                            this.cProcedimentos.Add(new TISS.DadosBanco.GuiaItemProcedimentos(this.cCodigo1, this.cConvenio.Tabela, System.Convert.ToDateTime(lDataSet.Tables[0].Rows[0]["Data"]), System.Convert.ToString(lDataSet.Tables[0].Rows[0]["HoraIni"]), System.Convert.ToString(lDataSet.Tables[0].Rows[0]["HoraFim"]), 1d, System.Convert.ToDouble(lDataSet.Tables[0].Rows[0]["Valor"]), this.lBuscaDescricaoProcedimento(this.cCodigo1, this.cConvenio.IdConvenio, pIdAutorizacao)));
                        }
                        else
                        {
                            this.cErros.AdicionaErro("Não existe um agendamento vinculado à autorizacação de consulta '" + pNumero + "' (código " + System.Convert.ToString(pIdAutorizacao) + "), paciente " + this.cNomePaciente + ".");
                        }
                    }
                }

                /// <summary>
                /// Builds the procedure lines of an individual fee guide. Unlike the consultation
                /// loader, every returned row becomes one line, and the code, description, access
                /// route, technique and reduction/addition factor all come from the row itself. An
                /// empty result adds one error to cErros with the same wording as the consultation
                /// case. A conversion failure on any row is not caught here, and the lines added
                /// before it stay in the list.
                /// </summary>
                private void lTrataProcedimentosHonorarioIndividual(int pIdAutorizacao, string pNumero)
                {
                    string lStrDiferenciaEnvOper_ArqConfig = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";

                    if (this.cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                    {
                        lStrDiferenciaEnvOper_ArqConfig = this.cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    }

                    var lDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(lStrDiferenciaEnvOper_ArqConfig)).Create(this.cSis.NomeDatabase());

                    System.Data.Common.DbCommand lDbCommand = lDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasHonorarioIndividualProcedimentos);
                    lDatabase.AddInParameter(lDbCommand, "IdAutorizacao", System.Data.DbType.Int32, pIdAutorizacao);
                    System.Data.DataSet lDataSet = lDatabase.ExecuteDataSet(lDbCommand);
                    if (lDataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow lDataRow in lDataSet.Tables[0].Rows)
                        {
                            this.cProcedimentos.Add(new TISS.DadosBanco.GuiaItemProcedimentos(lDataRow["Codigo"].ToString(), this.cConvenio.Tabela, lDataRow["Descricao"].ToString(), System.Convert.ToDateTime(lDataRow["Data"]), lDataRow["HoraIni"].ToString(), lDataRow["HoraFim"].ToString(), (double)System.Convert.ToInt32(lDataRow["Qtde"]), lDataRow["ViaAcesso"].ToString(), lDataRow["TecnicaUtilizada"].ToString(), System.Convert.ToDouble(lDataRow["Valor"]), System.Convert.ToDouble(lDataRow["ReducaoAcrescimo"])));
                        }
                    }
                    else
                    {
                        this.cErros.AdicionaErro("Não existe um agendamento vinculado à autorizacação de consulta '" + pNumero + "' (código " + System.Convert.ToString(pIdAutorizacao) + "), paciente " + this.cNomePaciente + ".");
                    }
                }

                /// <summary>
                /// Looks up the fee value of a procedure code on an authorization, returning 0 at
                /// once when pIgnoraValorHonorario is set. The main query is chosen in priority
                /// order. On GEMEDCARDIO it is the Gemed query by code, whatever the other flags
                /// say. Otherwise pTipoConsulta selects the query by IdInTaxa, even when pIdInTaxa
                /// is 0. Next, a positive pIdInTaxa selects the IdInsumoTaxa query, and failing all
                /// of these the generic query by code is used. For example, on a non-Gemed system
                /// with pTipoConsulta false and pIdInTaxa 7, the IdInsumoTaxa query runs with
                /// IdInTaxa 7.
                /// </summary>
                private double lProcedimentosBuscaValor(int pIdAutorizacao, Microsoft.Practices.EnterpriseLibrary.Data.Database pDB, string pCodigo, bool pIgnoraValorHonorario, int pIdInTaxa = 0, bool pTipoConsulta = false)
                {
                    double lValorHonorario = 0;
                    if (!pIgnoraValorHonorario)
                    {
                        System.Data.Common.DbCommand lDbCommand;
                        if (System.String.Compare(this.cSis.Sistema.Sistema.ToUpper(), "GEMEDCARDIO", System.StringComparison.Ordinal) == 0)
                        {
                            lDbCommand = pDB.GetSqlStringCommand(My.Resources.Resources.ProcedimentosTISSValorHonorario_TaxaHonorarioGemed);
                            pDB.AddInParameter(lDbCommand, "Codigo", System.Data.DbType.String, pCodigo);

                        }
                        else if (pTipoConsulta)
                        { 
                            // The two IdInTaxa branches bind no Codigo, so in those cases pCodigo
                            // only reaches the database through the fallback query below.
                            lDbCommand = pDB.GetSqlStringCommand(My.Resources.Resources.GPS_ProcedimentosTISSQtdeHonorario_TaxaHonorario);
                            pDB.AddInParameter(lDbCommand, "IdInTaxa", System.Data.DbType.String, pIdInTaxa);
                        }
                        else if (pIdInTaxa > 0)
                        {
                            lDbCommand = pDB.GetSqlStringCommand(My.Resources.Resources.ProcedimentosTISSValorHonorario_TaxaHonorario_IdInsumoTaxa);
                            pDB.AddInParameter(lDbCommand, "IdInTaxa", System.Data.DbType.String, pIdInTaxa);
                        }
                        else
                        {
                            lDbCommand = pDB.GetSqlStringCommand(My.Resources.Resources.ProcedimentosTISSValorHonorario_TaxaHonorario);
                            pDB.AddInParameter(lDbCommand, "Codigo", System.Data.DbType.String, pCodigo);
                        }

                        // IdAutorizacao is added after the branch so that each of the four queries
                        // receives it next to its own Codigo or IdInTaxa parameter.
                        pDB.AddInParameter(lDbCommand, "IdAutorizacao", System.Data.DbType.Int32, pIdAutorizacao);
                        // ExecuteScalar returns only the first column of the first row, so any
                        // further rows are ignored.
                        object lValor = pDB.ExecuteScalar(lDbCommand);
                        // When the main query yields nothing, a second lookup by authorization and
                        // code is tried in the supply particularity query. If that also yields
                        // nothing, the result is 0.
                        if (TISS.DadosBanco.lIsDBNullOrEmpty(lValor))
                        {
                            lValor = 0;

                            // A fresh command is built because the previous one already carries
                            // the parameters of its own query.
                            lDbCommand = pDB.GetSqlStringCommand(My.Resources.Resources.ProcedimentosTISSValorHonorario_InsumoParticularidade);
                            pDB.AddInParameter(lDbCommand, "IdAutorizacao", System.Data.DbType.Int32, pIdAutorizacao);
                            pDB.AddInParameter(lDbCommand, "Codigo", System.Data.DbType.String, pCodigo);
                            lValor = pDB.ExecuteScalar(lDbCommand);
                            if (TISS.DadosBanco.lIsDBNullOrEmpty(lValor))
                            {
                                lValor = 0;
                            }
                        }
                        lValorHonorario = System.Convert.ToDouble(lValor);
                    }
                    return lValorHonorario;
                }

                /// <summary>
                /// Returns a procedure description from different sources depending on the system.
                /// Outside GEMEDCARDIO it reads the supply description linked to the fee table
                /// entry for the code and agreement. On GEMEDCARDIO it tries three sources in
                /// order. The first is the exam table entry for the code, taking its own
                /// DescricaoExame before the exam's Descricao. The second is the agreement's exam
                /// particularity for the code. The last, used only when pIdAutorizacao is positive,
                /// is the exam of the confirmed appointment behind the authorization. When the
                /// applicable lookups yield nothing it returns an empty string.
                /// </summary>
                private string lBuscaDescricaoProcedimento(string pCodigo, long pIdChConvenio, long pIdAutorizacao = 0)
                {
                    string lDescProc;

                    var lStrDiferenciaEnvOper_ArqConfig = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";

                    if (this.cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                    {
                        lStrDiferenciaEnvOper_ArqConfig = this.cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    }

                    var lDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(lStrDiferenciaEnvOper_ArqConfig)).Create(this.cSis.NomeDatabase());
                    System.Data.Common.DbCommand lDbCommand;
                    if (System.String.Compare(this.cSis.Sistema.Sistema.ToUpper(), "GEMEDCARDIO", System.StringComparison.Ordinal) != 0)
                    {
                        // This SQL is written inline rather than taken from resources, and the
                        // code and agreement values are still bound as named parameters.
                        lDbCommand = lDatabase.GetSqlStringCommand("SELECT     Insumo.Descricao FROM         TaxaHonorario INNER JOIN Insumo ON TaxaHonorario.IdInTaxa = Insumo.IdInsumo WHERE     (TaxaHonorario.Codigo = @Codigo) AND (TaxaHonorario.IdChConvenio = @IdChConvenio)");
                        lDatabase.AddInParameter(lDbCommand, "Codigo", System.Data.DbType.String, pCodigo);
                        lDatabase.AddInParameter(lDbCommand, "IdChConvenio", System.Data.DbType.Int32, pIdChConvenio);
                        object lDescTaxa = lDatabase.ExecuteScalar(lDbCommand);
                        if (!TISS.DadosBanco.lIsDBNullOrEmpty(lDescTaxa))
                        {
                            lDescProc = lDescTaxa.ToString();
                        }
                        else
                        {
                            lDescProc = "";
                        }
                    }
                    else
                    {
                        // Only the first matching row is read, and this query filters by code
                        // alone, without the agreement.
                        lDbCommand = lDatabase.GetSqlStringCommand("SELECT     TabelaExame.DescricaoExame, Exame.Descricao FROM         TabelaExame INNER JOIN Exame ON TabelaExame.IdExame = Exame.IdExame WHERE     (TabelaExame.Codigo = @Codigo)");
                        lDatabase.AddInParameter(lDbCommand, "Codigo", System.Data.DbType.String, pCodigo);
                        System.Data.DataSet lDataSet = lDatabase.ExecuteDataSet(lDbCommand);
                        // Only an empty result moves the search on to the particularity table. A
                        // row whose two descriptions are both empty returns "" at once, without
                        // trying the later sources.
                        if (lDataSet.Tables[0].Rows.Count > 0)
                        {
                            if (!TISS.DadosBanco.lIsDBNullOrEmpty(lDataSet.Tables[0].Rows[0]["DescricaoExame"]))
                            {
                                lDescProc = lDataSet.Tables[0].Rows[0]["DescricaoExame"].ToString();
                            }
                            else if (!TISS.DadosBanco.lIsDBNullOrEmpty(lDataSet.Tables[0].Rows[0]["Descricao"]))
                            {
                                lDescProc = lDataSet.Tables[0].Rows[0]["Descricao"].ToString();
                            }
                            else
                            {
                                lDescProc = "";
                            }
                        }
                        else
                        {
                            // IdConvenio in this query is bound from pIdChConvenio, the same
                            // agreement id that the non-Gemed branch uses.
                            lDbCommand = lDatabase.GetSqlStringCommand("SELECT     Exame.Descricao FROM         Exame INNER JOIN TabelaExameParticularidade ON Exame.IdExame = TabelaExameParticularidade.IdExame WHERE     (TabelaExameParticularidade.IdConvenio = @IdConvenio) AND (TabelaExameParticularidade.Codigo = @Codigo)");
                            lDatabase.AddInParameter(lDbCommand, "Codigo", System.Data.DbType.String, pCodigo);
                            lDatabase.AddInParameter(lDbCommand, "IdConvenio", System.Data.DbType.Int32, pIdChConvenio);
                            object lDescExame = lDatabase.ExecuteScalar(lDbCommand);
                            if (!TISS.DadosBanco.lIsDBNullOrEmpty(lDescExame))
                            {
                                lDescProc = lDescExame.ToString();
                            }
                            else if (pIdAutorizacao > 0)
                            {
                                // This last resort joins the authorization to its confirmed
                                // appointment and that appointment's exam, matching on the
                                // appointment's code. It is reached only with a positive
                                // authorization id, so callers that keep the default 0 skip it.
                                lDbCommand = lDatabase.GetSqlStringCommand("SELECT     Exame.Descricao FROM         Autorizacao INNER JOIN AgendaExameConfirmada ON Autorizacao.IdAutorizacao = AgendaExameConfirmada.IdAutorizacao INNER JOIN AgendaExame ON AgendaExameConfirmada.IdAgenda = AgendaExame.IdAgenda INNER JOIN Exame ON AgendaExame.IdExame = Exame.IdExame WHERE     (Autorizacao.IdAutorizacao = @IdAutorizacao) AND (AgendaExame.Codigo = @Codigo)");
                                lDatabase.AddInParameter(lDbCommand, "Codigo", System.Data.DbType.String, pCodigo);
                                lDatabase.AddInParameter(lDbCommand, "IdAutorizacao", System.Data.DbType.Int32, pIdAutorizacao);
                                object lDescExameAgenda = lDatabase.ExecuteScalar(lDbCommand);
                                if (!TISS.DadosBanco.lIsDBNullOrEmpty(lDescExameAgenda))
                                {
                                    lDescProc = lDescExameAgenda.ToString();
                                }
                                else
                                {
                                    lDescProc = "";
                                }
                            }
                            else
                            {
                                lDescProc = "";
                            }
                        }
                    }

                    return lDescProc;
                }

                /// <summary>
                /// Maps a one-letter supply origin to the table the agreement uses for it: E for
                /// material, M for medication, S for solution, T for fee and N for consultation.
                /// Matching is exact and case-sensitive, so a lowercase letter, null or any other
                /// value yields stTabelas.OutrasTabelas.
                /// </summary>
                private string lTabelaOrigemInsumo(string pOrigem)
                {
                    string lOrigemInsumo = stTabelas.OutrasTabelas;
                    switch (pOrigem)
                    {
                        case "E":
                            lOrigemInsumo = this.cConvenio.TabelaMaterial;
                            break;
                        case "M":
                            lOrigemInsumo = this.cConvenio.TabelaMedicamento;
                            break;
                        case "S":
                            lOrigemInsumo = this.cConvenio.TabelaSolucao;
                            break;
                        case "T":
                            lOrigemInsumo = this.cConvenio.TabelaTaxa;
                            break;
                        case "N":
                            lOrigemInsumo = this.cConvenio.TabelaConsulta;
                            break;
                    }
                    return lOrigemInsumo;
                }
            
                /// <summary>
                /// Maps a supply origin to an expense code: M and S both count as medication, E as
                /// material, and T and N as miscellaneous fees. An unrecognised origin records an
                /// error in cErros and returns 0, the int default, so the caller still receives a
                /// value.
                /// </summary>
                private int lCodDespesaOrigem(string pOrigem)
                {
                    int lDespesaOrigem = default;
                    switch (pOrigem)
                    {
                        case "M":
                        case "S":
                            lDespesaOrigem = stCodigoDespesa.Medicamento;
                            break;
                        case "E":
                            lDespesaOrigem = stCodigoDespesa.Material;
                            break;
                        case "T":
                        case "N":
                            lDespesaOrigem = stCodigoDespesa.TaxasDiversas;
                            break;
                        default:
                            this.cErros.AdicionaErro("Não foi possivel definir o tipo de despesa para a origem informada. Origem: " + pOrigem);
                            break;
                    }
                    return lDespesaOrigem;
                }


                /// <summary>
                /// The properties from here to Observacao simply return their backing fields and
                /// run no queries.
                /// </summary>
                public int IdAutorizacao
                {
                    get
                    {
                        return this.cIdAutorizacao;
                    }
                }
                public long IdProfissional
                {
                    get
                    {
                        return this.cIdProfissional;
                    }
                }
                public string TISSCBOS_V20201
                {
                    get
                    {
                        return this.cCBOS_V20201;
                    }
                }
                public string Numero
                {
                    get
                    {
                        return this.cNumero;
                    }
                }
                public string NumeroGuiaPrincipal
                {
                    get
                    {
                        return this.cNumeroGuiaPrincipal;
                    }
                }
                public string Senha
                {
                    get
                    {
                        return this.cSenha;
                    }
                }
                public System.DateTime Data
                {
                    get
                    {
                        return this.cData;
                    }
                }
                public string NomePaciente
                {
                    get
                    {
                        return this.cNomePaciente;
                    }
                }
                public string TipoSaida
                {
                    get
                    {
                        return this.cTipoSaida;
                    }
                }
                public string TipoConsulta
                {
                    get
                    {
                        return this.cTipoConsulta;
                    }
                }
                public string CBOS
                {
                    get
                    {
                        return this.cCBOS;
                    }
                }
                /// <summary>
                /// CodigoAMB exposes cCodigo1, the same code that lTrataProcedimentosConsulta
                /// requires and uses for the consultation line.
                /// </summary>
                public string CodigoAMB
                {
                    get
                    {
                        return this.cCodigo1;
                    }
                }
                public string MatriculaPaciente
                {
                    get
                    {
                        return this.cMatriculaPaciente;
                    }
                }
                public string PlanoPaciente
                {
                    get
                    {
                        return this.cPlanoPaciente;
                    }
                }
                public System.DateTime ValidadeCarteiraPaciente
                {
                    get
                    {
                        return this.cValidadeCarteiraPaciente;
                    }
                }
                public string NomeProfissional
                {
                    get
                    {
                        return this.cNomeProfissional;
                    }
                }
                public string CPFProfissional
                {
                    get
                    {
                        return this.cCPFProfissional;
                    }
                }
                public string RegistroProfissional
                {
                    get
                    {
                        return this.cRegistroProfissional;
                    }
                }
                public string RegistroConselhoProfissional
                {
                    get
                    {
                        return this.cRegistroConselhoProfissional;
                    }
                }
                public string RegistroUFProfissional
                {
                    get
                    {
                        return this.cRegistroUFProfissional;
                    }
                }
                public string IndicacaoClinica
                {
                    get
                    {
                        return this.cIndicacaoClinica;
                    }
                }
                public string CodCid
                {
                    get
                    {
                        return this.cCodCid;
                    }
                }
                public System.DateTime DataPrimeiraPrescricao
                {
                    get
                    {
                        return this.cDataPrimPrescricao;
                    }
                }
                public string HoraIniPrimeiraPrescricao
                {
                    get
                    {
                        return this.cHoraIniPrimPrescricao;
                    }
                }
                public string HoraFimPrimeiraPrescricao
                {
                    get
                    {
                        return this.cHoraFimPrimPrescricao;
                    }
                }
                public System.Collections.Generic.List<TISS.DadosBanco.GuiaItemInsumos> Insumos
                {
                    get
                    {
                        return this.cInsumos;
                    }
                }
                public System.Collections.Generic.List<TISS.DadosBanco.GuiaItemProcedimentos> Procedimentos
                {
                    get
                    {
                        return this.cProcedimentos;
                    }
                }
                public TISS.Erros Erros
                {
                    get
                    {
                        return this.cErros;
                    }
                }
                public string Observacao
                {
                    get
                    {
                        return this.cObservacao;
                    }
                }
                /// <summary>
                /// Sums ValorTotal over every loaded procedure line and returns 0 when there are
                /// none. The total is recomputed on each read, so it reflects lines added later.
                /// The list must not change while the loop runs, or MoveNext throws.
                /// </summary>
                public double ValorTotalProcedimentos
                {
                    get
                    {
                        double lValor = 0;
                        System.Collections.Generic.List<TISS.DadosBanco.GuiaItemProcedimentos>.Enumerator localEnumerator = this.cProcedimentos.GetEnumerator();
                        while (localEnumerator.MoveNext())
                        {
                            TISS.DadosBanco.GuiaItemProcedimentos ii = localEnumerator.Current;
                            lValor += ii.ValorTotal;
                        }
                        localEnumerator.Dispose();
                        return lValor;
                    }
                }
                /// <summary>
                /// The three expense totals filter cInsumos by the expense codes that
                /// lCodDespesaOrigem produces: medication for M and S, material for E, and
                /// miscellaneous fees for T and N.
                /// </summary>
                public double ValorTotalTaxas
                {
                    get
                    {
                        return lOutrasDespesasRetornaTotalPorTipoDespesa(stCodigoDespesa.TaxasDiversas);
                    }
                }
                public double ValorTotalMateriais
                {
                    get
                    {
                        return lOutrasDespesasRetornaTotalPorTipoDespesa(stCodigoDespesa.Material);
                    }
                }
                public double ValorTotalMedicamentos
                {
                    get
                    {
                        return lOutrasDespesasRetornaTotalPorTipoDespesa(stCodigoDespesa.Medicamento);
                    }
                }
                /// <summary>
                /// The Contratado is created lazily on first read from cSis, the error mode and the
                /// authorization id. The same instance is then returned on every later read.
                /// </summary>
                public TISS.DadosBanco.Contratado DadosContratado
                {
                    get
                    {
                        if (cContratado == null)
                        {
                            cContratado = new TISS.DadosBanco.Contratado(this.cSis, this.cGerarErrosLocal, this.cIdAutorizacao);
                        }
                        return cContratado;
                    }
                }

                /// <summary>
                /// Adds the ValorTotal of each supply whose TipoDespesa equals pTipo. An empty list
                /// or no match gives 0.
                /// </summary>
                private double lOutrasDespesasRetornaTotalPorTipoDespesa(int pTipo)
                {
                    double lValor = 0;
                    System.Collections.Generic.List<TISS.DadosBanco.GuiaItemInsumos>.Enumerator localEnumerator = cInsumos.GetEnumerator();

                    while (localEnumerator.MoveNext())
                    {
                        TISS.DadosBanco.GuiaItemInsumos ii = localEnumerator.Current;
                        if (ii.TipoDespesa == pTipo)
                        {
                            lValor += ii.ValorTotal;
                        }
                    }
                    localEnumerator.Dispose();
                    return lValor;
                }
            }

            internal partial class GuiaItemExame
            {
                /// <summary>
                /// cSis supplies the parameters, system name and database name that every loader
                /// needs, so it must be set before any loader runs.
                /// </summary>
                private ValreNia.Sistema.Sistema cSis;
                private TISS.Erros cErros;
                /// <summary>
                /// When this is true, construction failures are rethrown as exceptions. When it is
                /// false, they are only collected in cErros.
                /// </summary>
                private bool cGerarErrosLocal;
                private int cIdAutorizacao;
                private string cNumero;
                private string cNumeroGuiaPrincipal;
                private string cSenha;
                private System.DateTime cData;
                private string cNomePaciente;
                private string cTipoSaida;
                private string cMatriculaPaciente;
                private string cPlanoPaciente;
                private System.DateTime cValidadeCarteiraPaciente;
                private string cNomeProfissional;
                private string cCPFProfissional;
                private string cRegistroProfissional;
                private string cRegistroConselhoProfissional;
                private string cRegistroUFProfissional;
                private string cIndicacaoClinica;
                private string cCodCid;
                private TISS.DadosBanco.Convenio cConvenio;
                private System.DateTime cDataPrimPrescricao;
                private string cHoraIniPrimPrescricao;
                private string cHoraFimPrimPrescricao;
                private string cObservacao;
                /// <summary>
                /// Both lists are created empty in the constructor before anything can fail. They
                /// are therefore never null, even when loading fails and the error is only
                /// recorded.
                /// </summary>
                private System.Collections.Generic.List<TISS.DadosBanco.GuiaItemInsumos> cInsumos;
                private System.Collections.Generic.List<TISS.DadosBanco.GuiaItemProcedimentos> cProcedimentos;
                private TISS.DadosBanco.Lote cLote;
                private string cTipoConsulta;
                private string cCBOS;
                private TISS.DadosBanco.Contratado cContratado;
                /// <summary>
                /// This overload also sets the CBOS code. Its body runs only after the chained
                /// constructor has finished, including the procedure load, and that constructor
                /// first resets cCBOS to "". Assigning it here therefore keeps pCBOS, but nothing
                /// in the loading step can see it.
                /// </summary>
                public GuiaItemExame(ValreNia.Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, int pIdChClinica, string pNumero, System.DateTime pData, string pNomePaciente, string pIndicacaoClinica, string pTipoSaida, DadosBanco.Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, System.DateTime pValidadeCarteiraPaciente, string pNomeProfissional, string pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, string pCodCid, System.DateTime pDataPrescricao, string pHoraIni, string pHoraFim, int pIdChConvenio, string pSenha, string pCPFProfissional, DadosBanco.Lote pLote, string pObservacao, string pCBOS) : this(pSis, pGeraErros, pIdAutorizacao, pIdChClinica, pNumero, pData, pNomePaciente, pIndicacaoClinica, pTipoSaida, pConvenio, pMatriculaPaciente, pPlanoPaciente, pValidadeCarteiraPaciente, pNomeProfissional, pRegistroProfissional, pRegistroConselhoProfissional, pRegistroUFProfissional, pCodCid, pDataPrescricao, pHoraIni, pHoraFim, pIdChConvenio, pSenha, pCPFProfissional, pLote, pObservacao)
                {
                    cCBOS = pCBOS;
                }

                /// <summary>
                /// Sets every field to a default first, so a failure part-way through leaves empty
                /// strings and empty lists rather than nulls. It then copies the parameters and
                /// loads the exam procedures at once. pIdChClinica and pIdChConvenio are passed
                /// only to the loader and are not stored.
                /// </summary>
                public GuiaItemExame(ValreNia.Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, int pIdChClinica, string pNumero, System.DateTime pData, string pNomePaciente, string pIndicacaoClinica, string pTipoSaida, TISS.DadosBanco.Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, System.DateTime pValidadeCarteiraPaciente, string pNomeProfissional, string pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, string pCodCid, System.DateTime pDataPrescricao, string pHoraIni, string pHoraFim, int pIdChConvenio, string pSenha, string pCPFProfissional, TISS.DadosBanco.Lote pLote, string pObservacao)
                {
                    cErros = new TISS.Erros();
                    // The assignments inside the try that precede the copy of pGeraErros cannot
                    // fail, so in practice pGeraErros alone decides whether errors are thrown.
                    cGerarErrosLocal = true;
                    cNumero = "";
                    cNumeroGuiaPrincipal = "";
                    cSenha = "";
                    cNomePaciente = "";
                    cTipoSaida = "";
                    cMatriculaPaciente = "";
                    cPlanoPaciente = "";
                    cNomeProfissional = "";
                    cCPFProfissional = "";
                    cRegistroProfissional = "";
                    cRegistroConselhoProfissional = "";
                    cRegistroUFProfissional = "";
                    cIndicacaoClinica = "";
                    cCodCid = "";
                    cConvenio = null;
                    cHoraIniPrimPrescricao = "";
                    cHoraFimPrimPrescricao = "";
                    cObservacao = "";
                    cInsumos = new System.Collections.Generic.List<TISS.DadosBanco.GuiaItemInsumos>();
                    cProcedimentos = new System.Collections.Generic.List<TISS.DadosBanco.GuiaItemProcedimentos>();
                    cLote = null;
                    cTipoConsulta = "";
                    cCBOS = "";
                    cContratado = null;
                    try
                    {
                        cSis = pSis;
                        cGerarErrosLocal = pGeraErros;
                        cIdAutorizacao = pIdAutorizacao;
                        cLote = pLote;
                        cNumero = pNumero;
                        cSenha = pSenha;
                        cData = pData;
                        cNomePaciente = pNomePaciente;
                        cTipoSaida = pTipoSaida;
                        cMatriculaPaciente = pMatriculaPaciente;
                        cPlanoPaciente = pPlanoPaciente;
                        cValidadeCarteiraPaciente = pValidadeCarteiraPaciente;
                        cNomeProfissional = pNomeProfissional;
                        cCPFProfissional = pCPFProfissional;
                        cRegistroProfissional = pRegistroProfissional;
                        cRegistroConselhoProfissional = pRegistroConselhoProfissional;
                        cRegistroUFProfissional = pRegistroUFProfissional;
                        cIndicacaoClinica = pIndicacaoClinica;
                        // The CID code is trimmed and its dots and inner spaces are removed, so "
                        // A12.3 " becomes "A123". A null pCodCid throws here and is handled by the
                        // catch below.
                        cCodCid = pCodCid.Trim().Replace(".", "").Replace(" ", "");
                        cConvenio = pConvenio;
                        cDataPrimPrescricao = pDataPrescricao;
                        cHoraIniPrimPrescricao = pHoraIni;
                        cHoraFimPrimPrescricao = pHoraFim;
                        cObservacao = pObservacao;
                        // Loading runs last, after cConvenio, cNumero and cNomePaciente are set,
                        // because the loader reads cConvenio.Tabela and writes the guide number
                        // and patient into its error messages.
                        lTrataProcedimentosExame(pIdChClinica, pIdAutorizacao, pNumero, pConvenio, pIdChConvenio);
                    }
                    catch (System.Exception lException)
                    {
                        // The message cites the default lbTISS.dll.config path even when PathBin
                        // selects another file, followed by the full exception text with its stack
                        // trace.
                        string Erro = "App.config: " + My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config" + "\r\n" + lException.ToString();
                        // With error generation on, the wrapped exception escapes the constructor.
                        // Otherwise the message is added to cErros, and the object keeps whatever
                        // was loaded before the failure.
                        if (cGerarErrosLocal)
                        {
                            throw new System.Exception(Erro);
                        }
                        cErros.AdicionaErro(Erro);
                    }
                }

                /// <summary>
                /// Loads the procedure lines of an exam guide. It always uses the Gemed exam query,
                /// whatever the system name, and turns each returned row into one line whose fee
                /// and description come from lProcedimentosBuscaValor. Zero rows add nothing and
                /// record no error, unlike the consultation and individual fee loaders.
                /// </summary>
                private void lTrataProcedimentosExame(int pIdChClinica, int pIdAutorizacao, string pNumero, TISS.DadosBanco.Convenio pConvenio, int pIdChConvenio)
                {
                    string lStrDiferenciaEnvOper_ArqConfig = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                    if (this.cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                    {
                        lStrDiferenciaEnvOper_ArqConfig = this.cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    }
                    var lDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(lStrDiferenciaEnvOper_ArqConfig)).Create(this.cSis.NomeDatabase());

                    // The query is keyed only by authorization, and each row must supply IdExame,
                    // Codigo, Data, HoraIni, HoraFim and Qtde.
                    System.Data.Common.DbCommand lDbCommand = lDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiaProcedimentosAMBExameGemed);
                    lDatabase.AddInParameter(lDbCommand, "IdAutorizacao", System.Data.DbType.Int32, pIdAutorizacao);
                    System.Data.DataSet lDataSet = lDatabase.ExecuteDataSet(lDbCommand);
                    if (lDataSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow lDataRow in lDataSet.Tables[0].Rows)
                        {
                            // Both values are reset for each row so that a previous row's results
                            // cannot carry over into this one.
                            double lValorHonorario = 0;
                            string lDescricaoProcedimento = "";
                            // This overload receives the clinic id and the row's IdExame and gets
                            // the description and fee by ref. If it leaves them unchanged, the
                            // line is added with value 0 and an empty description. The call runs
                            // outside the inner try, so its failures, and a non-numeric IdExame,
                            // reach the constructor's catch instead.
                            lProcedimentosBuscaValor(pIdChClinica, pIdAutorizacao, System.Convert.ToInt32(lDataRow["IdExame"]), lDatabase, ref lDescricaoProcedimento, ref lValorHonorario);
                            // Only failures while converting the row or building the line are
                            // caught here. They are logged with the code, guide number and
                            // patient, and the loop continues with the next row.
                            try
                            {
                                // Here the value is the looked-up fee rather than a column of the
                                // row, and Qtde is converted straight to double, so a fractional
                                // quantity such as 1.5 is kept as is.
                                this.cProcedimentos.Add(new DadosBanco.GuiaItemProcedimentos(System.Convert.ToString(lDataRow["Codigo"]), this.cConvenio.Tabela, System.Convert.ToDateTime(lDataRow["Data"]), System.Convert.ToString(lDataRow["HoraIni"]), System.Convert.ToString(lDataRow["HoraFim"]), System.Convert.ToDouble(lDataRow["Qtde"]), lValorHonorario, lDescricaoProcedimento));
                            }
                            catch (System.Exception)
                            {
                                this.cErros.AdicionaErro("Não foi possível adicionar o código AMB informado. Verifique se o código AMB informado na autorização corresponde está cadastrado com valor no cadastro de Taxa de Sala ou nas particularidades do convênio e se é igual ao informado na fatura. Código = " + System.Convert.ToString(lDataRow["Codigo"]) + ", Guia = " + this.cNumero + ", Paciente = " + this.cNomePaciente);
                            }
                        }
                    }
                }
            }
        }

    }
}


#pragma warning restore 1591
