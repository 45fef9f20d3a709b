/*
 * Builds the data for an SP/SADT guide from an authorization id, and fetches a health plan's logo.
 * GeraDadosGuia first gets the general guide data from the RelTISS web service. It then posts the
 * id to the Autorizacao service and flattens the returned billing items into two procedure tables,
 * one grouped and one itemised, which share one DataTable layout. All of these go to Mapeador.
 * Every remote call goes through the single Sistema held in cSis.
 */
using ValreNia.Sistema;
using RENSATO.Core.Exceptions;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using wcGmoRelTISS.wsRelTISS;

namespace wcGmoRelTISS.Dados
{
    public class BridgeTISS
    {
        /// <summary>
        /// Shared by every method: it creates the RelTISS proxy, produces the session info sent
        /// with each call and is passed to the HTTP request.
        /// </summary>
        private Sistema cSis;

        /// <summary>
        /// Opens a new Sistema from a session identifier, while the other constructor reuses one
        /// the caller already has.
        /// </summary>
        public BridgeTISS(String pSessao) {
            cSis = new Sistema(pSessao);
        }

        public BridgeTISS(Sistema pSis)
        {
            cSis = pSis;
        }

        public Info.GuiaSpSadt GeraDadosGuia(Int32 pIdAutorizacao)
        {
            // Holds the last step reached, so the wrapped exception tells where it failed; an
            // error while querying the authorization reads "Passo 4".
            String loPasso = "0";

            try
            {
                loPasso = "1";
                RelTISS loReltiss = (RelTISS)cSis.CriarWebService(typeof(RelTISS));
                loPasso = "2";
                String lcInfoSessao = cSis.SessaoInfoGerar();

                loPasso = "3";
                DataTable lcResultadoGeral = loReltiss.DadosGerais(lcInfoSessao, pIdAutorizacao);

                loPasso = "4";
                Autorizacao loAutorizacao = ConsultaProcedimentos(pIdAutorizacao);

                // With no authorization or no agendas there are no billing items to flatten, so
                // only the general data is mapped.
                if (loAutorizacao != null && loAutorizacao.Agendas != null)
                {
                    loPasso = "5";
                    DataTable lcResultadoProcAgrupado = ConverteProcedimentosAgrupado(loAutorizacao);

                    loPasso = "6";
                    DataTable lcResultadoProc = ConverteProcedimentos(loAutorizacao);

                    loPasso = "7";
                    return Mapeador.ConverteGuiaSpSadt(lcResultadoGeral, lcResultadoProcAgrupado, lcResultadoProc);
                }
                else
                {
                    loPasso = "8";
                    return Mapeador.ConverteGuiaSpSadt(lcResultadoGeral);
                }
            }
            catch (Exception poErro) {
                throw new Exception("Erro ao Gerar dados da guia. Passo " + loPasso, poErro);  
            }
        }

        private DataTable ConverteProcedimentosAgrupado(Autorizacao autorizacao)
        {
            // Keeps only items whose origin is a professional-registered procedure, a dynamic
            // procedure or a dynamic fee, across every agenda's bill. Items sharing id, full
            // description, particularity code, percentage and table collapse into one with summed
            // quantity: quantities 1 and 2 on two agendas give one item of 3.
            var faturaInsumosGrupo = from fatura in autorizacao.Agendas.Select(x => x.Fatura)
                                     from faturaInsumo in fatura.Insumos.Where(y => y.InsumoOrigem == InsumoOrigem.ProcedimentoCadastroProfissional || y.InsumoOrigem == InsumoOrigem.ProcedimentoDinamico || y.InsumoOrigem == InsumoOrigem.TaxaDinamica)
                                     group faturaInsumo by new { faturaInsumo.IdInsumo, faturaInsumo.DescricaoCompleta, faturaInsumo.CodigoParticularidade, faturaInsumo.Percentual, faturaInsumo.Tabela } into xGroup
                                     select new FaturaInsumo()
                                     {
                                         Quantidade = xGroup.Sum(x => x.Quantidade),
                                         CodigoParticularidade = xGroup.Key.CodigoParticularidade,
                                         Percentual = xGroup.Key.Percentual,
                                         Tabela = xGroup.Key.Tabela,
                                         Descricao = xGroup.Key.DescricaoCompleta
                                     };

            return mapToDataTable(faturaInsumosGrupo);
        }



