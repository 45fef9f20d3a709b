/*
 * Runs the updater client's AutoUpdate against ServicoSocket, which plays the update service from
 * a fixed script of replies. The tests check both what the service received and the events the
 * client raised, each turned into its formatted string. The last test drives frmUpdate itself with
 * the repair flag set in the current user's registry, and it restores the flag afterwards.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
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
        /// Collects every NotifyUpdateState event, starts the session and waits up to five seconds
        /// for the scripted service to finish; the events gathered by then are returned whether or
        /// not it finished.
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
            // Script: the command is read first, then PING and KILLPROCESS are sent, the null
            // reads the client's answer to KILLPROCESS, and two progress lines and CONCLUIDO
            // follow.
            using (var lServico = new ServicoSocket(
                "PING",
                "KILLPROCESS", null,
                "INSTALAR|CymeRia - EVSATO|1|2|Atualizando Arquivo \"a.dll\"",
                "INSTALAR|CymeRia - EVSATO|2|2|Atualizando Arquivo \"b.dll\"",
                "CONCLUIDO"))
            {
                List<string> lEventos = Sessao(UpdateConstants.InstalarAtualizacoes, lServico);

                // Nenhum sistema configurado em execução: a janela de fechar programas devolve OK sem aparecer.
                Assert.Equal(new[] { "INSTALAR", "CONCLUIDO" }, lServico.Recebidos);
                // PING raises no event; the CONCLUIDO event repeats the fields of the last
                // INSTALAR line, and FECHAR closes the session.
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
            // One progress line, after which the socket closes with no CONCLUIDO.
            using (var lServico = new ServicoSocket("REPARAR|Todos Sistemas|1|3|Reparando"))
            {
                List<string> lEventos = Sessao(UpdateConstants.RepararSistema, lServico);

                Assert.Equal("REPARAR", lServico.Recebidos.Single());
                // The progress event, then ERROCRITICO for the dropped connection, then FECHAR.
                Assert.Equal(3, lEventos.Count);
                Assert.StartsWith("ERROCRITICO||0|0|Provável Time-Out", lEventos[1]);
                Assert.Equal("FECHAR||0|0|", lEventos[2]);
            }
        }

        [Fact]
        public void Reparo_que_o_servico_nao_conclui_nao_fica_marcado_como_feito()
        {
            const string cChave = @"SOFTWARE\Valrenia";
            // Keeps the current value, or null when the key or value is absent, so the finally
            // block can put it back.
            object lAntes = Registry.CurrentUser.OpenSubKey(cChave)?.GetValue("AutoInstallRepair");
            // Marca em branco: o atualizador entra em reparação.
            using (RegistryKey lChave = Registry.CurrentUser.CreateSubKey(cChave))
                lChave.SetValue("AutoInstallRepair", "");
            try
            {
                using (var lServico = new ServicoSocket("REPARAR|Todos Sistemas|1|2|Reparando", "NAOCONCLUIDO"))
                using (var lForm = new frmUpdate(new[] { "/NOEXECUTEAFTER" }))
                {
                    lForm.Show();
                    Stopwatch lRelogio = Stopwatch.StartNew();
                    // frmUpdate runs on this thread, so messages are pumped until the form
                    // disposes itself or 15 seconds pass.
                    while (!lForm.IsDisposed && lRelogio.ElapsedMilliseconds < 15000)
                        Application.DoEvents();

                    Assert.Equal("REPARAR", lServico.Recebidos.Single());
                    Assert.True(lForm.IsDisposed);
                }

                // After NAOCONCLUIDO the flag is still blank, so the repair is not recorded as
                // done.
                using (RegistryKey lChave = Registry.CurrentUser.OpenSubKey(cChave))
                    Assert.Equal("", lChave.GetValue("AutoInstallRepair"));
            }
            finally
            {
                using (RegistryKey lChave = Registry.CurrentUser.CreateSubKey(cChave))
                {
                    if (lAntes == null)
                        lChave.DeleteValue("AutoInstallRepair", false);
                    else
                        lChave.SetValue("AutoInstallRepair", lAntes);
                }
            }
        }
    }
}
