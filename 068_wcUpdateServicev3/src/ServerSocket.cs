/*
 * Local command server: listens on loopback at UpdateConstants.Port, accepts one client at a time,
 * reads one string request, runs an install, repair or installer-launch action, replies success or
 * error and closes the connection. While an action runs, progress events from Atualizador and
 * Instalador are relayed to the same client. Instalador's kill-process question becomes a
 * send-and-read round trip on that connection. A keep-alive timer sends Ping every five seconds
 * while connected. The socket, stream, reader and writer fields are shared by all these paths, and
 * LogGenerator's status decides when an operation may proceed.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using syroTo;
using Microsoft.Win32;
using wcUpdateService.v3.Update;

namespace wcUpdateService.v3
{
    class ServerSocket
    {
        /// <summary>
        /// Separate locks mean a thread blocked in ReadFromClient does not hold up pings and
        /// progress writes.
        /// </summary>
        readonly object cLockBinaryWriter = new object();
        readonly object cLockBinaryReader = new object();
        private const int coKeepAliveInterval = 5000;
        TcpListener cTcpListener;
        /// <summary>
        /// These four are replaced on every accepted connection and shared by the request handler,
        /// the event relays and the keep-alive timer.
        /// </summary>
        Socket cSocket;
        BinaryWriter cBinaryWriter;
        BinaryReader cBinaryReader;
        NetworkStream cStream;
        private readonly Atualizador cAtualizador;
        private readonly LogGenerator cLogGenerator;
        private readonly dsUpdate.SistemasDataTable cSistemasDT;
        private const bool cSair = false;
        private readonly System.Timers.Timer cTimerKeepAlive;

        public ServerSocket(Atualizador pAtualizador, LogGenerator pLogGenerator, dsUpdate.SistemasDataTable pSistemasDT)
        {
            cAtualizador = pAtualizador;
            cLogGenerator = pLogGenerator;
            cSistemasDT = pSistemasDT;

            cTimerKeepAlive = new System.Timers.Timer(coKeepAliveInterval);
            cTimerKeepAlive.Elapsed += new System.Timers.ElapsedEventHandler(lKeepAlive);
        }

        /// <summary>
        /// Blocks the calling thread for the service's lifetime. Any failure outside a single
        /// connection ends the loop, is logged as ERRO10, and closes the listener too.
        /// </summary>
        public void Start()
        {
            try
            {
                IPEndPoint lEP = new IPEndPoint(IPAddress.Loopback, UpdateConstants.Port);

                cTcpListener = new TcpListener(lEP);
                cTcpListener.Start();

                while (true)
                {
                    // The next client is accepted only after the current one's loop ends, so there
                    // is never more than one connection at a time.
                    cSocket = cTcpListener.AcceptSocket();
                    cStream = new NetworkStream(cSocket);
                    cBinaryWriter = new BinaryWriter(cStream);
                    cBinaryReader = new BinaryReader(cStream);

                    // Pings run only while a connection is open; CloseConnection stops the timer.
                    cTimerKeepAlive.Start();

                    try
                    {
                        // Every path below closes the connection, so in practice one request is
                        // handled per connection before the outer loop accepts the next.
                        while (cSocket.Connected)
                        {
                            string lMensagem = cBinaryReader.ReadString();

                            // A close request gets no reply; the connection is just closed.
                            if (lMensagem.ToUpper() == UpdateConstants.FecharConexao)
                            {
                                CloseConnection(false);
                                continue;
                            }

                            // The reply goes out only after the whole operation, so progress
                            // messages and pings reach the client first on the same stream.
                            SendToClient(lTrataRequisicao(lMensagem) ? UpdateConstants.RequisicaoProcessadaComSucesso : UpdateConstants.ErroAoProcessarRequisicao);
                            CloseConnection(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A client that disconnects makes ReadString throw; the error is logged
                        // and the server goes back to accepting.
                        CloseConnection(false);
                        cLogGenerator.InserirLog("ServerSocket", "Start", "Erro Crítico", string.Format("ID: ERRO20. {0}", ex), DateTime.Now);
                    }
                }
            }
            catch (Exception ex)
            {
                cLogGenerator.InserirLog("ServerSocket", "Start", "Erro Crítico", string.Format("ID: ERRO10. {0}", ex), DateTime.Now);
            }
            finally
            {
                // Runs only once the accept loop itself has ended, and stops the listener as well.
                CloseConnection(true);
            }
        }

        /// <summary>
        /// Commands are matched ignoring case; anything unrecognised counts as a failure and gets
        /// the error reply.
        /// </summary>
        private bool lTrataRequisicao(string pRequisicao)
        {
            if (pRequisicao.Equals(UpdateConstants.InstalarAtualizacoes, StringComparison.InvariantCultureIgnoreCase))
            {
                return lAtualizaSistema();
            }

            if (pRequisicao.Equals(UpdateConstants.RepararSistema, StringComparison.InvariantCultureIgnoreCase))
            {
                return lReparaSistema();
            }

            if (pRequisicao.Equals(UpdateConstants.EXECUTAR_INSTALADOR, StringComparison.InvariantCultureIgnoreCase))
            {
                return ExecutarInstaladorUpdate();
            }

            return false;
        }

        /// <summary>
        /// Runs the installer whose path is stored in the service's registry key under
        /// HKLM\SOFTWARE; true means the process was started, not that it finished. A missing key,
        /// an empty value or a missing file each return false with a log entry.
        /// </summary>
        private bool ExecutarInstaladorUpdate()
        {
            cLogGenerator.InserirLogInformativo(nameof(ServerSocket), nameof(ExecutarInstaladorUpdate), "Iniciando a execução do instador Update");

            // Opened writable because the value is cleared below.
            var lSoftwareKey = Registry.LocalMachine.OpenSubKey($@"SOFTWARE\Valrenia", true);
            if (lSoftwareKey == null)
            {
                cLogGenerator.InserirLogErro(nameof(ServerSocket), nameof(ExecutarInstaladorUpdate), $@"Registro LocalMachine\SOFTWARE\Valrenia não encontrado");
                return false;
            }

            var lInstaller = lSoftwareKey.GetValue("ExecuteUpdateInstaller", string.Empty).ToString();
            if (string.IsNullOrWhiteSpace(lInstaller))
            {
                cLogGenerator.InserirLogErro(nameof(ServerSocket), nameof(ExecutarInstaladorUpdate), "Chave de registro ExecuteUpdateInstaller não existente ou vazia");
                return false;
            }

            if (!File.Exists(lInstaller))
            {
                cLogGenerator.InserirLogErro(nameof(ServerSocket), nameof(ExecutarInstaladorUpdate), $"Arquivo {lInstaller} não encontrado");
                return false;
            }

            // The value is emptied before launching, so a stored installer runs once; a repeated
            // request finds it empty and fails.
            lSoftwareKey.SetValue("ExecuteUpdateInstaller", string.Empty);

            cLogGenerator.InserirLogInformativo(nameof(ServerSocket), nameof(ExecutarInstaladorUpdate), $"Executando arquivo {lInstaller}");
            System.Diagnostics.Process.Start(lInstaller);

            return true;
        }

        /// <summary>
        /// Downloads through Atualizador when the status is idle, then waits to claim
        /// InstalandoAtualizacao and installs through a new Instalador, relaying progress to the
        /// client. lPasso records the last step reached and goes into the ERRO30 entry; any
        /// exception makes the result false.
        /// </summary>
        private bool lAtualizaSistema()
        {
            int lPasso = 0;
            bool lRetorno = true;

            try
            {
                cAtualizador.OnUpdating += Atualizador_OnUpdating;

                // Passing false only checks for Ocioso without claiming it, so the download is
                // skipped while another operation holds the status.
                if (cLogGenerator.tryGetSession(Status.InstalandoAtualizacao, false))
                {
                    lPasso = 5;
                    cAtualizador.Atualizar(cSistemasDT, cLogGenerator);
                    lPasso = 8;
                }

                lPasso = 10;
                // Polls every 200 ms until the status can be moved from Ocioso to
                // InstalandoAtualizacao.
                while (!cLogGenerator.tryGetSession(Status.InstalandoAtualizacao, true))
                {
                    lPasso = 11;
                    Thread.Sleep(200);
                }

                lPasso = 15;
                // Download progress is detached before installation starts, so only Instalador's
                // messages follow.
                cAtualizador.OnUpdating -= Atualizador_OnUpdating;
                Instalador lInstalador = new Instalador();

                lPasso = 20;
                lInstalador.OnUpdating += new Instalador.UpdatingEventHandler(Instalador_OnUpdating);
                lInstalador.OnKillProcesses += new Instalador.KillProcessesEventHandler(Instalador_OnKillProcesses);

                lPasso = 25;
                lInstalador.InstalarAtualizacoes(cSistemasDT, cLogGenerator);

                lPasso = 30;
            }
            catch (Exception ex)
            {
                lRetorno = false;
                cAtualizador.OnUpdating -= Atualizador_OnUpdating;
                cLogGenerator.InserirLog("ServerSocket", "lAtualizaSistema", "Erro Crítico", string.Format("ID: ERRO30. Erro ao Instalar Atualizações. lPasso:{0}. Detalhes: {1}. Source: {2}. StackTrace: {3}", lPasso, ex.Message, ex.Source, ex.StackTrace), DateTime.Now);
            }
            finally
            {
                // Status always returns to Ocioso, on success or error, so later requests are not
                // held waiting.
                cLogGenerator.tryGetSession(Status.Ocioso, true);
            }

            return lRetorno;
        }

        /// <summary>
        /// The client must answer with the success constant; any other reply, including the error
        /// value returned on a read failure, cancels the installation.
        /// </summary>
        void Instalador_OnKillProcesses(object sender, KillProcessEventArgs e)
        {
            e.Cancel = ClientInteract(UpdateConstants.KillProcess) != UpdateConstants.RequisicaoProcessadaComSucesso;
        }

        private string ClientInteract(string pMsgToSend)
        {
            try
            {
                SendToClient(pMsgToSend);
                return ReadFromClient();
            }
            catch (Exception ex)
            {
                CloseConnection(false);
                cLogGenerator.InserirLog("ServerSocket", "ClientInteract", "Erro Crítico", string.Format("ID: ERRO80. {0}", ex), DateTime.Now);
                return UpdateConstants.ErroAoProcessarRequisicao;
            }
        }

        /// <summary>
        /// Same download step as lAtualizaSistema, then Atualizador.Reparar with repair progress
        /// relayed. The wait loop passes false, so it polls until the status is Ocioso without
        /// changing it. The finally releases the status and flushes the log.
        /// </summary>
        private bool lReparaSistema()
        {
            int lPasso = 0;
            bool lRetorno = true;
            
            try
            {
                cAtualizador.OnUpdating += Atualizador_OnUpdating;
                cLogGenerator.InserirLog("ServerSocket", "lReparaSistema", "Informativo", "Forçando atualização", DateTime.Now);

                if (cLogGenerator.tryGetSession(Status.InstalandoAtualizacao, false))
                {
                    lPasso = 5;
                    cAtualizador.Atualizar(cSistemasDT, cLogGenerator);
                    lPasso = 8; 
                }

                lPasso = 10;
                cLogGenerator.InserirLog("ServerSocket", "lReparaSistema", "Informativo", "Tentando pegar sessão ReparandoInstalacao", DateTime.Now);
                while (!cLogGenerator.tryGetSession(Status.ReparandoInstalacao, false))
                {
                    lPasso = 11;
                    Thread.Sleep(200);
                }

                lPasso = 15;
                cAtualizador.OnUpdating -= Atualizador_OnUpdating;
                cAtualizador.OnRepairing += Atualizador_OnRepairing;

                lPasso = 25;
                cLogGenerator.InserirLog("ServerSocket", "lReparaSistema", "Informativo", "Reparando o Sistema", DateTime.Now);
                cAtualizador.Reparar(cSistemasDT, cLogGenerator);

                lPasso = 30;
                cAtualizador.OnRepairing -= Atualizador_OnRepairing;
            }
            catch (Exception ex)
            {
                lRetorno = false;
                cAtualizador.OnUpdating -= Atualizador_OnUpdating;
                cAtualizador.OnRepairing -= Atualizador_OnRepairing;
                cLogGenerator.InserirLog("ServerSocket", "lReparaSistema", "Erro Crítico", string.Format("ID: ERRO30. Erro ao Instalar Atualizações. lPasso:{0}. Detalhes: {1}. Source: {2}. StackTrace: {3}", lPasso, ex.Message, ex.Source, ex.StackTrace), DateTime.Now);
            }
            finally
            {
                cLogGenerator.tryGetSession(Status.Ocioso, true);
                cLogGenerator.EnviarLista();
            }

            return lRetorno;
        }

        /// <summary>
        /// Fires on a timer thread every 5000 ms, which is why SendToClient takes a lock.
        /// </summary>
        void lKeepAlive(object sender, System.Timers.ElapsedEventArgs e)
        {
            SendToClient(UpdateConstants.Ping);
        }

        void Atualizador_OnUpdating(object sender, UpdatingEventArgs e)
        {
            SendToClient(e.GetFormatedString());
        }

        void Atualizador_OnRepairing(object sender, UpdatingEventArgs e)
        {
            SendToClient(e.GetFormatedString());
        }

        void Instalador_OnUpdating(object sender, UpdatingEventArgs e)
        {
            SendToClient(e.GetFormatedString());
        }

        /// <summary>
        /// All writes go through one lock, so pings, progress and replies never interleave on the
        /// stream. Write(string) sends the length prefix the reading side's ReadString expects. A
        /// failed write closes the connection and is logged, and the caller is not told.
        /// </summary>
        private void SendToClient(string pString)
        {
            lock (cLockBinaryWriter)
            {
                try
                {
                    cBinaryWriter.Flush();
                    cBinaryWriter.Write(pString);
                }
                catch (Exception ex)
                {
                    CloseConnection(false);
                    cLogGenerator.InserirLog("ServerSocket", "SendToClient", "Erro Crítico", string.Format("ID: ERRO40.{0}", ex), DateTime.Now);
                }
            }
        }

        /// <summary>
        /// A failed read returns the error constant, so callers treat a dropped client like a
        /// refusal.
        /// </summary>
        private string ReadFromClient()
        {
            lock (cLockBinaryReader)
            {
                var lMsg = "";
                try
                {
                    lMsg = cBinaryReader.ReadString();
                    return lMsg;
                }
                catch (Exception ex)
                {
                    CloseConnection(false);
                    cLogGenerator.InserirLog("ServerSocket", "ReadFromClient", "Erro Crítico", string.Format("ID: ERRO50. lMsg: {0}. {1}", lMsg, ex), DateTime.Now);
                    return UpdateConstants.ErroAoProcessarRequisicao;
                }
            }
        }

        /// <summary>
        /// Stopping the listener makes a blocked AcceptSocket throw, which ends Start.
        /// </summary>
        public void Close()
        {
            CloseConnection(true);
        }

        /// <summary>
        /// Each resource is closed in its own try, so one failure does not stop the rest, and null
        /// fields are skipped, so this can run before any client connects or more than once. The
        /// listener is kept when pStopTcpListener is false so Start can accept the next client.
        /// </summary>
        private void CloseConnection(bool pStopTcpListener)
        {
            try
            {
                if (cTimerKeepAlive != null)
                    cTimerKeepAlive.Stop();
            }
            catch (Exception) { }

            try
            {
                if (cBinaryReader != null)
                    cBinaryReader.Close();
            }
            catch (Exception) { }

            try
            {
                if (cBinaryWriter != null)
                    cBinaryWriter.Close();
            }
            catch (Exception) { }

            try
            {
                if (cStream != null)
                    cStream.Close();
            }
            catch (Exception) { }

            try
            {
                if ((cSocket != null) && cSocket.Connected)
                    cSocket.Close();
            }
            catch (Exception) { }

            try
            {
                if (pStopTcpListener && cTcpListener != null)
                    cTcpListener.Stop();
            }
            catch (Exception) { }
        }
    }
}
