/*
 * Connects over TCP to a local service on the loopback port from UpdateConstants, sends one
 * command string, then reads status messages in a loop and raises NotifyUpdateState for each one
 * that is not a ping. Strings are framed by BinaryWriter and BinaryReader, so each one carries a
 * length prefix. A KillProcess message opens a dialog, and the dialog's result is written back to
 * the service. A terminating status, a read failure or a timeout ends the session, and the finally
 * block reports FecharConexao as a last event before releasing the connection objects.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using syroTo;

namespace wcUpdate.v3
{
    internal class AutoUpdate
    {
        #region Public Declarations
        /// <summary>
        /// Read timeout in milliseconds. Each ReadString waits at most 8 seconds, and an expired
        /// wait throws IOException. Skipped pings still count as reads, so each one starts a new
        /// wait.
        /// </summary>
        private const int cReadTimeOut = 8000;
        private const int cWriteTimeOut = 3000;

        /// <summary>
        /// The command sent once at the start of Start. Only the constructor sets it.
        /// </summary>
        private readonly string cCommand;
        #endregion

        #region Private Variables
        /// <summary>
        /// Created in Start and released by CloseConnection. They stay null until Start reaches
        /// them, which is why CloseConnection checks each one for null.
        /// </summary>
        private Socket cSocket;
        private BinaryWriter cBinaryWriter;
        private BinaryReader cBinaryReader;
        private NetworkStream cStream;
        #endregion

        #region Delegates
        public delegate void NotifyUpdateStateEventHandler(object sender, UpdatingEventArgs e);
        #endregion

        #region Events
        /// <summary>
        /// Raised on the thread that runs Start, once per non-ping message and again for error and
        /// closing states.
        /// </summary>
        public event NotifyUpdateStateEventHandler NotifyUpdateState;
        protected virtual void OnNotifyUpdateState(UpdatingEventArgs e)
        {
            this.NotifyUpdateState?.Invoke(this, e);
        }
        #endregion

        #region Public Methods
        public AutoUpdate(string pCommand)
        {
            this.cCommand = pCommand;
        }

        /// <summary>
        /// Blocks the calling thread until the read loop ends or an exception stops it.
        /// </summary>
        public void Start()
        {
            try
            {
                LogGenerator.InserirLog("AutoUpdate", "Start", "Informativo", "Iniciando conexão com serviço", DateTime.Now);
                IPEndPoint ipEnd = new IPEndPoint(IPAddress.Loopback, UpdateConstants.Port);
                this.cSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                this.cSocket.Connect(ipEnd);

                // A failed Connect normally throws and lands in the general catch. This check
                // covers a socket that reports not connected after Connect returns.
                if (!this.cSocket.Connected)
                {
                    LogGenerator.InserirLog("AutoUpdate", "Start", "Informativo", "Não conseguiu conexão com serviço", DateTime.Now);
                    return;
                }

                this.cStream = new NetworkStream(cSocket);
                this.cStream.WriteTimeout = cWriteTimeOut;
                this.cStream.ReadTimeout = cReadTimeOut;
                this.cBinaryWriter = new BinaryWriter(this.cStream);
                this.cBinaryReader = new BinaryReader(this.cStream);
                LogGenerator.InserirLog("AutoUpdate", "Start", "Informativo", "Enviando comando para serviço: " + this.cCommand, DateTime.Now);
                // BinaryWriter.Write(string) sends a 7-bit encoded length followed by UTF-8 bytes,
                // which is the framing ReadString expects.
                this.cBinaryWriter.Write(cCommand);
                this.cBinaryWriter.Flush();

                UpdatingEventArgs e = new UpdatingEventArgs();
                // Connected reflects the socket state as of its last operation. The loop ends
                // after CloseConnection closes the socket, or when a read throws.
                while (this.cSocket.Connected)
                {
                    string lFormatedString = this.cBinaryReader.ReadString();
                    // One UpdatingEventArgs instance is reloaded for every message, so handlers
                    // receive the same object and its contents change with each later message.
                    e.LoadFromFormatedString(lFormatedString);

                    LogGenerator.InserirLog("AutoUpdate", "Start", "Informativo", "Resposta do serviço: " + lFormatedString, DateTime.Now);
                    // Pings are logged but are neither answered nor passed to handlers.
                    if (e.Command == UpdateConstants.Ping)
                        continue;

                    // Close, success, processing-error and critical-error commands end the
                    // session. The event for that message is still raised below, after the streams
                    // are closed.
                    if (this.lVerificaSeFechaConexao(e))
                    {
                        LogGenerator.InserirLog("AutoUpdate", "Start", "Informativo", "Vai fechar conexão", DateTime.Now);
                        this.CloseConnection();
                    }

                    if (e.Command == UpdateConstants.KillProcess)
                    {
                        // A KillProcess request is answered with success when the dialog returns
                        // OK, and with the Ping value otherwise.
                        if (this.lVerificaExecutavelRodando() == true)
                        {
                            this.cBinaryWriter.Write(UpdateConstants.RequisicaoProcessadaComSucesso);
                        }
                        else
                        {
                            this.cBinaryWriter.Write(UpdateConstants.Ping);	//indica não processou nada, executou só ping
                        }
                    }

                    this.OnNotifyUpdateState(e);
                }
            }
            catch (IOException)
            {
                // Stream failures arrive here, most often the 8-second read timeout, and handlers
                // receive them as a critical error.
                LogGenerator.InserirLog("AutoUpdate", "Start", "Erro Crítico", "Provável Time-Out na Leitura do Retorno do WindowsService.", DateTime.Now);
                this.OnNotifyUpdateState(new UpdatingEventArgs(UpdateConstants.ErroCritico, "", 0, 0, "Provável Time-Out na Leitura do Retorno do WindowsService. Se este erro persistir, por favor contate a Equipe de Suporte e informe este erro."));
            }
            catch (Exception ex)
            {
                LogGenerator.InserirLog("AutoUpdate", "Start", "Erro Crítico", ex.ToString(), DateTime.Now);
                this.OnNotifyUpdateState(new UpdatingEventArgs(UpdateConstants.ErroCritico, "", 0, 0, "Erro Crítico. Se este erro persistir, por favor contate a Equipe de Suporte e informe este erro."));
            }
            finally
            {
                // Runs after both normal exit and errors. After a terminating status, handlers
                // receive this FecharConexao event following the event for that status.
                this.OnNotifyUpdateState(new UpdatingEventArgs(UpdateConstants.FecharConexao, "", 0, 0, ""));
                this.CloseConnection();
                LogGenerator.InserirLog("AutoUpdate", "Start", "Informativo", "Finalizou", DateTime.Now);
            }
        }

        /// <summary>
        /// Returns true only when frmKillProcess.Inicializa returns DialogResult.OK. Any other
        /// result counts as false.
        /// </summary>
        private bool lVerificaExecutavelRodando()
        {
            frmKillProcess lfrmKillProcess = new frmKillProcess();
            if (lfrmKillProcess.Inicializa() == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }

            return false;
        }

        private bool lVerificaSeFechaConexao(UpdatingEventArgs e)
        {
            if (e.Command == UpdateConstants.FecharConexao)
                return true;
            if (e.Command == UpdateConstants.RequisicaoProcessadaComSucesso)
                return true;
            if (e.Command == UpdateConstants.ErroAoProcessarRequisicao)
                return true;
            if (e.Command == UpdateConstants.ErroCritico)
                return true;

            return false;
        }

        /// <summary>
        /// Closes the reader, writer, stream and socket in that order, each inside its own try so
        /// one failure does not stop the rest. Exceptions are swallowed, so a second call after the
        /// loop has already closed everything does not throw.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if (this.cBinaryReader != null)
                {
                    this.cBinaryReader.Close();
                }
            }
            catch (Exception) { }

            try
            {
                if (this.cBinaryWriter != null)
                {
                    this.cBinaryWriter.Close();
                }
            }
            catch (Exception) { }

            try
            {
                if (this.cStream != null)
                {
                    this.cStream.Close();
                }
            }
            catch (Exception) { }

            try
            {
                // The socket is closed only while it still reports Connected.
                if (this.cSocket != null && this.cSocket.Connected)
                {
                    this.cSocket.Close();
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
