/*
 * Loads from the database the settings of the agreement (Convenio) tied to a billing lot, and the
 * lot's own header data. It checks each value and records every problem as a message instead of
 * stopping. Convenio.lCarregaDados and Lote.lCarregaDados each build an Enterprise Library
 * Database from a config file, run one query keyed by the lot id and copy the first row into
 * fields of their class. Each keeps a cCarregou flag so the query runs once per instance, and each
 * rethrows or records an exception depending on cGerarErrosLocal. Convenio then reuses the same
 * Database to build a list of ConvenioTISSGrupo objects for the agreement. Lote exposes its fields
 * through getters that trigger the load, except Erros, which returns the collected messages
 * directly.
 */
namespace ValreNia.TISS
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using ValreNia.TISS.My;
    using ValreNia.TISS.My.Resources;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class TISS
    {
        private partial class DadosBanco
        {
            internal partial class Convenio
            {
                // Métodos da Classe
                private void lCarregaDados()
                {
                    DbCommand oCmd;
                    // Loads at most once per instance. cCarregou becomes true at the end of the
                    // try even when validation messages were added, so later calls return at once.
                    // If an exception leaves the try, the flag stays false and the next call
                    // repeats the query. Fields are filled only from the first row of the first
                    // result table. Most are overwritten only when their column holds a value, so
                    // otherwise they keep their earlier values.
                    if (!(this.cCarregou))
                    {
                        try
                        {
                            // The default config file sits beside the application. When the
                            // Sistema/PathBin parameter exists, its value replaces the whole path,
                            // so it must name the config file itself rather than a folder. The
                            // catch block rebuilds the same path for its message.
                            string configuracao = MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                            {
                                configuracao = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                            }

                            // The connection comes from the database entry named by
                            // cSis.NomeDatabase() inside that config file. A missing file or entry
                            // throws here and lands in the catch block below.
                            Database db = new DatabaseProviderFactory(new FileConfigurationSource(configuracao)).Create(cSis.NomeDatabase());
                            // Operators.CompareString with false compares case-sensitively and
                            // returns 0 on equality; the system name is upper-cased first. This
                            // one special system gets its own query text. The same check later
                            // skips the professional, medication, material, fee and group
                            // sections, so that query need not return those columns.
                            if (Operators.CompareString(cSis.Sistema.Sistema.ToUpper(), "GEMEDCARDIO", false) == 0)
                            {
                                oCmd = db.GetSqlStringCommand(Resources.TISSCabecalhoOrigemRegistroPrestadorGemed);
                            }
                            else
                            {
                                oCmd = db.GetSqlStringCommand(Resources.TISSCabecalhoOrigemRegistroPrestador);
                            }

                            // The query is keyed by the lot id, not the agreement id. The
                            // agreement id is read from the IdChConvenio column further down and
                            // then used for the group query.
                            db.AddInParameter(oCmd, "IdLote", DbType.Int32, cIdLote);
                            DataSet oDS = db.ExecuteDataSet(oCmd);
                            // An empty result only adds a message. The load still counts as done,
                            // and every field keeps its prior value.
                            if (oDS.Tables[0].Rows.Count > 0)
                            {
                                // An empty TISSQualDescontoUsar falls back to "C"; any stored text
                                // is copied unchanged.
                                if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSQualDescontoUsar"]))
                                {
                                    cQualDescontoUsar = "C";
                                }
                                else
                                {
                                    cQualDescontoUsar = oDS.Tables[0].Rows[0]["TISSQualDescontoUsar"].ToString();
                                }
                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSDescTaxa"]))
                                {
                                    cDescTaxa = Conversions.ToDouble(oDS.Tables[0].Rows[0]["TISSDescTaxa"]);
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSDescMaterial"]))
                                {
                                    cDescMaterial = Conversions.ToDouble(oDS.Tables[0].Rows[0]["TISSDescMaterial"]);
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSDescMedicam"]))
                                {
                                    cDescMedicam = Conversions.ToDouble(oDS.Tables[0].Rows[0]["TISSDescMedicam"]);
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSDescSolucao"]))
                                {
                                    cDescSolucao = Conversions.ToDouble(oDS.Tables[0].Rows[0]["TISSDescSolucao"]);
                                }

                                // For lot type "C", RegistroConsulta is used when filled and
                                // Registro otherwise. Example: RegistroConsulta empty and Registro
                                // "12345" gives cRegistroPrestador "12345". A 21-character value
                                // in either column adds a message and leaves cRegistroPrestador as
                                // it was.
                                if (Operators.CompareString(oDS.Tables[0].Rows[0]["Tipo"].ToString(), "C", false) == 0)
                                {
                                    if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["RegistroConsulta"]))
                                    {
                                        if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["Registro"]))
                                        {
                                            cErros.AdicionaErro("Não foi possível encontrar o Registro/Código da Clínica no Convênio. Verifique o cadastro do Convênio e informe o campo 'Registro'.");
                                        }
                                        else
                                        {
                                            if (oDS.Tables[0].Rows[0]["Registro"].ToString().Length > 20)
                                            {
                                                cErros.AdicionaErro("O Registro/Código da Clínica no Convênio não pode ser maior do que 20 caracteres. Verifique o cadastro do Convênio no campo 'Registro'.");
                                            }
                                            else
                                            {
                                                cRegistroPrestador = oDS.Tables[0].Rows[0]["Registro"].ToString();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (oDS.Tables[0].Rows[0]["RegistroConsulta"].ToString().Length > 20)
                                        {
                                            cErros.AdicionaErro("O Registro/Código da Clínica no Convênio não pode ser maior do que 20 caracteres. Verifique o cadastro do Convênio no campo 'Registro'.");
                                        }
                                        else
                                        {
                                            cRegistroPrestador = oDS.Tables[0].Rows[0]["RegistroConsulta"].ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // For any other lot type only Registro is considered, with the
                                    // same 20-character limit and the same messages.
                                    if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["Registro"]))
                                    {
                                        cErros.AdicionaErro("Não foi possível encontrar o Registro/Código da Clínica no Convênio. Verifique o cadastro do Convênio e informe o campo 'Registro'.");
                                    }
                                    else
                                    {
                                        if (oDS.Tables[0].Rows[0]["Registro"].ToString().Length > 20)
                                        {
                                            cErros.AdicionaErro("O Registro/Código da Clínica no Convênio não pode ser maior do que 20 caracteres. Verifique o cadastro do Convênio no campo 'Registro'.");
                                        }
                                        else
                                        {
                                            cRegistroPrestador = oDS.Tables[0].Rows[0]["Registro"].ToString();
                                        }
                                    }
                                }

                                // The ANS registration may have at most 6 characters. A
                                // 7-character value adds a message and leaves
                                // cRegistroANSOperadora unchanged.
                                if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["RegistroANSConvenio"]))
                                {
                                    cErros.AdicionaErro("Não foi possível encontrar o Registro na ANS do Convênio. Verifique o cadastro do Convênio e informe o campo 'Registro na ANS'.");
                                }
                                else
                                {
                                    if (oDS.Tables[0].Rows[0]["RegistroANSConvenio"].ToString().Length > 6)
                                    {
                                        cErros.AdicionaErro("O Registro/Código da Clínica no Convênio não pode ser maior do que 6 caracteres. Verifique o cadastro do Convênio no campo 'Registro na ANS'.");
                                    }
                                    else
                                    {
                                        cRegistroANSOperadora = oDS.Tables[0].Rows[0]["RegistroANSConvenio"].ToString();
                                    }
                                }

                                // The procedure table is required and is checked with
                                // stTabelas.TabelaValida against the VersaoTISS parameter. The
                                // message for an invalid id lists the tables that
                                // stTabelas.ListaTabelas returns for the same version.
                                if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdTISSTabela"]))
                                {
                                    cErros.AdicionaErro("Não foi possível encontrar a Tabela de Procedimentos que o Convênio utiliza. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS'.");
                                }
                                else
                                {
                                    if (!stTabelas.TabelaValida(oDS.Tables[0].Rows[0]["IdTISSTabela"].ToString(), cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()))
                                    {
                                        cErros.AdicionaErro("A tabela informada para o convênio ('" + oDS.Tables[0].Rows[0]["IdTISSTabela"].ToString() + "') não é uma tabela válida. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS'. (Tabelas válidas: " + stTabelas.ListaTabelas(cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()) + ")");
                                    }
                                    else
                                    {
                                        cTabela = oDS.Tables[0].Rows[0]["IdTISSTabela"].ToString();
                                    }
                                }

                                // Consultation professional data is read only when
                                // IdChProfissionalTISSConsulta is filled. Otherwise the id is set
                                // to 0 and the other professional fields keep their previous
                                // values.
                                if (Operators.CompareString(cSis.Sistema.Sistema.ToUpper(), "GEMEDCARDIO", false) != 0)
                                {
                                    if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdChProfissionalTISSConsulta"]))
                                    {
                                        cConsultaFatIdChProfissional = Conversions.ToLong(oDS.Tables[0].Rows[0]["IdChProfissionalTISSConsulta"]);
                                        // Versions are compared as strings with CompareTo, not
                                        // numerically, so the ordering depends on both strings
                                        // sharing one format. From stVersaoTISS.v2_02_01 onward,
                                        // TISSCBOS_V20201 is preferred with TISSCBOS as fallback;
                                        // earlier versions read TISSCBOS only.
                                        if (cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString().CompareTo(stVersaoTISS.v2_02_01) >= 0)
                                        {
                                            if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSCBOS_V20201"]))
                                            {
                                                cConsultaFatCbos = oDS.Tables[0].Rows[0]["TISSCBOS_V20201"].ToString();
                                            }
                                            else if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSCBOS"]))
                                            {
                                                cConsultaFatCbos = oDS.Tables[0].Rows[0]["TISSCBOS"].ToString();
                                            }
                                        }
                                        else if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSCBOS"]))
                                        {
                                            cConsultaFatCbos = oDS.Tables[0].Rows[0]["TISSCBOS"].ToString();
                                        }

                                        if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["NrRegistro"]))
                                        {
                                            cConsultaFatNrConselho = oDS.Tables[0].Rows[0]["NrRegistro"].ToString();
                                        }

                                        if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["RegistroUF"]))
                                        {
                                            cConsultaFatUfConselho = oDS.Tables[0].Rows[0]["RegistroUF"].ToString();
                                        }

                                        if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["RegistroConselho"]))
                                        {
                                            cConsultaFatSiglaConselho = oDS.Tables[0].Rows[0]["RegistroConselho"].ToString();
                                        }

                                        if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["Nome"]))
                                        {
                                            cConsultaFatNomeProfissional = oDS.Tables[0].Rows[0]["Nome"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        cConsultaFatIdChProfissional = 0L;
                                    }

                                    // The medication, material and fee tables are required here
                                    // and validated like the procedure table. Each failure adds
                                    // its own message, so one load can report several missing or
                                    // invalid tables.
                                    if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdTISSTabMedicamento"]))
                                    {
                                        cErros.AdicionaErro("Não foi possível encontrar a Tabela de Medicamentos que o Convênio utiliza. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS Medicamento'.");
                                    }
                                    else
                                    {
                                        if (!stTabelas.TabelaValida(oDS.Tables[0].Rows[0]["IdTISSTabMedicamento"].ToString(), cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()))
                                        {
                                            cErros.AdicionaErro("A tabela informada para o convênio ('" + oDS.Tables[0].Rows[0]["IdTISSTabMedicamento"].ToString() + "') não é uma tabela válida. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS Medicamento'. (Tabelas válidas: " + stTabelas.ListaTabelas(cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()) + ")");
                                        }
                                        else
                                        {
                                            cTabelaMedicamento = oDS.Tables[0].Rows[0]["IdTISSTabMedicamento"].ToString();
                                        }
                                    }

                                    // The solution table defaults to the medication table, which
                                    // may still hold an earlier value if the medication check
                                    // failed. The column test matters because indexing a DataRow
                                    // by a column the result lacks throws.
                                    cTabelaSolucao = cTabelaMedicamento;
                                    if (oDS.Tables[0].Columns.Contains("IdTISSTabSolucao"))
                                    {
                                        if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdTISSTabSolucao"]))
                                        {
                                            cTabelaSolucao = oDS.Tables[0].Rows[0]["IdTISSTabSolucao"].ToString();
                                        }
                                    }

                                    if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdTISSTabMaterial"]))
                                    {
                                        cErros.AdicionaErro("Não foi possível encontrar a Tabela de Materiais que o Convênio utiliza. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS Material'.");
                                    }
                                    else
                                    {
                                        if (!stTabelas.TabelaValida(oDS.Tables[0].Rows[0]["IdTISSTabMaterial"].ToString(), cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()))
                                        {
                                            cErros.AdicionaErro("A tabela informada para o convênio ('" + oDS.Tables[0].Rows[0]["IdTISSTabMaterial"].ToString() + "') não é uma tabela válida. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS Material'. (Tabelas válidas: " + stTabelas.ListaTabelas(cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()) + ")");
                                        }
                                        else
                                        {
                                            cTabelaMaterial = oDS.Tables[0].Rows[0]["IdTISSTabMaterial"].ToString();
                                        }
                                    }

                                    if (lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdTISSTabTaxa"]))
                                    {
                                        cErros.AdicionaErro("Não foi possível encontrar a Tabela de Taxas que o Convênio utiliza. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS Taxa'.");
                                    }
                                    else
                                    {
                                        if (!stTabelas.TabelaValida(oDS.Tables[0].Rows[0]["IdTISSTabTaxa"].ToString(), cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()))
                                        {
                                            cErros.AdicionaErro("A tabela informada para o convênio ('" + oDS.Tables[0].Rows[0]["IdTISSTabTaxa"].ToString() + "') não é uma tabela válida. Verifique o cadastro do Convênio e informe o campo 'Tabela TISS Taxa'. (Tabelas válidas: " + stTabelas.ListaTabelas(cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()) + ")");
                                        }
                                        else
                                        {
                                            cTabelaTaxa = oDS.Tables[0].Rows[0]["IdTISSTabTaxa"].ToString();
                                        }
                                    }

                                    // Conversions.ToInteger throws on non-integer text; the catch
                                    // block below reports it. An empty column leaves
                                    // cQtdCaracterNrGuia unchanged.
                                    if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["QtdCaracterNrGuia"]))
                                    {
                                        cQtdCaracterNrGuia = Conversions.ToInteger(oDS.Tables[0].Rows[0]["QtdCaracterNrGuia"]);
                                    }
                                }

                                // The consultation and individual-fee tables are optional. A
                                // missing or invalid id is skipped without a message, and the
                                // field keeps its previous value. && short-circuits, so
                                // TabelaValida runs only for a filled value.
                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdTISSTabConsulta"]) && stTabelas.TabelaValida(oDS.Tables[0].Rows[0]["IdTISSTabConsulta"].ToString(), cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()))
                                {
                                    cTabelaConsulta = oDS.Tables[0].Rows[0]["IdTISSTabConsulta"].ToString();
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["IdTISSTabHindividual"]) && stTabelas.TabelaValida(oDS.Tables[0].Rows[0]["IdTISSTabHindividual"].ToString(), cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString()))
                                {
                                    cTabelaHIndividual = oDS.Tables[0].Rows[0]["IdTISSTabHindividual"].ToString();
                                }

                                // Razao is read without an emptiness check; DBNull.ToString yields
                                // an empty string. Longer names are cut to 70 characters, so an
                                // 85-character name keeps its first 70.
                                cRazaoClinica = oDS.Tables[0].Rows[0]["Razao"].ToString();
                                if (cRazaoClinica.Length > 70)
                                {
                                    cRazaoClinica = cRazaoClinica.Substring(0, 70);
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["CNES"]))
                                {
                                    cCNES = oDS.Tables[0].Rows[0]["CNES"].ToString();
                                }

                                // IdChConvenio is converted without a check, so DBNull here throws
                                // and sends the load to the catch block. The group list reuses the
                                // same Database instance; the special system skips it and leaves
                                // cTISSGrupo as it was.
                                cIdConvenio = Conversions.ToInteger(oDS.Tables[0].Rows[0]["IdChConvenio"]);
                                if (Operators.CompareString(cSis.Sistema.Sistema.ToUpper(), "GEMEDCARDIO", false) != 0)
                                {
                                    cTISSGrupo = lCarregaTISSGrupoConvenio(db, cIdConvenio);
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["CGC"]))
                                {
                                    cCGCConvenio = oDS.Tables[0].Rows[0]["CGC"].ToString();
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSTipoCodPrestador"]))
                                {
                                    cTipoCodPrestador = oDS.Tables[0].Rows[0]["TISSTipoCodPrestador"].ToString();
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSTipoNumeroGuia"]))
                                {
                                    cTipoNumeroGuia = oDS.Tables[0].Rows[0]["TISSTipoNumeroGuia"].ToString();
                                }

                                // These flags become true only for exactly "S" (case-sensitive);
                                // "s" or "N" gives false. An empty column leaves the flag
                                // unchanged.
                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSIgnoraValorHonorario"]))
                                {
                                    cIgnoraValorHonorario = Operators.CompareString(oDS.Tables[0].Rows[0]["TISSIgnoraValorHonorario"].ToString(), "S", false) == 0;
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSAgrupaPorAutorizacao"]))
                                {
                                    cAgrupaPorAutorizacao = Operators.CompareString(oDS.Tables[0].Rows[0]["TISSAgrupaPorAutorizacao"].ToString(), "S", false) == 0;
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSAgrupaMedEspeciais"]))
                                {
                                    cAgrupaMedicamento = Operators.CompareString(oDS.Tables[0].Rows[0]["TISSAgrupaMedEspeciais"].ToString(), "S", false) == 0;
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["TISSGuiaConsultaSADT"]))
                                {
                                    cGuiaConsultaSADT = Operators.CompareString(oDS.Tables[0].Rows[0]["TISSGuiaConsultaSADT"].ToString(), "S", false) == 0;
                                }
                            }
                            else
                            {
                                cErros.AdicionaErro("ATENÇÃO. Não foi possível encontrar o convênio do lote de código " + Conversions.ToString(cIdLote) + ". Contate a Equipe de Suporte e verifique como proceder.");
                            }

                            // Reached after either the row was processed or the not-found message
                            // was added. Validation messages never prevent the flag from being
                            // set.
                            cCarregou = true;
                        }
                        catch (Exception e)
                        {
                            // SetProjectError and ClearProjectError keep the Visual Basic Err
                            // object in step with the exception being handled. ClearProjectError
                            // is skipped when the exception is rethrown.
                            ProjectData.SetProjectError(e);
                            Exception ex = e;
                            string configuracao = MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                            {
                                configuracao = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                            }

                            // The diagnostic text gives the resolved config path and where the
                            // executing, calling and entry assemblies were loaded from, followed
                            // by the full exception text. GetEntryAssembly can return null, for
                            // example when called from unmanaged code.
                            string erro = "App.config: " + configuracao + "   - ExecutingAssemblyLocation: " + System.Reflection.Assembly.GetExecutingAssembly().Location;
                            if (System.Reflection.Assembly.GetCallingAssembly() != null)
                            {
                                erro += "   - CallingAssemblyLocation: " + System.Reflection.Assembly.GetCallingAssembly().Location;
                            }

                            if (System.Reflection.Assembly.GetEntryAssembly() != null)
                            {
                                erro += "   - EntryAssemblyLocation: " + System.Reflection.Assembly.GetEntryAssembly().Location;
                            }

                            erro += "\r\n" + ex.ToString();
                            // With cGerarErrosLocal true, the text is thrown as a new Exception
                            // whose message contains the original's ToString, but the original is
                            // not attached as InnerException. Otherwise the text goes to cErros,
                            // and because cCarregou stayed false the next call retries and may add
                            // the message again.
                            if (cGerarErrosLocal)
                            {
                                throw new Exception(erro);
                            }
                            else
                            {
                                cErros.AdicionaErro(erro);
                            }

                            ProjectData.ClearProjectError();
                        }
                    }
                }

                /// <summary>
                /// Runs the TISSGruposConvenio query for one agreement on the caller's Database and
                /// maps each row, in result order, to a ConvenioTISSGrupo. No rows gives an empty
                /// list. IdGrupo goes through Conversions.ToInteger and throws on DBNull, while
                /// DBNull text columns become empty strings. Exceptions are not caught here and
                /// reach the caller's catch block.
                /// </summary>
                private List<ConvenioTISSGrupo> lCarregaTISSGrupoConvenio(Database pDB, int pIdChConvenio)
                {
                    DbCommand oCmdGrupo;
                    oCmdGrupo = pDB.GetSqlStringCommand(Resources.TISSGruposConvenio);
                    pDB.AddInParameter(oCmdGrupo, "IdChConvenio", DbType.Int32, pIdChConvenio);
                    var oDSGrupo = pDB.ExecuteDataSet(oCmdGrupo);
                    var retorno = new List<ConvenioTISSGrupo>();
                    foreach (DataRow dr in oDSGrupo.Tables[0].Rows)
                        retorno.Add(new ConvenioTISSGrupo(Conversions.ToInteger(dr["IdGrupo"]), dr["IdTISSTabela"].ToString(), dr["Descricao"].ToString(), dr["Codigo"].ToString(), dr["Origem"].ToString()));
                    return retorno;
                }
            }


            /// <summary>
            /// One group row of an agreement. The five constructor arguments come from the group
            /// query; Valor, OrigemGrupo, DataRealizacao, HoraIni and HoraFim are public fields
            /// that other code sets.
            /// </summary>
            internal class ConvenioTISSGrupo
            {
                public int IdGrupo;
                public string Tabela;
                public string Descricao;
                public string Codigo;
                public string Origem;
                public double Valor;
                public string OrigemGrupo;
                public DateTime DataRealizacao;
                public string HoraIni;
                public string HoraFim;

                /// <summary>
                /// Every field first gets a default, so the five not passed in start as 0.0, empty
                /// strings or DateTime.MinValue rather than null. The five arguments then overwrite
                /// their fields as given, null included.
                /// </summary>
                public ConvenioTISSGrupo(int pIdGrupo, string pTabela, string pDescricao, string pCodigo, string pOrigem)
                {
                    IdGrupo = 0;
                    Tabela = "";
                    Descricao = "";
                    Codigo = "";
                    Origem = "";
                    Valor = 0.0;
                    OrigemGrupo = "";
                    DataRealizacao = DateTime.MinValue;
                    HoraIni = "";
                    HoraFim = "";

                    IdGrupo = pIdGrupo;
                    Tabela = pTabela;
                    Descricao = pDescricao;
                    Codigo = pCodigo;
                    Origem = pOrigem;
                }
            }

            internal partial class Lote
            {
                // Variáveis locais da Classe
                private Sistema.Sistema cSis;
                /// <summary>
                /// Stays null until a lot number of 1 to 12 characters is read.
                /// </summary>
                private string cNumeroLote;
                private bool cCarregou;
                private int cIdLote;
                /// <summary>
                /// Starts as "Q" and keeps it when the Tipo column is empty. The load may also turn
                /// "C" into "Q".
                /// </summary>
                private string cTipoLote;
                private Erros cErros;
                /// <summary>
                /// When true, load exceptions are rethrown to the caller; when false they are only
                /// added to cErros.
                /// </summary>
                private bool cGerarErrosLocal;
                /// <summary>
                /// Holds the constructor's request before loading and the final decision after it,
                /// since the load recomputes it from the lot type.
                /// </summary>
                private bool cGuiaConsultaSADT;

                /// <summary>
                /// Only stores the arguments; no database access happens until a property that
                /// calls lCarregaDados is read. The first group of assignments matters only for
                /// cCarregou, cTipoLote and cErros, because the rest are overwritten at once.
                /// </summary>
                public Lote(Sistema.Sistema pSis, bool pGeraErros, int pIdLote, bool pGuiaConsultaSADT)
                {
                    cCarregou = false;
                    cTipoLote = "Q";
                    cErros = new Erros();
                    cGerarErrosLocal = true;
                    cGuiaConsultaSADT = false;
                    cSis = pSis;
                    cGerarErrosLocal = pGeraErros;
                    cIdLote = pIdLote;
                    cGuiaConsultaSADT = pGuiaConsultaSADT;
                }

                /// <summary>
                /// Every getter except Erros triggers the one-time load first, so the first read of
                /// any of them may query the database or throw.
                /// </summary>
                public string NumeroLote
                {
                    get
                    {
                        this.lCarregaDados();
                        return cNumeroLote;
                    }
                }

                public string TipoLote
                {
                    get
                    {
                        this.lCarregaDados();
                        return cTipoLote;
                    }
                }

                /// <summary>
                /// cIdLote comes from the constructor and the load never changes it, but reading it
                /// still forces the load, so it can throw when cGerarErrosLocal is true.
                /// </summary>
                public int IdLote
                {
                    get
                    {
                        this.lCarregaDados();
                        return cIdLote;
                    }
                }

                /// <summary>
                /// Does not trigger the load, so reading Erros before any other property returns a
                /// collection without load messages.
                /// </summary>
                public Erros Erros
                {
                    get
                    {
                        return cErros;
                    }
                }

                /// <summary>
                /// The load runs first, so this returns the decision made there rather than the
                /// constructor argument. For example, a lot of type "H" built with true reads
                /// false.
                /// </summary>
                public bool GuiaConsultaSADT
                {
                    get
                    {
                        this.lCarregaDados();
                        return cGuiaConsultaSADT;
                    }
                }

                // Métodos da Classe
                private void lCarregaDados()
                {
                    DbCommand oCmd;
                    // Same load-once pattern as the agreement loader. cCarregou is set after the
                    // try body even with validation messages, and stays false after an exception
                    // so the next property read retries.
                    if (!(cCarregou))
                    {
                        try
                        {
                            // The config path is resolved the same way as in the agreement loader:
                            // the default beside the application, or the whole PathBin value when
                            // that parameter exists.
                            string configuracao = MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                            {
                                configuracao = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                            }

                            Database db = new DatabaseProviderFactory(new FileConfigurationSource(configuracao)).Create(cSis.NomeDatabase());

                            oCmd = db.GetSqlStringCommand(Resources.TISSPrestadorParaOperadoraLote);
                            db.AddInParameter(oCmd, "IdLote", DbType.Int32, cIdLote);
                            DataSet oDS = db.ExecuteDataSet(oCmd);
                            // Only the first row of the first result table is read.
                            if (oDS.Tables[0].Rows.Count > 0)
                            {
                                // The lot number is checked in order for DBNull, empty text and
                                // more than 12 characters. "000000000123" (12 characters) is
                                // stored; a 13-character number adds a message and cNumeroLote
                                // stays null.
                                if (Information.IsDBNull(oDS.Tables[0].Rows[0]["Numero"]))
                                {
                                    cErros.AdicionaErro("Não foi possível encontrar o Número do Lote de código " + Conversions.ToString(cIdLote) + ". Verifique em 'Lotes para Faturamento'.");
                                }
                                else if (oDS.Tables[0].Rows[0]["Numero"].ToString().Length == 0)
                                {
                                    cErros.AdicionaErro("Não foi possível encontrar o Número do Lote de código " + Conversions.ToString(cIdLote) + ". Verifique em 'Lotes para Faturamento'.");
                                }
                                else if (oDS.Tables[0].Rows[0]["Numero"].ToString().Length > 12)
                                {
                                    cErros.AdicionaErro("O Número do Lote não pode ser maior do que 12 caracteres. Verifique em 'Lotes para Faturamento'.");
                                }
                                else
                                {
                                    cNumeroLote = oDS.Tables[0].Rows[0]["Numero"].ToString();
                                }

                                if (!lIsDBNullOrEmpty(oDS.Tables[0].Rows[0]["Tipo"]))
                                {
                                    cTipoLote = oDS.Tables[0].Rows[0]["Tipo"].ToString();
                                }

                                // The type must be Q, C, H or E (case-sensitive). An invalid type
                                // is reported but kept in cTipoLote. This check runs before the
                                // remapping below, so "C" passes even when it later becomes "Q".
                                if (Operators.CompareString(cTipoLote, "Q", false) != 0 & Operators.CompareString(cTipoLote, "C", false) != 0 & Operators.CompareString(cTipoLote, "H", false) != 0 & Operators.CompareString(cTipoLote, "E", false) != 0)
                                {
                                    cErros.AdicionaErro("O Tipo de Lote informado para o Lote de código " + Conversions.ToString(cIdLote) + " não é válido ('" + cTipoLote + "'. Contate a Equipe de Suporte e verifique como proceder.");
                                }

                                // & and | on bools do not short-circuit, so
                                // lVerificaLoteConsultaSADT runs on every load, whatever the type
                                // or constructor flag. A type "C" lot becomes "Q" with
                                // GuiaConsultaSADT true when the constructor asked for it or that
                                // check returns true. Every other case sets GuiaConsultaSADT to
                                // false, even if the constructor passed true.
                                if (Operators.CompareString(cTipoLote, "C", false) == 0 & (cGuiaConsultaSADT | lVerificaLoteConsultaSADT()))
                                {
                                    cTipoLote = "Q";
                                    cGuiaConsultaSADT = true;
                                }
                                else
                                {
                                    cGuiaConsultaSADT = false;
                                }
                            }
                            else
                            {
                                // Lot not found: only a message is added. cNumeroLote stays null,
                                // cTipoLote keeps "Q", GuiaConsultaSADT keeps the constructor
                                // value, and the load still counts as done.
                                cErros.AdicionaErro("ATENÇÃO. Não foi possível encontrar o lote de código " + Conversions.ToString(cIdLote) + ". Contate a Equipe de Suporte e verifique como proceder.");
                            }

                            cCarregou = true;
                        }
                        catch (Exception e)
                        {
                            ProjectData.SetProjectError(e);
                            Exception ex = e;
                            // Unlike the agreement loader, this message always names the default
                            // config path beside the application, even when PathBin overrides it,
                            // followed by the exception text.
                            string erro = "App.config: " + MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config" + "\r\n" + ex.ToString();
                            // Throwing leaves cCarregou false and skips ClearProjectError. With
                            // cGerarErrosLocal false the text is added to cErros, and the next
                            // property read retries the query.
                            if (cGerarErrosLocal)
                            {
                                throw new Exception(erro);
                            }
                            else
                            {
                                cErros.AdicionaErro(erro);
                            }

                            ProjectData.ClearProjectError();
                        }
                    }
                }
            }
        }
    }
}
