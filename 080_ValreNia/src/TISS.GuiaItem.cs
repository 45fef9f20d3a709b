/*
 * Builds one guide item of a TISS batch from the values passed in. Most fields are first reset to
 * empty strings, empty lists or null, then copied from the parameters. After that the procedure
 * codes are loaded and the procedures for the batch type are filled in. The two procedure codes
 * come from the caller unless the system is GEMEDCARDIO, in which case they are read from the
 * database by authorization id. Failures either surface as a new exception or are collected in
 * cErros, depending on the pGeraErros flag.
 */
using System;

namespace ValreNia
{
    namespace TISS
    {
        public partial class TISS : TISS._TISS
        {
            private partial class DadosBanco
            {
                internal partial class GuiaItem
                {
                    public GuiaItem(ValreNia.Sistema.Sistema pSis, bool pGeraErros, int pIdAutorizacao, string pNumero, DateTime pData, string pNomePaciente, string pIndicacaoClinica, string pTipoSaida, string pCodigo1, string pCodigo2, Convenio pConvenio, string pMatriculaPaciente, string pPlanoPaciente, DateTime pValidadeCarteiraPaciente, string pNomeProfissional, string pRegistroProfissional, string pRegistroConselhoProfissional, string pRegistroUFProfissional, string pCodCid, DateTime pDataPrescricao, string pHoraIni, string pHoraFim, int pIdChConvenio, string pSenha, string pCPFProfissional,
                        Lote pLote, string pObservacao)
                    {
                        // The defaults are set before the try, so a later failure still leaves
                        // non-null strings and lists. cErros is created first so the catch block
                        // can record into it. Because cGerarErrosLocal starts as true, anything
                        // that fails before pGeraErros is copied is rethrown.
                        cErros = new Erros();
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
                        cCodigo1 = "";
                        cCodigo2 = "";
                        cConvenio = null;
                        cHoraIniPrimPrescricao = "";
                        cHoraFimPrimPrescricao = "";
                        cObservacao = "";
                        cInsumos = new System.Collections.Generic.List<GuiaItemInsumos>();
                        cProcedimentos = new System.Collections.Generic.List<GuiaItemProcedimentos>();
                        cLote = null;
                        cTipoConsulta = "";
                        cCBOS = "";
                        cContratado = null;
                        cCBOS_V20201 = "";
                        cIdProfissional = 0;

                        try
                        {
                            // cSis and cIdAutorizacao must be assigned before lSubCarregaCodigos
                            // runs, because it reads both of them.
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
                            // Normalizes the CID code by trimming it and removing dots and spaces,
                            // so " A15.0 " becomes "A150". A null pCodCid throws here, and the
                            // catch below handles that.
                            cCodCid = pCodCid.Trim().Replace(".", "").Replace(" ", "");
                            lSubCarregaCodigos(pCodigo1, pCodigo2);
                            cConvenio = pConvenio;
                            cDataPrimPrescricao = pDataPrescricao;
                            cHoraIniPrimPrescricao = pHoraIni;
                            cHoraFimPrimPrescricao = pHoraFim;
                            cObservacao = pObservacao;

                            cUsaPrescricaoFat = lFunUtilizaPrescricaoFat(pSis);

                            // The comparisons are case-sensitive. Only the batch types "Q", "C"
                            // and "H" fill in procedures, so any other type leaves cProcedimentos
                            // empty. A null pLote throws here.
                            if (cLote.TipoLote == "Q")
                            {
                                lTrataProcedimentosQuimioterapia(pIdAutorizacao, pNumero, pConvenio, pIdChConvenio);
                            }
                            else if (cLote.TipoLote == "C")
                            {
                                lTrataProcedimentosConsulta(pIdAutorizacao, pNumero);
                            }
                            else if (cLote.TipoLote == "H")
                            {
                                lTrataProcedimentosHonorarioIndividual(pIdAutorizacao, pNumero);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The message puts the expected config file path in front of the full
                            // exception text, including its stack trace.
                            string erroGerado = "App.config: " + My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config" + "\r\n" + ex.ToString();

                            // When pGeraErros is true the constructor throws and no object is
                            // produced. Otherwise the message is appended to cErros and
                            // construction finishes with whatever fields were set before the
                            // failure.
                            if (cGerarErrosLocal)
                            {
                                throw new Exception(erroGerado);
                            }
                            else
                            {
                                cErros.AdicionaErro(erroGerado);
                            }
                        }
                    }

                    /// <summary>
                    /// Sets cCodigo1 and cCodigo2 either from the caller's values or from a
                    /// database query keyed by cIdAutorizacao.
                    /// </summary>
                    private void lSubCarregaCodigos(string pCodigo1, string pCodigo2)
                    {
                        // ToUpper makes the system-name match case-insensitive, so "GemedCardio"
                        // also takes this branch.
                        if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                        {
                            // By default the config file sits in the application directory. The
                            // "Sistema"/"PathBin" parameter replaces it when that key exists.
                            string pPathConfig = My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";

                            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                            {
                                pPathConfig = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                            }

                            Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory lFactory = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(pPathConfig));
                            // The database entry to open is named by cSis.NomeDatabase() and
                            // resolved through the chosen config file.
                            Microsoft.Practices.EnterpriseLibrary.Data.Database lDados = lFactory.Create(cSis.NomeDatabase());
                            System.Data.Common.DbCommand lDbCommand = lDados.GetSqlStringCommand(ValreNia.TISS.My.Resources.Resources.TISSPrestadorParaOperadoraGuiasProcedimentosGemed);
                            lDados.AddInParameter(lDbCommand, "IdAutorizacao", System.Data.DbType.Int32, cIdAutorizacao);
                            System.Data.DataSet ds = lDados.ExecuteDataSet(lDbCommand);

                            // With more than two rows, an error is recorded and both codes keep
                            // their "" defaults. With zero rows, Rows[0] below throws, and the
                            // exception reaches the constructor's catch.
                            if (ds.Tables[0].Rows.Count > 2)
                            {
                                cErros.AdicionaErro("Há mais que dois códigos de procedimento para a autorização de código " + cIdAutorizacao + ". Contate a equipe de suporte.");
                                return;
                            }
                            cCodigo1 = ds.Tables[0].Rows[0]["Codigo"].ToString();
                            try
                            {
                                // With exactly one row, cCodigo2 stays "".
                                if (ds.Tables[0].Rows.Count == 2)
                                {
                                    cCodigo2 = ds.Tables[0].Rows[1]["Codigo"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                /* Do nothing */
                            }
                        }
                        else
                        {
                            // On any other system the caller's codes are used exactly as given,
                            // with no trimming or validation.
                            cCodigo1 = pCodigo1;
                            cCodigo2 = pCodigo2;
                        }
                    }
                }
            }
        }
    }
}
