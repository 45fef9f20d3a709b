/*
 * Turns ADO.NET DataTable rows into the report's info objects: lists of requested procedures,
 * lists of performed procedures, and one SP/SADT guide. The ConverteGuiaSpSadt overloads build on
 * each other: the one-table form fills the guide header from row 0, the two-table form adds
 * requested procedures, and the three-table form adds performed ones. ConverteProcExecutado reuses
 * ConverteProcSolicitado for the shared columns, then reads the same table again by row index for
 * the execution fields. Most DBNull cells become an empty string, zero or a default DateTime, and
 * no state is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using wcGmoRelTISS.Info;

namespace wcGmoRelTISS.Dados
{
    public static class Mapeador
    {
        /// <summary>
        /// Produces one object per row, in row order, from the Codigo, IdTISSTabela, Autorizado and
        /// Descricao columns. If any of these columns is missing, the DataRow indexer throws
        /// instead of falling back to a default.
        /// </summary>
        public static List<ProcedimentoSolicitado> ConverteProcSolicitado(DataTable pFonteDT)
        {
            // The capacity is preset to the row count, and an empty table gives an empty list.
            List<ProcedimentoSolicitado> _procedimentosSolicitados = new List<ProcedimentoSolicitado>(pFonteDT.Rows.Count);
            ProcedimentoSolicitado _procedimentoSolicitado;
            foreach (DataRow item in pFonteDT.Rows)
            {
                _procedimentoSolicitado = new ProcedimentoSolicitado();
                _procedimentoSolicitado.Codigo = item["Codigo"] is DBNull ? string.Empty : item["Codigo"].ToString();
                _procedimentoSolicitado.Tabela = item["IdTISSTabela"] is DBNull ? string.Empty : item["IdTISSTabela"].ToString();
                // The quantity comes from the Autorizado column: a cell of 3 gives 3, and DBNull
                // gives 0. Text that is not numeric makes Convert.ToInt32 throw.
                _procedimentoSolicitado.Quantidade = item["Autorizado"] is DBNull ? 0 : Convert.ToInt32(item["Autorizado"]);
                _procedimentoSolicitado.Descricao = item["Descricao"] is DBNull ? string.Empty : item["Descricao"].ToString();
                _procedimentosSolicitados.Add(_procedimentoSolicitado);
            }
            return _procedimentosSolicitados;
        }

        /// <summary>
        /// Each requested item is paired with the table row at the same position. This works
        /// because ConverteProcSolicitado returns exactly one item per row, in row order.
        /// </summary>
        public static List<ProcedimentoRealizado> ConverteProcExecutado(DataTable pFonteDT)
        {
            // The same table is read twice, so it must have both the requested-procedure columns
            // and the execution columns read below.
            var _procSolicitados = ConverteProcSolicitado(pFonteDT);
            List<ProcedimentoRealizado> _procedimentosRealizados = new List<ProcedimentoRealizado>(pFonteDT.Rows.Count);
            ProcedimentoRealizado _procedimentoRealizado;
            // The index advances together with the foreach loop, so item n always matches Rows[n].
            int _indexRow = 0;
            foreach (ProcedimentoSolicitado item in _procSolicitados)
            {
                _procedimentoRealizado = new ProcedimentoRealizado(item);
                // Only the text before the first space is kept. When the cell's text has a time
                // after a space, only the leading date part is stored, and its format depends on
                // how the cell renders as a string.
                _procedimentoRealizado.Data = pFonteDT.Rows[_indexRow]["Data"] is DBNull ? string.Empty : pFonteDT.Rows[_indexRow]["Data"].ToString().Split(' ')[0];
                _procedimentoRealizado.HoraInicial = pFonteDT.Rows[_indexRow]["HoraIni"] is DBNull ? string.Empty : pFonteDT.Rows[_indexRow]["HoraIni"].ToString();
                _procedimentoRealizado.HoraFinal = pFonteDT.Rows[_indexRow]["HoraFim"] is DBNull ? string.Empty : pFonteDT.Rows[_indexRow]["HoraFim"].ToString();
                // DBNull is replaced by the integer 0 before conversion, so a null value becomes
                // 0.0.
                _procedimentoRealizado.VlUnitario = Convert.ToDouble(pFonteDT.Rows[_indexRow]["Valor"] is DBNull ? 0 : pFonteDT.Rows[_indexRow]["Valor"]);
                _procedimentoRealizado.Via = pFonteDT.Rows[_indexRow]["Via"] is DBNull ? string.Empty : pFonteDT.Rows[_indexRow]["Via"].ToString();
                _procedimentoRealizado.TecnicaAplicacao = pFonteDT.Rows[_indexRow]["TecnicaAplicacao"] is DBNull ? string.Empty : pFonteDT.Rows[_indexRow]["TecnicaAplicacao"].ToString();
                _procedimentoRealizado.PercentualAcrescimoDesconto = Convert.ToDouble(pFonteDT.Rows[_indexRow]["PercAcreDesc"] is DBNull ? 0 : pFonteDT.Rows[_indexRow]["PercAcreDesc"]);
                _procedimentosRealizados.Add(_procedimentoRealizado);
                ++_indexRow;
            }
            return _procedimentosRealizados;
        }

        /// <summary>
        /// Only row 0 is read, so an empty table throws on Rows[0]. The address, contracted name
        /// and contracted registration are worked out first, and every other field is copied
        /// straight from row 0.
        /// </summary>
        public static GuiaSpSadt ConverteGuiaSpSadt(DataTable pFonteDT)
        {
            string enderecoCompleto = pFonteDT.Rows[0]["Endereco"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Endereco"].ToString();

            // The complement is appended only when Endereco has text. For example, "Rua X" with a
            // DBNull complement becomes "Rua X, ". An empty Endereco stays empty even when a
            // complement exists.
            if (!string.IsNullOrEmpty(enderecoCompleto))
            {
                enderecoCompleto = string.Format("{0}, {1}", enderecoCompleto, (pFonteDT.Rows[0]["Complemento"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Complemento"].ToString()));
            }
            else
            {
                enderecoCompleto = string.Empty;
            }

            // Adding NomeContratado when it is absent keeps the lookups below from throwing. The
            // new cell is DBNull, and the column is added to the caller's own table.
            if (!pFonteDT.Rows[0].Table.Columns.Contains("NomeContratado"))
            {
                pFonteDT.Rows[0].Table.Columns.Add("NomeContratado");
            }

            string nomeContratado;
            // The result is empty only when both cells are DBNull. Otherwise NomeContratado wins
            // when it is non-empty and differs from Razao_Clinica; in every other case
            // Razao_Clinica is used. A DBNull renders as an empty string, so a null NomeContratado
            // falls back to Razao_Clinica.
            if (!(pFonteDT.Rows[0]["NomeContratado"] is DBNull) || !(pFonteDT.Rows[0]["Razao_Clinica"] is DBNull))
            {
                nomeContratado = !string.IsNullOrEmpty(pFonteDT.Rows[0]["NomeContratado"].ToString()) && pFonteDT.Rows[0]["NomeContratado"].ToString() != pFonteDT.Rows[0]["Razao_Clinica"].ToString()
                    ? pFonteDT.Rows[0]["NomeContratado"].ToString()
                    : pFonteDT.Rows[0]["Razao_Clinica"].ToString();
            }
            else
            {
                nomeContratado = string.Empty;
            }

            string cnpjContratado;
            // When TISSTipoCodPrestador is "P", the registration number comes from the
            // registration columns: RegistroConsulta is used only for TipoAgenda "C" and only when
            // it is non-empty, and RegistroConvenio covers every other case. These columns have no
            // DBNull check, but a null cell renders as an empty string.
            if (pFonteDT.Rows[0]["TISSTipoCodPrestador"].ToString().Equals("P"))
            {
                if (pFonteDT.Rows[0]["TipoAgenda"].ToString() == "C")
                {
                    if (string.IsNullOrEmpty(pFonteDT.Rows[0]["RegistroConsulta"].ToString()))
                    {
                        cnpjContratado = pFonteDT.Rows[0]["RegistroConvenio"].ToString();
                    }
                    else
                    {
                        cnpjContratado = pFonteDT.Rows[0]["RegistroConsulta"].ToString();
                    }
                }
                else
                {
                    cnpjContratado = pFonteDT.Rows[0]["RegistroConvenio"].ToString();
                }
            }
            else
            {
                // For any other provider type, CNPJContratado is used when it is not DBNull and
                // differs from CGC. Otherwise CGC is used.
                cnpjContratado = !(pFonteDT.Rows[0]["CNPJContratado"] is DBNull) && pFonteDT.Rows[0]["CNPJContratado"].ToString() != pFonteDT.Rows[0]["CGC"].ToString()
                    ? pFonteDT.Rows[0]["CNPJContratado"].ToString()
                    : pFonteDT.Rows[0]["CGC"].ToString();
            }

            return new GuiaSpSadt
            {
                NumeroSpSadtTISS = pFonteDT.Rows[0]["NumeroSpSadtTISS"] is DBNull ? string.Empty : pFonteDT.Rows[0]["NumeroSpSadtTISS"].ToString(),
                TipoSaida = pFonteDT.Rows[0]["TipoSaida"] is DBNull ? string.Empty : pFonteDT.Rows[0]["TipoSaida"].ToString(),
                Observacao = pFonteDT.Rows[0]["Observacao"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Observacao"].ToString(),
                RegistroANS = pFonteDT.Rows[0]["RegistroANSConvenio"] is DBNull ? string.Empty : pFonteDT.Rows[0]["RegistroANSConvenio"].ToString(),
                DataGuia = pFonteDT.Rows[0]["DataGuia"] is DBNull ? new DateTime() : Convert.ToDateTime(pFonteDT.Rows[0]["DataGuia"]),
                NomeConvenio = pFonteDT.Rows[0]["NomeConvenio"] is DBNull ? string.Empty : pFonteDT.Rows[0]["NomeConvenio"].ToString(),
                NomeBeneficiario = pFonteDT.Rows[0]["NomePaciente"] is DBNull ? string.Empty : pFonteDT.Rows[0]["NomePaciente"].ToString(),
                DataValidadeSenha = pFonteDT.Rows[0]["DataVencimento"] is DBNull ? new DateTime() : Convert.ToDateTime(pFonteDT.Rows[0]["DataVencimento"]),
                SenhaGuia = pFonteDT.Rows[0]["SenhaSpSadtTISS"] is DBNull ? string.Empty : pFonteDT.Rows[0]["SenhaSpSadtTISS"].ToString(),
                IndicacaoClinica = pFonteDT.Rows[0]["IndicacaoClinica"] is DBNull ? string.Empty : pFonteDT.Rows[0]["IndicacaoClinica"].ToString(),
                NrCarteira = pFonteDT.Rows[0]["Matricula"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Matricula"].ToString(),
                Plano = pFonteDT.Rows[0]["Plano"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Plano"].ToString(),
                ValidadeCarteira = pFonteDT.Rows[0]["ValidadeCarteira"] is DBNull ? new DateTime() : Convert.ToDateTime(pFonteDT.Rows[0]["ValidadeCarteira"]),
                NomeContratado = nomeContratado,
                CNPJContratado = cnpjContratado,
                CNES = pFonteDT.Rows[0]["CNES"] is DBNull ? string.Empty : pFonteDT.Rows[0]["CNES"].ToString(),
                EnderecoCompleto = enderecoCompleto,
                Cidade = pFonteDT.Rows[0]["Cidade"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Cidade"].ToString(),
                UF = pFonteDT.Rows[0]["UF"] is DBNull ? string.Empty : pFonteDT.Rows[0]["UF"].ToString(),
                Cep = pFonteDT.Rows[0]["Cep"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Cep"].ToString(),
                NomeProfissional = pFonteDT.Rows[0]["NomeProfissional"] is DBNull ? string.Empty : pFonteDT.Rows[0]["NomeProfissional"].ToString(),
                Conselho = pFonteDT.Rows[0]["RegistroConselho"] is DBNull ? string.Empty : pFonteDT.Rows[0]["RegistroConselho"].ToString(),
                NumeroConselho = pFonteDT.Rows[0]["Registro"] is DBNull ? string.Empty : pFonteDT.Rows[0]["Registro"].ToString(),
                UFConselho = pFonteDT.Rows[0]["UF_Prof"] is DBNull ? string.Empty : pFonteDT.Rows[0]["UF_Prof"].ToString(),
                CBOS = pFonteDT.Rows[0]["TISSCBOS_V20201"] is DBNull ? string.Empty : pFonteDT.Rows[0]["TISSCBOS_V20201"].ToString(),
                CPFProfissional = pFonteDT.Rows[0]["CPFProfissional"] is DBNull ? string.Empty : pFonteDT.Rows[0]["CPFProfissional"].ToString(),
                CaraterSolicitacao = "E",
                TipoAtendimento = pFonteDT.Rows[0]["TipoAtendimento"] is DBNull ? string.Empty : pFonteDT.Rows[0]["TipoAtendimento"].ToString(),
                CID = pFonteDT.Rows[0]["CID10"] is DBNull ? string.Empty : pFonteDT.Rows[0]["CID10"].ToString(),
                TLog = pFonteDT.Rows[0]["TLog"] is DBNull ? string.Empty : pFonteDT.Rows[0]["TLog"].ToString(),
                IBGE = pFonteDT.Rows[0]["IBGE"] is DBNull ? string.Empty : pFonteDT.Rows[0]["IBGE"].ToString(),
                TipoDoenca = pFonteDT.Rows[0]["TipoDoenca"] is DBNull ? string.Empty : pFonteDT.Rows[0]["TipoDoenca"].ToString(),
                TempoDoenca = pFonteDT.Rows[0]["TempoDoenca"] is DBNull ? string.Empty : pFonteDT.Rows[0]["TempoDoenca"].ToString(),
                IndicacaoAcidente = pFonteDT.Rows[0]["IndicAcidente"] is DBNull ? string.Empty : pFonteDT.Rows[0]["IndicAcidente"].ToString(),
                GrauParticipacao = pFonteDT.Rows[0]["GrauParticipacao"] is DBNull ? string.Empty : pFonteDT.Rows[0]["GrauParticipacao"].ToString(),
                NrCartaoNacionalSaude = pFonteDT.Rows[0]["NumeroCardSaude"] is DBNull ? string.Empty : pFonteDT.Rows[0]["NumeroCardSaude"].ToString(),
                TotalProcedimentos = Convert.ToDouble(pFonteDT.Rows[0]["TotalProcedimentos"]),
                TotalTaxas = Convert.ToDouble(pFonteDT.Rows[0]["TotalTaxas"]),
                TotalMateriais = Convert.ToDouble(pFonteDT.Rows[0]["TotalMateriais"]),
                TotalMedicamentos = Convert.ToDouble(pFonteDT.Rows[0]["TotalMedicamentos"]),
                TotalDiarias = Convert.ToDouble(pFonteDT.Rows[0]["TotalDiarias"]),
                TotalGases = Convert.ToDouble(pFonteDT.Rows[0]["TotalGases"])
            };
        }

        /// <summary>
        /// The guide header is filled first, and then ProcSolicitados is overwritten with the list
        /// built from the second table. The two tables are not checked against each other.
        /// </summary>
        public static GuiaSpSadt ConverteGuiaSpSadt(DataTable pFonteGuia, DataTable pProcedimentosSolicitados)
        {
            var _spSadt = ConverteGuiaSpSadt(pFonteGuia);
            _spSadt.ProcSolicitados = ConverteProcSolicitado(pProcedimentosSolicitados);
            return _spSadt;
        }

        /// <summary>
        /// The two-table overload runs first, so by the time ProcRealizados is set from the third
        /// table, the header and requested procedures are already filled.
        /// </summary>
        public static GuiaSpSadt ConverteGuiaSpSadt(DataTable pFonteGuia, DataTable pProcedimentosSolicitados, DataTable pProcedimentosExecutados)
        {
            var _spSadt = ConverteGuiaSpSadt(pFonteGuia, pProcedimentosSolicitados);
            _spSadt.ProcRealizados = ConverteProcExecutado(pProcedimentosExecutados);
            return _spSadt;
        }
    }
}
