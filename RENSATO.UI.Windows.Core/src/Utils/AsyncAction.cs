using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Core.Utils
{
    /// <summary>
    /// Runs work off the screen's thread and hands its result (Then) or its error (Catch) back on
    /// the screen's thread: control.CreateAsyncAction(() => ...).Then(r => ...).Catch(e => ...).
    /// </summary>
    public static class AsyncActionExtensions
    {
        public static AsyncAction<T> CreateAsyncAction<T>(this Control controle, Func<T> acao)
        {
            return new AsyncAction<T>(Task.Run(acao));
        }

        public static AsyncAction<T> CreateAsyncAction<T>(this Control controle, Func<Task<T>> acao)
        {
            return new AsyncAction<T>(Task.Run(acao));
        }
    }

    public class AsyncAction<T>
    {
        private Action<T> _then;
        private Action<Exception> _catch;

        internal AsyncAction(Task<T> tarefa)
        {
            // The handlers are attached right after creation on the screen's thread; the
            // continuation is posted to that thread, so it runs once they are in place.
            var agendador = SynchronizationContext.Current != null
                ? TaskScheduler.FromCurrentSynchronizationContext()
                : TaskScheduler.Default;
            tarefa.ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    var erro = t.Exception.InnerExceptions.Count == 1 ? t.Exception.InnerException : t.Exception;
                    if (_catch != null) _catch(erro);
                }
                else if (_then != null)
                {
                    try { _then(t.Result); }
                    catch (Exception erro) { if (_catch != null) _catch(erro); else throw; }
                }
            }, agendador);
        }

        public AsyncAction<T> Then(Action<T> acao)
        {
            _then = acao;
            return this;
        }

        public AsyncAction<T> Catch(Action<Exception> acao)
        {
            _catch = acao;
            return this;
        }
    }
}
