/*
 * Emits an electronic service invoice (NFS-e) from a typed invoice dataset and then transmits it.
 * GerarNotaFiscalServicoEletronica checks the clinic parameters, copies the first NotaFiscal row
 * and all item rows into entity objects, and fetches the next invoice number, the provider clinic,
 * the insurer link and the city from HTTP endpoints. It then posts the assembled invoice for
 * insertion and keeps the returned id and number in the public properties. Finally it calls
 * EnviarNFSe, which reloads the stored invoice, sends it as an RPS batch and hands any response to
 * the return handler.
 */
using System;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Core.Util;
using ValreNia.Sistema;
using RENSATO.Entities.Gemed.Base.Enums.NotaFiscalEletronica;
using SituacaoNotaFiscal = RENSATO.Entities.Gemed.Base.Enums.SituacaoNotaFiscal;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using System.Windows.Forms;

namespace RENSATO.UI.WindowsServices.Connector
{
	/// <summary>
	/// Holds the result of the last successful generation in IdNFiscal and Numero; RetemISSQN is
	/// read only as a fallback for the ISS retention flag.
	/// </summary>
	public class NFEConnector
	{
		private readonly Sistema sistema;
		public int IdNFiscal { get; set; }
		public int Numero { get; set; }
		public bool RetemISSQN { get; set; }

		public NFEConnector(Sistema sistema)
		{
			this.sistema = sistema;
		}

