/*
 * Reads TISS billing data from a database through the Enterprise Library data block: a per-lot
 * SADT flag, the contracted party of an authorization, and the guide lists of a lot. Each database
 * access finds its configuration file the same way. It defaults to lbTISS.dll.config beside the
 * application, lets the Sistema/PathBin parameter replace it, and opens the database named by
 * cSis.NomeDatabase(). Contratado and Guias load lazily: their data properties call a loader
 * guarded by a loaded flag. The constructor's flag decides whether a failure is thrown or stored
 * in an Erros collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using ValreNia.Sistema;

namespace ValreNia {
    namespace TISS {
        public partial class TISS : TISS._TISS {
            private partial class DadosBanco
            {
                internal partial class Lote
                {
                    /// <summary>
                    /// Returns true only when the system is not GEMEDCARDIO and the Lote row for
                    /// the lot id field cIdLote has TISSGeraSADT equal to "S". Every other case
                    /// returns false.
                    /// </summary>
                    private bool lVerificaLoteConsultaSADT()
                    {
                        // The system name is upper-cased before the ordinal compare, so
                        // "gemedcardio" in any casing also skips the query and returns false.
                        if ((string.CompareOrdinal(cSis.Sistema.Sistema.ToUpper(), "GEMEDCARDIO") != 0))
                        {
                            string cPathApp;
                            cPathApp = My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";
                            // When the PathBin parameter exists, its value replaces the default
                            // path entirely. It must therefore be the full path of the config file
                            // itself, not just a folder.
                            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                            {
                                cPathApp = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                            }
                            Database cDb = new DatabaseProviderFactory(new FileConfigurationSource(cPathApp)).Create(cSis.NomeDatabase());
                            DbCommand cCommand = cDb.GetSqlStringCommand("Select TISSGeraSADT From Lote Where IdLote = @IdLote");
                            cDb.AddInParameter(cCommand, "IdLote", DbType.Int32, cIdLote);
                            DataSet cDS = cDb.ExecuteDataSet(cCommand);
                            // A lot id with no matching row is treated as "do not generate SADT"
                            // rather than as an error.
                            if (cDS.Tables[0].Rows.Count > 0)
                            {
                                // The ordinal compare is exact, so "s", "S " or a null column
                                // (whose ToString is empty) all give false.
                                return (string.CompareOrdinal(cDS.Tables[0].Rows[0]["TISSGeraSADT"].ToString(), "S") == 0);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                /// <summary>
                /// Holds the contracted party of one authorization id. Nome, RegistroOperadora,
                /// RegistroCNES and IdContratado each trigger the one-time load before returning
                /// their cached field.
                /// </summary>
                internal class Contratado
                {
                    private Sistema.Sistema cSis;
                    private string cRegistroOperadora;
                    private string cRegistroCNES;
                    private string cNome;
                    /// <summary>
                    /// Set by lCarregaDados once a query has completed, whether or not a row was
                    /// found. It stays false after an exception.
                    /// </summary>
                    private bool cCarregou;
                    private int cIdAutorizacao;
                    private int cIdContratado;
                    private Erros cErros;
                    private bool cGerarErrosLocal;

                    public Contratado(Sistema.Sistema pSis, bool pGerarErros, int pIdAutorizacao)
                    {
                        cRegistroOperadora = "";
                        cRegistroCNES = "";
                        cNome = "";
                        cCarregou = false;
                        cErros = new Erros();
                        cGerarErrosLocal = true;
                        // When true, load failures are thrown as exceptions. When false, they are
                        // only appended to Erros and the properties return their defaults.
                        cGerarErrosLocal = pGerarErros;
                        cSis = pSis;
                        cIdAutorizacao = pIdAutorizacao;
                    }

                    public string RegistroOperadora
                    {
                        get
                        {
                            lCarregaDados();
                            return cRegistroOperadora;
                        }
                    }

                    public string RegistroCNES
                    {
                        get
                        {
                            lCarregaDados();
                            return cRegistroCNES;
                        }
                    }

                    public string Nome
                    {
                        get
                        {
                            lCarregaDados();
                            return cNome;
                        }
                    }

                    /// <summary>
                    /// Reading Erros does not trigger loading. It shows a missing contractor or a
                    /// swallowed failure only after one of the data properties has been read.
                    /// </summary>
                    public Erros Erros
                    {
                        get
                        {
                            return cErros;
                        }
                    }

                    public int IdContratado
                    {
                        get
                        {
                            lCarregaDados();
                            return cIdContratado;
                        }
                    }

                    private void lCarregaDados()
                    {
                        if (!cCarregou)
                        {
                            try
                            {
                                string cPathApp;
                                cPathApp = My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";
                                if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                                {
                                    cPathApp = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                                }
                                Database cDb = new DatabaseProviderFactory(new FileConfigurationSource(cPathApp)).Create(cSis.NomeDatabase());
                                // The SQL text comes from the project resources, so the column
                                // names read below must match what that query returns.
                                DbCommand cCommand = cDb.GetSqlStringCommand(My.Resources.Resources.TISSDadosContratado);
                                cDb.AddInParameter(cCommand, "IdAutorizacao", DbType.Int32, cIdAutorizacao);
                                DataSet cDS = cDb.ExecuteDataSet(cCommand);
                                if (cDS.Tables[0].Rows.Count > 0)
                                {
                                    // A value that cannot be converted to an integer raises an
                                    // exception here, which the catch below turns into the
                                    // detailed message.
                                    cIdContratado = Conversions.ToInteger(cDS.Tables[0].Rows[0]["IdContratado"]);
                                    cNome = cDS.Tables[0].Rows[0]["Nome"].ToString();
                                    cRegistroOperadora = cDS.Tables[0].Rows[0]["RegistroOperadora"].ToString();
                                    // RegistroCNES keeps its initial "" when the column is null or
                                    // empty. RegistroOperadora and Nome are copied as they are.
                                    if (!lIsDBNullOrEmpty(cDS.Tables[0].Rows[0]["RegistroCNES"]))
                                    {
                                        cRegistroCNES = cDS.Tables[0].Rows[0]["RegistroCNES"].ToString();
                                    }
                                }
                                else
                                {
                                    // With no row, every string stays "" and IdContratado stays 0.
                                    // Callers must check Erros to tell this apart from real data.
                                    cErros.AdicionaErro("ATENÇÃO. Não foi possível encontrar o Contratado do lote de código " + cIdAutorizacao + ". Contate a Equipe de Suporte e verifique como proceder.");
                                }
                                // Marking the data as loaded even when no row was found prevents
                                // repeated queries and adds the not-found message only once. After
                                // an exception the flag stays false, so the next property read
                                // retries. In the non-throwing mode, each retry appends another
                                // message.
                                cCarregou = true;
                            }
                            catch (Exception ex)
                            {
                                Exception cEx = ex;
                                // The message always names the default config path beside the
                                // application, even when PathBin pointed elsewhere. It also lists
                                // the assembly locations to help locate the file that was actually
                                // used.
                                string cMsg = "App.config: " + My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config" + "   " + "- ExecutingAssemblyLocation: " + Assembly.GetExecutingAssembly().Location;
                                if ((Assembly.GetCallingAssembly() != null))
                                {
                                    cMsg += "   - CallingAssemblyLocation: " + Assembly.GetCallingAssembly().Location;
                                }
                                if ((Assembly.GetEntryAssembly() != null))
                                {
                                    cMsg += "   - EntryAssemblyLocation: " + Assembly.GetEntryAssembly().Location;
                                }
                                cMsg += Constants.vbCrLf + cEx.ToString();
                                if (cGerarErrosLocal)
                                {
                                    // The original exception is carried only as text in the
                                    // message, via ToString, not as an inner exception.
                                    throw new Exception(cMsg);
                                }
                                else
                                {
                                    cErros.AdicionaErro(cMsg);
                                }
                            }
                        }
                    }
                }

                internal partial class Guias
                {
                    private Sistema.Sistema cSis;
                    private bool cCarregou;
                    private bool cCarregouExames;
                    private int cIdLote;
                    private Convenio cConvenio;
                    private Lote cLote;
                    private Erros cErros;
                    private List<GuiaItem> cGuias;
                    private List<GuiaItemExame> cGuiasExame;
                    private bool cGerarErrosLocal;
                    private bool cUsaPrescricaoFat;

                    /// <summary>
                    /// Keeps the lot id, convenio and lot for its loaders. It evaluates
                    /// lFunUtilizaPrescricaoFat once at construction, so later changes to that
                    /// system setting do not affect this instance.
                    /// </summary>
                    public Guias(Sistema.Sistema pSis, bool pGeraErros, int pIdLote, Convenio pConvenio, Lote pLote)
                    {
                        cCarregou = false;
                        cCarregouExames = false;
                        cConvenio = null;
                        cLote = null;
                        cErros = new Erros();
                        cGuias = new List<GuiaItem>();
                        cGuiasExame = new List<GuiaItemExame>();
                        cGerarErrosLocal = true;
                        cSis = pSis;
                        cGerarErrosLocal = pGeraErros;
                        cIdLote = pIdLote;
                        cConvenio = pConvenio;
                        cLote = pLote;
                        cUsaPrescricaoFat = lFunUtilizaPrescricaoFat(pSis);
                    }

                    /// <summary>
                    /// Each read goes through lCarregaDados before returning the list itself, so
                    /// callers that modify it change the cached guides.
                    /// </summary>
                    public List<GuiaItem> ListaGuias
                    {
                        get
                        {
                            lCarregaDados();
                            return cGuias;
                        }
                    }

                    /// <summary>
                    /// Exam guides have their own loaded flag, cCarregouExames, and loader, so
                    /// reading one list does not load the other.
                    /// </summary>
                    public List<GuiaItemExame> GuiasExame
                    {
                        get
                        {
                            lCarregaDadosLoteExame();
                            return cGuiasExame;
                        }
                    }

                    /// <summary>
                    /// Every read appends the error text of each guide that has errors to cErros
                    /// again, so reading Erros twice duplicates those messages. It walks cGuias
                    /// without loading, so guide errors appear only after ListaGuias has been read.
                    /// </summary>
                    public Erros Erros
                    {
                        get
                        {
                            foreach (GuiaItem cGuia in cGuias)
                            {
                                if (cGuia.Erros.TemErro())
                                {
                                    cErros.AdicionaErro(cGuia.Erros.ToString());
                                }
                            }

                            return cErros;
                        }
                    }
                }
            }
        }

    }

}
