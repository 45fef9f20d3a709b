/*
 * Runs an update check against a local update service over a named pipe and blocks until it
 * finishes. The constructor builds the pipe channel factory and its proxy. ChamarUpdateView opens
 * the proxy when needed, starts verification, runs the service's view call on a background task,
 * polls until the service reports completion, then asks whether an update exists.
 */
using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using RENSATO.Entities.Update.Interfaces;

namespace RENSATO.Infra.Update
{
    public class Comunicacao : IDisposable
    {
        private readonly IServicoUpdateCentral _central;
        private readonly ChannelFactory<IServicoUpdateCentral> _factory;

        public Comunicacao()
        {
            _factory = new ChannelFactory<IServicoUpdateCentral>(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/ServicoUpdateCentral"));
            _central = _factory.CreateChannel();
        }

        public void Dispose()
        {
            (_central as IClientChannel)?.Close();
        }

        public bool ChamarUpdateView()
        {
            // This tests the factory's state, not the proxy channel's.
            if (_factory.State != CommunicationState.Opened)
            {
                (_central as IClientChannel)?.Open();
            }

            _central.InicilizaVerificacao();

            // This runs on a pool thread so the current thread can keep polling the service while
            // the call is in progress.
            var tarefa = Task.Run(() => _central.ChamarUpdateView());

            // Polls every 100 ms with no timeout, so this never returns if the service never
            // reports the process finished; a failed ChamarUpdateView call is rethrown here.
            while (!_central.ProcessoUpdateFinalizado())
            {
                if (tarefa.IsFaulted)
                {
                    tarefa.GetAwaiter().GetResult();
                }

                Thread.Sleep(100);
            }

            // This is read only after the service has reported that the process finished.
            return _central.TemUpdate();
        }
    }
}
