/*
 * Tests the check-in eligibility verifier as its host calls it. The constructor registers a client
 * under a local-machine registry key with the server URL and binary path. It also starts a timer
 * that reads and closes each message box the verifier shows. ServidorTeste answers by agenda id: 4
 * eligible, 5 missing fields, 6 refused, and anything else fails with a 500. Justifications are
 * accepted only for eligibility 10 of agenda 6. Each test then reads the final verdict through
 * ContinuarRecepcao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RENSATO.Tests.Comum;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Interop.Elegibilidade;
using Xunit;

namespace RENSATO.UI.Windows.Interop.Elegibilidade.Tests
{
    /// <summary>
    /// The check-in's eligibility check as its host calls it: a short session, the server from this station's registry
    /// (HKLM\SOFTWARE\ValreNia\CymeRia\&lt;cliente&gt;), the answer of Elegibilidade/VerificarElegibilidade shown in a
    /// message (closed here as a user would) and read back through ContinuarRecepcao().
    /// </summary>
    public class VerificadorElegibilidadeTests : IDisposable
    {
        private const string CHAVE = @"SOFTWARE\ValreNia\CymeRia";
        private const string CLIENTE = "TESTEELEG";
        // cliente|fantasia|usuário|-|código da sessão|empresa
        private const string SESSAO = CLIENTE + "|Clinica|1|x|123|16";
        private readonly ServidorTeste _servidor;
        /// <summary>
        /// Records whether the Clientes value was absent, so Dispose removes only what this class
        /// added.
        /// </summary>
        private readonly bool _criouClientes;
        private readonly List<string> _mensagens = new List<string>();
        /// <summary>
        /// A WinForms timer created on the test thread only ticks while that thread pumps messages,
        /// as it does while the verifier shows a modal box.
        /// </summary>
        private readonly Timer _fechaMensagens = new Timer { Interval = 100 };

        public VerificadorElegibilidadeTests()
        {
            // Agenda 4 is eligible, 5 has missing fields, 6 is refused; any other is a server failure.
            // A justification is saved for eligibility 10 of agenda 6 only.
            _servidor = new ServidorTeste(req =>
            {
                switch (req.Url)
                {
                    case "/Elegibilidade/VerificarElegibilidade/4":
                        return Tuple.Create(200, "{\"RespostaSolicitacao\":\"Sim\"}");
                    case "/Elegibilidade/VerificarElegibilidade/5":
                        return Tuple.Create(200, "{\"MensagemValidacaoCampos\":\"Matrícula não informada.\",\"RespostaSolicitacao\":\"Sim\"}");
                    case "/Elegibilidade/VerificarElegibilidade/6":
                        return Tuple.Create(200, "{\"RespostaSolicitacao\":\"Nao\",\"MotivosNegativaTexto\":\"Carteira vencida.\"}");
                }
                if (req.Url.StartsWith("/Elegibilidade/InserirJustificativa?"))
                    return Tuple.Create(200, req.Url.StartsWith("/Elegibilidade/InserirJustificativa?idElegibilidade=10&idAgenda=6&") ? "true" : "false");
                // For example, agenda 99 gets this 500.
                return Tuple.Create(500, "Falha no servidor");
            });
            using (var chave = Registry.LocalMachine.CreateSubKey(CHAVE))
            {
                _criouClientes = chave.GetValue("Clientes") == null;
                if (_criouClientes)
                    chave.SetValue("Clientes", CLIENTE);
            }
            using (var chave = Registry.LocalMachine.CreateSubKey(CHAVE + @"\" + CLIENTE))
            {
                chave.SetValue("UrlServidor", _servidor.Url);
                // PathBin points at the test output folder.
                chave.SetValue("PathBin", AppDomain.CurrentDomain.BaseDirectory);
            }
            // Each message box is read and closed with its OK button.
            _fechaMensagens.Tick += (s, e) =>
            {
                // Only visible boxes are taken, one per tick, each recorded before it is closed.
                var lForm = Application.OpenForms.OfType<IPMessageBoxForm>().FirstOrDefault(f => f.Visible);
                if (lForm == null) return;
                _mensagens.Add(lForm.Mensagem);
                lForm.Close();
            };
            _fechaMensagens.Start();
        }

        public void Dispose()
        {
            // The timer is disposed first so no tick runs while the registry and server are being
            // torn down.
            _fechaMensagens.Dispose();
            Registry.LocalMachine.DeleteSubKeyTree(CHAVE + @"\" + CLIENTE, false);
            if (_criouClientes)
                using (var chave = Registry.LocalMachine.OpenSubKey(CHAVE, true))
                    chave?.DeleteValue("Clientes", false);
            _servidor.Dispose();
        }

        [Fact]
        public void PacienteElegivelSegueParaARecepcao()
        {
            var verificador = new VerificadorElegibilidadeRecepcaoInterop();
            verificador.VerificarElegibilidade(SESSAO, 4);

            // Single also proves that exactly one request was made.
            Assert.Equal("/Elegibilidade/VerificarElegibilidade/4", _servidor.Recebidos.Single().Url);
            Assert.Equal(new[] { "Paciente elegível!" }, _mensagens);
            Assert.True(verificador.ContinuarRecepcao());
        }

        [Fact]
        public void CamposFaltandoOuPacienteNaoElegivelBloqueiamARecepcao()
        {
            var verificador = new VerificadorElegibilidadeRecepcaoInterop();
            // Missing fields win over a "Sim" answer.
            verificador.VerificarElegibilidade(SESSAO, 5);
            Assert.StartsWith("Atenção! Alguns campos não foram preenchidos", _mensagens.Last());
            Assert.False(verificador.ContinuarRecepcao());

            verificador.VerificarElegibilidade(SESSAO, 4);
            verificador.VerificarElegibilidade(SESSAO, 6);
            // The verdict read back follows the last call, the refusal of agenda 6, even after
            // agenda 4 passed.
            Assert.Equal("Paciente não elegível.", _mensagens.Last());
            Assert.False(verificador.ContinuarRecepcao());
        }

        [Fact]
        public void FalhaDeComunicacaoNaoImpedeARecepcao()
        {
            var verificador = new VerificadorElegibilidadeRecepcaoInterop();
            verificador.VerificarElegibilidade(SESSAO, 99);

            // A server failure produces one message and still lets check-in continue.
            Assert.Single(_mensagens);
            Assert.True(verificador.ContinuarRecepcao());
        }

        [Fact]
        public void JustificativaSalvaLiberaARecepcao()
        {
            var verificador = new VerificadorElegibilidadeRecepcaoInterop();
            verificador.JustificarElegibilidade(SESSAO, 10, 6, "  Autorizado pela operadora ");

            // Surrounding spaces are expected to be trimmed before sending, and the inner spaces
            // encoded as %20.
            Assert.Equal("/Elegibilidade/InserirJustificativa?idElegibilidade=10&idAgenda=6&justificativa=Autorizado%20pela%20operadora",
                _servidor.Recebidos.Single().Url);
            Assert.Equal(new[] { "Justificativa salva com sucesso!" }, _mensagens);
            Assert.True(verificador.ContinuarRecepcao());
        }

        [Fact]
        public void JustificativaSemIdsOuSemTextoNaoChegaAoServidor()
        {
            var verificador = new VerificadorElegibilidadeRecepcaoInterop();
            verificador.JustificarElegibilidade(SESSAO, 0, 6, "Autorizado");
            verificador.JustificarElegibilidade(SESSAO, 10, 6, "   ");

            // An id of 0 or a blank text is rejected before any request, each with its own
            // message, and check-in stays blocked.
            Assert.Empty(_servidor.Recebidos);
            Assert.Equal(2, _mensagens.Count);
            Assert.False(verificador.ContinuarRecepcao());
        }
    }
}
