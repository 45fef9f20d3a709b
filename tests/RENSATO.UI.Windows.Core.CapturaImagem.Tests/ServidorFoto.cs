/*
 * Runs an HTTP server on a free loopback port and handles one request at a time on a background
 * task until Dispose closes the listener. Requests whose path names FotoBase64 read a photo, and
 * any other request is treated as a save with a JSON body. A patient missing from Fotos gets 404.
 * Tests and the handler share the Fotos dictionary under its lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace RENSATO.UI.Windows.Core.CapturaImagem.Tests
{
    /// <summary>
    /// A small HttpListener on 127.0.0.1 answering Paciente/FotoBase64/{id} and
    /// Paciente/SalvarFotoPaciente from an in-memory table of photos by patient (404 for a patient
    /// it does not hold).
    /// </summary>
    public sealed class ServidorFoto : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public string Url { get; private set; }

        public Dictionary<int, byte[]> Fotos { get; } = new Dictionary<int, byte[]>();

        public ServidorFoto()
        {
            // Port 0 lets the system pick a free port. It is read and released so the HttpListener
            // can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port + "/";
            l.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            Task.Run(() => Atender());
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose closes the listener, which ends this loop.
                try { ctx = _listener.GetContext(); } catch { return; }
                // "/Paciente/FotoBase64/1" splits into Paciente, FotoBase64 and 1, so partes[1] is
                // the action and partes[2] the id.
                string[] partes = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
                string resposta;
                int id;
                lock (Fotos)
                {
                    if (partes[1] == "FotoBase64")
                        id = int.Parse(partes[2]);
                    else
                    {
                        // The save body must carry IdPaciente and the base64 photo under
                        // Foto.Foto.
                        var paciente = JObject.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                        id = (int)paciente["IdPaciente"];
                        // A save only replaces a patient's photo that already exists; an unknown
                        // id is never added and gets 404.
                        if (Fotos.ContainsKey(id))
                            Fotos[id] = Convert.FromBase64String((string)paciente["Foto"]["Foto"]);
                    }
                    if (!Fotos.ContainsKey(id))
                        resposta = null;
                    else if (partes[1] == "FotoBase64")
                        resposta = "\"data:image/jpeg;base64," + Convert.ToBase64String(Fotos[id]) + "\"";
                    else
                        resposta = "true";
                }
                ctx.Response.StatusCode = resposta == null ? 404 : 200;
                // A 404 body names the patient, e.g. "Paciente 9 não encontrado.".
                byte[] bytes = Encoding.UTF8.GetBytes(resposta ?? "Paciente " + id + " não encontrado.");
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
