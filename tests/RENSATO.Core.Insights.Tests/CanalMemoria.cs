using System.Collections.Generic;
using Microsoft.ApplicationInsights.Channel;

namespace RENSATO.Core.Insights.Tests
{
    /// <summary>
    /// Canal de telemetria do teste: guarda em memória o que o SDK lhe entrega, sem rede.
    /// </summary>
    public class CanalMemoria : ITelemetryChannel
    {
        public readonly List<ITelemetry> Itens = new List<ITelemetry>();

        public bool? DeveloperMode { get; set; }

        public string EndpointAddress { get; set; }

        public void Send(ITelemetry item)
        {
            lock (Itens)
            {
                Itens.Add(item);
            }
        }

        public void Flush()
        {
        }

        public void Dispose()
        {
        }
    }
}
