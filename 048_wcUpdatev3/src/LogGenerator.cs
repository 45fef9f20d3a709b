/*
 * Collects log entries in memory and, after every insertion, rewrites a JSON file beside the
 * executable with the whole list. InserirLog builds an immutable Log, appends it to the shared
 * static list and calls EnviarLista, which serializes the list as indented JSON with
 * Newtonsoft.Json. A write failure is not thrown to the caller. It is passed to Trace.TraceError,
 * which the static constructor has routed to the Application event log under the source wcUpdate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace wcUpdate.v3
{
    public static class LogGenerator
    {
        /// <summary>
        /// Kept for the life of the process and never cleared, so each write contains every entry
        /// logged so far.
        /// </summary>
        private static readonly List<Log> _Logs;

        private const string NOME_ARQUIVO_LOG = "wcUpdate.Log.json";

        static LogGenerator()
        {
            _Logs = new List<Log>();

            // Registered once in the static constructor, before any InserirLog call can run, so
            // trace output from TratarExcecao reaches the event log.
            var eventLogTraceListener = new EventLogTraceListener(new EventLog(
                      "Application",
                      Environment.MachineName,
                      "wcUpdate"));

            Trace.Listeners.Add(eventLogTraceListener);
        }

        /// <summary>
        /// Indented JSON of all entries.
        /// </summary>
        private static String GetLogJSON()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(_Logs, Newtonsoft.Json.Formatting.Indented);
        }

        public static void InserirLog(String pClasse, String pMetodo, String pTipo, String pMensagem, DateTime pDataHora)
        {
            var logging = new Log(pClasse, pMetodo, pTipo, pMensagem, pDataHora);
            _Logs.Add(logging);

            EnviarLista();
        }


        static void EnviarLista()
        {
            if (_Logs.Count == 0)
            {
                return;
            }

            try
            {
                //gravando arquivo LOG JSON a cada modificacao nos dados
                File.WriteAllText(Path.Combine(System.Windows.Forms.Application.StartupPath, NOME_ARQUIVO_LOG), GetLogJSON());
            }
            catch (Exception e)
            {
                TratarExcecao(e);
            }
        }

        private static void TratarExcecao(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }

    internal class Log
    {
        public String Classe { get; }

        public String Metodo { get; }

        public String Tipo { get; }

        public String Mensagem { get; }

        public DateTime DataHora { get; }

        internal Log(String pClasse, String pMetodo, String pTipo, String pMensagem, DateTime pDataHora)
        {
            this.Classe = pClasse;
            this.Metodo = pMetodo;
            this.Tipo = pTipo;
            this.Mensagem = pMensagem;
            this.DataHora = pDataHora;
        }
    }
}
