/*
 * Writes the guides of one billing batch as XML, either SP/SADT guides or consultation guides,
 * into whatever element the caller has open on the given XmlWriter. Each writer loops over
 * cDadosBanco.DadosGuias.ListaGuias and emits one guide element per item in the cDominioANS
 * namespace. Every child is written through lTISS_XMLWriteElementString and the date, time,
 * quantity and money formatters, and elements are closed in reverse order of opening. The version
 * string cVersaoTISS, the client name and the system name decide which wrappers, element names and
 * values appear. The consultation writer can swap in a substitute professional read from the
 * database by lRetornaDadosProfissionalSubstituto.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Xml;

namespace ValreNia.TISS
{
	public partial class TISS : TISS._TISS
	{
		#region "Inicio Codigo Gerado por lbTransferencias"

        /// <summary>
        /// Emits one guiaSP_SADT element per guide in the batch. The header, beneficiary,
        /// requester, executor, procedures, other expenses and totals are written in that fixed
        /// sequence, since the element order inside each guide follows that sequence.
        /// </summary>
        private void lTISSPrestadorParaOperadoraLoteGuiasGuiasGuiaFaturamentoGuiaSP_SADT(System.Xml.XmlWriter pXML)
        {
        	// Versions are compared as strings with CompareTo, so the order is lexical. The
        	// over-100 check only records an error and the loop below still writes every guide:
        	// with 101 guides at 02.01.03 or later, one error is added and all 101 are written.
        	if (cVersaoTISS.CompareTo(stVersaoTISS.v2_01_03) >= 0 && cDadosBanco.DadosGuias.ListaGuias.Count > 100)
        	{
        		// Inclusão de tratamento: estrapolado qtde de guias por lote
        		cDadosBanco.DadosGuias.Erros.AdicionaErro("Estrapolou o limite de 100 guias por lote. Versão TISS: " + cVersaoTISS);
        	}

        	// "Guia de SP/SADT - Seção 16.11
        	foreach (DadosBanco.GuiaItem GuiaItem in cDadosBanco.DadosGuias.ListaGuias)
        	{
        		// Opened once per guide and closed at the end of the loop body, so every start
        		// element written between here and there must have its matching end for the next
        		// guide to land at the right level.
        		pXML.WriteStartElement(cDominioANS, "guiaSP_SADT", null);

        		// Seção 16.12 - Identificação da Guia SADT SP
        		pXML.WriteStartElement(cDominioANS, "identificacaoGuiaSADTSP", null);
        		// From 02.02.01 on, registroANS is nested inside identificacaoFontePagadora; for
        		// earlier versions it is written directly under identificacaoGuiaSADTSP. Both
        		// branches write the same trimmed operator registration value.
        		if (cVersaoTISS.CompareTo(stVersaoTISS.v2_02_01) >= 0)
        		{
        			//SE VERSÃO FOR MAIOR QUE 02.02.01 ENTÃO ATUALIZA INFORMAÇÕES DA TAG "registroANS"
        			pXML.WriteStartElement(cDominioANS, "identificacaoFontePagadora", null);
        			lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora.Trim());
        			pXML.WriteEndElement();	// identificacaoFontePagadora
        		}
        		else
        		{
        			lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora.Trim());
        		}

        		// The guide's Data feeds dataEmissaoGuia here and also dataAutorizacao further
        		// down, so both dates are always the same.
        		lTISS_XMLWriteElementString(pXML, "dataEmissaoGuia", lTISSFormataData(GuiaItem.Data));
        		lTISS_XMLWriteElementString(pXML, "numeroGuiaPrestador", GuiaItem.Numero.Trim());

        		// Alteração para versão 02.02.01: foi incluso tag "numeroGuiaOperadora"
        		if (cVersaoTISS.CompareTo(stVersaoTISS.v2_02_01) >= 0)
        		{
        			// For PRIVELIX the operator guide number is the authorization password instead
        			// of the provider's guide number.
        			if (Operators.CompareString(cSis.Cliente.Nome.ToUpper(), "PRIVELIX", false) == 0)
        			{
        				lTISS_XMLWriteElementString(pXML, "numeroGuiaOperadora", GuiaItem.Senha.Trim());
        			}
        			else
        			{
        				// Outside the client-name match, numeroGuiaOperadora repeats the
        				// provider's guide number, so both number elements carry the same value.
        				lTISS_XMLWriteElementString(pXML, "numeroGuiaOperadora", GuiaItem.Numero.Trim());
        			}
        		}

        		// Closes identificacaoGuiaSADTSP before the client-specific numeroGuiaPrincipal,
        		// which therefore sits at guide level rather than inside the identification block.
        		pXML.WriteEndElement();     // identificacaoGuiaSADTSP

        		// Para este cliente, deve-se preencher tag “numeroGuiaPrincipal” 
        		// com o número da guia de internação já autorizada pela operadora
        		if (GuiaItem.Numero.Length > 0 && Operators.CompareString(cSis.Cliente.Nome.ToUpper(), "PRIVELIX", false) == 0)
        		{
        			// The condition requires a non-empty Numero, but the value written is Senha,
        			// so the client match decides the element and Senha supplies its content.
        			lTISS_XMLWriteElementString(pXML, "numeroGuiaPrincipal", GuiaItem.Senha.Trim());
        		}

        		// Seção 16.13 - Dados Autorizacao
        		pXML.WriteStartElement(cDominioANS, "dadosAutorizacao", null);
        		lTISS_XMLWriteElementString(pXML, "dataAutorizacao", lTISSFormataData(GuiaItem.Data));
        		// The length test runs on the untrimmed Senha, so a value made only of spaces
        		// still writes senhaAutorizacao, with an empty value after Trim.
        		if (GuiaItem.Senha.Length > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "senhaAutorizacao", GuiaItem.Senha.Trim());
        		}
        		pXML.WriteEndElement();         // dadosAutorizacao

        		// Seção 16.14 - Dados Beneficiario
        		pXML.WriteStartElement(cDominioANS, "dadosBeneficiario", null);
        		// Beneficiary card number, name, plan and card validity are always written, with
        		// no emptiness checks.
        		lTISS_XMLWriteElementString(pXML, "numeroCarteira", GuiaItem.MatriculaPaciente.Trim());
        		lTISS_XMLWriteElementString(pXML, "nomeBeneficiario", GuiaItem.NomePaciente.Trim());
        		lTISS_XMLWriteElementString(pXML, "nomePlano", GuiaItem.PlanoPaciente.Trim());
        		lTISS_XMLWriteElementString(pXML, "validadeCarteira", lTISSFormataData(GuiaItem.ValidadeCarteiraPaciente));
        		pXML.WriteEndElement();         // dadosBeneficiario

        		// Seção 16.15 - Dados Solicitante
        		pXML.WriteStartElement(cDominioANS, "dadosSolicitante", null);
        		pXML.WriteStartElement(cDominioANS, "contratado", null);
        		pXML.WriteStartElement(cDominioANS, "identificacao", null);
        		// CompareString with false is a case-sensitive binary comparison: only "P" writes
        		// the operator-side provider code and only "C" writes the CNPJ. Any other value,
        		// including lowercase, leaves identificacao with no child.
        		if (Operators.CompareString(cDadosBanco.DadosConvenio.TISSTipoCodPrestador, "P", false) == 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", cDadosBanco.DadosConvenio.RegistroPrestador);
        		}
        		else if (Operators.CompareString(cDadosBanco.DadosConvenio.TISSTipoCodPrestador, "C", false) == 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "CNPJ", cDadosBanco.DadosConvenio.CNPJPrestador);
        		}

        		pXML.WriteEndElement();	// identificacao
        		// Both nomeContratado and numeroCNES come from the agreement data and are the same
        		// for every guide in the batch.
        		lTISS_XMLWriteElementString(pXML, "nomeContratado", cDadosBanco.DadosConvenio.RazaoClinica.Trim());

        		// The CNES length is tested before trimming, so spaces alone still produce the
        		// element.
        		if (cDadosBanco.DadosConvenio.CNES.Length > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "numeroCNES", cDadosBanco.DadosConvenio.CNES.Trim());
        		}

        		pXML.WriteEndElement();     // contratado

        		// The requesting professional is filled from the guide's own professional fields,
        		// the same ones used again for the executor and for each procedure's team member.
        		pXML.WriteStartElement(cDominioANS, "profissional", null);
        		lTISS_XMLWriteElementString(pXML, "nomeProfissional", GuiaItem.NomeProfissional.Trim());

        		pXML.WriteStartElement(cDominioANS, "conselhoProfissional", null);
        		lTISS_XMLWriteElementString(pXML, "siglaConselho", GuiaItem.RegistroConselhoProfissional.Trim());
        		lTISS_XMLWriteElementString(pXML, "numeroConselho", GuiaItem.RegistroProfissional.Trim());
        		lTISS_XMLWriteElementString(pXML, "ufConselho", GuiaItem.RegistroUFProfissional.Trim());
        		pXML.WriteEndElement();		// conselhoProfissional

        		// Under profissional the code is written as cbos, while under
        		// profissionalExecutanteCompl and identificacaoProfissional it is written as
        		// codigoCBOS, so the element name depends on where it sits.
        		if (GuiaItem.CBOS.Length > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "cbos", GuiaItem.CBOS.Trim());
        		}
        		pXML.WriteEndElement();     // profissional
        		pXML.WriteEndElement();         // dadosSolicitante

        		// Seção 16.16 - Dados Executante SADT
        		pXML.WriteStartElement(cDominioANS, "prestadorExecutante", null);
        		// Repeats the provider-identification rule of dadosSolicitante: "P" writes the
        		// operator code, "C" writes the CNPJ, and anything else leaves identificacao
        		// empty.
        		pXML.WriteStartElement(cDominioANS, "identificacao", null);
        		if (Operators.CompareString(cDadosBanco.DadosConvenio.TISSTipoCodPrestador, "P", false) == 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", cDadosBanco.DadosConvenio.RegistroPrestador);
        		}
        		else if (Operators.CompareString(cDadosBanco.DadosConvenio.TISSTipoCodPrestador, "C", false) == 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "CNPJ", cDadosBanco.DadosConvenio.CNPJPrestador);
        		}

        		pXML.WriteEndElement(); // identificacao
        		lTISS_XMLWriteElementString(pXML, "nomeContratado", cDadosBanco.DadosConvenio.RazaoClinica.Trim());

        		if (cDadosBanco.DadosConvenio.CNES.Length > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "numeroCNES", cDadosBanco.DadosConvenio.CNES.Trim());
        		}

        		// The complementary executor block reuses the guide's professional, so requester
        		// and executor always carry identical name and council data.
        		pXML.WriteStartElement(cDominioANS, "profissionalExecutanteCompl", null);
        		lTISS_XMLWriteElementString(pXML, "nomeExecutante", GuiaItem.NomeProfissional.Trim());

        		pXML.WriteStartElement(cDominioANS, "conselhoProfissional", null);
        		lTISS_XMLWriteElementString(pXML, "siglaConselho", GuiaItem.RegistroConselhoProfissional.Trim());
        		lTISS_XMLWriteElementString(pXML, "numeroConselho", GuiaItem.RegistroProfissional.Trim());
        		lTISS_XMLWriteElementString(pXML, "ufConselho", GuiaItem.RegistroUFProfissional.Trim());
        		pXML.WriteEndElement();		// conselhoProfissional

        		if (GuiaItem.CBOS.Length > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "codigoCBOS", GuiaItem.CBOS.Trim());
        		}
        		pXML.WriteEndElement();     // profissionalExecutanteCompl

        		pXML.WriteEndElement(); // prestadorExecutante

        		// Indicacao Clinica - Opcional
        		if (GuiaItem.IndicacaoClinica.Length > 0)
        		{
        			// indicacaoClinica is only written when the untrimmed text has at least one
        			// character.
        			lTISS_XMLWriteElementString(pXML, "indicacaoClinica", GuiaItem.IndicacaoClinica.Trim());
        		}

        		// The care character is always the elective constant, whatever the guide holds.
        		lTISS_XMLWriteElementString(pXML, "caraterAtendimento", stCaraterSolicitacao.Eletiva);
        		// The service date-time comes from DataPrimeiraPrescricao, not from the guide's
        		// Data used for issue and authorization.
        		lTISS_XMLWriteElementString(pXML, "dataHoraAtendimento", lTISSFormataDataHora(GuiaItem.DataPrimeiraPrescricao));
        		if (GuiaItem.CodCid.Length > 0)
        		{
        			// Exactly 02.01.02 uses diagnosticoGuia and 02.01.03 and later use
        			// diagnosticoAtendimento; for any earlier version no wrapper is opened, so no
        			// wrapper is closed either.
        			if (Operators.CompareString(cVersaoTISS, stVersaoTISS.v2_01_02, false) == 0)
        			{
        				pXML.WriteStartElement(cDominioANS, "diagnosticoGuia", null);
        			}
        			else if (cVersaoTISS.CompareTo(stVersaoTISS.v2_01_03) >= 0)
        			{
        				pXML.WriteStartElement(cDominioANS, "diagnosticoAtendimento", null);
        			}

        			// The CID block is written for every version once a CID code exists; only the
        			// surrounding wrapper depends on the version.
        			pXML.WriteStartElement(cDominioANS, "CID", null);
        			lTISS_XMLWriteElementString(pXML, "nomeTabela", "CID-10");
        			lTISS_XMLWriteElementString(pXML, "codigoDiagnostico", GuiaItem.CodCid.Trim());
        			pXML.WriteEndElement();		// CID
        			// This test must match the two opening branches exactly; if they diverge, an
        			// end element closes the wrong parent and the rest of the guide shifts one
        			// level.
        			if (Operators.CompareString(cVersaoTISS, stVersaoTISS.v2_01_02, false) == 0 || cVersaoTISS.CompareTo(stVersaoTISS.v2_01_03) >= 0)
        			{
        				pXML.WriteEndElement();		// diagnosticoGuia
        			}
        		}
        		// tipoSaida is always written, taken from the guide after trimming.
        		lTISS_XMLWriteElementString(pXML, "tipoSaida", GuiaItem.TipoSaida.Trim());
        		// Para este cliente, se for consulta, informa o tipo de atendimento consulta
        		if (Operators.CompareString(cSis.Cliente.Nome.ToUpper(), "DALROVIA", false) == 0 & cDadosBanco.DadosLote.GuiaConsultaSADT)
        		{
        			// With the non-short-circuit &, both the client-name match and
        			// GuiaConsultaSADT are evaluated. When both hold, the consultation service
        			// type is written; stTipoAtendimento is built from the version and disposed
        			// after use.
        			using (stTipoAtendimento lTipoAtendimento = new stTipoAtendimento(cVersaoTISS))
        			{
        				lTISS_XMLWriteElementString(pXML, "tipoAtendimento", lTipoAtendimento.Consultas);
        			}
        		}
        		else
        		{
        			using (stTipoAtendimento lTipoAtendimento = new stTipoAtendimento(cVersaoTISS))
        			{
        				// Every other case, including the matched client with a non-consultation
        				// batch, writes the chemotherapy service type.
        				lTISS_XMLWriteElementString(pXML, "tipoAtendimento", lTipoAtendimento.Quimioterapia);
        			}
        		}


        		//--- Seção 16.18 - Procedimentos Realizados
        		if (GuiaItem.Procedimentos.Count > 0)
        		{
        			// The whole procedimentosRealizados block is skipped when the guide has no
        			// procedures.
        			pXML.WriteStartElement(cDominioANS, "procedimentosRealizados", null);

        			foreach (DadosBanco.GuiaItemProcedimentos gProcedimentoItem in GuiaItem.Procedimentos)
        			{
        				// Each procedure repeats the same single team member, built from the
        				// guide's professional rather than from the procedure item.
        				pXML.WriteStartElement(cDominioANS, "procedimentos", null);

        				pXML.WriteStartElement(cDominioANS, "equipe", null);
        				pXML.WriteStartElement(cDominioANS, "membroEquipe", null);
        				pXML.WriteStartElement(cDominioANS, "codigoProfissional", null);
        				// lIsDBNullOrEmpty picks the identifier: a present CPF is written as cpf,
        				// otherwise the council name, number and state identify the professional.
        				if (!DadosBanco.lIsDBNullOrEmpty(GuiaItem.CPFProfissional))
        				{
        					lTISS_XMLWriteElementString(pXML, "cpf", GuiaItem.CPFProfissional.Trim());
        				}
        				else
        				{
        					pXML.WriteStartElement(cDominioANS, "conselhoProfissional", null);
        					lTISS_XMLWriteElementString(pXML, "siglaConselho", GuiaItem.RegistroConselhoProfissional.Trim());
        					lTISS_XMLWriteElementString(pXML, "numeroConselho", GuiaItem.RegistroProfissional.Trim());
        					lTISS_XMLWriteElementString(pXML, "ufConselho", GuiaItem.RegistroUFProfissional.Trim());
        					pXML.WriteEndElement();		// conselhoProfissional
        				}


        				pXML.WriteEndElement();		// codigoProfissional

        				pXML.WriteStartElement(cDominioANS, "identificacaoProfissional", null);
        				lTISS_XMLWriteElementString(pXML, "nomeExecutante", GuiaItem.NomeProfissional.Trim());

        				pXML.WriteStartElement(cDominioANS, "conselhoProfissional", null);
        				lTISS_XMLWriteElementString(pXML, "siglaConselho", GuiaItem.RegistroConselhoProfissional.Trim());
        				lTISS_XMLWriteElementString(pXML, "numeroConselho", GuiaItem.RegistroProfissional.Trim());
        				lTISS_XMLWriteElementString(pXML, "ufConselho", GuiaItem.RegistroUFProfissional.Trim());
        				pXML.WriteEndElement();		// conselhoProfissional

        				if (GuiaItem.CBOS.Length > 0)
        				{
        					lTISS_XMLWriteElementString(pXML, "codigoCBOS", GuiaItem.CBOS.Trim());
        				}


        				pXML.WriteEndElement();		// identificacaoProfissional

        				// A present CPF appears a second time here, after
        				// identificacaoProfissional, in addition to its use inside
        				// codigoProfissional.
        				if (!DadosBanco.lIsDBNullOrEmpty(GuiaItem.CPFProfissional))
        				{
        					lTISS_XMLWriteElementString(pXML, "cpf", GuiaItem.CPFProfissional.Trim());
        				}

        				// Every team member gets the same fixed professional-position constant.
        				lTISS_XMLWriteElementString(pXML, "posicaoProfissional", stPosicaoProfissao.Clinico_12);
        				pXML.WriteEndElement();		// membroEquipe

        				pXML.WriteEndElement();		// equipe

        				pXML.WriteStartElement(cDominioANS, "procedimento", null);
        				lTISS_XMLWriteElementString(pXML, "codigo", gProcedimentoItem.Codigo.Trim());
        				lTISS_XMLWriteElementString(pXML, "tipoTabela", gProcedimentoItem.TipoTabela.Trim());
        				if (gProcedimentoItem.Descricao.Length > 0)
        				{
        					lTISS_XMLWriteElementString(pXML, "descricao", gProcedimentoItem.Descricao.Trim());
        				}
        				pXML.WriteEndElement();		// procedimento

        				lTISS_XMLWriteElementString(pXML, "data", lTISSFormataData(gProcedimentoItem.Data));
        				// Conversions.ToDate converts the stored start and end times and throws
        				// InvalidCastException if a value cannot be read as a date.
        				lTISS_XMLWriteElementString(pXML, "horaInicio", lTISSFormataHora(Conversions.ToDate(gProcedimentoItem.HoraIni)));
        				lTISS_XMLWriteElementString(pXML, "horaFim", lTISSFormataHora(Conversions.ToDate(gProcedimentoItem.HoraFim)));
        				// Procedure quantities go through lTISSFormata_st_quantidadeProcedimento,
        				// while expense quantities below use lTISSFormata_st_quantidade.
        				lTISS_XMLWriteElementString(pXML, "quantidadeRealizada", lTISSFormata_st_quantidadeProcedimento(gProcedimentoItem.Quantidade));

        				lTISS_XMLWriteElementString(pXML, "viaAcesso", gProcedimentoItem.ViaAcesso.Trim());
        				lTISS_XMLWriteElementString(pXML, "tecnicaUtilizada", gProcedimentoItem.Tecnica.Trim());
        				// valor and valorTotal are written only for a positive unit value. A
        				// procedure with Valor 0 writes neither, even when its ValorTotal is
        				// non-zero.
        				if (gProcedimentoItem.Valor > 0)
        				{
        					lTISS_XMLWriteElementString(pXML, "valor", lTISSFormata_st_valorMonetario(gProcedimentoItem.Valor, false));
        					lTISS_XMLWriteElementString(pXML, "valorTotal", lTISSFormata_st_valorMonetario(gProcedimentoItem.ValorTotal, false));
        				}

        				pXML.WriteEndElement();		// procedimentos
        			}
        			pXML.WriteEndElement();     // procedimentosRealizados


        		}

        		// Other expenses are written only when the guide has supplies, fees-only mode is
        		// off and the batch is not a consultation SP/SADT batch. The & operators evaluate
        		// all three tests.
        		if (GuiaItem.Insumos.Count > 0 & !cSPSADTGerarSomenteHonorarios & !cDadosBanco.DadosLote.GuiaConsultaSADT)
        		{
        			pXML.WriteStartElement(cDominioANS, "outrasDespesas", null);
        			// Running sum of the supplies' ValorTotal, used only for
        			// totalGeralOutrasDespesas. It is separate from the category totals read later
        			// for valorTotal.
        			double lvalortotal = 0;
        			foreach (var GuiaItemInsumos in GuiaItem.Insumos)
        			{
        				pXML.WriteStartElement(cDominioANS, "despesa", null);
        				pXML.WriteStartElement(cDominioANS, "identificadorDespesa", null);
        				// The code is trimmed and left-padded with zeros to eight characters, so
        				// "123" becomes "00000123". A code of eight or more characters is written
        				// unchanged.
        				lTISS_XMLWriteElementString(pXML, "codigo", GuiaItemInsumos.CodigoInsumo.Trim().PadLeft(8, '0'));

        				lTISS_XMLWriteElementString(pXML, "tipoTabela", GuiaItemInsumos.TipoTabela.Trim());
        				lTISS_XMLWriteElementString(pXML, "descricao", GuiaItemInsumos.Descricao.Trim());
        				pXML.WriteEndElement();		// identificadorDespesa

        				// tipoDespesa is the text form of TipoDespesa, whatever type that member
        				// has.
        				lTISS_XMLWriteElementString(pXML, "tipoDespesa", GuiaItemInsumos.TipoDespesa.ToString().Trim());
        				lTISS_XMLWriteElementString(pXML, "dataRealizacao", lTISSFormataData(GuiaItemInsumos.DataRealizacao));
        				lTISS_XMLWriteElementString(pXML, "horaInicial", lTISSFormataHora(Conversions.ToDate(GuiaItemInsumos.HoraInicial)));
        				lTISS_XMLWriteElementString(pXML, "horaFinal", lTISSFormataHora(Conversions.ToDate(GuiaItemInsumos.HoraFinal)));
        				lTISS_XMLWriteElementString(pXML, "quantidade", lTISSFormata_st_quantidade(GuiaItemInsumos.Quantidade));
        				lTISS_XMLWriteElementString(pXML, "valorUnitario", lTISSFormata_st_valorMonetario(GuiaItemInsumos.ValorUnitario, false));
        				lTISS_XMLWriteElementString(pXML, "valorTotal", lTISSFormata_st_valorMonetario(GuiaItemInsumos.ValorTotal, false));
        				// Accumulates the unformatted double, so with totals 10.5 and 4.25 the
        				// element below receives 14.75 before formatting.
        				lvalortotal += GuiaItemInsumos.ValorTotal;

        				pXML.WriteEndElement(); //despesa
        			}
        			// Written after the last despesa and inside outrasDespesas, as the block's
        			// closing total.
        			lTISS_XMLWriteElementString(pXML, "totalGeralOutrasDespesas", lTISSFormata_st_valorMonetario(lvalortotal, false));

        			pXML.WriteEndElement();		// outrasDespesas
        		}

        		// Valor total
        		pXML.WriteStartElement(cDominioANS, "valorTotal", null);
        		// soma collects the four category values actually written, so totalGeral always
        		// equals their sum, with diarias and gases fixed at zero.
        		double soma = 0;
        		double valor = 0;

        		// Procedure totals always count, including in fees-only mode and in consultation
        		// batches.
        		valor = GuiaItem.ValorTotalProcedimentos;
        		soma += valor;
        		lTISS_XMLWriteElementString(pXML, "servicosExecutados", lTISSFormata_st_valorMonetario(valor, true));
        		lTISS_XMLWriteElementString(pXML, "diarias", lTISSFormata_st_valorMonetario(0, false));

        		valor = 0;
        		// Taxes, materials and medicines are dropped in fees-only mode and for
        		// consultation batches, like the other expenses above.
        		if (!cSPSADTGerarSomenteHonorarios & !cDadosBanco.DadosLote.GuiaConsultaSADT)
        		{
        			// Example: procedures 100, taxes 20, materials 30, medicines 50 give
        			// totalGeral 200 normally, and 100 in fees-only mode or a consultation batch,
        			// because those three then write zero.
        			valor = GuiaItem.ValorTotalTaxas;
        		}
        		soma += valor;
        		lTISS_XMLWriteElementString(pXML, "taxas", lTISSFormata_st_valorMonetario(valor, true));

        		valor = 0;
        		if (!cSPSADTGerarSomenteHonorarios & !cDadosBanco.DadosLote.GuiaConsultaSADT)
        		{
        			// Same gate as taxes: materials count only outside fees-only mode and
        			// consultation batches.
        			valor = GuiaItem.ValorTotalMateriais;
        		}
        		soma += valor;
        		lTISS_XMLWriteElementString(pXML, "materiais", lTISSFormata_st_valorMonetario(valor, true));


        		valor = 0;
        		if (!cSPSADTGerarSomenteHonorarios & !cDadosBanco.DadosLote.GuiaConsultaSADT)
        		{
        			// Same gate again for medicines; the three category blocks must keep the same
        			// condition for totalGeral to match the expenses section.
        			valor = GuiaItem.ValorTotalMedicamentos;
        		}
        		soma += valor;

        		lTISS_XMLWriteElementString(pXML, "medicamentos", lTISSFormata_st_valorMonetario(valor, true));


        		// Gases, like diarias, is always written as zero and adds nothing to soma.
        		lTISS_XMLWriteElementString(pXML, "gases", lTISSFormata_st_valorMonetario(0, false));
        		lTISS_XMLWriteElementString(pXML, "totalGeral", lTISSFormata_st_valorMonetario(soma, true));
        		pXML.WriteEndElement();		// valorTotal

        		// Strings.Len returns 0 for Nothing, so a null observation skips the element
        		// instead of failing; the value is written untrimmed.
        		if (Strings.Len(GuiaItem.Observacao) > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "observacao", GuiaItem.Observacao);
        		}

        		pXML.WriteEndElement();		// guiaSP_SADT

        	}
        }


        /// <summary>
        /// Emits one guiaConsulta element per guide. Unlike the SP/SADT writer, these values are
        /// written without trimming.
        /// </summary>
        private void lTISSLoteGuiaFaturamentoConsultas(System.Xml.XmlWriter pXML)
        {
        	// Same batch-size rule as the SP/SADT writer: more than 100 guides at 02.01.03 or
        	// later records an error but does not stop generation.
        	if (cVersaoTISS.CompareTo(stVersaoTISS.v2_01_03) >= 0 && cDadosBanco.DadosGuias.ListaGuias.Count > 100)
        	{
        		// Inclusão de tratamento: estrapolado qtde de guias por lote
        		cDadosBanco.DadosGuias.Erros.AdicionaErro("Estrapolou o limite de 100 guias por lote. Versão TISS: " + cVersaoTISS);
        	}

        	// Cirando guias

        	foreach (DadosBanco.GuiaItem GuiaItem in cDadosBanco.DadosGuias.ListaGuias)
        	{
        		pXML.WriteStartElement(cDominioANS, "guiaConsulta", null);

        		pXML.WriteStartElement(cDominioANS, "identificacaoGuia", null);

        		// From 02.02.01 on, registroANS goes inside identificacaoFontePagadora; earlier
        		// versions write it directly.
        		if (cVersaoTISS.CompareTo(stVersaoTISS.v2_02_01) >= 0)
        		{
        			pXML.WriteStartElement(cDominioANS, "identificacaoFontePagadora", null);

        			lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora);

        			pXML.WriteEndElement(); // identificacaoFontePagadora
        		}
        		else
        		{
        			lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora);
        		}

        		lTISS_XMLWriteElementString(pXML, "dataEmissaoGuia", lTISSFormataData(GuiaItem.Data));
        		lTISS_XMLWriteElementString(pXML, "numeroGuiaPrestador", GuiaItem.Numero);
        		// The operator guide number is always the provider's guide number here, with no
        		// version test or client-specific branch.
        		lTISS_XMLWriteElementString(pXML, "numeroGuiaOperadora", GuiaItem.Numero);
        		pXML.WriteEndElement();  // identificacaoGuia

        		pXML.WriteStartElement(cDominioANS, "beneficiario", null);
        		lTISS_XMLWriteElementString(pXML, "numeroCarteira", GuiaItem.MatriculaPaciente);
        		lTISS_XMLWriteElementString(pXML, "nomeBeneficiario", GuiaItem.NomePaciente);
        		lTISS_XMLWriteElementString(pXML, "nomePlano", GuiaItem.PlanoPaciente);
        		lTISS_XMLWriteElementString(pXML, "validadeCarteira", lTISSFormataData(GuiaItem.ValidadeCarteiraPaciente));

        		pXML.WriteEndElement();	// beneficiario

        		pXML.WriteStartElement(cDominioANS, "dadosContratado", null);
        		pXML.WriteStartElement(cDominioANS, "identificacao", null);
        		if (Operators.CompareString(cDadosBanco.DadosConvenio.TISSTipoCodPrestador, "P", false) == 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", cDadosBanco.DadosConvenio.RegistroPrestador);
        		}
        		else if (Operators.CompareString(cDadosBanco.DadosConvenio.TISSTipoCodPrestador, "C", false) == 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "CNPJ", cDadosBanco.DadosConvenio.CNPJPrestador);
        		}

        		pXML.WriteEndElement();	// identificacao
        		lTISS_XMLWriteElementString(pXML, "nomeContratado", cDadosBanco.DadosConvenio.RazaoClinica);

        		if (cDadosBanco.DadosConvenio.CNES.Length > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "numeroCNES", cDadosBanco.DadosConvenio.CNES);
        		}

        		pXML.WriteEndElement();	// dadosContratado

        		pXML.WriteStartElement(cDominioANS, "profissionalExecutante", null);

        		// The professional fields are copied into locals so the substitute lookup can
        		// overwrite them through ref without changing the guide item.
        		string NomeProfissional = GuiaItem.NomeProfissional;
        		string RegistroConselho = GuiaItem.RegistroConselhoProfissional;
        		string Numero = GuiaItem.RegistroProfissional;
        		string UF = GuiaItem.RegistroUFProfissional;
        		string TISSCBOS = GuiaItem.CBOS;

        		// A zero ConsultaFatIdChProfissional uses the guide's professional, possibly
        		// substituted. Any other value writes a single fixed professional from the
        		// agreement data for every guide.
        		if (cDadosBanco.DadosConvenio.ConsultaFatIdChProfissional == 0)
        		{
        			// Substitution is attempted only when the system name, uppercased, equals the
        			// one literal tested. Otherwise the guide's own professional data is written.
        			if (Operators.CompareString(cSis.Sistema.Sistema.ToUpper(), "GESCOM", false) == 0)
        			{
        				// The ids are copied into locals because the method takes them by ref.
        				long lIdProfissional = GuiaItem.IdProfissional;
        				long lIdConvenio = cDadosBanco.DadosConvenio.IdConvenio;
        				lRetornaDadosProfissionalSubstituto(ref lIdProfissional, ref lIdConvenio, ref NomeProfissional, ref Numero, ref UF, ref RegistroConselho, ref TISSCBOS);
        			}

        			//nome profissional
        			lTISS_XMLWriteElementString(pXML, "nomeProfissional", NomeProfissional);

        			pXML.WriteStartElement(cDominioANS, "conselhoProfissional", null);
        			lTISS_XMLWriteElementString(pXML, "siglaConselho", RegistroConselho);
        			lTISS_XMLWriteElementString(pXML, "numeroConselho", Numero);
        			lTISS_XMLWriteElementString(pXML, "ufConselho", UF);
        			pXML.WriteEndElement();	// conselhoProfissional

        			// cbos is optional and is skipped when the possibly substituted CBO code is
        			// empty.
        			if (TISSCBOS.Length > 0)
        			{
        				lTISS_XMLWriteElementString(pXML, "cbos", TISSCBOS);
        			}
        		}
        		else
        		{
        			//nome profissional
        			lTISS_XMLWriteElementString(pXML, "nomeProfissional", cDadosBanco.DadosConvenio.ConsultaFatNomeProfissional);

        			pXML.WriteStartElement(cDominioANS, "conselhoProfissional", null);
        			lTISS_XMLWriteElementString(pXML, "siglaConselho", cDadosBanco.DadosConvenio.ConsultaFatSiglaConselho);
        			lTISS_XMLWriteElementString(pXML, "numeroConselho", cDadosBanco.DadosConvenio.ConsultaFatNrConselho);
        			lTISS_XMLWriteElementString(pXML, "ufConselho", cDadosBanco.DadosConvenio.ConsultaFatUfConselho);
        			pXML.WriteEndElement();	// conselhoProfissional

        			// In the fixed-professional branch, cbos depends only on the agreement's
        			// configured CBO code.
        			if (cDadosBanco.DadosConvenio.ConsultaFatCbos.Length > 0)
        			{
        				lTISS_XMLWriteElementString(pXML, "cbos", cDadosBanco.DadosConvenio.ConsultaFatCbos);
        			}

        		}
        		pXML.WriteEndElement();     // profissionalExecutante

        		pXML.WriteStartElement(cDominioANS, "dadosAtendimento", null);
        		lTISS_XMLWriteElementString(pXML, "dataAtendimento", lTISSFormataData(GuiaItem.Data));
        		pXML.WriteStartElement(cDominioANS, "procedimento", null);
        		// The table code comes from the agreement, while the procedure code is the guide's
        		// first procedure only.
        		lTISS_XMLWriteElementString(pXML, "codigoTabela", cDadosBanco.DadosConvenio.TabelaConsulta);
        		// Indexes element 0, so each consultation guide needs at least one procedure; any
        		// further procedures are not written.
        		lTISS_XMLWriteElementString(pXML, "codigoProcedimento", GuiaItem.Procedimentos[0].Codigo);
        		pXML.WriteEndElement();		// procedimento
        		lTISS_XMLWriteElementString(pXML, "tipoConsulta", GuiaItem.TipoConsulta);
        		lTISS_XMLWriteElementString(pXML, "tipoSaida", GuiaItem.TipoSaida);
        		pXML.WriteEndElement();     // dadosAtendimento

        		if (GuiaItem.Observacao.Length > 0)
        		{
        			lTISS_XMLWriteElementString(pXML, "observacao", GuiaItem.Observacao);
        		}

        		// Closes guiaConsulta, the element opened at the top of the loop body.
        		pXML.WriteEndElement();     // guia
        	}

        }

        /// <summary>
        /// Busca Profissional de acordo com o profissional e o convenio recebido
        /// </summary>
        /// <param name="pIdProfissional">LOngInteger,  iDProfissional de Controle Hospitalar</param>
        /// <param name="pIdConvenio">LongInteger, iDConvenio do Controle Hospitalar</param>
        /// <param name="pNome">String, ParamARray com nome do profissional</param>
        /// <param name="pRegistro">String, ParamARray com registro do profissional</param>
        /// <param name="pRegistroUF">String, ParamARray com registro UF do profissional</param>
        /// <param name="pRegistroConselho">String, ParamARray com registro conselho do profissional</param>
        /// <param name="pTISSCBOS">String, ParamARray com registro CBOS do profissional</param>
        /// <remarks></remarks>
        private void lRetornaDadosProfissionalSubstituto(ref long pIdProfissional, ref long pIdConvenio, ref string pNome, ref string pRegistro, ref string pRegistroUF, ref string pRegistroConselho, ref string pTISSCBOS)
        {
            // The default configuration path is lbTISS.dll.config in the application directory. A
            // Sistema/PathBin parameter replaces the whole path, so its value must name the
            // configuration file itself.
            string path = My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";
            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
            {
                path = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
            }

            // Builds an Enterprise Library database from that configuration file, selecting the
            // connection by the name cSis.NomeDatabase returns.
            var lDatabase = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(path)).Create(cSis.NomeDatabase());
            // The query text comes from the TISSProfissionalSubstituto resource and receives the
            // agreement and professional ids as parameters.
            var lCmd = lDatabase.GetSqlStringCommand(My.Resources.Resources.TISSProfissionalSubstituto);
            // The long ids are bound as DbType.Int32.
            lDatabase.AddInParameter(lCmd, "IdChConvenio", DbType.Int32, pIdConvenio);
            lDatabase.AddInParameter(lCmd, "IdChProfissional", DbType.Int32, pIdProfissional);
            var dsProfissSubst = lDatabase.ExecuteDataSet(lCmd);
            // Only the first row of the first table is used. With no rows, every ref argument is
            // left as the caller passed it, so the guide's own professional is written.
            if (dsProfissSubst.Tables[0].Rows.Count > 0)
            {
                pNome = dsProfissSubst.Tables[0].Rows[0]["Nome"].ToString();
                pRegistro = dsProfissSubst.Tables[0].Rows[0]["NrRegistro"].ToString();
                pRegistroUF = dsProfissSubst.Tables[0].Rows[0]["RegistroUF"].ToString();
                pRegistroConselho = dsProfissSubst.Tables[0].Rows[0]["RegistroConselho"].ToString();
                // The version here is read from the VersaoTISS parameter, not from cVersaoTISS,
                // and is compared to 02.02.01 as a string.
                if (cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString().CompareTo(stVersaoTISS.v2_02_01) >= 0)
                {
                    // For 02.02.01 and later, TISSCBOS_V20201 is preferred and TISSCBOS is the
                    // fallback. If both are empty, pTISSCBOS keeps the caller's value while name
                    // and registration fields are still replaced.
                    if (dsProfissSubst.Tables[0].Rows[0]["TISSCBOS_V20201"].ToString().Length > 0)
                    {
                        pTISSCBOS = dsProfissSubst.Tables[0].Rows[0]["TISSCBOS_V20201"].ToString();
                        return;
                    }
                    else if (dsProfissSubst.Tables[0].Rows[0]["TISSCBOS"].ToString().Length > 0)
                    {
                        pTISSCBOS = dsProfissSubst.Tables[0].Rows[0]["TISSCBOS"].ToString();
                        return;
                    }
                }
                else if (dsProfissSubst.Tables[0].Rows[0]["TISSCBOS"].ToString().Length > 0)
                {
                    // Versions before 02.02.01 read only TISSCBOS and keep the caller's CBO code
                    // when that column is empty.
                    pTISSCBOS = dsProfissSubst.Tables[0].Rows[0]["TISSCBOS"].ToString();
                }
            }

        }

        #endregion
    }
}
