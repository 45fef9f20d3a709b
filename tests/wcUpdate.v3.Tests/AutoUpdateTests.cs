/*
 * These tests run AutoUpdate against a scripted socket service and record every state event it
 * raises, formatted as text. Each test checks two sequences: the commands the service received,
 * and the events in order. One session installs with progress through to completion; the other
 * ends early, which yields a critical error and then the close event.
 */
using System.Collections.Generic;
using System.Linq;
using syroTo;
using Xunit;

namespace wcUpdate.v3.Tests
{
    /// <summary>
    /// The updater's session with the update service (frmUpdate starts AutoUpdate on a thread and shows each event).
    /// </summary>
    public class AutoUpdateTests
    {
        /// <summary>
        /// Subscribes before Start so no early event is lost. It waits up to five seconds for the
        /// service's session, ignores whether the wait timed out, and returns whatever events had
        /// arrived by then.
        /// </summary>
        private static List<string> Sessao(string pComando, ServicoSocket pServico)
        {
            var lEventos = new List<string>();
            var lAutoUpdate = new AutoUpdate(pComando);
            lAutoUpdate.NotifyUpdateState += (s, e) => lEventos.Add(e.GetFormatedString());
            lAutoUpdate.Start();
            pServico.Sessao.Wait(5000);
            return lEventos;
        }

        [Fact]
        public void Instalar_responde_ao_KILLPROCESS_e_entrega_o_progresso_ate_o_fim()
        {
            using (var lServico = new ServicoSocket(
                "PING",
                "KILLPROCESS", null,
                "INSTALAR|CymeRia - EVSATO|1|2|Atualizando Arquivo \"a.dll\"",
                "INSTALAR|CymeRia - EVSATO|2|2|Atualizando Arquivo \"b.dll\"",
                "CONCLUIDO"))
            {
                // The service's reply lines are echoed as events. CONCLUIDO repeats the system and
                // counts from the last progress line, and FECHAR follows last.
                List<string> lEventos = Sessao(UpdateConstants.InstalarAtualizacoes, lServico);

                // Nenhum sistema configurado em execução: a janela de fechar programas devolve OK sem aparecer.
                Assert.Equal(new[] { "INSTALAR", "CONCLUIDO" }, lServico.Recebidos);
                Assert.Equal(new[]
                {
                    "KILLPROCESS||0|0|",
                    "INSTALAR|CymeRia - EVSATO|1|2|Atualizando Arquivo \"a.dll\"",
                    "INSTALAR|CymeRia - EVSATO|2|2|Atualizando Arquivo \"b.dll\"",
                    "CONCLUIDO|CymeRia - EVSATO|2|2|Atualizando Arquivo \"b.dll\"",
                    "FECHAR||0|0|",
                }, lEventos);
            }
        }

        [Fact]
        public void Servico_que_fecha_sem_concluir_da_erro_critico_e_ainda_fecha_a_conexao()
        {
            // The service sends one progress line and then closes without CONCLUIDO.
            using (var lServico = new ServicoSocket("REPARAR|Todos Sistemas|1|3|Reparando"))
            {
                List<string> lEventos = Sessao(UpdateConstants.RepararSistema, lServico);

                Assert.Equal("REPARAR", lServico.Recebidos.Single());
                // The REPARAR progress comes first, then the critical error and FECHAR; only the
                // last two are pinned.
                Assert.Equal(3, lEventos.Count);
                Assert.StartsWith("ERROCRITICO||0|0|Provável Time-Out", lEventos[1]);
                Assert.Equal("FECHAR||0|0|", lEventos[2]);
            }
        }
    }
}
