/*
 * Holds one convenio's settings for TISS guide generation and exposes them as read-only
 * properties. Every getter except Erros calls lCarregaDados before returning its backing field, so
 * the values come from that load and not only from the constructor defaults.
 * TISSGrupoVerificaInsumo, TISSGruposInicializaProximaGuia and TISSGrupos share the cTISSGrupo
 * list and change its items in place. TISSGrupoVerificaInsumo reads cIdConvenio and cTISSGrupo
 * without calling lCarregaDados, so some property must be read before it.
 * TISSGruposInicializaProximaGuia clears the per-guide values those calls leave on the groups.
 */
using ValreNia.Sistema;
using ValreNia.TISS.My;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ValreNia.TISS
{
    public partial class TISS : TISS._TISS
    {
        private partial class DadosBanco
        {
            internal partial class Convenio
            {
                /// <summary>
                /// Sets every backing field to an empty or zero default before any load. The
                /// property getters replace these values through lCarregaDados. cGerarErrosLocal is
                /// first set to true and then overwritten by pGerarErros further down, so the
                /// parameter's value is the one kept. The system object and lot id are stored for
                /// later database access.
                /// </summary>
                public Convenio(ValreNia.Sistema.Sistema pSis, bool pGerarErros, int pIdLote)
                {
                    cRegistroPrestador = "";
                    cRegistroANSOperadora = "";
                    cRazaoClinica = "";
                    cCNES = "";
                    cCarregou = false;
                    cTabela = "";
                    cTabelaMedicamento = "";
                    cTabelaSolucao = "";
                    cTabelaMaterial = "";
                    cTabelaTaxa = "";
                    cTabelaConsulta = "";
                    cTabelaHIndividual = "";
                    cErros = new Erros();
                    cGerarErrosLocal = true;
                    cQualDescontoUsar = "";
                    cDescTaxa = 0.0;
                    cDescMaterial = 0.0;
                    cDescMedicam = 0.0;
                    cDescSolucao = 0.0;
                    cIdConvenio = 0;
                    // The default "P" matches the "P = Prestador" meaning given on
                    // TISSTipoCodPrestador, and it stays in place unless the load replaces it.
                    cTipoCodPrestador = "P";
                    cCGCConvenio = "";
                    // The default "C" matches the "C = Convenio" meaning given on
                    // TISSTipoNumeroGuia.
                    cTipoNumeroGuia = "C";
                    cIgnoraValorHonorario = false;
                    cAgrupaPorAutorizacao = false;
                    cGuiaConsultaSADT = false;
                    cAgrupaMedicamento = false;
                    cConsultaFatIdChProfissional = 0L;
                    cConsultaFatNomeProfissional = "";
                    cConsultaFatConselhoProfissional = "";
                    cConsultaFatSiglaConselho = "";
                    cConsultaFatNrConselho = "";
                    cConsultaFatUfConselho = "";
                    cConsultaFatCbos = "";
                    // Zero is the value returned by QtdCaracterNrGuia until the load sets another
                    // one.
                    cQtdCaracterNrGuia = 0;
                    // Placed after the default assignment above so the caller's choice replaces
                    // the true set earlier.
                    cGerarErrosLocal = pGerarErros;
                    cSis = pSis;
                    cIdLote = pIdLote;
                }
                /// <summary>
                /// This and the other ConsultaFat getters follow one pattern: trigger
                /// lCarregaDados, then return the field, which keeps its constructor default ("" or
                /// 0) if the load leaves it unset.
                /// </summary>
                public string ConsultaFatCbos
                {
                    get
                    {
                        lCarregaDados();
                        return cConsultaFatCbos;
                    } // ConsultaFatCbos
                }
                public string ConsultaFatUfConselho
                {
                    get
                    {
                        lCarregaDados();
                        return cConsultaFatUfConselho;
                    } // ConsultaFatUfConselho
                }
                public string ConsultaFatNrConselho
                {
                    get
                    {
                        lCarregaDados();
                        return cConsultaFatNrConselho;
                    } // ConsultaFatNrConselho
                }
                public string ConsultaFatSiglaConselho
                {
                    get
                    {
                        lCarregaDados();
                        return cConsultaFatSiglaConselho;
                    } // ConsultaFatSiglaConselho
                }
                public string ConsultaFatConselhoProfissional
                {
                    get
                    {
                        lCarregaDados();
                        return cConsultaFatConselhoProfissional;
                    } // ConsultaFatConselhoProfissional
                }
                public string ConsultaFatNomeProfissional
                {
                    get
                    {
                        lCarregaDados();
                        return cConsultaFatNomeProfissional;
                    } // ConsultaFatNomeProfissional
                }
                public Int64 ConsultaFatIdChProfissional
                {
                    get
                    {
                        lCarregaDados();
                        return cConsultaFatIdChProfissional;
                    } // ConsultaFatIdChProfissional
                }
                public string RegistroPrestador
                {
                    get
                    {
                        lCarregaDados();
                        return cRegistroPrestador;
                    } // RegistroPrestador
                }
                public string RegistroANSOperadora
                {
                    get
                    {
                        lCarregaDados();
                        return cRegistroANSOperadora;
                    } // RegistroANSOperadora
                }
                public string RazaoClinica
                {
                    get
                    {
                        lCarregaDados();
                        return cRazaoClinica;
                    } // RazaoClinica
                }
                // Retornar n. do estabelcimento gerador da Tabela do Convênio
                public string CNES
                {
                    get
                    {
                        lCarregaDados();
                        return cCNES;
                    }
                }
                // retorna o código da tabela a ser usada
                public string Tabela
                {
                    get
                    {
                        lCarregaDados();
                        return cTabela;
                    }
                }
                // retorna o código da tabela a ser usada
                public string TabelaMedicamento
                {
                    get
                    {
                        lCarregaDados();
                        return cTabelaMedicamento;
                    }
                }
                // retorna o código da tabela a ser usada
                public string TabelaSolucao
                {
                    get
                    {
                        lCarregaDados();
                        return cTabelaSolucao;
                    }
                }
                // retorna o código da tabela a ser usada
                public string TabelaMaterial
                {
                    get
                    {
                        lCarregaDados();
                        return cTabelaMaterial;
                    }
                }
                // retorna o código da tabela a ser usada
                public string TabelaTaxa
                {
                    get
                    {
                        lCarregaDados();
                        return cTabelaTaxa;
                    }
                }
                // retorna o código da tabela a ser usada
                // 11-06-2009 Usado na ImprimirGuia
                public string TabelaConsulta
                {
                    get
                    {
                        lCarregaDados();
                        return cTabelaConsulta;
                    }
                }
                public string TabelaHIndividual
                {
                    get
                    {
                        lCarregaDados();
                        return cTabelaHIndividual;
                    }
                }
                /// <summary>
                /// Unlike the other getters, this one does not call lCarregaDados, so reading the
                /// error collection never triggers a load. It returns the single Erros instance
                /// created in the constructor.
                /// </summary>
                public Erros Erros
                {
                    get
                    {
                        return cErros;
                    } // Erros
                }
                /// <summary>
                /// The comparison is ordinal and case-sensitive, so only an exact "T" yields true.
                /// The default "" and a lowercase "t" both give false.
                /// </summary>
                public bool UtilizarDescontoTISS
                {
                    get
                    {
                        lCarregaDados();
                        return cQualDescontoUsar == "T";
                    }
                }
                /// <summary>
                /// This and the three discount getters below return 0.0 unless the load supplies a
                /// value.
                /// </summary>
                public double DescTaxa
                {
                    get
                    {
                        lCarregaDados();
                        return cDescTaxa;
                    }
                }
                public double DescMaterial
                {
                    get
                    {
                        lCarregaDados();
                        return cDescMaterial;
                    }
                }
                public double DescMedicam
                {
                    get
                    {
                        lCarregaDados();
                        return cDescMedicam;
                    }
                }
                public double DescSolucao
                {
                    get
                    {
                        lCarregaDados();
                        return cDescSolucao;
                    }
                }
                // 08-07-2010
                // Ver explicação na variavel cTISSGrupos
                // Retorna o Id do Convenio que estam sendo gerado a Guia
                public int IdConvenio
                {
                    get
                    {
                        lCarregaDados();
                        return cIdConvenio;
                    }
                }
                // 13-07-2010
                // Ver explicação na variavel cTISSGrupos
                // Retorna a lista de Grupos que estão complementando as cadeias dos insumos
                public List<ConvenioTISSGrupo> TISSGrupos
                {
                    get
                    {
                        lCarregaDados();
                        // Returns the list object itself, not a copy, so changes callers make to
                        // its items are seen by TISSGrupoVerificaInsumo and
                        // TISSGruposInicializaProximaGuia.
                        return cTISSGrupo;
                    }
                }
                // Retorna Tipo do Código do Prestador (P = Prestador ou O = Outro)
                public string TISSTipoCodPrestador
                {
                    get
                    {
                        lCarregaDados();
                        return cTipoCodPrestador;
                    }
                }

                public string CNPJPrestador
                {
                    get
                    {
                        lCarregaDados();
                        // The value comes from cCGCConvenio, which starts as "".
                        return cCGCConvenio;
                    }
                }

                // Tipo Numeração Guia C = Convenio ou P = Prestador
                public string TISSTipoNumeroGuia
                {
                    get
                    {
                        lCarregaDados();
                        return cTipoNumeroGuia;
                    }
                }
                // Inicializa campos que serão alterados para a proxima guia
                public void TISSGruposInicializaProximaGuia()
                {
                    // Does not call lCarregaDados, and it does nothing when lIsDBNullOrEmpty
                    // reports the list as null or empty.
                    if (!lIsDBNullOrEmpty(cTISSGrupo))
                    {{
                            foreach (ConvenioTISSGrupo item in cTISSGrupo)
                            {                              
                                // Resets the per-guide values of every group: value 0.0, date
                                // DateTime.MinValue, empty start and end times, and an empty
                                // OrigemGrupo. Without this step, a group tagged by
                                // TISSGrupoVerificaInsumo on one guide would keep that tag and its
                                // totals on the next guide.
                                item.Valor = 0.0;
                                item.DataRealizacao = DateTime.MinValue;
                                item.HoraIni = "";
                                item.HoraFim = "";
                                item.OrigemGrupo = "";
                            }
                        }
                    }
                }

                // retorna se deve ignorar o valor do honorário na gravacao do xml
                public bool TISSIgnoraValorHonorario
                {
                    get
                    {
                        lCarregaDados();
                        return cIgnoraValorHonorario; ;
                    }
                } // TISSIgnoraValorHonorario

                // retorna se os medicamentos especiais devem ser agrupandos em um unico item na exportação
                public bool TISSAgrupaMedEspeciais
                {
                    get
                    {
                        lCarregaDados();
                        return cAgrupaMedicamento;
                    }
                } // TISSAgrupaMedEspeciais

                // retorna se os procedimentos devem agrupados por Nr. da Gui Principal (Autorização)
                public bool TISSAgrupaPorAutorizacao
                {
                    get
                    {
                        lCarregaDados();
                        return cAgrupaPorAutorizacao;
                    } // TISSAgrupaPorAutorizacao
                }

                // Retorna se a guia TISS para este convenio deve ser SADT com os procedimentos de Consulta
                public bool GuiaConsultaSADT
                {
                    get
                    {
                        lCarregaDados();
                        return cGuiaConsultaSADT;
                    } // GuiaConsultaSADT
                }
                /// <summary>
                /// Returns 0 unless the load sets a value.
                /// </summary>
                public int QtdCaracterNrGuia
                {
                    get
                    {
                        lCarregaDados();
                        return cQtdCaracterNrGuia;
                    }
                }

                // 14/01/2015
                // Verifica se a cadeira da hierarquia dos grupor TISS deve ser desviado para um grupo especifico
                // Informa se algum Grupo Esta sendo as referencias do item Origem da classe
                public ConvenioTISSGrupo TISSGrupoVerificaInsumo(int pIdInsumo, string pOrigemInsumo)
                {
                    // Picks the group that an insumo should be routed to, in two stages. The first
                    // stage asks the database for a group id linked to the insumo and this
                    // convenio. If that gives nothing, the second stage takes the first group
                    // whose Origem contains pOrigemInsumo, unless an exclusion query returns rows.
                    // The chosen group gets pOrigemInsumo in OrigemGrupo. For example, if the
                    // first query returns 5, the group with IdGrupo 5 is returned and the
                    // exclusion query is never run.
                    ConvenioTISSGrupo vRetorno = null;
                    // The default configuration path is lbTISS.dll.config in the application
                    // directory.
                    string pPathBin = MyProject.Application.Info.DirectoryPath + "\\lbTISS.dll.config";
                    // When the Sistema/PathBin parameter exists, its value replaces the whole path
                    // and is passed as a file to FileConfigurationSource, so it must name the
                    // configuration file itself.
                    if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                    {
                        pPathBin = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
                    }
                    // A new Database is created on every call from that configuration file, using
                    // the connection name from cSis.NomeDatabase().
                    var vDb = new DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(pPathBin)).Create(cSis.NomeDatabase());

                    DbCommand vdbDesp = vDb.GetSqlStringCommand(My.Resources.Resources.TISSGrupoInsumo);
                    vDb.AddInParameter(vdbDesp, "IdInsumo", DbType.Int32, pIdInsumo);
                    vDb.AddInParameter(vdbDesp, "IdChConvenio", DbType.Int32, cIdConvenio);
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // query returns no rows.
                    var vRes = vDb.ExecuteScalar(vdbDesp);

                    // verifica se algum grupo do convenio ja faz parte da hierarquia deste insumo
                    if (!Information.IsDBNull(vRes) & vRes != null)
                    {
                        foreach (ConvenioTISSGrupo itemGrupo in cTISSGrupo)
                        {
                            // The scalar is converted on each comparison. The first group with a
                            // matching IdGrupo is taken, and the loop stops there.
                            if (itemGrupo.IdGrupo == Conversions.ToInteger(vRes))
                            {
                                itemGrupo.OrigemGrupo = pOrigemInsumo;
                                vRetorno = itemGrupo;
                                break;
                            }
                        }
                    }

                    // Reached when the query found no group id, or found an id that matches none
                    // of the loaded groups.
                    if (vRetorno is null)
                    {
                        foreach (ConvenioTISSGrupo itemGrupo in cTISSGrupo)
                        {
                            // Only the first group whose Origem contains the given origin is used,
                            // so the list's order decides between groups that share an origin.
                            if (itemGrupo.Origem.Contains(pOrigemInsumo))
                            {
                                itemGrupo.OrigemGrupo = pOrigemInsumo;
                                vRetorno = itemGrupo;
                                break;
                            }
                        }

                        // The exclusion query runs only for a group found through the Origem
                        // fallback, never for one found by id.
                        if (vRetorno is object)
                        {
                            vdbDesp = vDb.GetSqlStringCommand(My.Resources.Resources.TISSGrupoInsumoExcluir);
                            vDb.AddInParameter(vdbDesp, "IdInsumo", DbType.Int32, pIdInsumo);
                            vDb.AddInParameter(vdbDesp, "IdChConvenio", DbType.Int32, cIdConvenio);
                            // Any row returned by the exclusion query drops the match, and the
                            // method returns null. The group's OrigemGrupo, already set above,
                            // stays changed until TISSGruposInicializaProximaGuia clears it.
                            if (vDb.ExecuteDataSet(vdbDesp).Tables[0].Rows.Count > 0)
                            {
                                vRetorno = null;
                            }
                        }
                    }
                    // Returns null when neither stage found a group, or when the exclusion query
                    // dropped the fallback match.
                    return vRetorno;
                }

            }
        }
    }
}
