/*
 * Builds a system context aimed at a local server and passes it, with a fixed number, to the
 * invoice generator; unlike the emitter test, the context is built inside the test method.
 */
using ValreNia.Sistema;
using RENSATO.Infra.NFe.Emissor;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RENSATO.Infra.Test
{
    [TestClass]
    public class UTesteInfraNFe
    {
        [TestMethod]
        public void NFe()
        {
            var _sistema = new Sistema
            {
                Sistema = new SistemaInfo() { Sistema = "CymeRia" },
                Cliente = new Cliente { Nome = "ClienteDemo" },
                Empresa = new Empresa { IdEmpresa = 8, Fantasia = "ClienteDemo" },
                Usuario = new Usuario { IdUsuario = 1, Login = "admin", NomeCompleto = "Admin" },
                URLServidor = "http://localhost:3307/"
            };

            var _gerar = new GerarNotaFiscal();
            // The test passes only if Gerar returns without throwing.
            _gerar.Gerar(10650, _sistema);
        }
    }
}
