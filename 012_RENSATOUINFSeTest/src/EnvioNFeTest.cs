/*
 * Integration test that fetches a stored NFe over HTTP and checks that EnvioNFe can build XML from
 * it. A Sistema context with company, user and server URL is built first. It goes to
 * HttpClientTask.CreateRequest for a GET on NotaFiscal/RecuperarNFe with identifier 8817, and the
 * deserialized NFe feeds MontarXML.
 */
using RENSATO.Core.Http;
using RENSATO.Entities.Gemed.NFe.Entities;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using ValreNia.Sistema;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RENSATO.UI.NFSe.Test
{
    [TestClass]
    public class EnvioNFeTest
    {
        [TestMethod]
        public void GerarXmlNfe()
        {
            var sistema = new Sistema()
            {
                Sistema = new SistemaInfo()
                {
                    Sistema = "CymeRia"
                },
                Cliente = new Cliente()
                {
                    Nome = "EVSATO"
                },
                Empresa = new Empresa()
                {
                    IdEmpresa = 16,
                    Fantasia = "EVSATO"
                },
                Usuario = new Usuario()
                {
                    IdUsuario = 16,
                    Login = "admin",
                    NomeCompleto = "Admin"
                },
                URLServidor = "http://localhost:3307/"
            };
            var requisicao = HttpClientTask.CreateRequest(sistema, "NotaFiscal", "RecuperarNFe", HttpMethod.GET, "8817");

            // A failed request ends the test with the request's own message before ResultAs is
            // ever reached.
            if (requisicao.HasError)
                Assert.Fail(requisicao.ErrorMessage);

            var nota = requisicao.ResultAs<NFe>();

            var result = new EnvioNFe().MontarXML(nota);                       
            // Only checks that some XML text came back; its content is not validated.
            Assert.IsTrue(result.Length > 0);
        }
        

    }
}
