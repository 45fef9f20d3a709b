using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.WindowsServices.Communicator.EnvioLote;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using RENSATO.UI.WindowsServices.MapXML.Model;
using RENSATO.UI.WindowsServices.MapXML.Retorno;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.WindowsServices.Communicator.Tests
{
    /// <summary>
    /// The batch of an NFS-e of the stand-in server's store sent to the city's ABRASF service (the stand-in's
    /// Servicos.asmx, the URL from App.config), its reply handled by 060's TratarRetorno, and the batch's situation
    /// asked by ConsultarLoteRPS. The signed batch needs Windows' certificate picker, so the batch goes unsigned
    /// through EnviarRetornar(xml, ambiente), as the maintenance screen resends one.
    /// </summary>
    public class EnvioLoteTests
    {
        private readonly Sistema _sis = new Sistema();

        public EnvioLoteTests()
        {
            _sis.Sistema.Sistema = "CymeRia";
            _sis.Cliente.Nome = "EVSATO";
            _sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            ServicoDaPrefeitura.ApontarParaOSubstituto();
        }

        private NotaFiscalServicoEletronica Nota(int id)
        {
            var req = HttpClientTask.CreateRequest(_sis, "NotaFiscalServicoEletronica", "Recuperar", HttpMethod.GET, id.ToString());
            Assert.False(req.HasError, req.ErrorMessage);
            return JSONUtil.Deserialize<NotaFiscalServicoEletronica>(req.Result);
        }

        private static string Tag(string xml, string nome)
        {
            return XDocument.Parse(xml).Descendants().First(e => e.Name.LocalName == nome).Value;
        }

        private string EnviarLote(NotaFiscalServicoEletronica nfse)
        {
            string resposta = new EnviarLoteRPS(_sis).EnviarRetornar(new EnvioRPS().MontarXmlEnvio(nfse, false, 1), "H");
            new TratarRetorno(_sis, nfse).TrataRetornoLoteRps(resposta, TipoRetorno.EnviarLoteRps);
            return resposta;
        }

        [Fact]
        public void EnviarRetornar_LoteDaNotaDoServidor_ProtocoloDaPrefeituraGravadoNaNota()
        {
            var nota = Nota(2);
            string resposta = EnviarLote(nota);

            // The lot is numbered by the note's RPS (other tests may have reserved RPS numbers on it).
            Assert.Equal(nota.IdentificacaoRps.Numero.Trim(), Tag(resposta, "NumeroLote"));
            Assert.Equal(Tag(resposta, "Protocolo"), Nota(2).Protocolo);
        }

        [Fact]
        public void ConsultarSituacaoLoteRPS_LoteRecebido_SituacaoGravadaNoServidor()
        {
            EnviarLote(Nota(1));
            var nfse = Nota(1);

            new ConsultarLoteRPS(_sis).ConsultarSituacaoLoteRPS(nfse);

            var status = JArray.Parse(HttpClientTask.CreateRequest(_sis, "StatusNFSe", "Listar", HttpMethod.GET).Result);
            var ultimo = (JObject)status.Last(s => (int)s["IdNFSe"] == 1);
            Assert.Equal("4", (string)ultimo["Situacao"]);
            Assert.Equal("Processado com Sucesso", (string)ultimo["Mensagem"]);
        }

        [Fact]
        public void EnviarRetornar_XmlQueNaoEXmlOuAmbienteDesconhecido_NadaEnviado()
        {
            var lote = new EnviarLoteRPS(_sis);

            Assert.Equal("", lote.EnviarRetornar("<EnviarLoteRpsEnvio>", "H"));
            Assert.Equal("", lote.EnviarRetornar(new EnvioRPS().MontarXmlEnvio(Nota(1), false, 1), "X"));
        }

        [Fact]
        public void CriarObjeto_CadaAmbienteTemOSeuCliente()
        {
            var fabrica = new Core.WebService();

            Assert.IsType<wsAbrasfHomologacao.Servicos>(fabrica.CriarObjeto(Entities.Gemed.Base.Enums.Servicos.Servicos, Entities.Gemed.Base.Enums.Ambiente.Homologacao));
            Assert.IsType<wsAbrasfProducao.Servicos>(fabrica.CriarObjeto(Entities.Gemed.Base.Enums.Servicos.Servicos, Entities.Gemed.Base.Enums.Ambiente.Producao));
        }
    }
}
