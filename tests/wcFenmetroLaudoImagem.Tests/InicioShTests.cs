using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace wcFenmetroLaudoImagem.Tests
{
    /// <summary>
    /// inicio.sh with the services already up (.ci/run starts them, as scripts/servicos.sh iniciar does): the call runs,
    /// and the stand-in server it did not start still answers after it.
    /// </summary>
    public class InicioShTests
    {
        [Fact]
        public void ServicosJaNoAr_ContinuamNoArDepoisDaChamada()
        {
            string raiz = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            var inicio = new ProcessStartInfo("bash", "inicio.sh RENSATO.UI.Windows.Interop.Infra.Criptografia GerarHashMD5 abc")
            {
                WorkingDirectory = raiz, UseShellExecute = false, RedirectStandardOutput = true
            };
            string saida;
            using (Process p = Process.Start(inicio))
            {
                saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }

            Assert.Contains("900150983cd24fb0d6963f7d28e17f72", saida);
            using (var servidor = new TcpClient())
                servidor.Connect("127.0.0.1", 8089);
        }
    }
}
