/*
 * Exercises the shared interop helpers one at a time: password hashing, splitting a value by
 * weights and reading the parts back through a cursor, the update call over a named pipe, and the
 * check that the server URL stored in the registry for the session's client answers.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.Win32;
using RENSATO.Tests.Comum;
using Xunit;

namespace RENSATO.UI.Windows.Interop.Infra.Tests
{
    public class InteropInfraTests
    {
        [Fact]
        public void GerarHashMD5DaOHashDaSenha()
        {
            // The expected value is the lowercase hexadecimal MD5 digest of "abc".
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", new Criptografia().GerarHashMD5("abc"));
        }

        [Fact]
        public void DistribuiCemEntreTresIdsPelosPesos()
        {
            var distribuicao = new DistribuicaoValor();
            distribuicao.AdicionarItem(10, 1m);
            distribuicao.AdicionarItem(20, 1m);
            distribuicao.AdicionarItem(30, 1m);

            // With equal weights each share is 100/3 = 33.333…, rounded to 33.33 for the first two
            // ids; the last id takes what is left, 100 − 66.66 = 33.34, so the parts add back to
            // 100.
            Assert.True(distribuicao.Distribuir(100.00m));
            var partes = new List<Tuple<int, decimal>>();
            // Ler works like a reader: each true return exposes the next Id and Valor, in the
            // order the items were added, and it returns false after the last one.
            while (distribuicao.Ler())
            {
                partes.Add(Tuple.Create(distribuicao.Id, distribuicao.Valor));
            }

            Assert.Equal(new[] { Tuple.Create(10, 33.33m), Tuple.Create(20, 33.33m), Tuple.Create(30, 33.34m) }, partes);
        }

        [Fact]
        public void DistribuirSemItensFalhaComMensagem()
        {
            var distribuicao = new DistribuicaoValor();

            Assert.False(distribuicao.Distribuir(100m));
            Assert.Equal("Sem itens para distribuir", distribuicao.MensagemErro);
        }

        [Fact]
        public void ChamarUpdateChegaAoPipeDoServicoUpdateCentral()
        {
            Exception erro = Record.Exception(() => new Update().ChamarUpdate());

            // Mono não abre canal de named pipe; no Windows, sem o serviço, o pipe não é encontrado.
            Assert.True((erro is InvalidOperationException && erro.Message.Contains("IDuplexSessionChannel")) || erro is EndpointNotFoundException, erro?.ToString());
        }

        [Fact]
        public void VerificarUrlSistemaDizSeOServidorDoRegistroResponde()
        {
            const string lChave = @"SOFTWARE\CYVATRA\ClienteTeste089";
            // The session's first field names the same client as the registry key, which is where
            // the verifier finds the URL.
            const string lSessao = "ClienteTeste089|Clinica|1|admin|5|16";
            try
            {
                var verificador = new VerificadorDisponibilidadeServidorInterop();
                // The stub answers every request with 404 and the check still passes, so any HTTP
                // reply counts as the server responding.
                using (var servidor = new ServidorTeste(r => Tuple.Create(404, "")))
                {
                    using (RegistryKey lCliente = Registry.LocalMachine.CreateSubKey(lChave))
                    {
                        lCliente.SetValue("URL", servidor.Url);
                    }
                    Assert.True(verificador.VerificarUrlSistema(lSessao), verificador.MensagemErro);
                    Assert.Single(servidor.Recebidos);
                }

                // Once the server is disposed its port stops listening, so the same URL gets no
                // reply and the message names it.
                Assert.False(verificador.VerificarUrlSistema(lSessao));
                Assert.StartsWith("O servidor não respondeu na URL http://127.0.0.1:", verificador.MensagemErro);
            }
            finally
            {
                // Passing false means no exception is thrown if the key was never created, so
                // cleanup still runs when setup stopped early.
                Registry.LocalMachine.DeleteSubKeyTree(lChave, false);
            }
        }
    }
}
