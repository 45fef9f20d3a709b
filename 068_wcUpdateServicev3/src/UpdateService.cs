/*
 * Runs as a Windows service. On start it finds its own folder, loads the installed systems through
 * Atualizador and, only if there is at least one, starts a periodic update timer and a socket
 * server on its own thread. The timer handler and the server share the same Atualizador, log
 * generator and Sistemas table. OnStop disables the timer and closes the server, each only if it
 * was created.
 */
using System;
using System.Threading;
using wcUpdateService.v3.Update;
using System.ServiceProcess;
using System.IO;
using System.Reflection;

namespace wcUpdateService.v3
{
    public class UpdateService : ServiceBase
    {
        private string cRunningPath;
        private LogGenerator cLogGenerator;
        private dsUpdate.SistemasDataTable cSistemasDT;
        private System.Timers.Timer cTrmAtualiza;
        private ServerSocket cServerSocket;
        private Atualizador cAtualizador;
        private System.ComponentModel.IContainer components;

        public UpdateService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            cRunningPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (cRunningPath == null)
            {
                throw new ArgumentException("Não foi possível localizar o caminho de execução.");
            }
            // Ensures a trailing backslash so the path can be joined by plain concatenation; for
            // example "C:\Svc" becomes "C:\Svc\".
            cRunningPath = cRunningPath.EndsWith(@"\") ? cRunningPath : cRunningPath + @"\";

            cLogGenerator = new LogGenerator();            
            cAtualizador = new Atualizador();
            cSistemasDT = cAtualizador.BuscaSistemasInstalados(cLogGenerator, cRunningPath);

            // With no installed systems, OnStart returns without creating the timer or server,
            // which is why OnStop checks both fields for null.
            if (cSistemasDT.Rows.Count == 0)
                return;

            //Inicializando o servico
            InicializaTimers();

            cServerSocket = new ServerSocket(cAtualizador, cLogGenerator, cSistemasDT);
            // Start runs on a separate thread so OnStart can return while the server keeps
            // listening.
            Thread lThreadServidor = new Thread(cServerSocket.Start);

            lThreadServidor.Start();
        }

        protected override void OnStop()
        {
            if (cTrmAtualiza != null)
                cTrmAtualiza.Enabled = false;

            if (cServerSocket != null)
                cServerSocket.Close();
        }

        private void InicializaTimers()
        {
            cTrmAtualiza = new System.Timers.Timer();
            cTrmAtualiza.Elapsed += cTrmAtualiza_Elapsed;
            cTrmAtualiza.Interval = Convert.ToDouble(System.Configuration.ConfigurationManager.AppSettings["IntervaloAtualizacao"] ?? "900000"); //15 minutos - atualizar..
            cTrmAtualiza.Enabled = true;
        }

        void cTrmAtualiza_Elapsed(object sender, EventArgs e)
        {
            // The timer is stopped while Atualizar runs, so a slow update cannot overlap the next
            // tick; it is restarted only after Atualizar returns.
            cTrmAtualiza.Stop();
            cAtualizador.Atualizar(cSistemasDT, cLogGenerator);
            cTrmAtualiza.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ServiceName = "IpUpdateService";
        }
    }
}
