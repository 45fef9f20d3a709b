using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using syroTo;

namespace wcUpdate.v3.Tests
{
    /// <summary>
    /// The update service's side of one session on 127.0.0.1:33333 (the port the client connects to): reads the
    /// command, then sends the given replies in order; a null reply reads the client's answer instead.
    /// </summary>
    public sealed class ServicoSocket : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, UpdateConstants.Port);
        public List<string> Recebidos { get; } = new List<string>();
        public Task Sessao { get; }

        public ServicoSocket(params string[] pRespostas)
        {
            try { _listener.Start(); }
            catch (SocketException ex) { throw new InvalidOperationException("127.0.0.1:" + UpdateConstants.Port + " em uso: pare o serviço de atualização (068) antes destes testes.", ex); }
            Sessao = Task.Run(() =>
            {
                using (Socket lSocket = _listener.AcceptSocket())
                using (var lStream = new NetworkStream(lSocket))
                {
                    var lLeitor = new BinaryReader(lStream);
                    var lEscritor = new BinaryWriter(lStream);
                    Recebidos.Add(lLeitor.ReadString());
                    foreach (string lResposta in pRespostas)
                    {
                        if (lResposta == null)
                            Recebidos.Add(lLeitor.ReadString());
                        else
                            lEscritor.Write(lResposta);
                    }
                }
            });
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
