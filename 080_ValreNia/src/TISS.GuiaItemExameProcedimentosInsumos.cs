/*
 * Builds the data for one exam billing form: a header of read-only fields, a list of procedure
 * lines and a list of supply lines. Helper methods query the database to resolve an exam's price
 * and description and a procedure's description, and check whether a supply is a special medicine.
 * Supply origin letters are mapped to an insurer table code and to an expense type code. The
 * totals properties read the shared cProcedimentos and cInsumos lists on every access, so they
 * always reflect the lists' current contents. Expense lines are grouped by TipoDespesa. Procedure
 * lines fix their value, access route and technique when constructed.
 */
using System;
using System.Data;
using ValreNia.Sistema;
using System.Collections.Generic;
using System.Data.Common;
using ValreNia.TISS.My;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace ValreNia
{
    namespace TISS
    {
        public partial class TISS
        {
            private partial class DadosBanco
            {
                internal partial class GuiaItemExame
                {
                    /// <summary>
                    /// Resolves the exam description and unit price for one authorization. The
                    /// price confirmed on the agenda wins when it is above zero; otherwise the
                    /// price from CalcularPrecoExame is used. pDescricao is left unchanged when the
                    /// procedure returns a null description.
                    /// </summary>
                    private void lProcedimentosBuscaValor(int pIdChClinica, int pIdAutorizacao, int pIdExame, Database pDB, ref string pDescricao, ref double pValor)
                    {
                        // Joins the confirmed agenda entry to its authorization, so one round trip
                        // yields the insurer id, the plan id and the confirmed price. When an
                        // authorization has several confirmed agenda rows, only the first row
                        // returned is used below.
                        DbCommand oComm = pDB.GetSqlStringCommand("SELECT     Autorizacao.IdConvenio, AgendaExameConfirmada.IdPlano, AgendaExameConfirmada.Valor FROM         AgendaExameConfirmada INNER JOIN Autorizacao ON AgendaExameConfirmada.IdAutorizacao = Autorizacao.IdAutorizacao WHERE     (Autorizacao.IdAutorizacao = @IdAutorizacao)");
                        // The authorization id is bound as a parameter rather than concatenated
                        // into the SQL text.
                        pDB.AddInParameter(oComm, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                        // ExecuteDataSet loads every matching row into memory, but only Rows[0] of
                        // the first table is read after this.
                        DataSet ds = pDB.ExecuteDataSet(oComm);
                        // Both an empty result and a missing row throw, because the plan and
                        // insurer ids read from this row are required inputs for the price
                        // procedure below.
                        if (ds.Tables.Count == 0)
                        {
                            // Both branches use the same message, so a caller cannot tell a
                            // missing result set from an empty one. The authorization id is
                            // appended so the failing record can be traced.
                            throw new Exception("Não foi possível localizar o convênio e o plano da autorização. IdAutorizacao: " + pIdAutorizacao);
                        }
                        else if (ds.Tables[0].Rows.Count == 0)
                        {
                            throw new Exception("Não foi possível localizar o convênio e o plano da autorização. IdAutorizacao: " + pIdAutorizacao);
                        }
                        // A null or non-positive confirmed price counts as "not set", so it
                        // becomes zero. That zero is the signal for the fallback further down to
                        // take the calculated price.
                        if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["Valor"]) && Convert.ToDouble(ds.Tables[0].Rows[0]["Valor"]) > 0)
                        {
                            // For example, a confirmed Valor of 150.5 sets pValor to 150.5. The
                            // calculated price below is then ignored for the value, but the
                            // procedure still runs because the description comes from it.
                            pValor = Convert.ToDouble(ds.Tables[0].Rows[0]["Valor"]);
                        }
                        else
                        {
                            // This also overwrites whatever the caller passed in through the ref
                            // parameter, so an incoming pValor never survives this method.
                            pValor = 0;
                        }

                        // The third argument of CalcularPrecoExame is always passed as Null here;
                        // only exam, clinic, plan and insurer are supplied.
                        oComm = pDB.GetSqlStringCommand("Exec CalcularPrecoExame @IdExame, @IdChClinica, Null, @IdPlano, @IdConvenio");
                        // The exam and clinic ids come straight from the caller; the plan and
                        // insurer ids come from the first query.
                        pDB.AddInParameter(oComm, "IdExame", DbType.Int32, pIdExame);
                        pDB.AddInParameter(oComm, "IdChClinica", DbType.Int32, pIdChClinica);
                        // IdPlano and IdConvenio come from the first query's row, so this call
                        // must stay after that query and before ds is reassigned.
                        pDB.AddInParameter(oComm, "IdPlano", DbType.Int32, ds.Tables[0].Rows[0]["IdPlano"]);
                        // Unlike Valor above, the plan and insurer columns are passed as raw
                        // column objects, without conversion or a DBNull check.
                        pDB.AddInParameter(oComm, "IdConvenio", DbType.Int32, ds.Tables[0].Rows[0]["IdConvenio"]);
                        // Reassigning ds drops the first query's result, so nothing after this
                        // line can read IdPlano, IdConvenio or the confirmed Valor from it.
                        ds = pDB.ExecuteDataSet(oComm);
                        if (ds.Tables.Count == 0)
                        {
                            // A missing or empty procedure result aborts the method even when a
                            // positive confirmed price was already found, because the description
                            // depends on this result.
                            throw new Exception("Não foi possível localizar o valor e a descrição do exame.");
                        }
                        else if (ds.Tables[0].Rows.Count == 0)
                        {
                            throw new Exception("Não foi possível localizar o valor e a descrição do exame.");
                        }
                        // The procedure's first row must expose columns named DescricaoExame and
                        // Valor. Indexing a DataRow by a column name it lacks throws an
                        // ArgumentException.
                        if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["DescricaoExame"]))
                        {
                            // ToString on the column value gives the description as stored,
                            // untrimmed.
                            pDescricao = ds.Tables[0].Rows[0]["DescricaoExame"].ToString();
                        }
                        // Overrides only when no positive confirmed price was found. If the
                        // procedure also returns null, the value stays 0.
                        if (pValor == 0 & !Convert.IsDBNull(ds.Tables[0].Rows[0]["Valor"]))
                        {
                            // Worked cases: a confirmed price of 0 with a procedure Valor of 80
                            // gives 80. A confirmed price of 120 with a procedure Valor of 80
                            // keeps 120. A confirmed price of 0 with a null procedure Valor gives
                            // 0.
                            pValor = Convert.ToDouble(ds.Tables[0].Rows[0]["Valor"]);
                        }
                    }

                    /// <summary>
                    /// Looks up a procedure description by code, using a connection built from a
                    /// configuration file. Returns an empty string, never null, when nothing is
                    /// found.
                    /// </summary>
                    private string lBuscaDescricaoProcedimento(string pCodigo, long pIdChConvenio, long pIdAutorizacao = 0)
                    {
                        // Every branch below assigns lDescProc, which is what lets the single
                        // return at the end compile.
                        string lDescProc;
                        string oArqConfig;
                        // The default config path is next to the application executable. A
                        // "Sistema"/"PathBin" parameter, when present, replaces the whole path,
                        // not just the directory.
                        oArqConfig = MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";
                        // pIndexOfKeyItem returns -1 when the section/key pair is absent; any
                        // other result means the parameter exists.
                        if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                        {
                            // The parameter's Valor is used unchanged as the full path of the
                            // configuration file.
                            oArqConfig = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                        }
                        // A new factory and Database object are built on every call, so the
                        // configuration file is opened each time this method runs; nothing here is
                        // cached between calls.
                        DatabaseProviderFactory factory = new DatabaseProviderFactory(new FileConfigurationSource(oArqConfig));
                        // The connection entry is chosen by the name returned from
                        // cSis.NomeDatabase(), so that name must exist in the configuration file
                        // just loaded.
                        Database oDB = factory.Create(cSis.NomeDatabase());

                        DbCommand oComm;

                        // Systems other than LansavanCardio resolve the code through fee/supply
                        // tables scoped to the insurer. LansavanCardio tries the exam table, then
                        // insurer-specific exam codes, then the exam scheduled under the
                        // authorization.
                        if (cSis.Sistema.Sistema != "LansavanCardio")
                        {
                            // The description comes from the supply joined through the fee table,
                            // filtered by both the code and the insurer, so the same code under
                            // another insurer is not found.
                            oComm = oDB.GetSqlStringCommand("SELECT     Insumo.Descricao FROM         TaxaHonorario INNER JOIN Insumo ON TaxaHonorario.IdInTaxa = Insumo.IdInsumo WHERE     (TaxaHonorario.Codigo = @Codigo) AND (TaxaHonorario.IdChConvenio = @IdChConvenio)");
                            oDB.AddInParameter(oComm, "Codigo", DbType.String, pCodigo);
                            oDB.AddInParameter(oComm, "IdChConvenio", DbType.Int32, pIdChConvenio);
                            // ExecuteScalar returns the first column of the first row, so when a
                            // code has duplicate fee rows for the insurer, any further matches are
                            // ignored.
                            object oDescricao = oDB.ExecuteScalar(oComm);
                            // Anything lIsDBNullOrEmpty rejects leads to the empty-string result
                            // rather than an exception.
                            if (!lIsDBNullOrEmpty(oDescricao))
                            {
                                lDescProc = oDescricao.ToString();
                            }
                            else
                            {
                                lDescProc = "";
                            }
                        }
                        else
                        {
                            // One query returns both the exam table's description and the general
                            // exam description, so that the precedence below can be decided
                            // without a second query.
                            oComm = oDB.GetSqlStringCommand("SELECT     TabelaExame.DescricaoExame, Exame.Descricao FROM         TabelaExame INNER JOIN Exame ON TabelaExame.IdExame = Exame.IdExame WHERE     (TabelaExame.Codigo = @Codigo)");
                            oDB.AddInParameter(oComm, "Codigo", DbType.String, pCodigo);
                            // A SELECT run through ExecuteDataSet yields a table even when no row
                            // matches, which is why only the row count is checked next.
                            DataSet ds = oDB.ExecuteDataSet(oComm);
                            // Only the first matching row is used. The exam table's own
                            // description takes precedence over the general exam description.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (!lIsDBNullOrEmpty(ds.Tables[0].Rows[0]["DescricaoExame"]))
                                {
                                    lDescProc = ds.Tables[0].Rows[0]["DescricaoExame"].ToString();
                                }
                                else if (!lIsDBNullOrEmpty(ds.Tables[0].Rows[0]["Descricao"]))
                                {
                                    lDescProc = ds.Tables[0].Rows[0]["Descricao"].ToString();
                                }
                                else
                                {
                                    // Both descriptions are null or empty, so the code counts as
                                    // found but without a usable text, and the later fallbacks are
                                    // not tried.
                                    lDescProc = "";
                                }
                            }
                            else
                            {
                                // This fallback is used only when the code is absent from
                                // TabelaExame. pIdChConvenio is bound to IdConvenio here.
                                oComm = oDB.GetSqlStringCommand("SELECT     Exame.Descricao FROM         Exame INNER JOIN TabelaExameParticularidade ON Exame.IdExame = TabelaExameParticularidade.IdExame WHERE     (TabelaExameParticularidade.IdConvenio = @IdConvenio) AND (TabelaExameParticularidade.Codigo = @Codigo)");
                                // The same code string is reused, this time matched against the
                                // insurer-specific codes.
                                oDB.AddInParameter(oComm, "Codigo", DbType.String, pCodigo);
                                oDB.AddInParameter(oComm, "IdConvenio", DbType.Int32, pIdChConvenio);
                                // As above, only the first column of the first matching row is
                                // used.
                                object oDescricao = oDB.ExecuteScalar(oComm);
                                if (!lIsDBNullOrEmpty(oDescricao))
                                {
                                    lDescProc = oDescricao.ToString();
                                }
                                else if (pIdAutorizacao > 0)
                                {
                                    // Walks from the authorization through its confirmed agenda to
                                    // the scheduled exam, and matches the code stored on that
                                    // agenda entry.
                                    oComm = oDB.GetSqlStringCommand("SELECT     Exame.Descricao FROM         Autorizacao INNER JOIN AgendaExameConfirmada ON Autorizacao.IdAutorizacao = AgendaExameConfirmada.IdAutorizacao INNER JOIN AgendaExame ON AgendaExameConfirmada.IdAgenda = AgendaExame.IdAgenda INNER JOIN Exame ON AgendaExame.IdExame = Exame.IdExame WHERE     (Autorizacao.IdAutorizacao = @IdAutorizacao) AND (AgendaExame.Codigo = @Codigo)");
                                    oDB.AddInParameter(oComm, "Codigo", DbType.String, pCodigo);
                                    oDB.AddInParameter(oComm, "IdAutorizacao", DbType.Int32, pIdAutorizacao);
                                    // oDescricao is reused, so the result of the insurer-specific
                                    // query is no longer reachable after this assignment.
                                    oDescricao = oDB.ExecuteScalar(oComm);
                                    if (!lIsDBNullOrEmpty(oDescricao))
                                    {
                                        lDescProc = oDescricao.ToString();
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

                        // The result is an empty string whenever no lookup produced text, so
                        // callers can test for length instead of null.
                        return lDescProc;
                    }

                    /// <summary>
                    /// Maps a supply origin letter to the insurer's table code. Any unlisted
                    /// letter, including null, falls back to OutrasTabelas.
                    /// </summary>
                    private string lTabelaOrigemInsumo(string pOrigem)
                    {
                        // Initialising with the fallback means the switch needs no default branch.
                        string lRetorno = stTabelas.OutrasTabelas;
                        // A switch on a string matches case-sensitively, so a lowercase "e" falls
                        // back to OutrasTabelas just like an unknown letter, and null matches no
                        // case.
                        switch (pOrigem)
                        {
                            case "E":
                                // The table codes are read from cConvenio at call time, so the
                                // result depends on which insurer is loaded when the method runs.
                                lRetorno = cConvenio.TabelaMaterial;
                                break;
                            case "M":
                                lRetorno = cConvenio.TabelaMedicamento;
                                break;
                            case "S":
                                lRetorno = cConvenio.TabelaSolucao;
                                break;
                            case "T":
                                lRetorno = cConvenio.TabelaTaxa;
                                break;
                            case "N":
                                lRetorno = cConvenio.TabelaConsulta;
                                break;
                        }
                        return lRetorno;
                    }

                    /// <summary>
                    /// Maps a supply origin letter to an expense type code: M/S→2, E→3, T/N→4. An
                    /// unknown origin is recorded as an error and returns 0, which matches none of
                    /// these codes.
                    /// </summary>
                    private int lCodDespesaOrigem(string pOrigem)
                    {
                        // default for int is 0, the value returned for an unknown origin.
                        int lRetorno = default;
                        switch (pOrigem)
                        {
                            // Stacked case labels let "M" and "S" share one branch; the same
                            // applies to "T" and "N" below.
                            case "M":
                            case "S":
                                {
                                    lRetorno = 2;
                                    break;
                                }

                            case "E":
                                {
                                    lRetorno = 3;
                                    break;
                                }

                            case "T":
                            case "N":
                                {
                                    lRetorno = 4;
                                    break;
                                }

                            default:
                                {
                                    // The problem is collected in cErros instead of being thrown,
                                    // so processing continues and the message is exposed through
                                    // the Erros property. Concatenating a null origin yields the
                                    // message without any origin text.
                                    cErros.AdicionaErro("Não foi possivel definir o tipo de despesa para a origem informada. Origem: " + pOrigem);
                                    break;
                                }

                        }
                        return lRetorno;
                    }

                    /// <summary>
                    /// Sums ValorTotal of the supplies whose expense type equals pTipo. Each line
                    /// is already rounded to 2 decimals, but the sum itself is not rounded again.
                    /// </summary>
                    private double lOutrasDespesasRetornaTotalPorTipoDespesa(int pTipo)
                    {
                        // Starts at 0, so an empty supply list, or a type with no lines, returns
                        // 0.
                        double lValor = 0;
                        // This iterates the same list that the Insumos property hands out, so
                        // lines added through that property are counted too.
                        foreach (GuiaItemInsumos oIn in cInsumos)
                        {
                            if (oIn.TipoDespesa == pTipo)
                            {
                                // For example, lines of types 2, 2 and 3 with totals 10.00, 5.50
                                // and 7.25 give 15.50 for type 2 and 7.25 for type 3.
                                lValor = lValor + oIn.ValorTotal;
                            }
                        }
                        return lValor;
                    }

                    /// <summary>
                    /// True only when the supply's presentation maps to a medicine listed as
                    /// special for the insurer. Only the first matching row is examined; null,
                    /// DBNull or empty results give false.
                    /// </summary>
                    private bool lBuscaIsMedicamentoEspecial(Database pDB, long pIdInsumo, long pIdChConvenio)
                    {
                        bool lRetorno;
                        // An implicit join in the WHERE clause links the presentation to the
                        // insurer's special-medicine list; the supply id is matched against the
                        // presentation id.
                        var lSql = @"Select CME.IdMedicamento From Apresentacao APR, ConvenioMedicamentosEspeciais CME Where APR.IdMedicamento = CME.IdMedicamento And APR.IdInApresentacao = @IdInsumo And CME.IdChConvenio = @IdChConvenio";
                        DbCommand oComm = pDB.GetSqlStringCommand(lSql);
                        pDB.AddInParameter(oComm, "IdInsumo", DbType.Int64, pIdInsumo);
                        pDB.AddInParameter(oComm, "IdChConvenio", DbType.Int64, pIdChConvenio);
                        // ExecuteScalar returns null when no row matches and DBNull when the first
                        // column is null; the two checks below cover both cases.
                        object lObj = pDB.ExecuteScalar(oComm);
                        if (lObj != null)
                        {
                            if (!lIsDBNullOrEmpty(lObj))
                            {
                                // Only a positive medicine id counts as special, so an id of 0
                                // still gives false even though a row was found.
                                lRetorno = Convert.ToInt32(lObj) > 0;
                            }
                            else
                            {
                                lRetorno = false;
                            }
                        }
                        else
                        {
                            lRetorno = false;
                        }
                        return lRetorno;
                    }

                    /// <summary>
                    /// The header properties below are read-only. They return their backing fields
                    /// exactly as stored, with no formatting or validation.
                    /// </summary>
                    public string Numero
                    {
                        get
                        {
                            return cNumero;
                        }
                    }

                    public string NumeroGuiaPrincipal
                    {
                        get
                        {
                            return cNumeroGuiaPrincipal;
                        }
                    }

                    public string Senha
                    {
                        get
                        {
                            return cSenha;
                        }
                    }

                    public DateTime Data
                    {
                        get
                        {
                            return cData;
                        }
                    }

                    public string NomePaciente
                    {
                        get
                        {
                            return cNomePaciente;
                        }
                    }

                    public string TipoSaida
                    {
                        get
                        {
                            return cTipoSaida;
                        }
                    }

                    public string TipoConsulta
                    {
                        get
                        {
                            return cTipoConsulta;
                        }
                    }

                    public string CBOS
                    {
                        get
                        {
                            return cCBOS;
                        }
                    }

                    public string MatriculaPaciente
                    {
                        get
                        {
                            return cMatriculaPaciente;
                        }
                    }

                    public string PlanoPaciente
                    {
                        get
                        {
                            return cPlanoPaciente;
                        }
                    }

                    /// <summary>
                    /// A DateTime field that was never assigned reads as DateTime.MinValue, not
                    /// null, so callers must test for that value to detect a missing date.
                    /// </summary>
                    public DateTime ValidadeCarteiraPaciente
                    {
                        get
                        {
                            return cValidadeCarteiraPaciente;
                        }
                    }

                    public string NomeProfissional
                    {
                        get
                        {
                            return cNomeProfissional;
                        }
                    }

                    public string CPFProfissional
                    {
                        get
                        {
                            return cCPFProfissional;
                        }
                    }

                    public string RegistroProfissional
                    {
                        get
                        {
                            return cRegistroProfissional;
                        }
                    }

                    public string RegistroConselhoProfissional
                    {
                        get
                        {
                            return cRegistroConselhoProfissional;
                        }
                    }

                    public string RegistroUFProfissional
                    {
                        get
                        {
                            return cRegistroUFProfissional;
                        }
                    }

                    public string IndicacaoClinica
                    {
                        get
                        {
                            return cIndicacaoClinica;
                        }
                    }

                    public string CodCid
                    {
                        get
                        {
                            return cCodCid;
                        }
                    }

                    /// <summary>
                    /// Like the other DateTime properties, this returns DateTime.MinValue when the
                    /// field was never set.
                    /// </summary>
                    public DateTime DataPrimeiraPrescricao
                    {
                        get
                        {
                            return cDataPrimPrescricao;
                        }
                    }

                    public string HoraIniPrimeiraPrescricao
                    {
                        get
                        {
                            return cHoraIniPrimPrescricao;
                        }
                    }

                    public string HoraFimPrimeiraPrescricao
                    {
                        get
                        {
                            return cHoraFimPrimPrescricao;
                        }
                    }

                    /// <summary>
                    /// Returns the list itself, not a copy, so callers who add or remove items
                    /// change what the totals and the helper methods see.
                    /// </summary>
                    public List<GuiaItemInsumos> Insumos
                    {
                        get
                        {
                            return cInsumos;
                        }
                    }

                    /// <summary>
                    /// Also the live list, which is summed directly by ValorTotalProcedimentos.
                    /// </summary>
                    public List<GuiaItemProcedimentos> Procedimentos
                    {
                        get
                        {
                            return cProcedimentos;
                        }
                    }

                    /// <summary>
                    /// The same error collector that lCodDespesaOrigem writes to, so mapping
                    /// failures show up here.
                    /// </summary>
                    public Erros Erros
                    {
                        get
                        {
                            return cErros;
                        }
                    }

                    public string Observacao
                    {
                        get
                        {
                            return cObservacao;
                        }
                    }

                    /// <summary>
                    /// The sum of quantity × unit value over all procedures, with no rounding.
                    /// </summary>
                    public double ValorTotalProcedimentos
                    {
                        get
                        {
                            // default gives 0, so an empty procedure list totals 0.
                            double lValor = default;
                            foreach (GuiaItemProcedimentos oItem in cProcedimentos)
                            {
                                // For example, procedures of 2 × 50 and 1 × 30.5 give 130.5.
                                lValor = lValor + oItem.ValorTotal;
                            }
                            return lValor;
                        }
                    }

                    public double ValorTotalTaxas
                    {
                        get
                        {
                            // Each total re-scans the supply list on every read; nothing is
                            // cached, so repeated reads in a loop repeat the work.
                            return lOutrasDespesasRetornaTotalPorTipoDespesa(stCodigoDespesa.TaxasDiversas);
                        }
                    }

                    public double ValorTotalMateriais
                    {
                        get
                        {
                            // Materials are selected by the stCodigoDespesa.Material code, and
                            // only lines whose TipoDespesa equals it exactly are counted.
                            return lOutrasDespesasRetornaTotalPorTipoDespesa(stCodigoDespesa.Material);
                        }
                    }

                    public double ValorTotalMedicamentos
                    {
                        get
                        {
                            // Medicines are selected the same way, by exact match on
                            // stCodigoDespesa.Medicamento.
                            return lOutrasDespesasRetornaTotalPorTipoDespesa(stCodigoDespesa.Medicamento);
                        }
                    }

                    /// <summary>
                    /// Created lazily on first access and then reused for the life of this object.
                    /// </summary>
                    public Contratado DadosContratado
                    {
                        get
                        {
                            if (cContratado == null)
                            {
                                // The Contratado is built from the values of cSis,
                                // cGerarErrosLocal and cIdAutorizacao at first access; later
                                // changes to those fields are not reflected in the cached
                                // instance.
                                cContratado = new Contratado(cSis, cGerarErrosLocal, cIdAutorizacao);
                            }
                            return cContratado;
                        }
                    }
                }

                /// <summary>
                /// One procedure line of the billing form. Access route and technique are always
                /// normalised to known constants.
                /// </summary>
                internal class GuiaItemProcedimentos
                {
                    private string cCodigo;
                    private string cTipoTabela;
                    private string cDescricao;
                    private DateTime cData;
                    private string cHoraIni;
                    private string cHoraFim;
                    private double cQuantidadeRealizada;
                    private string cViaAcesso;
                    private string cTecnica;
                    private double cValor;
                    /// <summary>
                    /// Stays 0 when the first constructor is used, which there means the value was
                    /// not adjusted.
                    /// </summary>
                    private double cReducaoAcre;
                    private Sistema.Sistema cSis;

                    /// <summary>
                    /// This overload takes the description last, applies no factor, and always
                    /// keeps the Unica route and the Convencional technique set in its first two
                    /// lines.
                    /// </summary>
                    public GuiaItemProcedimentos(string pCodigo, string pTipoTabela, DateTime pData, string pHoraIni, string pHoraFim, double pQuantidadeRealizada, double pValor, string pDescricao)
                    {
                        cViaAcesso = stViaAcesso.Unica;
                        cTecnica = stTecnicaUtilizada.Convencional;
                        cCodigo = pCodigo;
                        cTipoTabela = pTipoTabela;
                        cData = pData;
                        cHoraIni = pHoraIni;
                        cHoraFim = pHoraFim;
                        cQuantidadeRealizada = pQuantidadeRealizada;
                        cValor = pValor;
                        cDescricao = pDescricao;
                    }

                    /// <summary>
                    /// When pReducaoAcre is positive it multiplies the value as a factor, so 0 or a
                    /// negative value means no adjustment. For example, value 100 with factor 0.7
                    /// gives 70; a factor of 1.5 gives 150.
                    /// </summary>
                    public GuiaItemProcedimentos(string pCodigo, string pTipoTabela, string pDescricao, DateTime pData, string pHoraIni, string pHoraFim, double pQuantidadeRealizada, string pViaAcesso, string pTecnicaUtilizada, double pValor, double pReducaoAcre)
                    {
                        // The defaults are set first; the mapping below always overwrites them
                        // with a known constant.
                        cViaAcesso = stViaAcesso.Unica;
                        cTecnica = stTecnicaUtilizada.Convencional;
                        cCodigo = pCodigo;
                        cTipoTabela = pTipoTabela;
                        cDescricao = pDescricao;
                        cData = pData;
                        cHoraIni = pHoraIni;
                        cHoraFim = pHoraFim;
                        cQuantidadeRealizada = pQuantidadeRealizada;
                        cValor = pValor;
                        cReducaoAcre = pReducaoAcre;
                        // The factor is applied once, here, so Valor returns the adjusted unit
                        // value and ValorTotal multiplies that. For example, value 100, factor 0.7
                        // and quantity 2 give Valor 70 and ValorTotal 140.
                        if (cReducaoAcre > 0)
                        {
                            cValor = cValor * cReducaoAcre;
                        }
                        // An unrecognised access route is stored as Unica rather than passed
                        // through.
                        if (pViaAcesso == stViaAcesso.Unica)
                        {
                            cViaAcesso = stViaAcesso.Unica;
                        }
                        else if (pViaAcesso == stViaAcesso.MesmaVia)
                        {
                            cViaAcesso = stViaAcesso.MesmaVia;
                        }
                        else if (pViaAcesso == stViaAcesso.DiferentesVias)
                        {
                            cViaAcesso = stViaAcesso.DiferentesVias;
                        }
                        else
                        {
                            cViaAcesso = stViaAcesso.Unica;
                        }
                        // An unrecognised technique is stored as Convencional.
                        if (pTecnicaUtilizada == stTecnicaUtilizada.Convencional)
                        {
                            cTecnica = stTecnicaUtilizada.Convencional;
                        }
                        else if (pTecnicaUtilizada == stTecnicaUtilizada.Videolaparoscopia)
                        {
                            cTecnica = stTecnicaUtilizada.Videolaparoscopia;
                        }
                        else
                        {
                            cTecnica = stTecnicaUtilizada.Convencional;
                        }
                    }

                    public string Codigo
                    {
                        get
                        {
                            return cCodigo;
                        }
                    }

                    public string TipoTabela
                    {
                        get
                        {
                            return cTipoTabela;
                        }
                    }

                    public string Descricao
                    {
                        get
                        {
                            return cDescricao;
                        }
                    }

                    public DateTime Data
                    {
                        get
                        {
                            return cData;
                        }
                    }

                    public string HoraIni
                    {
                        get
                        {
                            return cHoraIni;
                        }
                    }

                    public string HoraFim
                    {
                        get
                        {
                            return cHoraFim;
                        }
                    }

                    public double Quantidade
                    {
                        get
                        {
                            // The quantity is a double, so fractional quantities pass straight
                            // into ValorTotal.
                            return cQuantidadeRealizada;
                        }
                    }

                    public string ViaAcesso
                    {
                        get
                        {
                            return cViaAcesso;
                        }
                    }

                    public string Tecnica
                    {
                        get
                        {
                            return cTecnica;
                        }
                    }

                    public double Valor
                    {
                        get
                        {
                            // Already includes any positive factor given to the second
                            // constructor.
                            return cValor;
                        }
                    }

                    public double ValorTotal
                    {
                        get
                        {
                            // Not rounded, unlike GuiaItemInsumos.ValorTotal.
                            return cValor * cQuantidadeRealizada;
                        }
                    }
                }

                /// <summary>
                /// One supply/expense line. TipoDespesa is what groups lines into the materials,
                /// medicines and fees totals.
                /// </summary>
                internal class GuiaItemInsumos
                {
                    /// <summary>
                    /// The empty-string initialisers are overwritten by the constructor with
                    /// whatever values are passed, null included.
                    /// </summary>
                    private string cCodigoInsumo = "";
                    private string cTipoTabela = "";
                    private int cTipoDespesa;
                    private DateTime cDataRealizacao;
                    private string cHoraInicial = "";
                    private string cHoraFinal = "";
                    private double cQuantidade;
                    private double cValorUnitario;
                    private string cDescricao = "";

                    /// <summary>
                    /// Stores every argument as given, with no check on quantity, price or expense
                    /// type.
                    /// </summary>
                    public GuiaItemInsumos(string pCodigoInsumo, string pDescricao, string pTipoTabela, int pTipoDespesa, DateTime pDataRealizacao, string pHoraInicial, string pHoraFinal, double pQuantidade, double pValorUnitario)
                    {
                        cCodigoInsumo = pCodigoInsumo;
                        cDescricao = pDescricao;
                        cTipoTabela = pTipoTabela;
                        cTipoDespesa = pTipoDespesa;
                        cDataRealizacao = pDataRealizacao;
                        cHoraInicial = pHoraInicial;
                        cHoraFinal = pHoraFinal;
                        cQuantidade = pQuantidade;
                        cValorUnitario = pValorUnitario;
                    }

                    public string CodigoInsumo
                    {
                        get
                        {
                            return cCodigoInsumo;
                        }
                    }

                    public string Descricao
                    {
                        get
                        {
                            string lDescricao;
                            // The description is cut to 60 characters on read; the stored value
                            // stays complete. A null description would throw here.
                            if (cDescricao.Length > 60)
                            {
                                // For example, a 75-character description reads back as its first
                                // 60 characters.
                                lDescricao = cDescricao.Substring(0, 60);
                            }
                            else
                            {
                                lDescricao = cDescricao;
                            }
                            return lDescricao;
                        }
                    }

                    public string TipoTabela
                    {
                        get
                        {
                            return cTipoTabela;
                        }
                    }

                    public int TipoDespesa
                    {
                        get
                        {
                            return cTipoDespesa;
                        }
                    }

                    public DateTime DataRealizacao
                    {
                        get
                        {
                            return cDataRealizacao;
                        }
                    }

                    public string HoraInicial
                    {
                        get
                        {
                            return cHoraInicial;
                        }
                    }

                    public string HoraFinal
                    {
                        get
                        {
                            return cHoraFinal;
                        }
                    }

                    public double Quantidade
                    {
                        get
                        {
                            return cQuantidade;
                        }
                    }

                    public double ValorUnitario
                    {
                        get
                        {
                            // The unit value is returned unrounded; only the line total below is
                            // rounded.
                            return cValorUnitario;
                        }
                    }

                    public double ValorTotal
                    {
                        get
                        {
                            // Rounded to 2 decimals using .NET's default banker's rounding. For
                            // example, 3 × 0.335 gives 1.005 in theory, but because of floating
                            // point the result may not land on 1.01.
                            return Math.Round(cValorUnitario * cQuantidade, 2);
                        }
                    }
                }
            }
        }
    }
}
