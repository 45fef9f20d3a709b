/*
 * Collects log entries in memory and writes the whole list as indented JSON to
 * wcUpdateService.Log.json beside the executing assembly. Each InserirLog arms a one-second timer,
 * and when it fires, or when EnviarLista is called directly, the file is overwritten with every
 * entry gathered so far. Failures while logging go to the Windows Application event log through
 * Trace. The same object holds the service-wide status that tryGetSession reads and changes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Timers;

namespace wcUpdateService.v3
{
    public class LogGenerator
    {
        /// <summary>
        /// Guards only cStatus, separate from cLocker, so status checks never wait on a disk write.
        /// </summary>
        private readonly object cLockStatus = new object();
        private readonly object cLocker = new object();
        private const string NOME_ARQUIVO_LOG = "wcUpdateService.Log.json";
        private Status cStatus;
        private readonly List<Log> _Logs = new List<Log>();
        private readonly System.Timers.Timer cTimerGravaLogNoDisco;

        public LogGenerator()
        {
            cTimerGravaLogNoDisco = new System.Timers.Timer(1000);
            cTimerGravaLogNoDisco.Elapsed += new ElapsedEventHandler(cTimerGravaLogNoDisco_Elapsed);
            // Lets TratarException's Trace.TraceError reach the Application event log under the
            // source "wcUpdateService".
            Trace.Listeners.Add(new EventLogTraceListener(new EventLog("Application", Environment.MachineName, "wcUpdateService")));
        }

        void cTimerGravaLogNoDisco_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopped before writing so it does not fire again during the write; the next
            // InserirLog starts it again.
            cTimerGravaLogNoDisco.Stop();
            EnviarLista();
        }

        public void InserirLogInformativo(string classe, string metodo, string mensagem)
        {
            this.InserirLog(classe, metodo, "Informativo", mensagem, DateTime.Now);
        }

        public void InserirLogErro(string classe, string metodo, string mensagem)
        {
            this.InserirLog(classe, metodo, "Erro Crítico", mensagem, DateTime.Now);
        }

        public void InserirLog(string pClasse, string pMetodo, string pTipo, string pMensagem, DateTime pDataHora)
        {
            lock (cLocker)
            {
                try
                {
                    Log lLog = new Log(pClasse, pMetodo, pTipo, pMensagem, pDataHora);
                    _Logs.Add(lLog);
                    // Arms the one-second flush; entries added while it is already running are
                    // written by that same flush.
                    cTimerGravaLogNoDisco.Start();
                }
                catch (Exception ex)
                {
                    TratarException(ex);
                }
            }
        }

        private void TratarException(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }

        public void EnviarLista()
        {
            lock (cLocker)
            {
                if (_Logs.Count == 0)
                    return;

                try
                {
                    var lFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), NOME_ARQUIVO_LOG);
                    // The list is never cleared, so each write rewrites the file with every entry
                    // since the logger was created.
                    File.WriteAllText(lFilePath, JsonConvert.SerializeObject(_Logs, Formatting.Indented));
                    cTimerGravaLogNoDisco.Stop();
                }
                catch (Exception ex)
                {
                    TratarException(ex);
                }
            }
        }

        /// <summary>
        /// With pTrocarStatus false this only reports whether the status is Ocioso and ignores
        /// pNewStatus. With true, Ocioso is always accepted, releasing the status, while any other
        /// status is taken only from Ocioso: while InstalandoAtualizacao is held, a request for
        /// ReparandoInstalacao returns false and changes nothing.
        /// </summary>
        public bool tryGetSession(Status pNewStatus, bool pTrocarStatus)
        {
            lock (cLockStatus)
            {
                if (!pTrocarStatus)
                {
                    return cStatus == Status.Ocioso;
                }
                else
                {
                    if (pNewStatus == Status.Ocioso)
                    {
                        cStatus = pNewStatus;
                        return true;
                    }
                    else if (cStatus != Status.Ocioso)
                    {
                        return false;
                    }
                    else
                    {
                        cStatus = pNewStatus;
                        return true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Immutable entry; Json.NET serialises its public getters, so these property names become the
    /// JSON field names.
    /// </summary>
    class Log
    {
        public string Classe { get; }
        public string Metodo { get; }
        public string Tipo { get; }
        public string Mensagem { get; }
        public DateTime DataHora { get; }

        internal Log(string pClasse, string pMetodo, string pTipo, string pMensagem, DateTime pDataHora)
        {
            Classe = pClasse;
            Metodo = pMetodo;
            Tipo = pTipo;
            Mensagem = pMensagem;
            DataHora = pDataHora;
        }
    }
}
