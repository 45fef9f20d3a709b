using System;
using System.Linq;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.WindowsServices.Connector;
using RENSATO.UI.WindowsServices.Connector.wsNotaFiscal;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.WindowsServices.Connector.Tests
{
    /// <summary>
    /// A new invoice of the new-invoice screen (its DataSet) turned into an NFS-e on the stand-in server and sent.
    /// Under Mono the send stops where the batch is signed: the certificate is picked in Windows' dialog
    /// (X509Certificate2UI), which Mono does not have.
    /// </summary>
    public class NFEConnectorTests
    {
        private readonly Sistema _sis = new Sistema();

        public NFEConnectorTests()
        {
            _sis.Sistema.Sistema = "CymeRia";
            _sis.Cliente.Nome = "EVSATO";
            _sis.Parametros.pAddItem("Sistema", "UrlServidor", "http://127.0.0.1:8089/");
            _sis.Parametros.pAddItem("Clinica", "UtilizaNFSE", "S");
            _sis.Parametros.pAddItemDados("IdClinica", 16);
        }

        private static dsNotaFiscal Nota(string cidade)
        {
            var ds = new dsNotaFiscal();
            var nota = (dsNotaFiscal.NotaFiscalRow)ds.NotaFiscal.NewRow();
            nota["IdNFiscal"] = -1;   // a new row's provisional id in the new-invoice screen's DataSet, merged into this one
            nota.IdClinica = 16;
            nota.IdPortador = 5;
            nota.DataRegistro = new DateTime(2026, 12, 14, 9, 30, 0);
            nota.Nome = "Carlos Eduardo Silva";
            nota.CNPJ_CPF = "98765432100";
            nota.StDistribuido = "P";
            nota["Endereco"] = "Av. Ipiranga";
            nota["EnderecoNumero"] = "6681";
            nota["Bairro"] = "Partenon";
            nota["CEP"] = "90619900";
            nota["Cidade"] = cidade;
            nota["UF"] = "RS";
            nota.VlBruto = nota.VlBase = 320m;
            nota.PercISSQN = 2m;
            nota.VlISSQN = 6.4m;
            nota.VlBaseCOFINS = nota.VlCOFINS = nota.VlCSLL = nota.VlIRRF = nota.VlPIS = nota.VlOutros = 0m;
            ds.NotaFiscal.Rows.Add(nota);
            ds.NotaFiscalItem.Rows.Add("Ecocardiograma", 220d);
            ds.NotaFiscalItem.Rows.Add("Holter 24h", 100d);
            return ds;
        }

        [Fact]
        public void GerarNotaFiscalServicoEletronica_GravaANFSeNoServidorEEnviaAteAAssinatura()
        {
            var conn = new NFEConnector(_sis);

            var erro = Assert.Throws<Exception>(() => conn.GerarNotaFiscalServicoEletronica(Nota("Porto Alegre")));

            Assert.Contains("Passo: 136", erro.Message);
            Assert.Equal("Erro no método EnviarRetornar. Passo = 3", erro.InnerException.InnerException.Message);
            Assert.Equal("SelectFromCollection", erro.InnerException.InnerException.InnerException.TargetSite.Name);

            // The new row gets a new id, no other invoice's: one sequence with the invoices saved over SOAP (108 and 109 in the store),
            // where the invoice is kept with its items as well (the list of the upkeep screen).
            Assert.True(conn.IdNFiscal > 0);
            Assert.Contains("\"Nome\":\"Carlos Eduardo Silva\"", HttpClientTask.CreateRequest(_sis, "NotaFiscal", "Recuperar", HttpMethod.Get, conn.IdNFiscal.ToString()).Result);
            var req = HttpClientTask.CreateRequest(_sis, "NotaFiscalServicoEletronica", "RecuperaNotaFiscalServicoEletronica", HttpMethod.Get, conn.IdNFiscal.ToString());
            var nfse = JSONUtil.Deserialize<NotaFiscalServicoEletronica>(req.Result);
            Assert.Equal(conn.Numero.ToString(), nfse.IdentificacaoRps.Numero);
            // Open, the situation the NFS-e monitor reads the city's error file for.
            Assert.Equal(RENSATO.Entities.Gemed.Base.Enums.SituacaoNotaFiscal.Aberto, nfse.NotaFiscal.Situacao);
            Assert.Equal("4314902", nfse.NotaFiscal.CidadeIBGE);
            Assert.Equal("43", nfse.NotaFiscal.UFIBGE);
            Assert.Equal("S", nfse.NotaFiscal.Imposto.RetemISSQN);
            Assert.Equal(new[] { "Ecocardiograma", "Holter 24h" }, nfse.NotaFiscal.NotaFiscalItem.Select(i => i.Descricao));
        }

        [Fact]
        public void GerarNotaFiscalServicoEletronica_CidadeForaDoCadastroOuClinicaSemNFSe_NadaGravado()
        {
            var conn = new NFEConnector(_sis);
            var erro = Assert.Throws<Exception>(() => conn.GerarNotaFiscalServicoEletronica(Nota("Cidade Inexistente")));
            Assert.Contains("Passo: 70", erro.Message);
            Assert.Equal("Cidade não encontrada no cadastro. Cidade: Cidade Inexistente", erro.InnerException.Message);
            Assert.Equal(0, conn.IdNFiscal);

            var semNFSe = new Sistema();
            Assert.False(new NFEConnector(semNFSe).GerarNotaFiscalServicoEletronica(Nota("Porto Alegre")));
            semNFSe.Parametros.pAddItem("Clinica", "UtilizaNFSE", "N");
            erro = Assert.Throws<Exception>(() => new NFEConnector(semNFSe).GerarNotaFiscalServicoEletronica(Nota("Porto Alegre")));
            Assert.Equal("Nota Fiscal de Serviço Eletrônica, emitida em ambiente de HOMOLOGAÇÃO.", erro.InnerException.Message);
        }
    }
}
