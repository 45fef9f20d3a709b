/*
 * Checks how InteropPrescricao hands each prescription action to its host: it raises ChamarInterop
 * with an InteropEventArgs that carries a Nome|Valor parameter string and a Vb6InteropConfig.
 * CriarInterop builds the Sistema from a fixed session and subscribes the given handler, so each
 * test sees what the host would receive. The tests pin the parameter order and decimal points
 * under a comma-decimal culture. They also pin reading the prescription id back from the string,
 * and GerarAgendaOcorrencia succeeding only when the host fills ListaParametrosRetorno.
 */
using System;
using System.Globalization;
using System.Threading;
using RENSATO.UI.Windows.Interop.Prescricao;
using RENSATO.UI.Windows.PEP.Base;
using ValreNia.Sistema;
using Xunit;

namespace RENSATO.UI.Windows.Interop.Prescricao.Tests
{
    public class InteropPrescricaoTests
    {
        private const string SESSAO = "Gemed|Teste|3|Clinica|7|admin|42";

        /// <summary>
        /// A null handler leaves ChamarInterop without subscribers, which the last test uses to run
        /// the call with no host at all.
        /// </summary>
        private static InteropPrescricao CriarInterop(Action<InteropEventArgs> pHospedeiro)
        {
            var sis = new Sistema();
            sis.SessaoInfoReceber(SESSAO);
            var interop = new InteropPrescricao(sis);
            if (pHospedeiro != null)
            {
                interop.ChamarInterop += (s, e) => pHospedeiro(e);
            }
            return interop;
        }

        [Fact]
        public void Prescrever_entrega_ao_hospedeiro_os_parametros_da_sessao_e_do_paciente()
        {
            InteropEventArgs recebido = null;
            var cultura = Thread.CurrentThread.CurrentCulture;
            // pt-BR writes decimals with a comma, so the later asserts on 1.65 show that the
            // numbers are formatted independently of the thread culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                CriarInterop(e => recebido = e).Prescrever(2, "Ana Beatriz Souza", 7, "Unimed", 1.65, 58.2, 1.64);
            }
            finally
            {
                // Restored in the finally because the culture belongs to the thread, which other
                // tests may reuse.
                Thread.CurrentThread.CurrentCulture = cultura;
            }

            // DataHora changes with the clock, so the text is checked around it with StartsWith
            // and EndsWith.
            Assert.StartsWith("IpcPrescricao.Prescricao;Sessao|" + SESSAO + ";DataHora|", recebido.Parametros);
            Assert.EndsWith(";IdPaciente|2;PacienteNome|Ana Beatriz Souza;IdChConvenio|7;ConvenioFantasia|Unimed;Altura|1.65;Peso|58.2;SC|1.64", recebido.Parametros);
            Assert.DoesNotContain("@", recebido.Parametros);
            Assert.Equal("IpcPrescricao.Prescricao", recebido.Vb6InteropConfig.Prefixo);
            Assert.False(recebido.Vb6InteropConfig.RetornarDados);
            // The config's Parametros holds only the patient part, without the prefix, session and
            // timestamp of the full string.
            Assert.Equal("IdPaciente|2;PacienteNome|Ana Beatriz Souza;IdChConvenio|7;ConvenioFantasia|Unimed;Altura|1.65;Peso|58.2;SC|1.64",
                recebido.Vb6InteropConfig.Parametros.ToString());
        }

        [Fact]
        public void O_id_da_prescricao_alterada_e_lido_de_volta_dos_parametros()
        {
            InteropEventArgs recebido = null;
            CriarInterop(e => recebido = e).AlterarPrescricao(4711, 2, "Ana", 7, "Unimed", 1.65, 58.2, 1.64);

            Assert.Equal(4711, recebido.IdPrescricao);
            // The static parser takes the id from the same string the host receives, so the host
            // can recover it from that text alone.
            Assert.Equal(4711, InteropPrescricao.ObterIdPrescricaoDosParametrosDaChamadaDoInterop(recebido.Parametros));
        }

        [Fact]
        public void Alterar_prescricao_entrega_altura_peso_e_sc_com_ponto_tambem_em_pt_BR()
        {
            InteropEventArgs recebido = null;
            var cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                CriarInterop(e => recebido = e).AlterarPrescricao(4711, 2, "Ana", 7, "Unimed", 1.65, 58.2, 1.64);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }

            Assert.Contains(";Altura|1.65;Peso|58.2;SC|1.64", recebido.Parametros);
            Assert.EndsWith(";Altura|1.65;Peso|58.2;SC|1.64", recebido.Vb6InteropConfig.Parametros.ToString());
        }

        [Theory]
        [InlineData("IdPaciente|2;Peso|70")]                           // sem a marca
        [InlineData("ImprimirPrescricao;IdPaciente|2;IdPrescricao|4711,4712")] // valor que não é um número
        public void Sem_id_legivel_nos_parametros_o_id_e_zero(string pParametros)
        {
            // Both a missing IdPrescricao entry and a non-numeric value give 0 rather than an
            // exception.
            Assert.Equal(0, InteropPrescricao.ObterIdPrescricaoDosParametrosDaChamadaDoInterop(pParametros));
        }

        [Fact]
        public void A_ocorrencia_da_agenda_so_e_gerada_quando_o_hospedeiro_devolve_parametros()
        {
            string parametros = null;
            // A handler that only reads the parameters leaves ListaParametrosRetorno unset, so the
            // call returns false even though the host ran; the date is sent as day/month/year
            // hour:minute.
            Assert.False(CriarInterop(e => parametros = e.Parametros).GerarAgendaOcorrencia(4711, 2, 31, new DateTime(2026, 12, 20, 9, 30, 0), "Ana", "Adiada"));
            Assert.Contains(";DataAgenda|20/12/2026 09:30;", parametros);
            Assert.Contains(";Tipo|C;MostraTipo|-1;", parametros);

            // Once the host puts a return list into the event args, the call returns true, here
            // with a null date.
            Assert.True(CriarInterop(e => { e.ListaParametrosRetorno = new RENSATO.UI.Interop.ParametrosList(); e.ListaParametrosRetorno.AddDados("IdAgendaOcorrencia", "9"); })
                .GerarAgendaOcorrencia(4711, 2, 31, null, "Ana", "Adiada"));
            // With no subscriber at all the call also returns false.
            Assert.False(CriarInterop(null).GerarAgendaOcorrencia(4711, 2, 31, null, "Ana", "Adiada"));
        }
    }
}
