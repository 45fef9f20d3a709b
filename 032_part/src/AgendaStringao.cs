/*
 * Builds, for each professional and each day of a date range, a text map of the day in 5-minute
 * slots, then searches those maps for free time. MontaStringao must run first. It fills the
 * private table from the schedule, exception and appointment tables, starting every slot as 'N'
 * and marking slots 'L', 'E' or 'O'. GetProximoHorarioLivre and GetHorarioLivreAnterior then scan
 * that table forward or backward from a given time, for one professional or for all of them, and
 * turn the slot index found back into a date and time. Each build replaces the previous table and
 * range.
 */
using System;
using System.Text;
using System.Data;

public class AgendaStringao
{
    /// <summary>
    /// One row per professional per day: IdPortador, Data (the day at midnight) and Stringao (one
    /// character per 5-minute slot). It is null until a build runs, so the search methods throw
    /// NullReferenceException if they are called first.
    /// </summary>
    private DataTable cDTStringao;
    /// <summary>
    /// Range of the last build, from midnight of the first day to 23:59:59 of the last day; both
    /// are default DateTime values before any build.
    /// </summary>
    private DateTime cDataHoraInicial;
    private DateTime cDataHoraFinal;

    public DateTime DataHoraInicialDoStringao { get { return cDataHoraInicial; } }
    public DateTime DataHoraFinalDoStringao { get { return cDataHoraFinal; } }

    public AgendaStringao()
    { }

    /// <summary>
    /// Builds maps for every distinct IdPortador found in the schedule table.
    /// </summary>
    public void MontaStringao(DataTable pDTAgendas, DataTable pDTPortadorHorario, DataTable pDTPortadorExcecao, DateTime pDataInicial, DateTime pDataFinal, int pIdClinica)
    {
        lMontaStringao(pDTAgendas, pDTPortadorHorario, pDTPortadorExcecao, pDataInicial, pDataFinal, null, pIdClinica);
    }

    /// <summary>
    /// Builds maps only for the given ids, in the given order; each element must have a value
    /// because it is unwrapped with .Value.
    /// </summary>
    public void MontaStringao(DataTable pDTAgendas, DataTable pDTPortadorHorario, DataTable pDTPortadorExcecao, DateTime pDataInicial, DateTime pDataFinal, int?[] pIdPortadores, int pIdClinica)
    {
        lMontaStringao(pDTAgendas, pDTPortadorHorario, pDTPortadorExcecao, pDataInicial, pDataFinal, pIdPortadores, pIdClinica);
    }

    /// <summary>
    /// Returns the start of the earliest free slot at or after pDataHoraInicial, for one
    /// professional or, with null, for all of them; the result does not say which professional it
    /// belongs to.
    /// </summary>
    public DateTime? GetProximoHorarioLivre(DateTime pDataHoraInicial, bool pPularPrimeiroIntervaloLivre, int? pIdPortador)
    {
        return lGetProximoHorarioLivre(pDataHoraInicial, pPularPrimeiroIntervaloLivre, pIdPortador);
    }

    public DateTime? GetProximoHorarioLivre(DateTime pDataHoraInicial, bool pPularPrimeiroIntervaloLivre)
    {
        return lGetProximoHorarioLivre(pDataHoraInicial, pPularPrimeiroIntervaloLivre, null);
    }

    /// <summary>
    /// Returns the start of the nearest free run that contains or comes before pDataHoraInicial,
    /// searching back through earlier days.
    /// </summary>
    public DateTime? GetHorarioLivreAnterior(DateTime pDataHoraInicial, bool pPularPrimeiroIntervaloLivre, int? pIdPortador)
    {
        return lGetHorarioLivreAnterior(pDataHoraInicial, pPularPrimeiroIntervaloLivre, pIdPortador);
    }

    public DateTime? GetHorarioLivreAnterior(DateTime pDataHoraInicial, bool pPularPrimeiroIntervaloLivre)
    {
        return lGetHorarioLivreAnterior(pDataHoraInicial, pPularPrimeiroIntervaloLivre, null);
    }

