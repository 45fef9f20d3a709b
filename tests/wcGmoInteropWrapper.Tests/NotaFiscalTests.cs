using System;
using Xunit;

namespace wcGmoInteropWrapper.Tests
{
    /// <summary>
    /// InteropNotaFiscal.EnviarNotaFiscalEletronica: loads 023's GerarNotaFiscal from IP.Infra.NFe.Emissor.dll in PathBin and
    /// calls Gerar(idNFiscal, Sistema); whatever fails comes back as text.
    /// </summary>
    public class NotaFiscalTests
    {
        [Fact]
        public void EnviarNotaFiscalEletronicaChegaAoEmissorDa023()
        {
            // The server has no invoice configuration for the company: 023 stops at its first request.
            using (var host = new HostInteropTeste((u, c) => Tuple.Create(500, "text/plain", "sem configuração")))
            {
                string lRetorno = new InteropNotaFiscal().EnviarNotaFiscalEletronica(HostInteropTeste.SESSAO, "", 5);

                Assert.Equal("/NotaFiscalConfiguracao/RecuperarPorEmpresa/16", host.Recebidos[0].Item1);
                Assert.StartsWith("Ocorreu um erro em InteropNotaFiscal.EnviarNotaFiscalEletronica.", lRetorno);
                Assert.Contains("Erro ao chamar a controller NotaFiscalConfiguracao, método RecuperarPorEmpresa", lRetorno);
            }
        }

        [Fact]
        public void NotaSemIdNaoChegaAoServidor()
        {
            using (var host = new HostInteropTeste((u, c) => Tuple.Create(500, "text/plain", "")))
            {
                string lRetorno = new InteropNotaFiscal().EnviarNotaFiscalEletronica(HostInteropTeste.SESSAO, "", 0);

                Assert.Contains("Não foi possível encontrar o Id da Nota Fiscal.", lRetorno);
                Assert.Empty(host.Recebidos);
            }
        }
    }
}
