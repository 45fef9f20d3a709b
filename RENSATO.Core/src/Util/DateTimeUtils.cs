using System;

namespace RENSATO.Core.Util
{
    public static class DateTimeUtils
    {
        /// <summary>
        /// Faixa do tipo datetime do SQL Server.
        /// </summary>
        public static readonly DateTime DATA_MINIMA_SQLSERVER = new DateTime(1753, 1, 1);
        public static readonly DateTime DATA_MAXIMA_SQLSERVER = new DateTime(9999, 12, 31, 23, 59, 59);

        public static bool IsValidaSqlServer(DateTime data)
        {
            return data >= DATA_MINIMA_SQLSERVER && data <= DATA_MAXIMA_SQLSERVER;
        }

        /// <summary>
        /// Segunda-feira da semana da data (a semana vai de segunda a domingo).
        /// </summary>
        public static DateTime ObterInicioSemanaTrabalho(DateTime data)
        {
            return data.Date.AddDays(-(((int)data.DayOfWeek + 6) % 7));
        }

        /// <summary>
        /// Sexta-feira da semana da data.
        /// </summary>
        public static DateTime ObterFinalSemanaTrabalho(DateTime data)
        {
            return ObterInicioSemanaTrabalho(data).AddDays(4);
        }
    }
}