    private DataTable lGetStringaoDataTable()
    {
        return new DataTable("Stringao") { 
            Columns = { { "IdPortador", typeof(int) }, { "Data", typeof(DateTime) }, { "Stringao", typeof(string) } }
        };
    }

    private void lMontaStringao(DataTable pDTAgendas, DataTable pDTPortadorHorario, DataTable pDTPortadorExcecao, DateTime pDataInicial, DateTime pDataFinal, int?[] pIdPortadores, int pIdClinica)
    {
        // Each build starts a new table, so maps from an earlier build are dropped.
        cDTStringao = lGetStringaoDataTable();

        // Clock times are dropped, so a start at 14:20 on day one and an end at 09:00 on day three
        // build the three whole days.
        cDataHoraInicial = new DateTime(pDataInicial.Year, pDataInicial.Month, pDataInicial.Day, 0, 0, 0);
        cDataHoraFinal = new DateTime(pDataFinal.Year, pDataFinal.Month, pDataFinal.Day, 23, 59, 59);

        DataRow iNewRow;
        StringBuilder iStringao;
        DataRow[] iHorarioProfissional, iExcecao, iAgenda;
        DateTime iDataInicial, iDataFinal;
        // End of the first day; it moves one day per map together with iDataInicial, so each day's
        // filters cover 00:00:00 to 23:59:59.
        DateTime iBaseDataFinal = new DateTime(cDataHoraInicial.Year, cDataHoraInicial.Month, cDataHoraInicial.Day, 23, 59, 59);
        DateTime iVigencia;
        int[] iIdPortadores;
        DataTable iDTAgendas, iDTPortadorHorario, iDTPortadorExcecao;

        if (pIdPortadores == null)
            iIdPortadores = lCriaVetorIdPortadores(ref pDTPortadorHorario);
        else
        {
            iIdPortadores = new int[pIdPortadores.Length];
            for (int i = 0; i < pIdPortadores.Length; i++)
                iIdPortadores[i] = pIdPortadores[i].Value;
        }

        // Empty copies of the three input schemas, refilled for each professional so the per-day
        // Select calls scan only that professional's rows.
        iDTAgendas = new DataTable();
        iDTPortadorHorario = new DataTable();
        iDTPortadorExcecao = new DataTable();
        for (int i = 0; i < pDTAgendas.Columns.Count; i++)
            iDTAgendas.Columns.Add(pDTAgendas.Columns[i].ColumnName, pDTAgendas.Columns[i].DataType);
        for (int i = 0; i < pDTPortadorHorario.Columns.Count; i++)
            iDTPortadorHorario.Columns.Add(pDTPortadorHorario.Columns[i].ColumnName, pDTPortadorHorario.Columns[i].DataType);
        for (int i = 0; i < pDTPortadorExcecao.Columns.Count; i++)
            iDTPortadorExcecao.Columns.Add(pDTPortadorExcecao.Columns[i].ColumnName, pDTPortadorExcecao.Columns[i].DataType);

        pDTPortadorExcecao.Select("IdPortador = " + pIdClinica);

        for (int i = 0; i < iIdPortadores.Length; i++)
        {
            // Both window ends are reset for each professional, so every professional gets a map
            // for every day of the range.
            iDataInicial = cDataHoraInicial;
            iDataFinal = iBaseDataFinal;

            iDTPortadorHorario.Clear();
            iHorarioProfissional = pDTPortadorHorario.Select("IdPortador = " + iIdPortadores[i]);
            foreach (DataRow iDR in iHorarioProfissional)
                iDTPortadorHorario.ImportRow(iDR);

            iDTPortadorExcecao.Clear();
            foreach (DataRow iDR in pDTPortadorExcecao.Select("IdPortador = " + iIdPortadores[i]))
                iDTPortadorExcecao.ImportRow(iDR);

            iDTAgendas.Clear();
            // Appointments are matched on IdProfissional, while the schedule and exception tables
            // use IdPortador.
            foreach (DataRow iDR in pDTAgendas.Select("IdProfissional = " + iIdPortadores[i]))
                iDTAgendas.ImportRow(iDR);

            while (iDataInicial.Date <= cDataHoraFinal.Date)
            {
                // Every slot starts as N, and each later step changes only slots that hold its
                // expected old character. The order of the steps therefore sets precedence:
                // working hours N→L, available exceptions N→L, unavailable exceptions L→E,
                // appointments L→O, clinic closures L→E.
                iStringao = new StringBuilder(300);
                for (int j = 0; j < 8; j++)
                    iStringao.Append("NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN");

                // Takes the schedule rows in force by the end of this day. The latest such
                // DataVigencia is then picked, and only rows with exactly that date are used, so a
                // newer schedule fully replaces an older one from its date on. .Value is never
                // null here because every selected row already falls on or before this day.
                iHorarioProfissional = iDTPortadorHorario.Select("DataVigencia <= '" + iDataFinal + "'");
                if (iHorarioProfissional.Length > 0)
                {
                    iVigencia = lGetDataVigenciaAtual(ref iHorarioProfissional, iDataFinal).Value;

                    // DayOfWeek counts Sunday as 0, so DiaSemana runs from 1 for Sunday to 7 for
                    // Saturday. Each matching row frees its HoraIni–HoraFim span, and only the
                    // time of day of those values is used.
                    iHorarioProfissional = iDTPortadorHorario.Select("DiaSemana = " + ((int)iDataInicial.DayOfWeek + 1) + " AND DataVigencia = '" + iVigencia + "'");
                    if (iHorarioProfissional.Length > 0)
                    {
                        foreach (DataRow iDR in iHorarioProfissional)
                        {
                            lReplaceStringao(ref iStringao, Convert.ToDateTime(iDR["HoraIni"]), Convert.ToDateTime(iDR["HoraFim"]), 'N', 'L');
                        }
                    }
                }

                // Only exceptions that begin and end inside this day apply, so one crossing
                // midnight matches neither day. 'S' opens slots outside working hours; any other
                // value turns free slots into E and leaves N slots as they are.
                iExcecao = iDTPortadorExcecao.Select("DataHoraInicio >=  '" + iDataInicial + "' AND DataHoraFim <= '" + iDataFinal + "'");
                foreach (DataRow iDR in iExcecao)
                {
                    if (iDR["Disponivel"].ToString() == "S")
                        lReplaceStringao(ref iStringao, Convert.ToDateTime(iDR["DataHoraInicio"]), Convert.ToDateTime(iDR["DataHoraFim"]), 'N', 'L');
                    else
                        // Quando a disponibilidade da excecao for N, deve criar o estado E (EMERGENCIAL), para nao ser atribuida marcacoes
                        lReplaceStringao(ref iStringao, Convert.ToDateTime(iDR["DataHoraInicio"]), Convert.ToDateTime(iDR["DataHoraFim"]), 'L', 'E');
                }

                // Appointments only turn L slots into O, so an appointment lying over E or N slots
                // leaves those slots unchanged.
                iAgenda = iDTAgendas.Select("DataHoraInicio >=  '" + iDataInicial + "' AND DataHoraFim <= '" + iDataFinal + "'");
                foreach (DataRow iDR in iAgenda)
                {
                    lReplaceStringao(ref iStringao, Convert.ToDateTime(iDR["DataHoraInicio"]), Convert.ToDateTime(iDR["DataHoraFim"]), 'L', 'O');
                }

                // Clinic-wide exceptions are stored under the clinic id and close whatever is
                // still free. They run after the appointments, so booked slots stay O.
                iExcecao = pDTPortadorExcecao.Select("IdPortador = " + pIdClinica + " AND DataHoraInicio >=  '" + iDataInicial + "' AND DataHoraFim <= '" + iDataFinal + "'");
                foreach (DataRow iDR in iExcecao)
                {
                    if (iDR["Disponivel"].ToString() == "N")
                        lReplaceStringao(ref iStringao, Convert.ToDateTime(iDR["DataHoraInicio"]), Convert.ToDateTime(iDR["DataHoraFim"]), 'L', 'E');
                }

                iNewRow = cDTStringao.NewRow();
                iNewRow["IdPortador"] = iIdPortadores[i];
                iNewRow["Data"] = iDataInicial.Date;
                iNewRow["Stringao"] = iStringao.ToString();
                cDTStringao.Rows.Add(iNewRow);

                iDataInicial = iDataInicial.AddDays(1);
                iDataFinal = iDataFinal.AddDays(1);
            }
        }
    }