		/// <summary>
		/// Returns false only when the UtilizaNFSE parameter is absent, true after a successful
		/// insert, and otherwise throws; every exception is wrapped with the last reached lPasso so
		/// the failing step can be located.
		/// </summary>
		public bool GerarNotaFiscalServicoEletronica(RENSATO.UI.WindowsServices.Connector.wsNotaFiscal.dsNotaFiscal dsNotaFiscal)
		{
			string lPasso = "0";
			bool lRetorno = false;
			try
			{
				if (!sistema.Parametros.pContainsItem("Clinica", "UtilizaNFSE"))
				{
					return lRetorno;
				}
				// When the parameter exists but its value is not exactly "S", generation stops
				// with an exception instead of returning false.
				if (!sistema.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString().Equals("S"))
				{
					throw new Exception("Nota Fiscal de Serviço Eletrônica, emitida em ambiente de HOMOLOGAÇÃO.");
				}
				lPasso = "10";
				// Filtra a Nota Fiscal passada
				if (dsNotaFiscal == null)
				{
					throw (new Exception("Por favor informe a nota fiscal a ser gravada (dsNotaFiscal == null)."));
				}
				if (dsNotaFiscal.NotaFiscal.Rows.Count == 0)
				{
					throw (new Exception("Por favor informe a nota fiscal a ser gravada."));
				}
				lPasso = "30";
				// Preenche o objeto nota fiscal a ser inserido na base
				NotaFiscal lNotaFiscal = new NotaFiscal()
				{
					DataRegistro = dsNotaFiscal.NotaFiscal[0].DataRegistro,
					DataEmissao = dsNotaFiscal.NotaFiscal[0]["DataEmissao"].DefaultDbNull<DateTime?>(null),
					Cidade = dsNotaFiscal.NotaFiscal[0]["Cidade"].DefaultDbNull<string>(null),
					UF = dsNotaFiscal.NotaFiscal[0]["UF"].DefaultDbNull<string>(null),
					Nome = dsNotaFiscal.NotaFiscal[0].Nome,
					CnpjCpf = dsNotaFiscal.NotaFiscal[0].CNPJ_CPF,
					IE = dsNotaFiscal.NotaFiscal[0]["IE"].DefaultDbNull<string>(null),
					IM = dsNotaFiscal.NotaFiscal[0]["IM"].DefaultDbNull<string>(null),
					StDistribuido = EnumUtils<SituacaoDistribuicao>.FromValue(dsNotaFiscal.NotaFiscal[0].StDistribuido),
					Situacao = default(SituacaoNotaFiscal),
					Email = dsNotaFiscal.NotaFiscal[0]["Email"].DefaultDbNull<string>(null),
					Endereco = new Endereco
					{
						Descricao = dsNotaFiscal.NotaFiscal[0]["Endereco"].DefaultDbNull<string>(null),
						Complemento = dsNotaFiscal.NotaFiscal[0]["Complemento"].DefaultDbNull<string>(null),
						Bairro = dsNotaFiscal.NotaFiscal[0]["Bairro"].DefaultDbNull<string>(null),
						Cep = dsNotaFiscal.NotaFiscal[0]["CEP"].DefaultDbNull<string>(null),
						Numero = dsNotaFiscal.NotaFiscal[0]["EnderecoNumero"].DefaultDbNull<string>(null),
					},
					Imposto = new Imposto
					{
						PercISSQN = dsNotaFiscal.NotaFiscal[0].PercISSQN,
						VlBase = dsNotaFiscal.NotaFiscal[0].VlBase,
						VlBaseCOFINS = dsNotaFiscal.NotaFiscal[0].VlBaseCOFINS,
						VlBruto = dsNotaFiscal.NotaFiscal[0].VlBruto,
						VlCOFINS = dsNotaFiscal.NotaFiscal[0].VlCOFINS,
						VlCSLL = dsNotaFiscal.NotaFiscal[0].VlCSLL,
						VlIRRF = dsNotaFiscal.NotaFiscal[0].VlIRRF,
						VlISSQN = dsNotaFiscal.NotaFiscal[0].VlISSQN,
						VlOutros = dsNotaFiscal.NotaFiscal[0].VlOutros,
						VlPIS = dsNotaFiscal.NotaFiscal[0].VlPIS,
					},
					Clinica = new Clinica { IdClinica = dsNotaFiscal.NotaFiscal[0].IdClinica },
					Portador = new Portador{IdPortador = dsNotaFiscal.NotaFiscal[0].IdPortador},
					NotaFiscalItem = new List<NotaFiscalItem>(){},
				};
				// The id is compared as text, so "0" is left unset, while "15" becomes IdNFiscal
				// 15.
				if (dsNotaFiscal.NotaFiscal[0]["IdNFiscal"].ToString() != "0")
				{
					lNotaFiscal.IdNFiscal = Convert.ToInt32(dsNotaFiscal.NotaFiscal[0]["IdNFiscal"].ToString());
				}
				lPasso = "40";
				// Every row of NotaFiscalItem is copied, with only its description and value.
				foreach (var item in dsNotaFiscal.NotaFiscalItem)
				{
					lNotaFiscal.NotaFiscalItem.Add(new NotaFiscalItem
					{
						Descricao = item.Descricao,
						Valor = item.Valor,
					});
				}

				lPasso = "50";

				var req = HttpClientTask.CreateRequest(sistema, "Clinica", "RecuperaProximoNrNotaFiscalServicoEletronica", HttpMethod.Get, lNotaFiscal.Clinica.IdClinica.ToString());
				int proximoNrNotaFiscal = JSONUtil.Deserialize<int>(req.Result);
				lPasso = "60";
				req = HttpClientTask.CreateRequest(sistema, "Clinica", "Recuperar", HttpMethod.Get, lNotaFiscal.Clinica.IdClinica.ToString());
				
				lPasso = "61";
				var Prestador = JSONUtil.Deserialize<Clinica>(req.Result);
				lPasso = "65";
				// Builds the key as "IdPortador;IdClinica" from the portador and the IdClinica
				// data parameter, for example "7;3".
				var paramGet = string.Format("{0};{1}", lNotaFiscal.Portador.IdPortador, sistema.Parametros.pGetItemDados("IdClinica").Valor);

				req = HttpClientTask.CreateRequest(sistema, "ConvenioClinica", "Recupera", HttpMethod.Get, paramGet);
				var lConvenioClinica = new ConvenioClinica();
				// On a request error the message is shown and lConvenioClinica stays a fresh empty
				// instance, so the retention flag below comes from that instance and not from
				// this.RetemISSQN.
				if (req.HasError)
				{
					MessageBox.Show(req.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					lConvenioClinica = JSONUtil.Deserialize<ConvenioClinica>(req.Result);
				}

				// RESOLVE O PROBLEMA DA TAG 'ISSRetido'
				// TAG utilizada para informar a retenção do ISSQN pelo Tomador
				if (lConvenioClinica != null)
					lNotaFiscal.Imposto.RetemISSQN = lConvenioClinica.RetemISSQN;
				else
					lNotaFiscal.Imposto.RetemISSQN = (this.RetemISSQN ? "S" : "N");

				lPasso = "70";
				// Spaces in the city name are sent as hyphens, so "Sao Paulo" is requested as
				// "Sao-Paulo".
				req = HttpClientTask.CreateRequest(sistema, "Cidade", "RecuperarCidadePorNome", HttpMethod.Get, lNotaFiscal.Cidade.Replace(" ", "-"));
				if (req.HasError)
				{
					throw new Exception(req.ErrorMessage);
				}
				var lCidade = JSONUtil.Deserialize<Cidade>(req.Result);
				// An IdCidade of 0 in the response means the city was not found.
				if (lCidade.IdCidade == 0)
				{
					throw new Exception(string.Format("Cidade não encontrada no cadastro. Cidade: {0}", lNotaFiscal.Cidade));
				}
				lPasso = "80";
				// The RPS number is the next number obtained at step 50, and the series and type
				// come from the provider clinic.
				var nfse = new NotaFiscalServicoEletronica
				{
					IdentificacaoRps = new IdentificacaoNFE
					{
						Numero = proximoNrNotaFiscal.ToString(),
						Serie = Prestador.Serie,
						Tipo = Prestador.Tipo,
					},
					Prestador = Prestador,
					NotaFiscal = lNotaFiscal,
				};
				lPasso = "90";
				// The invoice's clinic is replaced by the full provider record, and the IBGE codes
				// and city id are taken from the resolved city.
				nfse.NotaFiscal.Clinica = Prestador;
				nfse.NotaFiscal.CidadeIBGE = lCidade.CodigoIBGE;
				nfse.NotaFiscal.UFIBGE = lCidade.UF.IBGEUF;
				nfse.NotaFiscal.IdCidade = lCidade.IdCidade;
				lPasso = "100";
				// The provider is fetched again by its own IdClinica and replaces the one already
				// assigned to nfse.
				req = HttpClientTask.CreateRequest(sistema, "Clinica", "Recuperar", HttpMethod.Get, nfse.Prestador.IdClinica.ToString());
				var lPrestador = JSONUtil.Deserialize<Clinica>(req.Result);
				nfse.Prestador = lPrestador;
				
				lPasso = "110";
				req = HttpClientTask.CreateRequest(sistema, "NotaFiscalServicoEletronica", "Inserir", HttpMethod.Post, JSONUtil.Serialize(nfse));

				lPasso = "130";
				if (!req.HasError)
				{
					lPasso = "131";
					// The number returned by the insert is converted with Convert.ToInt32, so a
					// non-numeric value throws here.
					NotaFiscalServicoEletronica oNFSE = JSONUtil.Deserialize<NotaFiscalServicoEletronica>(req.Result);
					lPasso = "132";
					lRetorno = !req.HasError;

					lPasso = "133";
					this.IdNFiscal = oNFSE.NotaFiscal.IdNFiscal;

					lPasso = "134";
					this.Numero = Convert.ToInt32(oNFSE.NotaFiscal.Numero);

					lPasso = "134";
					// Both ids receive the inserted IdNFiscal because EnviarNFSe looks the invoice
					// up by IdNFSe.
					nfse.IdNFSe = IdNFiscal;
					lPasso = "135";
					nfse.NotaFiscal.IdNFiscal = IdNFiscal;
					lPasso = "136";
					// Failures during sending propagate and are wrapped by the outer catch with
					// step 136.
					EnviarNFSe(nfse);
				}
				else
				{
					throw (new Exception(string.Format("Não foi possível salvar a NFS-e no momento. Contate a equipe de suporte. lPasso: {0}, Erro: {1}", lPasso, req.ErrorMessage)));
				}

			}
			catch (Exception ex)
			{
				throw (new Exception(string.Format("Ocorreu erro em RENSATO.UI.WindowsServices.Connector.NFEConnector.GerarNotaFiscalServicoEletronica. Passo: {0}", lPasso), ex));
			}
			return lRetorno;
		}

		/// <summary>
		/// Sends the invoice stored under Nfse.IdNFSe rather than the object passed in, and throws
		/// when the lookup fails or returns null.
		/// </summary>
		private void EnviarNFSe(NotaFiscalServicoEletronica Nfse)
		{
			string lPasso = "0";
			try
			{
				var req = HttpClientTask.CreateRequest(sistema, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", HttpMethod.Get, Nfse.IdNFSe.ToString());
				if (req.HasError)
				{
					throw new Exception(req.ErrorMessage);
				}
				var lNFSe = JSONUtil.Deserialize<NotaFiscalServicoEletronica>(req.Result);
				if (lNFSe == null)
				{
					throw new Exception(string.Format("Nota fiscal não encontrada. Id {0}", Nfse.IdNFSe));
				}
				var lCommunicator = new RENSATO.UI.WindowsServices.Communicator.EnvioLote.EnviarLoteRPS(this.sistema);

				string lResposta = lCommunicator.EnviarRetornar(lNFSe);

				// A null or whitespace response is not processed, and the method then ends without
				// error.
				if (!string.IsNullOrWhiteSpace(lResposta))
				{
					var tratarRetorno = new RENSATO.UI.WindowsServices.MapXML.Retorno.TratarRetorno(this.sistema, lNFSe); 
					tratarRetorno.TrataRetornoLoteRps(lResposta, RENSATO.UI.WindowsServices.MapXML.Model.TipoRetorno.EnvioLoteRPS);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Erro no método EnviarNFSe. Passo " + lPasso, ex);
			}
		}
	}
}
