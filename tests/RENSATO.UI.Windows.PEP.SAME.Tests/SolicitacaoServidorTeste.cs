/*
 * Gives the request-screen tests a loopback HTTP server, plus helpers that drive WinForms screens
 * against it. The constructor picks a free port, starts the listener and hands requests to a
 * background loop. That loop logs every call into Chamadas and answers from Respostas by path
 * prefix. Tests fill Respostas before the screen makes its calls and read Chamadas (or
 * ChamadasPara) afterwards, each access locking the collection itself. CriarSistema points a
 * Sistema at the server's Url, and the static helpers close message boxes from a timer and pump
 * messages while worker threads finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.PEP.SAME.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 for the request screen: answers each path with the JSON
    /// the test set for it (or "[]") and records every call (method, path and query, body).
    /// </summary>
    public sealed class SolicitacaoServidorTeste : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly string Url;
        public readonly Dictionary<string, string> Respostas = new Dictionary<string, string>();
        public readonly List<Tuple<string, string, string>> Chamadas = new List<Tuple<string, string, string>>();

        public SolicitacaoServidorTeste()
        {
            // Port 0 lets the OS choose a free port. The TcpListener is stopped straight away so
            // that HttpListener can take the same port; its prefix needs the trailing slash.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // Requests are served on a pool thread while tests read on the UI thread, so every
            // touch of Respostas or Chamadas takes a lock.
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, and returning here is what
                // ends the loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                string corpo;
                using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    corpo = leitor.ReadToEnd();
                string caminho = ctx.Request.Url.AbsolutePath;
                lock (Chamadas)
                    Chamadas.Add(Tuple.Create(ctx.Request.HttpMethod, ctx.Request.Url.PathAndQuery, corpo));
                string resposta;
                // Matching uses the path alone, without the query. When several keys match, the
                // dictionary's enumeration order decides: keys "/a" and "/a/b" both match
                // "/a/b/c". With no match the reply is an empty JSON array.
                lock (Respostas)
                    resposta = Respostas.FirstOrDefault(r => caminho.StartsWith(r.Key, StringComparison.OrdinalIgnoreCase)).Value ?? "[]";
                // The value "ECO" sends the request body back unchanged, so a screen that posts an
                // object gets that same object as the reply.
                if (resposta == "ECO")
                    resposta = corpo;
                var bytes = Encoding.UTF8.GetBytes(resposta);
                ctx.Response.ContentType = "application/json";
                // The length is the UTF-8 byte count, not the character count, so accented text
                // arrives whole.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// Unlike the reply lookup, this filters on path plus query, so a caller can match on a
        /// query string too.
        /// </summary>
        public List<Tuple<string, string, string>> ChamadasPara(string caminho)
        {
            lock (Chamadas)
                return Chamadas.Where(c => c.Item2.StartsWith(caminho, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public Sistema CriarSistema()
        {
            var sis = new Sistema();
            sis.Sistema.Sistema = "Gemed";
            sis.Cliente.Nome = "Teste";
            sis.Usuario.IdUsuario = 1;
            sis.Usuario.NomeCompleto = "Administrador do Sistema";
            // The listener's own Url goes into UrlServidor, so screens built with this Sistema
            // talk to this server.
            sis.Parametros.pAddItem("Sistema", "UrlServidor", Url);
            return sis;
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>The private field of a form or control, as its designer names it.</summary>
        public static T Campo<T>(object dono, string nome)
        {
            // Only fields declared on the runtime type itself are searched; private fields of a
            // base class are not found, and a missing name throws NullReferenceException.
            return (T)dono.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dono);
        }

        /// <summary>Runs pAcao, closing every message box it opens and returning their texts.</summary>
        public static List<string> FecharMensagens(Action acao)
        {
            var mensagens = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, which a
            // modal box does, so boxes opened by acao are found and closed while acao is blocked
            // on them.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (var caixa in Application.OpenForms.OfType<RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxForm>().ToList())
                {
                    // Single throws unless the box holds exactly one control named lblMensagem.
                    mensagens.Add(caixa.Controls.Find("lblMensagem", true).Single().Text);
                    caixa.Close();
                }
            };
            timer.Start();
            try
            {
                acao();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return mensagens;
        }

        /// <summary>Pumps messages until the condition holds (the screens load on worker threads).</summary>
        public static bool Esperar(Func<bool> condicao)
        {
            // Gives ten seconds of pumping. The return value is a fresh call to the condition, so
            // the caller decides whether a timeout fails the test.
            var limite = DateTime.Now.AddSeconds(10);
            while (!condicao() && DateTime.Now < limite)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condicao();
        }
    }
}