    /// <summary>
    /// Changes only the slots from the start time's slot up to, but not including, the end time's
    /// slot. For 08:00–12:00 the indexes are 96 and 144, so the 48 slots 96..143 change. An end
    /// before the start gives a negative count, which StringBuilder.Replace rejects with
    /// ArgumentOutOfRangeException.
    /// </summary>
    private void lReplaceStringao(ref StringBuilder pStringao, DateTime pHoraIni, DateTime pHoraFim, char pOldChar, char pNewChar)
    {
        pStringao.Replace(pOldChar, pNewChar, lGetIndexStringao(pHoraIni), lGetIndexStringao(pHoraFim) - lGetIndexStringao(pHoraIni));
    }

    /// <summary>
    /// Slot holding the time. Seconds are ignored and minutes truncate to the slot start, e.g.
    /// 08:07 gives 487 / 5 = 97, the 08:05 slot.
    /// </summary>
    private int lGetIndexStringao(DateTime pDataHora)
    {
        return (pDataHora.Hour * 60 + pDataHora.Minute) / 5;
    }

    /// <summary>
    /// Hour and minute of the end of slot pIndex, which is also the start of slot pIndex + 1: index
    /// 95 gives 480 minutes, so 08:00.
    /// </summary>
    private int lGetHoraStringao(int pIndex)
    {
        return 5 * (pIndex + 1) / 60;
    }

