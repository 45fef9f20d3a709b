/*
 * Sends custom events, request records and exceptions to Application Insights through one shared
 * TelemetryClient. Each public method passes its work as a lambda to Track, which runs it only
 * when the client holds a non-empty instrumentation key, so nothing is built or sent when no key
 * is configured. Request data arrives as a RequestTrack and is mapped to a RequestTelemetry before
 * it is sent.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
namespace RENSATO.Core.Insights
{
    public static class InsightsService
    {
        /// <summary>
        /// The key is read once from the active configuration, when the class is first used.
        /// </summary>
        static readonly TelemetryClient _telemetryClient = new TelemetryClient() { InstrumentationKey = TelemetryConfiguration.Active.InstrumentationKey };

        public static void TrackEvent(
            string nomeEvento,
            string idSessao,
            IDictionary<string, string> propriedades = null,
            IDictionary<string, double> metricas = null)
        {
            Track(telemetryClient =>
            {
                var eventoTelemetria = new EventTelemetry(nomeEvento);

                if (propriedades != null)
                {
                    foreach (var key in propriedades.Keys)
                    {
                        eventoTelemetria.Properties.Add(key, propriedades[key]);
                    }
                }

                if (metricas != null)
                {
                    foreach (var key in metricas.Keys)
                    {
                        eventoTelemetria.Metrics.Add(key, metricas[key]);
                    }
                }

                // The session id lets this event be grouped with other telemetry from the same
                // session.
                eventoTelemetria.Context.Session.Id = idSessao;
                eventoTelemetria.Timestamp = DateTime.UtcNow;

                telemetryClient.TrackEvent(eventoTelemetria);
            });
        }

        public static void TrackRequest(RequestTrack request)
        {
            Track(telemetryClient =>
            {
                telemetryClient.TrackRequest(ConvertToTelemetry(request));
            });
        }

        public static void TrackException(Exception ex)
        {
            Track(telemetryClient =>
            {
                telemetryClient.TrackException(ex);
            });
        }

        private static void Track(Action<TelemetryClient> trackAction)
        {
            // With a null or empty key the lambda never runs, so TrackRequest with a malformed Url
            // does not throw in that case.
            if (!string.IsNullOrEmpty(_telemetryClient.InstrumentationKey))
            {
                trackAction(_telemetryClient);
            }
        }

        private static RequestTelemetry ConvertToTelemetry(RequestTrack request)
        {
            var requestTelemetry = new RequestTelemetry();
            // The request Id becomes the operation id, which correlates telemetry belonging to the
            // same operation.
            requestTelemetry.Context.Operation.Id = request.Id;
            // Url must be an absolute URI, because new Uri throws for a relative value such as
            // "/home".
            requestTelemetry.Url = new Uri(request.Url);
            requestTelemetry.Duration = request.Duration;
            requestTelemetry.Context.Operation.Name = request.Name;
            requestTelemetry.Context.Session.Id = request.SessionId;
            return requestTelemetry;
        }
    }

    /// <summary>
    /// Plain data carrier that callers fill in and ConvertToTelemetry maps field by field.
    /// </summary>
    public class RequestTrack
    {
        public string Id { get; set; }
        public string SessionId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public TimeSpan Duration { get; set; }
    }
}
