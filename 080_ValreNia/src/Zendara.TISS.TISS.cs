/*
 * Loads and checks the data needed to build exam guides for a billing lot, reading each value from
 * the database through Enterprise Library, and defines the fields and constructor overloads of a
 * guide item. Each lookup method builds its own database object from a configuration file path,
 * runs one parameterized query and turns empty results into a default value.
 * lCarregaDadosLoteExame is the main path: it reads the lot's guides, checks each one, runs a
 * second query per valid guide and adds one GuiaItemExame per returned row to cGuiasExame, calling
 * lFunBuscaCBOS for the specialty code. Problems are collected in cErros, and the cCarregouExames
 * flag makes the load run only once. The GuiaItem overloads each fill a different subset of fields
 * by chaining to a broader constructor with empty strings or zero for the parts their guide type
 * does not use.
 */
#pragma warning disable 1591

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ValreNia {
namespace TISS {

    public partial class TISS : TISS._TISS
    {

        #region "Subclasse"

        private partial class DadosBanco
        {

            internal partial class Guias
            {

                #region "Funcoes Privadas"

                /// <summary>
                /// Returns, through the two ref parameters, the registration number and name to use
                /// for a professional under an agreement. They start from the given defaults and
                /// are replaced by a ProfissionalParticularidade row when one exists. When the
                /// system name matches the literal below, no query runs and the defaults are
                /// returned unchanged.
                /// </summary>
                private void lSubBuscaProfissionalSubstituto(long idChConvenio, long idChProfissional, string matriculaPadrao, string nomePadrao, 
ref string matricula, ref string nome)
                {
                    // The outputs get their defaults before any branch runs, so they hold a value
                    // on every exit: the system-name skip, a query with no row, and a row whose
                    // columns are DBNull.
                    matricula = matriculaPadrao;
                    nome = nomePadrao;
                    // The system name is upper-cased before the comparison, so the match ignores
                    // case.
                    if (!(cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO"))
                    {
                        // Pega o path da dll de configuração do Enterprise Library
                        string m_PathFileConfigEntLib = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                        // When the Sistema/PathBin parameter exists, its value replaces the whole
                        // default path, not only the folder. It must therefore name the
                        // configuration file itself. The same rule repeats in every lookup method
                        // below.
                        if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                        {
                            m_PathFileConfigEntLib = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                        }
                        // The database comes from the entry named by cSis.NomeDatabase() inside
                        // that configuration file. A new factory and database object are built on
                        // every call.
                        var m_EnterpriseDAL = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new 
Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(m_PathFileConfigEntLib)).Create(cSis.NomeDatabase());
                        // The left outer join keeps the particularity row even when it has no
                        // suggested professional. In that case Matricula can be set while Nome is
                        // DBNull.
                        var m_commandPtt = m_EnterpriseDAL.GetSqlStringCommand("Select ProfissionalParticularidade.Matricula, Profissional.Nome From ProfissionalParticularidade Left Outer Join Profissional On ProfissionalParticularidade.IdChProfissionalSugerido = Profissional.IdChProfissional Where ProfissionalParticularidade.IdChConvenio = @IdChConvenio And ProfissionalParticularidade.IdChProfissional = @IdChProfissional");
                        m_EnterpriseDAL.AddInParameter(m_commandPtt, "@IdChConvenio", System.Data.DbType.Int32, idChConvenio);
                        m_EnterpriseDAL.AddInParameter(m_commandPtt, "@IdChProfissional", System.Data.DbType.Int32, idChProfissional);
                        var m_drPtt = m_EnterpriseDAL.ExecuteReader(m_commandPtt);
                        // Only the first matching row is read, and each column overrides its
                        // default only when it is not DBNull. Example: a row with Matricula "123"
                        // and a null Nome yields matricula "123" and nome equal to nomePadrao.
                        if (m_drPtt.Read())
                        {
                            if (!(System.Convert.IsDBNull(m_drPtt["Matricula"])))
                            {
                                matricula = m_drPtt["Matricula"].ToString();
                            }
                            if (!(System.Convert.IsDBNull(m_drPtt["Nome"])))
                            {
                                nome = m_drPtt["Nome"].ToString();
                            }
                        }
                    }
                }

                /// <summary>
                /// Returns the registration number a professional uses under an agreement, or
                /// pMatricula when the system name matches the literal below or no stored value is
                /// found. Unlike the substitute lookup, this reads only the Matricula column and
                /// involves no suggested professional.
                /// </summary>
                private string lFunMatriculaProfissional(long pIdChConvenio, long pIdChProfissional, string pMatricula)
                {
                    string functionReturnValue = null;
                    if ((cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO"))
                    {
                        functionReturnValue = pMatricula;
                    }
                    else
                    {
                        // Pega o path da dll de configuração do Enterprise Library
                        string m_PathFileConfigEntLib = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                        if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                        {
                            m_PathFileConfigEntLib = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                        }
                        var m_EnterpriseDAL = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new 
Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(m_PathFileConfigEntLib)).Create(cSis.NomeDatabase());
                        var m_commandPtt = m_EnterpriseDAL.GetSqlStringCommand("Select Matricula From ProfissionalParticularidade Where IdChConvenio = @IdChConvenio and IdChProfissional = @IdChProfissional");
                        m_EnterpriseDAL.AddInParameter(m_commandPtt, "@IdChConvenio", System.Data.DbType.Int64, pIdChConvenio);
                        m_EnterpriseDAL.AddInParameter(m_commandPtt, "@IdChProfissional", System.Data.DbType.Int64, pIdChProfissional);
                        // ExecuteScalar returns the first column of the first row, or null when
                        // the query returns no rows. Both cases, as well as DBNull and empty
                        // values, go through lIsDBNullOrEmpty below.
                        object m_MatriculaProfissional = m_EnterpriseDAL.ExecuteScalar(m_commandPtt);

                        // When the stored value is missing, the caller's value is kept, so the
                        // result is never taken from an empty column.
                        if (lIsDBNullOrEmpty(m_MatriculaProfissional))
                        {
                            functionReturnValue = pMatricula;
                        }
                        else
                        {
                            functionReturnValue = m_MatriculaProfissional.ToString();
                        }
                    }
                    return functionReturnValue;
                }

                /// <summary>
                /// Returns the CID code linked to an authorization's patient, or an empty string
                /// when none is found.
                /// </summary>
                private string lBuscaCidProntuario(long pIdAutorizacao)
                {
                    // Pega o path da dll de configuração do Enterprise Library
                    string m_PathFileConfigEntLib = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                    if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                    {
                        m_PathFileConfigEntLib = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    }
                    var m_EnterpriseDAL = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new 
Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(m_PathFileConfigEntLib)).Create(cSis.NomeDatabase());
                    // The join goes from the authorization to the patient and then to the
                    // patient's Prontuario rows, so the CID belongs to a record of that patient,
                    // not to the authorization itself. There is no ORDER BY, so when several
                    // records match, the row taken first is whichever the database returns first.
                    var m_Command = m_EnterpriseDAL.GetSqlStringCommand("Select CID.CodCid FROM Autorizacao INNER JOIN Prontuario ON Autorizacao.IdPaciente = Prontuario.IdPaciente INNER JOIN CID ON Prontuario.IdCid = CID.IdCid WHERE (Autorizacao.IdAutorizacao = @IdAutorizacao)");
                    m_EnterpriseDAL.AddInParameter(m_Command, "IdAutorizacao", System.Data.DbType.Int32, pIdAutorizacao);
                    System.Data.DataSet m_DataSet = m_EnterpriseDAL.ExecuteDataSet(m_Command);
                    string m_CID = "";

                    // An empty string is returned both when no row exists and when CodCid of the
                    // first row is empty.
                    if (m_DataSet.Tables[0].Rows.Count > 0)
                    {
                        if (!(lIsDBNullOrEmpty(m_DataSet.Tables[0].Rows[0]["CodCid"])))
                        {
                            m_CID = m_DataSet.Tables[0].Rows[0]["CodCid"].ToString();
                        }
                    }

                    return m_CID;
                }

                /// <summary>
                /// Fills cGuiasExame from the guides of lot cIdLote. Every guide is checked and
                /// every problem found is added to cErros, so one run reports all errors instead of
                /// stopping at the first. Only fully valid guide and schedule rows become
                /// GuiaItemExame items.
                /// </summary>
                private void lCarregaDadosLoteExame()
                {
                    // Numero is declared outside the loop, so a guide whose number cannot be found
                    // keeps the previous guide's value. That guide is then already marked invalid
                    // and never uses it.
                    string Numero = "";

                    // The load runs only while cCarregouExames is not true. A second call after a
                    // successful load leaves cGuiasExame as it is.
                    if (cCarregouExames != true)
                    {
                        try
                        {
                            // Pega o path da dll de configuração do Enterprise Library
                            string m_PathFileConfigEntLib = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                            {
                                m_PathFileConfigEntLib = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                            }
                            var m_EnterpriseDAL = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new 
Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(m_PathFileConfigEntLib)).Create(cSis.NomeDatabase());
                            System.Data.Common.DbCommand m_command;
                            // Only lot type "E" has a query here. Any other type raises an
                            // exception, which the catch below turns into the message handled by
                            // cGerarErrosLocal.
                            if ((cLote.TipoLote == "E"))
                            {
                                m_command = m_EnterpriseDAL.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasGemed);
                            }
                            else
                            {
                                throw new System.Exception("TipoLote inválido - " + cLote.TipoLote);
                            }

                            // The whole lot is read with one query keyed by cIdLote. A second
                            // query per guide follows further down.
                            m_EnterpriseDAL.AddInParameter(m_command, "IdLote", System.Data.DbType.Int32, cIdLote);
                            System.Data.DataSet m_DataSet = m_EnterpriseDAL.ExecuteDataSet(m_command);
                        
                            // An empty lot produces a single warning in cErros and no items. The
                            // flag is still set afterwards, so the load is not repeated.
                            if (m_DataSet.Tables[0].Rows.Count > 0)
                            {

                                foreach (System.Data.DataRow m_GuiaRow in m_DataSet.Tables[0].Rows)
                                {
                                    bool smenos;
                                    // smenos starts true for each guide and is cleared by any
                                    // failed check. Only guides that still hold true after all
                                    // checks reach the per-guide query.
                                    smenos = true;
                                    string m_senhaSPSadt = "";

                                    // The SP/SADT password is optional and stays an empty string
                                    // when the column is missing.
                                    if (!(lIsDBNullOrEmpty(m_GuiaRow["SenhaSpSadtTISS"])))
                                    {
                                        m_senhaSPSadt = m_GuiaRow["SenhaSpSadtTISS"].ToString();
                                    }

                                    // TISSTipoNumeroGuia chooses the source of the guide number.
                                    // With "C" it is NumeroSpSadtTISS, falling back to Numero;
                                    // with "N" it is NrNota; with "P" it is Numero. Any other
                                    // value is reported as an error and the guide is not added.
                                    if ((cConvenio.TISSTipoNumeroGuia == "C"))
                                    {
                                        if (lIsDBNullOrEmpty(m_GuiaRow["NumeroSpSadtTISS"]))
                                        {
                                            if (lIsDBNullOrEmpty(m_GuiaRow["Numero"]))
                                            {
                                                cErros.AdicionaErro("Não foi possível encontrar o Número da Guia de código " + m_GuiaRow["IdAutorizacao"].ToString(
) + ".");
                                                smenos = false;
                                            }
                                            else
                                            {
                                                Numero = m_GuiaRow["Numero"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            Numero = m_GuiaRow["NumeroSpSadtTISS"].ToString();
                                        }

                                    }
                                    else if ((cConvenio.TISSTipoNumeroGuia == "N"))
                                    {
                                        if (lIsDBNullOrEmpty(m_GuiaRow["NrNota"]))
                                        {
                                            cErros.AdicionaErro("Não foi possível encontrar o Número de Nota da Guia de código " + m_GuiaRow["IdAutorizacao"].ToString() + ".");
                                            smenos = false;
                                        }
                                        else
                                        {
                                            Numero = m_GuiaRow["NrNota"].ToString();
                                        }

                                    }
                                    else if ((cConvenio.TISSTipoNumeroGuia == "P"))
                                    {
                                        if (lIsDBNullOrEmpty(m_GuiaRow["Numero"]))
                                        {
                                            cErros.AdicionaErro("Não foi possível encontrar o Número da Guia de código " + m_GuiaRow["IdAutorizacao"].ToString() 
+ ".");
                                            smenos = false;
                                        }
                                        else
                                        {
                                            Numero = m_GuiaRow["Numero"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        cErros.AdicionaErro("Tipo de Número da Guia inválido (" + cConvenio.TISSTipoNumeroGuia + ") para a Guia de código " + m_GuiaRow["IdAutorizacao"].ToString() + ".");
                                        smenos = false;
                                    }
                                    // Padding applies only when QtdCaracterNrGuia is positive. It
                                    // adds leading zeros and never truncates: with 8, "1234"
                                    // becomes "00001234", while a 10-character number stays as it
                                    // is.
                                    if (cConvenio.QtdCaracterNrGuia > 0)
                                    {
                                        Numero = Numero.PadLeft(cConvenio.QtdCaracterNrGuia, '0');
                                    }
                                    // Data is tested only for DBNull, not for emptiness. The
                                    // messages here and below quote the raw Numero column, not the
                                    // padded number chosen above.
                                    if (Information.IsDBNull(m_GuiaRow["Data"]))
                                    {
                                        cErros.AdicionaErro("Não foi possível encontrar a Data da Guia '" + m_GuiaRow["Numero"].ToString() + "' (código " + 
m_GuiaRow["IdAutorizacao"].ToString() + "), paciente " + m_GuiaRow["Nome"].ToString() + ".");
                                        smenos = false;
                                    }

                                    if (lIsDBNullOrEmpty(m_GuiaRow["TipoSaida"]))
                                    {
                                        cErros.AdicionaErro("Não foi informado o Tipo de Saída para a Guia '" + m_GuiaRow["Numero"].ToString() + "' (código " + 
m_GuiaRow["IdAutorizacao"].ToString() + "), paciente " + m_GuiaRow["Nome"].ToString() + ".");
                                        smenos = false;
                                    }

                                    // For each guide that passed its checks, a second query
                                    // returns the rows that the warning further down calls
                                    // schedules. Each returned row can become one item, so a guide
                                    // may add several items or none.
                                    if (smenos == true)
                                    {
                                        m_command = m_EnterpriseDAL.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasMatriculaGemed);
                                        m_EnterpriseDAL.AddInParameter(m_command, "IdAutorizacao", System.Data.DbType.Int32, m_GuiaRow["IdAutorizacao"]);
                                        System.Data.DataSet m_DataSet2;
                                        m_DataSet2 = m_EnterpriseDAL.ExecuteDataSet(m_command);
                                        if (m_DataSet2.Tables[0].Rows.Count > 0)
                                        {
                                            foreach (System.Data.DataRow m_GuiaRow2 in m_DataSet2.Tables[0].Rows)
                                            {
                                                // The CBOS value is reset for every row, so a row
                                                // without a specialty never reuses the previous
                                                // row's code.
                                                object m_specialtyCBOSs = null;
                                                // smenos is not reset per row in this inner loop.
                                                // Once one row of a guide fails a check, the later
                                                // rows of that guide are checked and reported but
                                                // not added.
                                                if (lIsDBNullOrEmpty(m_GuiaRow2["Matricula"]))
                                                {
                                                    cErros.AdicionaErro("Não foi possível encontrar a Matrícula do paciente para a Guia '" + m_GuiaRow["Numero"].ToString() + "' (código " + m_GuiaRow["IdAutorizacao"].ToString() + "), paciente " + 
m_GuiaRow["Nome"].ToString() + ".");
                                                    smenos = false;
                                                }

                                                if (lIsDBNullOrEmpty(m_GuiaRow2["Plano"]))
                                                {
                                                    cErros.AdicionaErro("Não foi possível encontrar o Plano do paciente para a Guia '" + m_GuiaRow["Numero"].ToString() + "' (código " + m_GuiaRow["IdAutorizacao"].ToString() + "), paciente " + 
m_GuiaRow["Nome"].ToString() + ".");
                                                    smenos = false;
                                                }

                                                if (Information.IsDBNull(m_GuiaRow2["ValidadeCarteira"]))
                                                {
                                                    cErros.AdicionaErro("Não foi possível encontrar a Validade da Carteira do paciente para a Guia '" + m_GuiaRow["Numero"].ToString() 
+ " (código " + m_GuiaRow["IdAutorizacao"].ToString() + "), paciente " + m_GuiaRow["Nome"].ToString() + ".");
                                                    smenos = false;
                                                }

                                                if (lIsDBNullOrEmpty(m_GuiaRow2["Registro"]))
                                                {
                                                    cErros.AdicionaErro("Não foi possível encontrar o Registro no Conselho do Profissional " + m_GuiaRow2["Nome"].ToString() + " (código " + 
m_GuiaRow2["IdChProfissionalMed"].ToString() + "). Vá no cadastro dos Profissionais para informar o número do Registro.");
                                                    smenos = false;
                                                }

                                                if (lIsDBNullOrEmpty(m_GuiaRow2["RegistroConselho"]))
                                                {
                                                    cErros.AdicionaErro("Não foi possível encontrar o Conselho do Registro do Profissional " + m_GuiaRow2["Nome"].ToString() + " (código " 
+ m_GuiaRow2["IdChProfissionalMed"].ToString() + "). Vá no cadastro dos Profissionais para informar o Conselho do Registro.");
                                                    smenos = false;
                                                }

                                                // The council acronym is upper-cased and validated
                                                // even when the previous check already found it
                                                // empty. A DBNull value becomes an empty string
                                                // through ToString.
                                                if (!stSiglaConselho.ConselhoValido(m_GuiaRow2["RegistroConselho"].ToString().ToUpper()))
                                                {
                                                    cErros.AdicionaErro("O Conselho do Registro informado (" + m_GuiaRow2["RegistroConselho"].ToString() + ") não é válido, para o Profissional " + 
m_GuiaRow2["Nome"].ToString() + " (código " + m_GuiaRow2["IdChProfissionalMed"].ToString() + "). Vá no cadastro dos Profissionais e informe um Conselho do Registro válido (" 
+ stSiglaConselho.ListaConselhos() + ").");
                                                    smenos = false;
                                                }

                                                if (lIsDBNullOrEmpty(m_GuiaRow2["RegistroUF"]))
                                                {
                                                    cErros.AdicionaErro("Não foi possível encontrar a UF do Registro no Conselho do Profissional " + m_GuiaRow2["Nome"].ToString() + " (código " + 
m_GuiaRow2["IdChProfissionalMed"].ToString() + "). Vá no cadastro dos Profissionais para informar a UF do Registro.");
                                                    smenos = false;
                                                }

                                                //------------------------------------- Busca CBOS
                                                if (lIsDBNullOrEmpty(m_GuiaRow2["IdEspecialidade"]))
                                                {
                                                    cErros.AdicionaErro("A especialidade não foi informada no cadastro do profissional " + m_GuiaRow2["Nome"].ToString() + ".");
                                                    smenos = false;
                                                }
                                                else
                                                {
                                                    // The CBOS lookup runs only when a specialty id
                                                    // exists. Its result may still be null or DBNull,
                                                    // which selects the overload without CBOS below.
                                                    m_specialtyCBOSs = lFunBuscaCBOS(Conversions.ToLong(m_GuiaRow2["IdEspecialidade"]));
                                                }

                                                if (smenos == true)
                                                {
                                                    // TISSGruposInicializaProximaGuia is called on the
                                                    // shared agreement object right before each item is
                                                    // built, once per added item.
                                                    cConvenio.TISSGruposInicializaProximaGuia();
                                                    // Both Add calls pass the same arguments. They
                                                    // differ only in whether the CBOS text is passed as
                                                    // the final argument.
                                                    if (!(lIsDBNullOrEmpty(m_specialtyCBOSs)))
                                                    {
                                                        cGuiasExame.Add(new GuiaItemExame(cSis, cGerarErrosLocal, Conversions.ToInteger(m_GuiaRow["IdAutorizacao"]), Conversions.ToInteger(m_GuiaRow2["IdClinica"]), 
Numero, Conversions.ToDate(m_GuiaRow["Data"]), m_GuiaRow["Nome"].ToString(), m_GuiaRow["IndicacaoClinica"].ToString(), m_GuiaRow["TipoSaida"].ToString(), cConvenio, m_GuiaRow2["Matricula"].ToString(), 
m_GuiaRow2["Plano"].ToString(), Conversions.ToDate(m_GuiaRow2["ValidadeCarteira"]), m_GuiaRow2["Nome"].ToString(), m_GuiaRow2["Registro"].ToString(), m_GuiaRow2["RegistroConselho"].ToString().ToUpper(), m_GuiaRow2["RegistroUF"].ToString().ToUpper(), m_GuiaRow2["CodCid"].ToString(), 
Conversions.ToDate(m_GuiaRow2["Data"]), m_GuiaRow2["HoraIni"].ToString(), m_GuiaRow2["HoraFim"].ToString(), Conversions.ToInteger(m_GuiaRow["IdChConvenio"]), m_senhaSPSadt, m_GuiaRow2["CPF"].ToString(), cLote, m_GuiaRow["Negociacao"].ToString(), m_specialtyCBOSs.ToString()));
                                                    }
                                                    else
                                                    {
                                                        cGuiasExame.Add(new GuiaItemExame(cSis, cGerarErrosLocal, Conversions.ToInteger(m_GuiaRow["IdAutorizacao"]), Conversions.ToInteger(m_GuiaRow2["IdClinica"]), 
Numero, Conversions.ToDate(m_GuiaRow["Data"]), m_GuiaRow["Nome"].ToString(), m_GuiaRow["IndicacaoClinica"].ToString(), m_GuiaRow["TipoSaida"].ToString(), cConvenio, m_GuiaRow2["Matricula"].ToString(), 
m_GuiaRow2["Plano"].ToString(), Conversions.ToDate(m_GuiaRow2["ValidadeCarteira"]), m_GuiaRow2["Nome"].ToString(), m_GuiaRow2["Registro"].ToString(), m_GuiaRow2["RegistroConselho"].ToString().ToUpper(), m_GuiaRow2["RegistroUF"].ToString().ToUpper(), m_GuiaRow2["CodCid"].ToString(), 
Conversions.ToDate(m_GuiaRow2["Data"]), m_GuiaRow2["HoraIni"].ToString(), m_GuiaRow2["HoraFim"].ToString(), Conversions.ToInteger(m_GuiaRow["IdChConvenio"]), m_senhaSPSadt, m_GuiaRow2["CPF"].ToString(), cLote, 
m_GuiaRow["Negociacao"].ToString()));
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // This warning does not clear smenos and adds no item.
                                            // The guide is simply left without items.
                                            cErros.AdicionaErro("ATENÇÃO. Não existem agendas vinculadas à guia de código " + m_GuiaRow["IdAutorizacao"].ToString() + ".");
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cErros.AdicionaErro("ATENÇÃO. Não existem guias vinculadas ao lote de código " + Conversions.ToString(cIdLote) + ".");
                            }
                            // The flag is set only at the end of the try block, so when an
                            // exception interrupts the load, a later call starts again. Any items
                            // already added stay in cGuiasExame.
                            cCarregouExames = true;
                        }
                        catch (System.Exception m_e)
                        {
                            // SetProjectError and ClearProjectError keep the Visual Basic Err
                            // object in step with the exception being handled.
                            ProjectData.SetProjectError(m_e);
                            System.Exception ex = m_e;
                            string m_Msg;
                            // The message names the configuration path built from the application
                            // directory, followed by the full exception text, including its stack
                            // trace.
                            m_Msg = "App.config: " + My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config" + "\r\n" + 
ex.ToString();
                            // With cGerarErrosLocal set, the failure is raised again as a new
                            // exception carrying only that message text. Otherwise it is added to
                            // cErros and the method returns normally.
                            if (cGerarErrosLocal)
                            {
                                throw new System.Exception(m_Msg);
                            }
                            else
                            {
                                cErros.AdicionaErro(m_Msg);
                            }
                            ProjectData.ClearProjectError();
                        }
                    }

                }

                /// <summary>
                /// Returns the raw CBOS value of a specialty, read from a column chosen by the TISS
                /// version. The result can be null when no row exists, or DBNull.
                /// </summary>
                private object lFunBuscaCBOS(long pIdEspecialidade)
                {
                    // Pega o path da dll de configuração do Enterprise Library
                    string m_PathFileConfigEntLib = My.MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                    if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                    {
                        m_PathFileConfigEntLib = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    }
                    var m_EnterpriseDAL = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new 
Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(m_PathFileConfigEntLib)).Create(cSis.NomeDatabase());
                    System.Data.Common.DbCommand m_command;
                    // When cVersaoTISS compares equal to or greater than any of the three listed
                    // versions, the TISSCBOS_V20201 column is read. Otherwise the TISSCBOS column
                    // is read. The three tests are combined with a non-short-circuit OR, so all of
                    // them are evaluated.
                    if (cVersaoTISS.CompareTo(stVersaoTISS.v2_02_01) > -1 | cVersaoTISS.CompareTo(stVersaoTISS.v2_02_02) > -1 | cVersaoTISS.CompareTo(stVersaoTISS.v2_02_03) > -1)
                        m_command = m_EnterpriseDAL.GetSqlStringCommand("Select TISSCBOS_V20201 From Especialidade Where IdEspecialidade = @IdEspecialidade");
                    else
                        m_command = m_EnterpriseDAL.GetSqlStringCommand("Select TISSCBOS From Especialidade Where IdEspecialidade = @IdEspecialidade");
                    m_EnterpriseDAL.AddInParameter(m_command, "@IdEspecialidade", System.Data.DbType.Int64, pIdEspecialidade);
                    // The value is returned as object without conversion, so callers must test it
                    // for null and DBNull before calling ToString.
                    return m_EnterpriseDAL.ExecuteScalar(m_command);
                }
                #endregion

            }

            internal partial class GuiaItem
            {

                /// <summary>
                /// Shared context: the system object that gives access to parameters and the
                /// database, the error list, and the flag that decides whether errors are raised or
                /// only collected.
                /// </summary>
                Sistema.Sistema cSis;
                Erros cErros;
                bool cGerarErrosLocal;
                int cIdAutorizacao;
                string cNumero;
                /// <summary>
                /// cNumeroGuiaPrincipal and cSenha are set only by the SP/SADT and fee overloads
                /// below, after the chained call has already run.
                /// </summary>
                string cNumeroGuiaPrincipal;
                string cSenha;
                System.DateTime cData;
                string cNomePaciente;
                string cTipoSaida;
                string cMatriculaPaciente;
                string cPlanoPaciente;
                System.DateTime cValidadeCarteiraPaciente;
                string cNomeProfissional;
                string cCPFProfissional;
                string cRegistroProfissional;
                string cRegistroConselhoProfissional;
                string cRegistroUFProfissional;
                string cIndicacaoClinica;
                string cCodCid;
                string cCodigo1;
                string cCodigo2;
                Convenio cConvenio;
                System.DateTime cDataPrimPrescricao;
                string cHoraIniPrimPrescricao;
                string cHoraFimPrimPrescricao;
                string cObservacao;
                /// <summary>
                /// Lists of supplies and procedures that belong to this guide item.
                /// </summary>
                System.Collections.Generic.List<GuiaItemInsumos> cInsumos;
                System.Collections.Generic.List<GuiaItemProcedimentos> cProcedimentos;
                Lote cLote;
                string cTipoConsulta;
                string cCBOS;
                Contratado cContratado;
                string cCBOS_V20201;
                long cIdProfissional;
                bool cUsaPrescricaoFat;

                #region "Funcoes Publicas"

                // Usado para a tag AtendimentoTISS de Consulta
                public GuiaItem(Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, string pNumero, System.DateTime pData, string pNomePaciente, string pTipoSaida, 
string pCodigo, Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, System.DateTime pValidadeCarteiraPaciente, string pNomeProfissional, string 
pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, System.DateTime pDataPrescricao, string pHoraIni, 
string pCPFProfissional, Lote pLote, string pObservacao, string pTipoConsulta, long pIdProfissional)
                    : this(pSis, pGeraErros, pIdAutorizacao, pNumero, pData, pNomePaciente, "", pTipoSaida, pCodigo, "", pConvenio, pMatriculaPaciente, 
pPlanoPaciente, pValidadeCarteiraPaciente, pNomeProfissional, pRegistroProfissional, pRegistroConselhoProfissional, pRegistroUFProfissional, "", pDataPrescricao, 
pHoraIni, "", 0, "", pCPFProfissional, pLote, pObservacao)
                {
                    // Consultation overload without CBOS. The chained call passes empty strings
                    // for clinical indication, second code, CID, end time and password, and 0 for
                    // the agreement id. This body then stores the consultation type and
                    // professional id.
                    cTipoConsulta = pTipoConsulta;
                    cIdProfissional = pIdProfissional;
                }

                // Usado para a tag AtendimentoTISS de Consulta
                public GuiaItem(Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, string pNumero, System.DateTime pData, string pNomePaciente, string pTipoSaida, 
string pCodigo, Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, System.DateTime pValidadeCarteiraPaciente, string pNomeProfissional, string 
pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, System.DateTime pDataPrescricao, string pHoraIni, 
string pCPFProfissional, Lote pLote, string pObservacao, string pTipoConsulta, string pCBOS, long pIdProfissional)
                    : this(pSis, pGeraErros, pIdAutorizacao, pNumero, pData, pNomePaciente, "", pTipoSaida, pCodigo, "", pConvenio, pMatriculaPaciente, 
pPlanoPaciente, pValidadeCarteiraPaciente, pNomeProfissional, pRegistroProfissional, pRegistroConselhoProfissional, pRegistroUFProfissional, "", pDataPrescricao, 
pHoraIni, "", 0, "", pCPFProfissional, pLote, pObservacao)
                {
                    // Same as the previous overload but also stores the CBOS. The two differ in
                    // signature only by the pCBOS parameter placed before pIdProfissional.
                    cTipoConsulta = pTipoConsulta;
                    cCBOS = pCBOS;
                    cIdProfissional = pIdProfissional;
                }


                // Usado para as tags InternacaoTISS e AtendimentoRNTISS de Consulta
                public GuiaItem(Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, string pNumero, System.DateTime pData, string pNomePaciente, string 
pIndicacaoClinica, string pTipoSaida, string pCodigo1, string pCodigo2, Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, System.DateTime 
pValidadeCarteiraPaciente, string pNomeProfissional, string pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, string 
pCodCid, System.DateTime pDataPrescricao, string pHoraIni, string pHoraFim, int pIdChConvenio, string pSenha, string pCPFProfissional, Lote pLote, string 
pObservacao, string pCBOS)
                    : this(pSis, pGeraErros, pIdAutorizacao, pNumero, pData, pNomePaciente, pIndicacaoClinica, pTipoSaida, pCodigo1, pCodigo2, pConvenio, 
pMatriculaPaciente, pPlanoPaciente, pValidadeCarteiraPaciente, pNomeProfissional, pRegistroProfissional, pRegistroConselhoProfissional, pRegistroUFProfissional, 
pCodCid, pDataPrescricao, pHoraIni, pHoraFim, pIdChConvenio, pSenha, pCPFProfissional, pLote, pObservacao)
                {
                    // Hospitalization and newborn overload: every argument is passed straight to
                    // the chained constructor, and only the CBOS is set here.
                    cCBOS = pCBOS;
                }

                // Usado para as tags SPSADTTISS e HonorarioTISS de Consulta
                public GuiaItem(Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, string pNumero, System.DateTime pData, string pNomePaciente, string pTipoSaida, 
string pCodigo1, Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, System.DateTime pValidadeCarteiraPaciente, string pNomeProfissional, string 
pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, System.DateTime pDataPrescricao, string pHoraIni, Lote pLote, 
string pCPFProfissional, string pObservacao, string pCBOS, string pGuiaPrincipal, string pSenhaSPSADT)
                    : this(pSis, pGeraErros, pIdAutorizacao, pNumero, pData, pNomePaciente, "", pTipoSaida, "", "", pConvenio, pMatriculaPaciente, pPlanoPaciente, 
pValidadeCarteiraPaciente, pNomeProfissional, pRegistroProfissional, pRegistroConselhoProfissional, pRegistroUFProfissional, "", pDataPrescricao, pHoraIni, "", 
pConvenio.IdConvenio, "", pCPFProfissional, pLote, pObservacao)
                {
                    // SP/SADT and fee overload for consultations. The agreement id comes from
                    // pConvenio.IdConvenio. The password passed along the chain is empty and is
                    // replaced here by pSenhaSPSADT, after the chained constructor has run.
                    cCBOS = pCBOS;
                    cNumeroGuiaPrincipal = pGuiaPrincipal;
                    cSenha = pSenhaSPSADT;
                }

                // Usado para as tags SPSADTTISS e HonorarioTISS de Exame
                public GuiaItem(Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, string pNumero, System.DateTime pData, string pNomePaciente, string pTipoSaida, 
string pCodigo1, Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, System.DateTime pValidadeCarteiraPaciente, string pNomeProfissional, string 
pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, System.DateTime pDataPrescricao, string pHoraIni, Lote pLote, 
string pCPFProfissional, string pObservacao, string pGuiaPrincipal, string pSenhaSPSADT)
                    : this(pSis, pGeraErros, pIdAutorizacao, pNumero, pData, pNomePaciente, "", pTipoSaida, pCodigo1, "", pConvenio, pMatriculaPaciente, 
pPlanoPaciente, pValidadeCarteiraPaciente, pNomeProfissional, pRegistroProfissional, pRegistroConselhoProfissional, pRegistroUFProfissional, "", pDataPrescricao, 
pHoraIni, "", pConvenio.IdConvenio, "", pCPFProfissional, pLote, pObservacao)
                {
                    // Exam overload: it forwards pCodigo1 and takes the agreement id from
                    // pConvenio, then sets the main guide number and password. cCBOS is not
                    // assigned here and keeps its default null.
                    cNumeroGuiaPrincipal = pGuiaPrincipal;
                    cSenha = pSenhaSPSADT;
                }
                #endregion

            }
        }

        #endregion

        #pragma warning restore 1591

    } // TISS

}
} // ValreNia