    private int lGetMinutoStringao(int pIndex)
    {
        return 5 * (pIndex + 1) % 60;
    }

    /// <summary>
    /// Joins that end time to the day of pData; index -1 gives 00:00.
    /// </summary>
    private DateTime lGetHoraMinutoStringao(int pIndex, DateTime pData)
    {
        return new DateTime(pData.Year, pData.Month, pData.Day, lGetHoraStringao(pIndex), lGetMinutoStringao(pIndex), 0);
    }

    /// <summary>
    /// Distinct ids in order of first appearance: rows 3, 3, 11, 1, 3 give "#3#11#1#", then [3, 11,
    /// 1]. An empty table gives no ids, so nothing is built.
    /// </summary>
    private int[] lCriaVetorIdPortadores(ref DataTable pDTPortadorHorario)
    {
        if (pDTPortadorHorario.Rows.Count == 0)
            return new int[0];

        // usado # por causa de numeros como 1 e 11
        string iVetor = "#" + pDTPortadorHorario.Rows[0]["IdPortador"] + "#";
        int iIdAnterior = Convert.ToInt32(pDTPortadorHorario.Rows[0]["IdPortador"]), iIdPortador;

        string[] iArray;
        int[] iRet;

        for (int i = 1; i < pDTPortadorHorario.Rows.Count; i++)
        {
            iIdPortador = Convert.ToInt32(pDTPortadorHorario.Rows[i]["IdPortador"]);
            // The Contains check runs only when the id differs from the previous row's id.
            if (iIdAnterior != iIdPortador)
            {
                iIdAnterior = iIdPortador;
                if (!iVetor.Contains("#" + iIdPortador.ToString() + "#"))
                    iVetor = iVetor + iIdPortador + "#";
            }
        }

        // Drops the outer '#' characters so Split yields no empty entries.
        iVetor = iVetor.Substring(1, iVetor.Length - 2);
        iArray = iVetor.Split('#');
        iRet = new int[iArray.Length];
        for (int i=0; i < iArray.Length; i++)
            iRet[i] = Convert.ToInt32(iArray[i]);

        return iRet;
    }

    /// <summary>
    /// Latest DataVigencia whose date is on or before pData's date; null when no row qualifies.
    /// </summary>
    private DateTime? lGetDataVigenciaAtual(ref DataRow[] pDRHorarios, DateTime pData)
    {
        DateTime? iRet = null, iDataVigencia;

        for (int i = 0; i < pDRHorarios.Length; i++)
        {
            iDataVigencia = Convert.ToDateTime(pDRHorarios[i]["DataVigencia"]);
            if (iDataVigencia.Value.Date <= pData.Date)
            {
                if (!iRet.HasValue)
                    iRet = iDataVigencia;
                else if (iRet.Value < iDataVigencia)
                    iRet = iDataVigencia;
            }
        }

        return iRet;
    }

