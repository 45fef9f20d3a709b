/*
 * Builds a system context once per test instance and passes it, with a fixed number, to the
 * invoice generator.
 */
using ValreNia.Sistema;
using RENSATO.Infra.NFe.Emissor;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RENSATO.Infra.Test
{
    [TestClass()]
    public class NfeEmissorTest
    {
        readonly Sistema _sistema;

        /// <summary>
        /// MSTest creates a new class instance for each test method, so this context is rebuilt for
        /// every run, and readonly keeps it from being replaced afterwards.
        /// </summary>
        public NfeEmissorTest()
        {
            _sistema = new Sistema
            {
                Sistema = new SistemaInfo() { Sistema = "CymeRia" },
                Cliente = new Cliente { Nome = "ClienteExemplo" },
                Empresa = new Empresa { IdEmpresa = 16, Fantasia = "ClienteExemplo" },
                Usuario = new Usuario { IdUsuario = 1, Login = "admin", NomeCompleto = "Admin" },
                URLServidor = "https://app.example/"
            };
        }

        [TestMethod()]
        public void GerarTest()
        {
            var _gerar = new GerarNotaFiscal();
            // The fixed number 8588 is passed with the context and nothing is asserted, so the
            // test fails only if Gerar throws.
            _gerar.Gerar(8588, _sistema);
        }
    }
}
