/*
 * Finds IpInterop.exe in the first directory that holds it, taken from the semicolon-separated
 * "PathBin" system parameter, and runs it with Parametros as its command-line arguments. CallExe
 * starts the process on a new thread, which waits for it to exit. With no callback, the caller
 * blocks until the process ends. With a callback, CallExe returns at once and the callback runs on
 * that worker thread after exit. KillExe ends the process the worker stored, if it is still
 * running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Interop.Carregador
{
    public class Loader
    {
        private readonly Sistema _sistema;
        private Delegate _callbackPosThread;
        private readonly string _caminhoExecutavel;
        private Process _process;
        public string Parametros { set; get; }

        public Loader(Sistema sis)
        {
            _sistema = sis;

            // The constructor throws when no directory holds the executable, so every Loader has a
            // usable path.
            if (!verificaCaminhoExecutavel(out _caminhoExecutavel))
            {
                throw new Exception("Arquivo não encontrado nos PathBin cadastrados. IpInterop.exe");
            }
        }

        /// <summary>
        /// The base constructor runs first, so the path check happens before the callback is
        /// stored.
        /// </summary>
        public Loader(Sistema sis, Delegate callbackFimThread)
            : this (sis)
        {
            _callbackPosThread = callbackFimThread;
        }

        public void CallExe()
        {
            var thread = new Thread(chamadaExecutavelExterno);
            thread.Start();

            if (_callbackPosThread == null)
            {
                Thread.Sleep(0);
                thread.Join();
            }
        }

        /// <summary>
        /// Does nothing while _process is still null, which is the case before the worker thread
        /// assigns it.
        /// </summary>
        public void KillExe()
        {
            try
            {
                if (_process != null)
                {
                    if (!_process.HasExited)
                    {
                        _process.Kill();
                        _process.Dispose();
                    }
                }
            }
            catch (Exception exp)
            {
                throw new Exception(string.Format("Erro no encerramento do processo de interop: {0}", exp.Message), exp);
            }
        }

        private void chamadaExecutavelExterno()
        {
            // Parametros is read here on the worker thread, so it must be set before CallExe.
            _process = new Process
            {
                StartInfo = { FileName = _caminhoExecutavel, Arguments = Parametros }
            };

            _process.Start();

            _process.WaitForExit();
            if (_callbackPosThread != null)
            {
                // The callback is invoked with no arguments, so it must take no parameters.
                _callbackPosThread.DynamicInvoke();
            }
        }

        private bool verificaCaminhoExecutavel(out string caminhoExecutavel)
        {
            // For "C:\a;C:\b", with the executable only in C:\b, this yields C:\b\IpInterop.exe.
            // Order is kept, so the first match wins.
            var caminho = _sistema.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString()
                .Split(';')
                .Where(x => File.Exists(Path.Combine(x, "IpInterop.exe")))
                .Select(x => Path.Combine(x, "IpInterop.exe"))
                .FirstOrDefault();

            if (string.IsNullOrWhiteSpace(caminho))
            {
                caminhoExecutavel = string.Empty;
                return false;
            }

            caminhoExecutavel = caminho;
            return true;
        }
    }
}