    /// <summary>
    /// Pesquisa o proximo horario LIVRE e retorna a data e hora exata do intervalo no minutagem de 5 minutos.
    /// </summary>
    /// <param name="pDataHoraInicial">Data inicial</param>
    /// <param name="pPularPrimeiroIntervaloLivre">True para buscar os proximos intervalos, false para localizar o mais proximo ao valor passado em pDataHoraInicial</param>
    /// <returns>A data a hora do intervalo, null se nao achou nenhum intervalo disponivel</returns>
    private DateTime? lGetProximoHorarioLivre(DateTime pDataHoraInicial, bool pPularPrimeiroIntervaloLivre, int? pIdPortador)
    {
        // For one professional no sort is requested. For all professionals, rows are sorted by
        // professional and then by day, so the start index can be reset whenever the professional
        // changes.
        DataRow[] iDRs;
        if (pIdPortador != null)
            iDRs = cDTStringao.Select("IdPortador = " + pIdPortador.Value + " AND Data >= '" + pDataHoraInicial.Date + "'");
        else
            iDRs = cDTStringao.Select("Data >= '" + pDataHoraInicial.Date + "'", "IdPortador, Data");

        string iStringao;
        int iIdPortadorAtual = -1;
        DataRow iRowSelected = null;
        int iIndex = lGetIndexStringao(pDataHoraInicial);
        // 300 is past the last slot (287), so it means nothing has been found yet. An earlier day,
        // or a smaller index on the same day, replaces the slot found, with the row of its day.
        int iIndexFinal = 300;
        bool iBreak = false;

        foreach (DataRow iDR in iDRs)
        {
            // Each professional's first row is scanned from the query time's slot; later rows of
            // the same professional start at slot 0.
            if (iIdPortadorAtual != Convert.ToInt32(iDR["IdPortador"]))
            {
                iIdPortadorAtual = Convert.ToInt32(iDR["IdPortador"]);
                iIndex = lGetIndexStringao(pDataHoraInicial);
            }

            iStringao = iDR["Stringao"].ToString();
            iBreak = false;

            // Skips the free run at the starting slot, so a search from 09:00 inside a free
            // 08:00–12:00 run continues from 12:00. If the rest of the row is all L, the row
            // yields nothing.
            if (pPularPrimeiroIntervaloLivre)
            {
                while (iIndex < iStringao.Length)
                {
                    if (iStringao[iIndex] == 'L')
                        iIndex++;
                    else
                    {
                        iBreak = true;
                        break;
                    }
                }
            }
            else
                iBreak = true;

            if (iBreak)
            {
                iBreak = false;
                while (iIndex < iStringao.Length)
                {
                    if (iStringao[iIndex] != 'L')
                        iIndex++;
                    else
                    {
                        // On a tie the first row scanned is kept, which is the lowest IdPortador
                        // when all professionals are searched.
                        if (iRowSelected != null && ((DateTime)iRowSelected["Data"] < (DateTime)iDR["Data"] || (DateTime)iRowSelected["Data"] == (DateTime)iDR["Data"] && iIndex >= iIndexFinal))
                            break;
                        else
                        {
                            iIndexFinal = iIndex;
                            iRowSelected = iDR;
                            iBreak = true;
                            break;
                        }
                    }
                }

            }

            // For a single professional the first hit ends the search. For all professionals every
            // row is scanned to find the earliest slot.
            if (iBreak && pIdPortador != null)
                break;

            iIndex = 0;
        }

        if (iIndexFinal < 300)
        {
            iIndexFinal = iIndexFinal - 1; // O indice termina na hora final - 5 minutos para fechar certo

            // A found slot of 96 becomes 95 above, and its end time, 08:00, is the start of the
            // free slot.
            return lGetHoraMinutoStringao(iIndexFinal, Convert.ToDateTime(iRowSelected["Data"]));
        }

        return null;
    }