        private DataTable ConverteProcedimentos(Autorizacao autorizacao)
        {
            // Same filter without grouping, so each matching item becomes its own row and keeps
            // its link to its bill and agenda.
            var faturaInsumos = from fatura in autorizacao.Agendas.Select(x => x.Fatura)
                                from faturaInsumo in fatura.Insumos.Where(y => y.InsumoOrigem == InsumoOrigem.ProcedimentoCadastroProfissional || y.InsumoOrigem == InsumoOrigem.ProcedimentoDinamico || y.InsumoOrigem == InsumoOrigem.TaxaDinamica)
                                select faturaInsumo;

            return mapToDataTable(faturaInsumos);
        }

        private DataTable mapToDataTable(System.Collections.Generic.IEnumerable<FaturaInsumo> insumo)
        {
            try
            {
                DataTable retornoData = MontaTable();

                foreach (FaturaInsumo item in insumo)
                {
                    DataRow row = retornoData.NewRow();
                    row["IdTISSTabela"] = item.Tabela;
                    // Date and times are filled only when the item reaches an agenda through its
                    // bill; the grouped items are built without a bill, so their rows leave these
                    // cells empty.
                    if (item.Fatura != null && item.Fatura.Agenda != null)
                    {
                        row["Data"] = item.Fatura.Agenda.Data;
                        row["HoraIni"] = item.Fatura.Agenda.HoraInicio;
                        row["HoraFim"] = item.Fatura.Agenda.HoraFim;
                    }
                    // If Quantidade holds a fraction, Convert.ToInt32 rounds to nearest with ties
                    // to even: 2.5 becomes 2, 3.5 becomes 4.
                    row["Autorizado"] = Convert.ToInt32(item.Quantidade);
                    row["IdAMB"] = "";
                    row["Via"] = "";
                    row["TecnicaAplicacao"] = "";
                    row["PercAcreDesc"] = item.Percentual;
                    row["Codigo"] = item.CodigoParticularidade;
                    row["Valor"] = item.Valor;
                    row["Descricao"] = item.DescricaoCompleta;
                    retornoData.Rows.Add(row);
                }

                return retornoData;
            }
            catch (Exception ex)
            {
                throw new AdapterException("Erro ao adaptar entidade FaturaInsumo para DataTable.", ex);
            }

        }

        private DataTable MontaTable()
        {
            // Columns added by name alone get the string data type, so every value set on a row is
            // stored as text.
            return new DataTable()
            {
                Columns =
                                   {
                                        "IdTISSTabela", 
                                        "Data", 
                                        "HoraIni", 
                                        "HoraFim", 
                                        "Autorizado", 
                                        "IdAMB", 
                                        "Via", 
                                        "TecnicaAplicacao", 
                                        "PercAcreDesc", 
                                        "Codigo", 
                                        "Valor", 
                                        "Descricao"        
                                  }
            };
        }

        //Recupera para gerar Guia
        private Autorizacao ConsultaProcedimentos(Int32 pIdAutorizacao)
        {
            // Only the id is set; the deserialized service response replaces this object.
            var entity = new Autorizacao
            {
                IdAutorizacao = pIdAutorizacao
            };

            HttpClientRequest request = HttpClientTask.CreateRequest(cSis, "Autorizacao", "RecuperarParaImpressao", HttpMethod.Post, JSONUtil.Serialize(entity));

            // A failed request stops the whole guide build and, inside GeraDadosGuia, surfaces
            // wrapped under step 4.
            if (request.HasError)
            {
                throw new InvalidOperationException("Erro ao consultar os procedimentos da autorização. Detalhes: " + request.ErrorMessage);
            }

            entity = JSONUtil.Deserialize<Autorizacao>(request.Result);

            return entity;
        }


        public Image GetLogotipoConvenio(String pRegistroAnsConvenio)
        {
            RelTISS loReltiss = (RelTISS)this.cSis.CriarWebService(typeof(RelTISS));
            String lcInfoSessao = this.cSis.SessaoInfoGerar();

            byte[] logo = loReltiss.LogotipoConvenio(lcInfoSessao, pRegistroAnsConvenio);
            // A null or empty byte array gives null instead of an image.
            if (logo != null && logo.Length > 0)
            {
                using (MemoryStream m = new MemoryStream(logo))
                using (Image imagem = Image.FromStream(m))
                {
                    // Image.FromStream needs its stream open for as long as the image lives, so
                    // the image is copied into a new Bitmap before the stream and source image are
                    // disposed.
                    return new Bitmap(imagem);
                }
            }

            return null;
        }

        public Sistema Sys
        {
            get { return cSis; }
        }
    }
}
