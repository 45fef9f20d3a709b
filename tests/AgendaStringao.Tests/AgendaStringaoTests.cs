/*
 * Checks AgendaStringao, which turns working hours, bookings and exceptions into one 288-character
 * string per professional and day, one character per five minutes, and then searches those strings
 * for free times. Each test fills three DataTables with the column names used here and calls
 * MontaStringao over a day range with a clinic id. It then either compares one day's string with a
 * string that Esperado builds from Slot ranges, or asks GetProximoHorarioLivre or
 * GetHorarioLivreAnterior for a time. In the expected strings, N means no working hours, L free, O
 * booked and E blocked by an unavailable exception.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Xunit;

namespace AgendaStringaoTestes
{
    public class AgendaStringaoTests
    {
        private const int cProfissional = 7;
        private const int cOutroProfissional = 8;
        /// <summary>
        /// This id is passed as the last argument of MontaStringao. Exception rows carrying it
        /// apply to every professional, and the tests expect them to block time but never to open
        /// it.
        /// </summary>
        private const int cClinica = 99;
        // 2024-03-04 is a Monday: DiaSemana 2 (Sunday is 1); Tuesday is 3.
        private static readonly DateTime cSegunda = new DateTime(2024, 3, 4);
        private static readonly DateTime cTerca = new DateTime(2024, 3, 5);

        /// <summary>
        /// Only the time of day counts here. The 1900 date matches no test day, yet the tests
        /// expect rows built with it to fill working hours on the test days.
        /// </summary>
        private static DateTime Hora(int pHora, int pMinuto)
        {
            return new DateTime(1900, 1, 1, pHora, pMinuto, 0);
        }

        /// <summary>
        /// DiaSemana counts from Sunday as 1. DataVigencia is the day a schedule starts to hold,
        /// and a row whose vigência is after the day is expected to have no effect.
        /// </summary>
        private static DataTable Horarios()
        {
            return new DataTable { Columns = { { "IdPortador", typeof(int) }, { "DataVigencia", typeof(DateTime) }, { "DiaSemana", typeof(int) }, { "HoraIni", typeof(DateTime) }, { "HoraFim", typeof(DateTime) } } };
        }

        /// <summary>
        /// Disponivel is "S" or "N". An own "S" row opens time even outside working hours; an "N"
        /// row blocks it.
        /// </summary>
        private static DataTable Excecoes()
        {
            return new DataTable { Columns = { { "IdPortador", typeof(int) }, { "DataHoraInicio", typeof(DateTime) }, { "DataHoraFim", typeof(DateTime) }, { "Disponivel", typeof(string) } } };
        }

        /// <summary>
        /// Bookings are keyed by IdProfissional, while the other two tables use IdPortador.
        /// </summary>
        private static DataTable Agendas()
        {
            return new DataTable { Columns = { { "IdProfissional", typeof(int) }, { "DataHoraInicio", typeof(DateTime) }, { "DataHoraFim", typeof(DateTime) } } };
        }

        // The class keeps its result table private and exposes it only through the searches.
        private static DataRow[] Linhas(AgendaStringao pAgenda)
        {
            // Reflection ties every test to the field name cDTStringao. If the field is renamed,
            // GetField returns null and the GetValue call throws NullReferenceException.
            var iTabela = (DataTable)typeof(AgendaStringao).GetField("cDTStringao", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pAgenda);
            return iTabela.Rows.Cast<DataRow>().ToArray();
        }

        private static string Stringao(AgendaStringao pAgenda, int pIdPortador, DateTime pData)
        {
            // Single throws unless exactly one row matches, so each lookup also checks that there
            // is one row per professional and day. Data holds the day at midnight even when the
            // range started later in the day.
            return (string)Linhas(pAgenda).Single(r => (int)r["IdPortador"] == pIdPortador && (DateTime)r["Data"] == pData)["Stringao"];
        }

        // Builds the expected string: every slot N, then each (from, to, char) range written over it, end exclusive.
        private static string Esperado(params object[] pTrechos)
        {
            var iSlots = new string('N', 288).ToCharArray();
            // Ranges are written in argument order, so a later range overwrites an earlier one.
            // For example, Esperado(96, 144, 'L', 108, 114, 'O') leaves 08:00-09:00 and
            // 09:30-12:00 as L and 09:00-09:30 as O. The arguments are unboxed by casts, so each
            // triple must be int, int, char.
            for (int i = 0; i < pTrechos.Length; i += 3)
                for (int j = (int)pTrechos[i]; j < (int)pTrechos[i + 1]; j++)
                    iSlots[j] = (char)pTrechos[i + 2];
            return new string(iSlots);
        }

        private static int Slot(int pHora, int pMinuto)
        {
            // Integer division gives the index of the five-minute slot that holds the time. 09:30
            // is 570 minutes, which is slot 114; 09:32 falls in slot 114 as well.
            return (pHora * 60 + pMinuto) / 5;
        }

        // Professional 7 works 08:00-12:00 on Mondays and 08:00-09:00 on Tuesdays; booked Monday 09:00-09:30;
        // own exception Monday 10:00-10:30 unavailable and 13:00-13:30 available; clinic exception Monday
        // 11:00-11:15 unavailable.
        private static AgendaStringao MontaAgenda(DateTime pFim)
        {
            var iHorarios = Horarios();
            // The vigência is earlier than both test days, so these rows hold on the Monday and on
            // the Tuesday.
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 1, 1), 2, Hora(8, 0), Hora(12, 0));
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 1, 1), 3, Hora(8, 0), Hora(9, 0));
            var iExcecoes = Excecoes();
            iExcecoes.Rows.Add(cProfissional, cSegunda.AddHours(10), cSegunda.AddHours(10.5), "N");
            iExcecoes.Rows.Add(cClinica, cSegunda.AddHours(11), cSegunda.AddHours(11.25), "N");
            // This opening lies outside working hours and is still expected as L from 13:00 to
            // 13:30.
            iExcecoes.Rows.Add(cProfissional, cSegunda.AddHours(13), cSegunda.AddHours(13.5), "S");
            var iAgendas = Agendas();
            iAgendas.Rows.Add(cProfissional, cSegunda.AddHours(9), cSegunda.AddHours(9.5));

            var iAgenda = new AgendaStringao();
            // The range runs from cSegunda through pFim, both days included. Passing cSegunda
            // builds one day; passing cTerca adds Tuesday, which has only 08:00-09:00 working.
            iAgenda.MontaStringao(iAgendas, iHorarios, iExcecoes, cSegunda, pFim, cClinica);
            return iAgenda;
        }

        [Fact]
        public void MontaStringaoMarcaHorarioAgendaEExcecoesNosSlotsCertos()
        {
            var iAgenda = MontaAgenda(cSegunda);

            // One professional over one day gives exactly one row.
            Assert.Single(Linhas(iAgenda));
            // Traced: L over slots 96-143, O over 108-113, E over 120-125 and 132-134, L over
            // 156-161. Own and clinic blocks both show as E.
            Assert.Equal(Esperado(
                Slot(8, 0), Slot(12, 0), 'L',
                Slot(9, 0), Slot(9, 30), 'O',
                Slot(10, 0), Slot(10, 30), 'E',
                Slot(11, 0), Slot(11, 15), 'E',
                Slot(13, 0), Slot(13, 30), 'L'), Stringao(iAgenda, cProfissional, cSegunda));
            // The end is the last second of the final day, 23:59:59, not midnight of the next day.
            Assert.Equal(cSegunda.AddDays(1).AddSeconds(-1), iAgenda.DataHoraFinalDoStringao);
        }

        [Fact]
        public void OrdemDasRegrasEExcecoesForaDoDia()
        {
            var iHorarios = Horarios();
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 1, 1), 2, Hora(8, 0), Hora(12, 0));
            var iExcecoes = Excecoes();
            // Own unavailable block later booked: stays E.
            iExcecoes.Rows.Add(cProfissional, cSegunda.AddHours(10), cSegunda.AddHours(10.5), "N");
            // Clinic block over a booking: the booking stays O, the free rest turns E.
            iExcecoes.Rows.Add(cClinica, cSegunda.AddHours(9), cSegunda.AddHours(9.5), "N");
            // Clinic availability opens nothing.
            iExcecoes.Rows.Add(cClinica, cSegunda.AddHours(14), cSegunda.AddHours(15), "S");
            // An exception that crosses midnight lies in no single day and is ignored.
            iExcecoes.Rows.Add(cProfissional, cSegunda.AddHours(23), cTerca.AddHours(1), "S");
            var iAgendas = Agendas();
            iAgendas.Rows.Add(cProfissional, cSegunda.AddHours(10), cSegunda.AddHours(10.25));
            iAgendas.Rows.Add(cProfissional, cSegunda.AddHours(9), cSegunda.AddHours(9.25));
            // Another professional's booking does not touch this one.
            iAgendas.Rows.Add(cOutroProfissional, cSegunda.AddHours(11), cSegunda.AddHours(12));

            var iAgenda = new AgendaStringao();
            // Only Monday is built. The Monday part of the midnight-crossing exception,
            // 23:00-24:00, is still expected to stay N.
            iAgenda.MontaStringao(iAgendas, iHorarios, iExcecoes, cSegunda, cSegunda, cClinica);

            // The 09:00-09:30 clinic block is written as E first, then the 09:00-09:15 booking
            // over it as O, which leaves 09:15-09:30 E. The 10:00-10:15 booking under the own
            // block leaves no O, and 14:00-15:00 stays N.
            Assert.Equal(Esperado(
                Slot(8, 0), Slot(12, 0), 'L',
                Slot(9, 0), Slot(9, 30), 'E',
                Slot(9, 0), Slot(9, 15), 'O',
                Slot(10, 0), Slot(10, 30), 'E'), Stringao(iAgenda, cProfissional, cSegunda));
        }

        [Fact]
        public void HorarioVigenteDoDiaDaSemanaEProfissionaisPedidos()
        {
            var iHorarios = Horarios();
            iHorarios.Rows.Add(cProfissional, new DateTime(2023, 1, 1), 2, Hora(8, 0), Hora(12, 0));
            // On Monday two vigências are in force. Only the later row's 14:00-15:00 is expected,
            // so the older 08:00-12:00 is replaced rather than merged.
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 2, 1), 2, Hora(14, 0), Hora(15, 0));
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 2, 1), 3, Hora(8, 0), Hora(9, 0));
            // Not yet in force on these days.
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 4, 1), 2, Hora(6, 0), Hora(7, 0));

            var iAgenda = new AgendaStringao();
            // The start carries 15:00, yet the whole Monday is built. The int?[] overload also
            // builds rows for professional 8, who has no schedule: 2 professionals × 2 days gives
            // 4 rows, and 8's rows are all N.
            iAgenda.MontaStringao(Agendas(), iHorarios, Excecoes(), cSegunda.AddHours(15), cTerca, new int?[] { cProfissional, cOutroProfissional }, cClinica);

            Assert.Equal(4, Linhas(iAgenda).Length);
            Assert.Equal(Esperado(Slot(14, 0), Slot(15, 0), 'L'), Stringao(iAgenda, cProfissional, cSegunda));
            Assert.Equal(Esperado(Slot(8, 0), Slot(9, 0), 'L'), Stringao(iAgenda, cProfissional, cTerca));
            Assert.Equal(Esperado(), Stringao(iAgenda, cOutroProfissional, cSegunda));
            Assert.Equal(Esperado(), Stringao(iAgenda, cOutroProfissional, cTerca));
        }

        [Fact]
        public void ProximoHorarioLivreAchaOInicioDoSlotLivre()
        {
            var iAgenda = MontaAgenda(cSegunda);

            // From 09:00, inside the booking that covers slots 108-113, the first L slot is 114,
            // so the answer is 09:30.
            Assert.Equal(cSegunda.AddHours(9.5), iAgenda.GetProximoHorarioLivre(cSegunda.AddHours(9), false, cProfissional));
        }

        [Fact]
        public void ProximoHorarioLivreCasos()
        {
            // Two days are built, so a forward search can run from Monday into Tuesday and stops
            // at Tuesday's end.
            var iAgenda = MontaAgenda(cTerca);

            // Inside a free slot: that slot's start.
            Assert.Equal(cSegunda.AddHours(9.5), iAgenda.GetProximoHorarioLivre(cSegunda.AddMinutes(9 * 60 + 32), false, cProfissional));
            // Skipping steps over the free run that holds the start time.
            Assert.Equal(cSegunda.AddHours(9.5), iAgenda.GetProximoHorarioLivre(cSegunda.AddHours(8), true, cProfissional));
            // Nothing free later on Monday: Tuesday's first free slot.
            Assert.Equal(cTerca.AddHours(8), iAgenda.GetProximoHorarioLivre(cSegunda.AddHours(13.5), false, cProfissional));
            // Nothing free later at all.
            Assert.Null(iAgenda.GetProximoHorarioLivre(cTerca.AddHours(9), false, cProfissional));
        }

        [Fact]
        public void HorarioLivreAnteriorAchaOInicioDaFaixaLivre()
        {
            var iAgenda = MontaAgenda(cSegunda);

            // At 10:15 (slot 123, E), the search looks back to the nearest free run, 09:30-10:00
            // (slots 114-119), and returns its start, not its end.
            Assert.Equal(cSegunda.AddHours(9.5), iAgenda.GetHorarioLivreAnterior(cSegunda.AddHours(10.25), false, cProfissional));
        }

        [Fact]
        public void HorarioLivreAnteriorCasos()
        {
            var iAgenda = MontaAgenda(cTerca);

            // Skipping steps back over the free run that holds the start time.
            Assert.Equal(cSegunda.AddHours(8), iAgenda.GetHorarioLivreAnterior(cSegunda.AddHours(9.75), true, cProfissional));
            // Never a later day: from Monday 10:15 the answer stays on Monday.
            Assert.Equal(cSegunda.AddHours(9.5), iAgenda.GetHorarioLivreAnterior(cSegunda.AddHours(10.25), false, cProfissional));
            // Nothing free earlier on Tuesday: Monday's last free run.
            Assert.Equal(cSegunda.AddHours(13), iAgenda.GetHorarioLivreAnterior(cTerca.AddHours(7), false, cProfissional));
            // Nothing free earlier at all.
            Assert.Null(iAgenda.GetHorarioLivreAnterior(cSegunda.AddHours(7), false, cProfissional));
        }

        [Fact]
        public void SemProfissionalProcuraEntreTodos()
        {
            var iHorarios = Horarios();
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 1, 1), 2, Hora(8, 0), Hora(10, 0));
            iHorarios.Rows.Add(cOutroProfissional, new DateTime(2024, 1, 1), 2, Hora(8, 30), Hora(12, 0));
            iHorarios.Rows.Add(cProfissional, new DateTime(2024, 1, 1), 2, Hora(10, 0), Hora(12, 0));
            var iAgendas = Agendas();
            iAgendas.Rows.Add(cProfissional, cSegunda.AddHours(9), cSegunda.AddHours(9.5));

            var iAgenda = new AgendaStringao();
            // No professional list is passed, so rows come from the professionals found in the
            // schedules.
            iAgenda.MontaStringao(iAgendas, iHorarios, Excecoes(), cSegunda, cSegunda, cClinica);

            // Every professional with working hours, each once.
            Assert.Equal(new[] { cProfissional, cOutroProfissional }, Linhas(iAgenda).Select(r => (int)r["IdPortador"]));
            // Earliest free slot among all: professional 8 at 09:00.
            Assert.Equal(cSegunda.AddHours(9), iAgenda.GetProximoHorarioLivre(cSegunda.AddHours(9), false));
            // Latest free run start among all: professional 7 from 09:30 (8 is free since 08:30).
            Assert.Equal(cSegunda.AddHours(9.5), iAgenda.GetHorarioLivreAnterior(cSegunda.AddHours(10), false));
        }

        [Fact]
        public void SemProfissionalOHorarioDeOutroDiaNaoVale()
        {
            // Wed 2025-06-11 (DiaSemana 4) and Thu 2025-06-12 (5): professional 7 works Wed 14:00-16:00 and
            // Thu 07:00-08:00; professional 8 Wed 09:00-10:00 (booked 09:00-09:20) and Thu 13:00-14:00.
            var iQuarta = new DateTime(2025, 6, 11);
            var iQuinta = iQuarta.AddDays(1);
            var iHorarios = Horarios();
            iHorarios.Rows.Add(cProfissional, new DateTime(2025, 1, 1), 4, Hora(14, 0), Hora(16, 0));
            iHorarios.Rows.Add(cProfissional, new DateTime(2025, 1, 1), 5, Hora(7, 0), Hora(8, 0));
            iHorarios.Rows.Add(cOutroProfissional, new DateTime(2025, 1, 1), 4, Hora(9, 0), Hora(10, 0));
            iHorarios.Rows.Add(cOutroProfissional, new DateTime(2025, 1, 1), 5, Hora(13, 0), Hora(14, 0));
            var iAgendas = Agendas();
            // The booking ends on a slot boundary (slot 112), so professional 8 is free again from
            // 09:20.
            iAgendas.Rows.Add(cOutroProfissional, iQuarta.AddHours(9), iQuarta.AddHours(9).AddMinutes(20));

            var iAgenda = new AgendaStringao();
            iAgenda.MontaStringao(iAgendas, iHorarios, Excecoes(), iQuarta, iQuinta, cClinica);

            // Forward from Wednesday 08:00, 7's first free time is Wednesday 14:00 and 8's is
            // 09:20. The earlier one, 09:20, is returned.
            Assert.Equal(iQuarta.AddHours(9).AddMinutes(20), iAgenda.GetProximoHorarioLivre(iQuarta.AddHours(8), false));
            // Backward from Thursday 23:00, 7's answer is Thursday 07:00 and 8's is Thursday
            // 13:00. The later one, 13:00, is returned.
            Assert.Equal(iQuinta.AddHours(13), iAgenda.GetHorarioLivreAnterior(iQuinta.AddHours(23), false));
        }

        [Fact]
        public void SemProfissionalCadaProfissionalPassaAoProprioDiaSeguinte()
        {
            // Wed 2025-06-11 (DiaSemana 4), Thu (5). Wed: 7 free 13:45-14:30 (booked from 13:00), 8 10:00-12:00,
            // 9 11:00-12:30. Thu: 7 14:00-16:00, 8 10:00-11:00, 9 15:00-17:00. Nothing free at 09:00 or before.
            const int iTerceiro = 9;
            var iQuarta = new DateTime(2025, 6, 11);
            var iQuinta = iQuarta.AddDays(1);
            var iVigencia = new DateTime(2025, 1, 1);
            var iHorarios = Horarios();
            iHorarios.Rows.Add(cProfissional, iVigencia, 4, Hora(13, 0), Hora(14, 30));
            iHorarios.Rows.Add(cProfissional, iVigencia, 5, Hora(14, 0), Hora(16, 0));
            iHorarios.Rows.Add(cOutroProfissional, iVigencia, 4, Hora(10, 0), Hora(12, 0));
            iHorarios.Rows.Add(cOutroProfissional, iVigencia, 5, Hora(10, 0), Hora(11, 0));
            iHorarios.Rows.Add(iTerceiro, iVigencia, 4, Hora(11, 0), Hora(12, 30));
            iHorarios.Rows.Add(iTerceiro, iVigencia, 5, Hora(15, 0), Hora(17, 0));
            var iAgendas = Agendas();
            iAgendas.Rows.Add(cProfissional, iQuarta.AddHours(13), iQuarta.AddHours(13.75));

            var iAgenda = new AgendaStringao();
            iAgenda.MontaStringao(iAgendas, iHorarios, Excecoes(), iQuarta, iQuinta, cClinica);

            // Forward from Wednesday 15:00, nobody is free later that day, so each professional
            // moves to its own Thursday run (7 at 14:00, 8 at 10:00, 9 at 15:00). The earliest,
            // Thursday 10:00, is returned.
            Assert.Equal(iQuinta.AddHours(10), iAgenda.GetProximoHorarioLivre(iQuarta.AddHours(15), false));
            // Backward from Thursday 09:00, nobody was free earlier that day, so each professional
            // falls back to its own last Wednesday run (7 from 13:45, after the booking; 8 from
            // 10:00; 9 from 11:00). The latest, 13:45, is returned.
            Assert.Equal(iQuarta.AddHours(13.75), iAgenda.GetHorarioLivreAnterior(iQuinta.AddHours(9), false));
        }
    }
}
