/*
 * Checks how the server URL is read from the registry, using a test key under
 * HKLM\SOFTWARE\ValreNia\SistemaTeste. With only a system-level UrlServidor, that value is
 * returned. Once the client is listed in Clientes and has its own subkey, CriarSistema picks up
 * the client's UrlServidor instead. A client that is not listed throws. The finally block deletes
 * the whole key tree, and false means a missing key causes no error. Running the test needs write
 * access to HKLM.
 */
using Microsoft.Win32;
using RENSATO.Infra.Estacao;
using RENSATO.Interop.Abstract;
using Xunit;

namespace ValreNia.Sistema.Tests
{
    public class RegistroTests
    {
        [Fact]
        public void InteropApontaParaAUrlDoRegistro()
        {
            const string lChave = @"SOFTWARE\ValreNia\SistemaTeste";
            try
            {
                using (RegistryKey lSistema = Registry.LocalMachine.CreateSubKey(lChave))
                {
                    lSistema.SetValue("UrlServidor", "http://127.0.0.1:1/");
                }
                Assert.Equal("http://127.0.0.1:1/", Registro.VALRENIA.ObterUrlServidor("SistemaTeste", "ClienteA"));

                using (RegistryKey lSistema = Registry.LocalMachine.CreateSubKey(lChave))
                using (RegistryKey lCliente = lSistema.CreateSubKey("ClienteA"))
                {
                    lSistema.SetValue("Clientes", "ClienteA");
                    lCliente.SetValue("UrlServidor", "http://127.0.0.1:2/");
                }
                // The pipe-separated session begins with the system and client names that match
                // the registry keys written above.
                Sistema sis = new InteropTeste().Criar("SistemaTeste|ClienteA|16|Evremex|1|admin|5");

                Assert.Equal("http://127.0.0.1:2/", sis.URLServidor);
                // ClienteB is not in Clientes, so the lookup throws even though a system-level
                // UrlServidor exists.
                Assert.Throws<System.Exception>(() => Registro.VALRENIA.ObterUrlServidor("SistemaTeste", "ClienteB"));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(lChave, false);
            }
        }

        /// <summary>
        /// Exposes CriarSistema so that the test can call it with a session string.
        /// </summary>
        private class InteropTeste : AbstractInterop
        {
            public Sistema Criar(string sessao)
            {
                return CriarSistema(sessao);
            }
        }
    }
}
