/*
 * Builds a TISS "mensagemTISS" XML message that sends one batch of billing guides, using the
 * batch, insurer and guide data that DadosBanco loads for the given batch id. GeraLOTE_GUIAS
 * writes the header, the prestadorParaOperadora/loteGuias/guias/guiaFaturamento nesting and the
 * epilogue through an XmlWriter into a temporary ISO-8859-1 file, then reads the file back into a
 * DTO. The public GeraLOTE_GUIAS_* wrappers create or accept a Sistema session, run the generation
 * and keep the result, or the caught exception, in the shared cDTO field, which TemErro, Erro and
 * XMLString then read. The XML carries a sequence placeholder that FinalizaXMLInformaSequencial
 * replaces afterwards, hashing the result and substituting the hash marker, so that call must
 * follow a generation call. The static VersaoTISS selects the namespace prefix, the schemaLocation
 * and several version-dependent elements.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System.Xml;
using ValreNia.Sistema;
using ValreNia.DTO;
using System.IO;
namespace ValreNia.TISS
{
	public partial class TISS : TISS._TISS
	{
		
		/// <summary>
		/// Written as the text of sequencialTransacao during generation and replaced with the real
		/// number by FinalizaXMLInformaSequencial; SequencialPalavraChave exposes it to callers.
		/// </summary>
		private const string co_Sequencial = "@@Sequencial";
		/// <summary>
		/// Marker that FinalizaXMLInformaSequencial replaces with the computed MD5 hash.
		/// </summary>
		private const string co_HashMD5 = "@@HashMD5";
		
		/// <summary>
		/// Session in use; set by the wrappers or by GeraLOTE_GUIAS, and read for the application
		/// name in the software identification block.
		/// </summary>
		private Sistema.Sistema cSis = null;
		/// <summary>
		/// Loaded anew on each GeraLOTE_GUIAS call; its Erros collection gathers the validation
		/// errors found while writing.
		/// </summary>
		private DadosBanco cDadosBanco = null;
		/// <summary>
		/// Result of the last wrapper or finalization call; stays null until one runs, so the
		/// read-only properties below need a prior call.
		/// </summary>
		private DTO.DTO cDTO = null;
		/// <summary>
		/// Passed to the DadosBanco constructor; the default is true and every public wrapper sets
		/// it to false before generating.
		/// </summary>
		private bool cGerarErro;
		private string cHashMD5;
		/// <summary>
		/// The tag-stripped text that was last hashed, kept so callers can see exactly what the
		/// hash covers.
		/// </summary>
		private string cHashMD5_StringUtilizada;
		private bool cSPSADTGerarSomenteHonorarios;
		
		/// <summary>
		/// Static, so a version set through any instance applies to every instance in the process.
		/// </summary>
		private static string cVersaoTISS = stVersaoTISS.VersaoDefault;
		/// <summary>
		/// Prefix used for every element written; the VersaoTISS setter switches it to "ansTISS"
		/// for versions 2.02.02 and 2.02.03.
		/// </summary>
		private static string cDominioANS = "ans";
		
		public TISS()
		{
			this.cGerarErro = true;
			this.cHashMD5 = "";
			this.cHashMD5_StringUtilizada = "";
			this.cSPSADTGerarSomenteHonorarios = false;
		}
		
		public string VersaoTISS
		{
			get
			{
				return TISS.cVersaoTISS;
			}
			set
			{
				// Validation happens before the assignment, so an unrecognized value leaves the
				// current version and prefix unchanged.
				if (!stVersaoTISS.VersoesValidas.Contains(value))
				{
					throw (new Exception("Versão informada '" + value + "' não é reconhecida. Versões válidas: " + stVersaoTISS.VersoesValidas));
				}
				cVersaoTISS = value;
				if (cVersaoTISS == stVersaoTISS.v2_02_02 | cVersaoTISS == stVersaoTISS.v2_02_03)
				{
					cDominioANS = "ansTISS";
				}
			}
		}
		
		public bool SPSADT_GerarSomenteHonorarios
		{
			get
			{
				return this.cSPSADTGerarSomenteHonorarios;
			}
			set
			{
				this.cSPSADTGerarSomenteHonorarios = value;
			}
		}
		
		/// <summary>
		/// Exceptions from opening the session or generating are caught and stored as an error DTO
		/// with the full exception text, so callers check TemErro instead of catching.
		/// </summary>
		public void GeraLOTE_GUIAS_SessaoPropriedades(string pSisSessao, int pIdLote)
		{
			try
			{
				cSis = new Sistema.Sistema(pSisSessao);
				cGerarErro = false;
				cDTO = GeraLOTE_GUIAS(cSis, pIdLote);
			}
			catch (Exception ex)
			{
				cDTO = new DTO.DTO();
				cDTO.DeuErro = true;
				cDTO.Mensagem = ex.ToString();
			}
		}
		/// <summary>
		/// Same as the non-indented wrapper, but the XML is written with two-space indentation and
		/// "\n" line breaks.
		/// </summary>
		public void GeraLOTE_GUIAS_SessaoPropriedades_Identado(string pSisSessao, int pIdLote)
		{
			try
			{
				cSis = new Sistema.Sistema(pSisSessao);
				cGerarErro = false;
				cDTO = GeraLOTE_GUIAS(cSis, pIdLote, true);
			}
			catch (Exception ex)
			{
				cDTO = new DTO.DTO();
				cDTO.DeuErro = true;
				cDTO.Mensagem = ex.ToString();
			}
		}
		
		/// <summary>
		/// Reuses a session the caller already owns instead of opening one from a session string.
		/// </summary>
		public void GeraLOTE_GUIAS_ObjetoSessao(Sistema.Sistema pSis, int pIdLote)
		{
			try
			{
				cSis = pSis;
				cGerarErro = false;
				cDTO = GeraLOTE_GUIAS(cSis, pIdLote);
			}
			catch (Exception ex)
			{
				cDTO = new DTO.DTO();
				cDTO.DeuErro = true;
				cDTO.Mensagem = ex.ToString();
			}
		}
		public void GeraLOTE_GUIAS_ObjetoSessao_Identado(Sistema.Sistema pSis, int pIdLote)
		{
			try
			{
				cSis = pSis;
				cGerarErro = false;
				cDTO = GeraLOTE_GUIAS(cSis, pIdLote, true);
			}
			catch (Exception ex)
			{
				cDTO = new DTO.DTO();
				cDTO.DeuErro = true;
				cDTO.Mensagem = ex.ToString();
			}
		}
		
		public void FinalizaXMLInformaSequencial(int pSequencial)
		{
			try
			{
				string xTemp = cDTO.ValorRetorno.ToString();
				xTemp = xTemp.Replace(TISS.co_Sequencial, pSequencial.ToString());
				// The hash is taken after the sequence substitution but before the hash marker is
				// replaced, so the hashed text contains the real sequence and still contains the
				// marker; swapping these steps changes the hash.
				cHashMD5 = lTISSEpilogoGeraHashMD5(xTemp);
				xTemp = xTemp.Replace(TISS.co_HashMD5, this.cHashMD5);
				cDTO.ValorRetorno = xTemp;
			}
			catch (Exception ex)
			{
				cDTO = new DTO.DTO();
				cDTO.DeuErro = true;
				cDTO.Mensagem = ex.ToString();
			}
		}
		
		/// <summary>
		/// Throws NullReferenceException if no generation or finalization call has set cDTO yet.
		/// </summary>
		public bool TemErro
		{
			get
			{
				return cDTO.DeuErro;
			}
		}
		public string Erro
		{
			get
			{
				return cDTO.Mensagem;
			}
		}
		public string XMLString
		{
			get
			{
				// Returns an empty string when generation produced no file content.
				if (cDTO.ValorRetorno != null)
				{
					return cDTO.ValorRetorno.ToString();
				}
				else
				{
					return "";
				}
			}
		}
		
		public string EpilogoHashMD5
		{
			get
			{
				return this.cHashMD5;
			}
		}
		public string EpilogoHashMD5_StringUtilizada
		{
			get
			{
				return this.cHashMD5_StringUtilizada;
			}
		}
		
		/// <summary>
		/// Hashes any XML the caller supplies and updates EpilogoHashMD5 and
		/// EpilogoHashMD5_StringUtilizada, without touching the generated XML in cDTO.
		/// </summary>
		public void EpilogoCalculaHashMD5(string pXMLTISS)
		{
			cHashMD5 = this.lTISSEpilogoGeraHashMD5(pXMLTISS);
		}
		
		public string SequencialPalavraChave
		{
			get
			{
				return co_Sequencial;
			}
		}
		
		/// <summary>
		/// Records the version in the session parameters before DadosBanco loads the batch. Errors
		/// found while writing are collected rather than thrown, and the XML is returned even when
		/// DeuErro is set.
		/// </summary>
		public DTO.DTO GeraLOTE_GUIAS(Sistema.Sistema pSis, int pIdLote, Boolean pIdentado = false)
		{
			
			this.cSis = pSis;
			this.cSis.Parametros.pAddItemDados("VersaoTISS", cVersaoTISS);
			this.cDadosBanco = new DadosBanco(this.cSis, cGerarErro, pIdLote);
			
			DTO.DTO retDTO = new DTO.DTO();
			
			// CloseOutput is true, so closing the writer also closes the file stream, which is
			// needed before the file can be read back; the encoding must match the one used by
			// ReadAllText below.
			string xTempArq = ValreNia.TISS.My.MyProject.Computer.FileSystem.GetTempFileName();
			var settings = new XmlWriterSettings {
				CheckCharacters = true, 
				CloseOutput = true, 
				Encoding = Encoding.GetEncoding("ISO-8859-1"), 
				Indent = pIdentado, 
                IndentChars = "  ", 
				NewLineChars = "\n"
			};
			using (var xXML = XmlWriter.Create(xTempArq, settings))
			{
				
				// Root element in the TISS schema namespace, using the static prefix; every
				// element written later uses the same prefix.
				xXML.WriteStartElement(TISS.cDominioANS, "mensagemTISS", "http://www.ans.gov.br/padroes/tiss/schemas");
			    xXML.WriteAttributeString("xmlns","xsi",null,"http://www.w3.org/2001/XMLSchema-instance");

                // An unrecognized version only records an error here and writing continues without
                // a schemaLocation.
                switch (cVersaoTISS)
                {
                    case stVersaoTISS.v2_01_02:
                        xXML.WriteAttributeString("xsi","schemaLocation",null,"http://www.ans.gov.br/padroes/tiss/schemas tissV2_01_02.xsd");
                        break;
                    case stVersaoTISS.v2_01_03:
                        xXML.WriteAttributeString("xsi","schemaLocation",null,"http://www.ans.gov.br/padroes/tiss/schemas tissV2_01_03.xsd");                        
                        break;
                    case stVersaoTISS.v2_02_01:
						xXML.WriteAttributeString("xsi","schemaLocation",null,"http://www.ans.gov.br/padroes/tiss/schemas tissV2_02_01.xsd");
                        break;
                    case stVersaoTISS.v2_02_02:
						xXML.WriteAttributeString("xsi","schemaLocation",null,"http://www.ans.gov.br/padroes/tiss/schemas tissV2_02_02.xsd");
						break;
                    case stVersaoTISS.v2_02_03:
						xXML.WriteAttributeString("xsi","schemaLocation",null,"http://www.ans.gov.br/padroes/tiss/schemas tissV2_02_03.xsd");
						break;
                    default:
                        cDadosBanco.Erros.AdicionaErro("Versão inválida do TISS. Versões reconhecidas: " + stVersaoTISS.VersoesValidas);
                        break;
                }
				
				this.lTISSCabecalho(xXML, pIdLote);
				
				this.lTISSPrestadorParaOperadora(xXML);
				
				this.lTISSEpilogo(xXML);
				
				xXML.WriteEndElement();
				
				// Closing before the read-back flushes all buffered output to the temporary file;
				// the using block disposes the writer again afterwards.
				xXML.Close();
				
				// Errors recorded by any writing step, including wrong batch type or an empty
				// guide list, end up here as a single message.
				if (cDadosBanco.Erros.TemErro())
				{
					retDTO.DeuErro = true;
					retDTO.Mensagem = cDadosBanco.Erros.ToString();
				}
				
				// Reads the file with the same ISO-8859-1 encoding it was written with, then
				// deletes the temporary file.
				if (ValreNia.TISS.My.MyProject.Computer.FileSystem.FileExists(xTempArq))
				{
					string xTemp = ValreNia.TISS.My.MyProject.Computer.FileSystem.ReadAllText(xTempArq, Encoding.GetEncoding("ISO-8859-1"));
					retDTO.ValorRetorno = xTemp;
					ValreNia.TISS.My.MyProject.Computer.FileSystem.DeleteFile(xTempArq);
				}
				
			}
			
			return retDTO;
			
		}
		
		
		/// <summary>
		/// Strips the tags with Util, keeps the stripped text in cHashMD5_StringUtilizada, and
		/// hashes that text rather than the raw XML.
		/// </summary>
		private string lTISSEpilogoGeraHashMD5(string pXMLString)
		{
			Util xUtil = new Util();
			this.cHashMD5_StringUtilizada = xUtil.RetornaXMLSemTags(pXMLString);
			return xUtil.GeraHashMD5(this.cHashMD5_StringUtilizada);
		}

        /// <summary>
        /// The version check is a string comparison, so it depends on the version strings sorting
        /// in release order; below 2.02.02 the software identification block is left out.
        /// </summary>
        private void lTISSCabecalho(XmlWriter pXML, int pIdLote)
		{
			pXML.WriteStartElement(TISS.cDominioANS, "cabecalho", null);
			
			lTISSCabecalhoIdentificacaoTransacao(pXML, pIdLote);
			lTISSCabecalhoOrigem(pXML);
			lTISSCabecalhoDestino(pXML);
			lTISS_XMLWriteElementString(pXML, "versaoPadrao", cVersaoTISS);
			
			if (cVersaoTISS.CompareTo(stVersaoTISS.v2_02_02) >= 0)
			{
				lTISSCabecalhoIdentificacaoSoftwareGerador(pXML);
			}
			
			pXML.WriteEndElement();
		}

        private void lTISSCabecalhoIdentificacaoTransacao(XmlWriter pXML, int pIdLote)
		{
			
			pXML.WriteStartElement(TISS.cDominioANS, "identificacaoTransacao", null);
			
			// The transaction type is fixed to a batch submission; the sequence is the
			// placeholder, and date and time come from the local clock when the XML is written.
			lTISS_XMLWriteElementString(pXML, "tipoTransacao", stTipoTransacao.ENVIO_LOTE_GUIAS);
			lTISS_XMLWriteElementString(pXML, "sequencialTransacao", co_Sequencial);
			lTISS_XMLWriteElementString(pXML, "dataRegistroTransacao", lTISSFormataData(System.DateTime.Today));
			lTISS_XMLWriteElementString(pXML, "horaRegistroTransacao", lTISSFormataHora(System.DateTime.Now));
			
			pXML.WriteEndElement();
			
		}
		
		private void lTISSCabecalhoOrigem(XmlWriter pXML)
		{
			pXML.WriteStartElement(TISS.cDominioANS, "origem", null);
			
			// With "P" the provider's registry code is written inside, with "C" its CNPJ; any
			// other value leaves this element empty and records no error.
			pXML.WriteStartElement(TISS.cDominioANS, "codigoPrestadorNaOperadora", null);
			if (cDadosBanco.DadosConvenio.TISSTipoCodPrestador == "P")
			{
                lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", cDadosBanco.DadosConvenio.RegistroPrestador);
			}
			else if (cDadosBanco.DadosConvenio.TISSTipoCodPrestador == "C")
			{
                lTISS_XMLWriteElementString(pXML, "CNPJ", cDadosBanco.DadosConvenio.CNPJPrestador);
			}
			pXML.WriteEndElement();
			
			pXML.WriteEndElement();
			
		}
		
		private void lTISSCabecalhoDestino(XmlWriter pXML)
		{
			pXML.WriteStartElement(TISS.cDominioANS, "destino", null);
			
			// The destination is the insurer's ANS registry number from the agreement data.
			lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora);
			
			pXML.WriteEndElement();
			
		}

        private void lTISSCabecalhoIdentificacaoSoftwareGerador(XmlWriter pXML)
		{
			
			pXML.WriteStartElement(TISS.cDominioANS, "identificacaoSoftwareGerador", null);
			
			// Matching ignores case through ToUpper; an unrecognized system records an error but
			// the version and manufacturer elements are still written.
			if (cSis.Sistema.Sistema.ToUpper().CompareTo("GEMEDCARDIO") == 0)
			{
				lTISS_XMLWriteElementString(pXML, "nomeAplicativo", "ValreNia Gemed Cardiologia");
			}
			else if (cSis.Sistema.Sistema.ToUpper().CompareTo("CYMERIA") == 0 | cSis.Sistema.Sistema.ToUpper().CompareTo("GESCOM") == 0)
			{
				lTISS_XMLWriteElementString(pXML, "nomeAplicativo", "ValreNia Gemed Oncologia");
			}
			else
			{
				cDadosBanco.Erros.AdicionaErro("Sistema não reconhecido.");
			}
			
			string xVersaoAplicativo = Strings.Trim(System.Reflection.Assembly.GetExecutingAssembly().FullName.Split(',')[1].Replace("Version=", ""));
			
			lTISS_XMLWriteElementString(pXML, "versaoAplicativo", xVersaoAplicativo);
			lTISS_XMLWriteElementString(pXML, "fabricanteAplicativo", "Valrenia Tecnologia da Informação LTDA");
			
			pXML.WriteEndElement();
			
		}
		
		private void lTISSPrestadorParaOperadora(XmlWriter pXML)
		{
			pXML.WriteStartElement(TISS.cDominioANS, "prestadorParaOperadora", null);
			
			this.lTISSPrestadorParaOperadoraLoteGuias(pXML);
			
			pXML.WriteEndElement();
		}
		
		private void lTISSPrestadorParaOperadoraLoteGuias(XmlWriter pXML)
		{
			// repStep records how far the method got, so the rethrown exception reports the step
			// and batch number; the original exception text is kept in the message.
			int repStep = 0;
			try
			{
				repStep = 1;
				pXML.WriteStartElement(TISS.cDominioANS, "loteGuias", null);
				
				repStep = 2;
				// NumeroLote is converted to an integer before formatting, so a non-numeric batch
				// number fails at step 2.
				lTISS_XMLWriteElementString(pXML, "numeroLote", lTISSFormata_st_inteiro12(Conversions.ToInteger(cDadosBanco.DadosLote.NumeroLote)));
				
				repStep = 3;
				this.lTISSPrestadorParaOperadoraLoteGuiasGuias(pXML);
				
				repStep = 4;
				pXML.WriteEndElement();
			}
			catch (Exception ex)
			{
				throw (new Exception("Ocorreu erro em 'lTISSPrestadorParaOperadoraLoteGuias', Passo: " + repStep + ", numeroLote: " + cDadosBanco.DadosLote.NumeroLote + "\r\nErro: " + ex.ToString()));
			}
		}
		
		private void lTISSPrestadorParaOperadoraLoteGuiasGuias(XmlWriter pXML)
		{
			pXML.WriteStartElement(TISS.cDominioANS, "guias", null);
			lTISSPrestadorParaOperadoraLoteGuiasGuiasGuiaFaturamento(pXML);
			pXML.WriteEndElement();
		}
		private void lTISSPrestadorParaOperadoraLoteGuiasGuiasGuiaFaturamento(XmlWriter pXML)
		{
			pXML.WriteStartElement(TISS.cDominioANS, "guiaFaturamento", null);
			
			// Batch type picks the guide kind: "Q", "C", "H" and "E" each have their own writer;
			// any other value records an error and leaves guiaFaturamento empty.
			if (cDadosBanco.DadosLote.TipoLote == "Q")
			{
				lTISSPrestadorParaOperadoraLoteGuiasGuiasGuiaFaturamentoGuiaSP_SADT(pXML);
			}
			else if (cDadosBanco.DadosLote.TipoLote == "C")
			{
				lTISSLoteGuiaFaturamentoConsultas(pXML);
			}
			else if (cDadosBanco.DadosLote.TipoLote == "H")
			{
				lTISSLoteGuiaFaturamentoHonorarioIndividual(pXML);
			}
			else if (cDadosBanco.DadosLote.TipoLote == "E")
			{
				lTISSLoteGuiaFaturamentoSPSADT_Exames(pXML);
			}
			else
			{
				cDadosBanco.Erros.AdicionaErro("Tipo de lote inválido: " + cDadosBanco.DadosLote.TipoLote);
			}

			pXML.WriteEndElement();
			
		}
		
		private void lTISSLoteGuiaFaturamentoSPSADT_Exames(XmlWriter pXML)
		{

            // The 100-guide limit is checked only for version 2.01.03, and exceeding it records an
            // error while still writing every guide.
            if (cVersaoTISS == stVersaoTISS.v2_01_03 && cDadosBanco.DadosGuias.GuiasExame.Count > 100)
			{
				cDadosBanco.DadosGuias.Erros.AdicionaErro("Estrapolou o limite de 100 guias por lote. Versão TISS: " + cVersaoTISS);
			}
			
			// With no exam guides an error is recorded and nothing is written; the caller still
			// closes guiaFaturamento, so the document stays well formed.
			if (cDadosBanco.DadosGuias.GuiasExame.Count == 0)
			{
				cDadosBanco.Erros.AdicionaErro("Não existem guias exame para processar.");
				return ;
			}
			
			foreach (DadosBanco.GuiaItemExame rExame in cDadosBanco.DadosGuias.GuiasExame)
			{
				
				pXML.WriteStartElement(TISS.cDominioANS, "guiaSP_SADT", null);
				
				pXML.WriteStartElement(TISS.cDominioANS, "identificacaoGuiaSADTSP", null);

                // From 2.02.01 on, the registry number is wrapped in identificacaoFontePagadora;
                // older versions write it directly under identificacaoGuiaSADTSP.
                if (cVersaoTISS.CompareTo(stVersaoTISS.v2_02_01) >= 0)
				{

					pXML.WriteStartElement(TISS.cDominioANS, "identificacaoFontePagadora", null);
					lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora.Trim());
					pXML.WriteEndElement();
					
				}
				else
				{
					
					lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora.Trim());
					
				}
                lTISS_XMLWriteElementString(pXML, "dataEmissaoGuia", lTISSFormataData(rExame.Data));
                lTISS_XMLWriteElementString(pXML, "numeroGuiaPrestador", rExame.Numero.Trim());
				pXML.WriteEndElement();
				
                // The authorization block is written only when a password is present.
                if (rExame.Senha.Length > 0)
				{
					
					pXML.WriteStartElement(TISS.cDominioANS, "dadosAutorizacao", null);
					lTISS_XMLWriteElementString(pXML, "senhaAutorizacao", rExame.Senha.Trim());
					pXML.WriteEndElement();
				}
				
				pXML.WriteStartElement(TISS.cDominioANS, "dadosBeneficiario", null);
				lTISS_XMLWriteElementString(pXML, "numeroCarteira", rExame.MatriculaPaciente.Trim());
				lTISS_XMLWriteElementString(pXML, "nomeBeneficiario", rExame.NomePaciente.Trim());
                lTISS_XMLWriteElementString(pXML, "nomePlano", rExame.PlanoPaciente.Trim());
                lTISS_XMLWriteElementString(pXML, "validadeCarteira", lTISSFormataData(rExame.ValidadeCarteiraPaciente));
				pXML.WriteEndElement();
				
                // Opens dadosSolicitante, contratado and identificacao; identificacao is closed
                // after the provider code, contratado after the name and CNES, and
                // dadosSolicitante after the profissional block.
                pXML.WriteStartElement(TISS.cDominioANS, "dadosSolicitante", null);
				pXML.WriteStartElement(TISS.cDominioANS, "contratado", null);
				
				pXML.WriteStartElement(TISS.cDominioANS, "identificacao", null);
				
				if (cDadosBanco.DadosConvenio.TISSTipoCodPrestador == "P")
				{
                    lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", cDadosBanco.DadosConvenio.RegistroPrestador);
				}
				else if (cDadosBanco.DadosConvenio.TISSTipoCodPrestador == "C")
				{
                    lTISS_XMLWriteElementString(pXML, "CNPJ", cDadosBanco.DadosConvenio.CNPJPrestador);
				}
				
				pXML.WriteEndElement();
				
				lTISS_XMLWriteElementString(pXML, "nomeContratado", cDadosBanco.DadosConvenio.RazaoClinica.Trim());
				
				// CNES is optional and only written when non-empty.
				if (cDadosBanco.DadosConvenio.CNES.Length > 0)
				{
					
					lTISS_XMLWriteElementString(pXML, "numeroCNES", cDadosBanco.DadosConvenio.CNES.Trim());
					
				}
				
                pXML.WriteEndElement();
				
                pXML.WriteStartElement(TISS.cDominioANS, "profissional", null);
				lTISS_XMLWriteElementString(pXML, "nomeProfissional", rExame.NomeProfissional.Trim());
				
                pXML.WriteStartElement(TISS.cDominioANS, "conselhoProfissional", null);
				lTISS_XMLWriteElementString(pXML, "siglaConselho", rExame.RegistroConselhoProfissional.Trim());
				lTISS_XMLWriteElementString(pXML, "numeroConselho", rExame.RegistroProfissional.Trim());
				lTISS_XMLWriteElementString(pXML, "ufConselho", rExame.RegistroUFProfissional.Trim());
				pXML.WriteEndElement();
				
                // The CBO-S code is optional; in the requesting block it is written as cbos, while
                // the executing block below uses codigoCBOS.
                if (rExame.CBOS.Length > 0)
				{
					
					lTISS_XMLWriteElementString(pXML, "cbos", rExame.CBOS.Trim());
					
				}
				
                pXML.WriteEndElement();
				
                pXML.WriteEndElement();
				
                // The executing provider repeats the clinic identification and uses the same
                // professional as the requester; the second close after
                // profissionalExecutanteCompl ends prestadorExecutante.
                pXML.WriteStartElement(TISS.cDominioANS, "prestadorExecutante", null);
				pXML.WriteStartElement(TISS.cDominioANS, "identificacao", null);
				
                if (cDadosBanco.DadosConvenio.TISSTipoCodPrestador == "P")
				{
                    lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", cDadosBanco.DadosConvenio.RegistroPrestador);
				}
				else if (cDadosBanco.DadosConvenio.TISSTipoCodPrestador == "C")
				{
                    lTISS_XMLWriteElementString(pXML, "CNPJ", cDadosBanco.DadosConvenio.CNPJPrestador);
				}
				
                pXML.WriteEndElement();
				
                lTISS_XMLWriteElementString(pXML, "nomeContratado", cDadosBanco.DadosConvenio.RazaoClinica.Trim());
				
                if (cDadosBanco.DadosConvenio.CNES.Length > 0)
				{
					
					lTISS_XMLWriteElementString(pXML, "numeroCNES", cDadosBanco.DadosConvenio.CNES.Trim());
					
				}
				
                pXML.WriteStartElement(TISS.cDominioANS, "profissionalExecutanteCompl", null);
				lTISS_XMLWriteElementString(pXML, "nomeExecutante", rExame.NomeProfissional.Trim());
				pXML.WriteStartElement(TISS.cDominioANS, "conselhoProfissional", null);
				lTISS_XMLWriteElementString(pXML, "siglaConselho", rExame.RegistroConselhoProfissional.Trim());
				lTISS_XMLWriteElementString(pXML, "numeroConselho", rExame.RegistroProfissional.Trim());
				lTISS_XMLWriteElementString(pXML, "ufConselho", rExame.RegistroUFProfissional.Trim());
				pXML.WriteEndElement();
				if (rExame.CBOS.Length > 0)
				{
					lTISS_XMLWriteElementString(pXML, "codigoCBOS", rExame.CBOS.Trim());
				}
				pXML.WriteEndElement();
				pXML.WriteEndElement();
				
				// Indicação Clínica
				if (rExame.IndicacaoClinica.Length > 0)
				{
					
					lTISS_XMLWriteElementString(pXML, "indicacaoClinica", rExame.IndicacaoClinica.Trim());
					
				}
				
				// Every exam guide is marked as elective; no other care type is chosen here.
				lTISS_XMLWriteElementString(pXML, "caraterAtendimento", stCaraterSolicitacao.Eletiva);
				lTISS_XMLWriteElementString(pXML, "dataHoraAtendimento", lTISSFormataDataHora(rExame.Data));
				
				// The diagnosis is written only when a CID code exists; version 2.01.02 names the
				// wrapper diagnosticoGuia and later versions diagnosticoAtendimento, always with
				// table CID-10.
				if (rExame.CodCid.Length > 0)
				{
					
					if (cVersaoTISS == stVersaoTISS.v2_01_02)
					{
						pXML.WriteStartElement(TISS.cDominioANS, "diagnosticoGuia", null);
					}
					else
					{
						pXML.WriteStartElement(TISS.cDominioANS, "diagnosticoAtendimento", null);
					}
					   
					pXML.WriteStartElement(TISS.cDominioANS, "CID", null);

					lTISS_XMLWriteElementString(pXML, "nomeTabela", "CID-10");
					lTISS_XMLWriteElementString(pXML, "codigoDiagnostico", rExame.CodCid.Trim());
					pXML.WriteEndElement();
					pXML.WriteEndElement();
				}

                lTISS_XMLWriteElementString(pXML, "tipoSaida", rExame.TipoSaida.Trim());
				// The care type code depends on the version, so the helper is built for the
				// current version and disposed right after reading its exam code.
				using (stTipoAtendimento TipoAtendimentoTemp = new stTipoAtendimento(TISS.cVersaoTISS))
				{
					lTISS_XMLWriteElementString(pXML, "tipoAtendimento", TipoAtendimentoTemp.Exame.Trim());
				}
				
                // procedimentosRealizados is left out entirely when the guide has no procedures.
                if (rExame.Procedimentos.Count > 0)
				{
					pXML.WriteStartElement(TISS.cDominioANS, "procedimentosRealizados", null);
					foreach (DadosBanco.GuiaItemProcedimentos rItemProc in rExame.Procedimentos)
					{
						
						pXML.WriteStartElement(TISS.cDominioANS, "procedimentos", null);

                        pXML.WriteStartElement(TISS.cDominioANS, "procedimento", null);
                        lTISS_XMLWriteElementString(pXML, "codigo", rItemProc.Codigo.Trim());
						lTISS_XMLWriteElementString(pXML, "tipoTabela", rItemProc.TipoTabela.Trim());
						if (rItemProc.Descricao.Trim().Length > 0)
						{
							
							// Descriptions are trimmed and then cut to 60 characters. Example: a
							// 75-character description keeps only its first 60 characters.
							if (rItemProc.Descricao.Trim().Length > 60)
							{
								
								lTISS_XMLWriteElementString(pXML, "descricao", rItemProc.Descricao.Trim().Substring(0, 60));
								
							}
							else
							{
								
								lTISS_XMLWriteElementString(pXML, "descricao", rItemProc.Descricao.Trim());
								
							}
							
						}
                        pXML.WriteEndElement();
						
                        lTISS_XMLWriteElementString(pXML, "data", lTISSFormataData(rItemProc.Data));
						// Start and end times are converted to dates with VB conversion rules
						// before formatting, so an unparseable value throws and aborts generation.
						lTISS_XMLWriteElementString(pXML, "horaInicio", lTISSFormataHora(Conversions.ToDate(rItemProc.HoraIni)));
                        lTISS_XMLWriteElementString(pXML, "horaFim", lTISSFormataHora(Conversions.ToDate(rItemProc.HoraFim)));
						lTISS_XMLWriteElementString(pXML, "quantidadeRealizada", lTISSFormata_st_quantidadeProcedimento(rItemProc.Quantidade));
                        lTISS_XMLWriteElementString(pXML, "viaAcesso", rItemProc.ViaAcesso.Trim());
                        lTISS_XMLWriteElementString(pXML, "tecnicaUtilizada", rItemProc.Tecnica.Trim());
						// Unit value and total are written only when the unit value is positive;
						// zero-valued procedures carry no monetary elements.
						if (rItemProc.Valor > 0)
						{
							
							lTISS_XMLWriteElementString(pXML, "valor", lTISSFormata_st_valorMonetario(rItemProc.Valor, false));
							lTISS_XMLWriteElementString(pXML, "valorTotal", lTISSFormata_st_valorMonetario(rItemProc.ValorTotal, false));
							
						}
						pXML.WriteEndElement();
						
					}
					pXML.WriteEndElement();
					
				}
				
				// totalGeral is the sum of the four stored partial totals, while diarias and gases
				// are always written as zero. Example: procedures 100, fees 20, materials 5,
				// medicines 0 give totalGeral 125.
				pXML.WriteStartElement(TISS.cDominioANS, "valorTotal", null);
				
				double xValorTotalSP_SADT = 0;
				double xValorParcial = 0;
				
				xValorParcial = rExame.ValorTotalProcedimentos;
				xValorTotalSP_SADT += xValorParcial;
				lTISS_XMLWriteElementString(pXML, "servicosExecutados", lTISSFormata_st_valorMonetario(xValorParcial, false));
				lTISS_XMLWriteElementString(pXML, "diarias", lTISSFormata_st_valorMonetario(0, false));
				
				xValorParcial = rExame.ValorTotalTaxas;
				xValorTotalSP_SADT += xValorParcial;
				lTISS_XMLWriteElementString(pXML, "taxas", lTISSFormata_st_valorMonetario(xValorParcial, false));
				
				xValorParcial = rExame.ValorTotalMateriais;
				xValorTotalSP_SADT += xValorParcial;
				lTISS_XMLWriteElementString(pXML, "materiais", lTISSFormata_st_valorMonetario(xValorParcial, false));
				
				xValorParcial = rExame.ValorTotalMedicamentos;
				xValorTotalSP_SADT += xValorParcial;
				lTISS_XMLWriteElementString(pXML, "medicamentos", lTISSFormata_st_valorMonetario(xValorParcial, false));
				lTISS_XMLWriteElementString(pXML, "gases", lTISSFormata_st_valorMonetario(0, false));
				lTISS_XMLWriteElementString(pXML, "totalGeral", lTISSFormata_st_valorMonetario(xValorTotalSP_SADT, false));

                pXML.WriteEndElement();
				
                // Closes guiaSP_SADT, so each exam guide becomes one complete guiaSP_SADT element.
                pXML.WriteEndElement();
            }
        }
    }
}