    /// <summary>
    /// Pesquisa o horario LIVRE anterior e retorna a data e hora exata do intervalo no minutagem de 5 minutos.
    /// </summary>
    /// <param name="pDataHoraInicial">Data inicial</param>
    /// <param name="pPularPrimeiroIntervaloLivre">True para buscar os anteriores intervalos, false para localizar o mais proximo ao valor passado em pDataHoraInicial</param>
    /// <returns>A data a hora do intervalo, null se nao achou nenhum intervalo disponivel</returns>
    private DateTime? lGetHorarioLivreAnterior(DateTime pDataHoraInicial, bool pPularPrimeiroIntervaloLivre, int? pIdPortador)
    {
        // The rows are walked from the last one back, so each professional's latest day is scanned
        // first.
        DataRow[] iDRs;
        if (pIdPortador != null)
            iDRs = cDTStringao.Select("IdPortador = " + pIdPortador.Value + " AND Data <= '" + pDataHoraInicial.Date + "'");
        else
            iDRs = cDTStringao.Select("Data <= '" + pDataHoraInicial.Date + "'", "IdPortador, Data");

        string iStringao;
        int iIdPortadorAtual = -1;
        DataRow iRowSelected = null;
        int iIndex = lGetIndexStringao(pDataHoraInicial);
        // -1 means nothing has been found yet. A later day, or a larger index on the same day,
        // replaces the slot found, with the row of its day.
        int iIndexFinal = -1;
        bool iBreak = false;

        for (int i = iDRs.Length - 1; i >= 0; i--)
        {
            if (iIdPortadorAtual != Convert.ToInt32(iDRs[i]["IdPortador"]))
            {
                iIdPortadorAtual = Convert.ToInt32(iDRs[i]["IdPortador"]);
                iIndex = lGetIndexStringao(pDataHoraInicial);
            }

            iStringao = iDRs[i]["Stringao"].ToString();
            iBreak = false;

            // Skips back over the free run that holds the starting slot.
            if (pPularPrimeiroIntervaloLivre)
            {
                while (iIndex > -1)
                {
                    if (iStringao[iIndex] == 'L')
                        iIndex--;
                    else
                    {
                        iBreak = true;
                        break;
                    }
                }
            }
            else
                iBreak = true;

            // Walks back to the last L of the preceding free run; with no skip, this stops at once
            // when the starting slot is free.
            if (iBreak)
            {
                iBreak = false;
                while (iIndex > -1)
                {
                    if (iStringao[iIndex] != 'L')
                        iIndex--;
                    else
                    {
                        iBreak = true;
                        break;
                    }
                }
            }

            // Walks back over that run to the slot just before it, whose end time is the run's
            // start. With 08:00–12:00 free (slots 96..143) and a query at 13:00 (slot 156), the
            // walks stop at 143 and then at 95, giving 08:00. A run that reaches slot 0 leaves
            // iIndex at -1 and is not recorded.
            if (iBreak)
            {
                iBreak = false;
                while (iIndex > -1)
                {
                    if (iStringao[iIndex] == 'L')
                        iIndex--;
                    else
                    {
                        // Keeps the latest day, and the latest slot on the same day. On a tie the
                        // first row met is kept, which is the highest IdPortador because the rows
                        // are walked from the end.
                        if (iRowSelected != null && ((DateTime)iRowSelected["Data"] > (DateTime)iDRs[i]["Data"] || (DateTime)iRowSelected["Data"] == (DateTime)iDRs[i]["Data"] && iIndex <= iIndexFinal))
                            break;
                        else
                        {
                            iIndexFinal = iIndex;
                            iRowSelected = iDRs[i];
                            iBreak = true;
                            break;
                        }
                    }
                }

            }

            // For a single professional, the first run found ends the search.
            if (iBreak && pIdPortador != null)
                break;

            iIndex = 287; //ultima posicao
        }

        // No -1 adjustment is needed here, because the stored index is already the slot before the
        // run.
        if (iIndexFinal > -1)
        {
            return lGetHoraMinutoStringao(iIndexFinal, Convert.ToDateTime(iRowSelected["Data"]));
        }

        return null;
    }
}
