using System.Configuration;

namespace RENSATO.UI.WindowsServices.Communicator.Tests
{
    /// <summary>
    /// Points the city service's URL settings (090's Properties.Settings) at the stand-in server, as Inicio.exe.config
    /// does for the start: under the test host, Mono reads application settings from the host exe's config.
    /// </summary>
    internal static class ServicoDaPrefeitura
    {
        public static void ApontarParaOSubstituto()
        {
            var settings = (ApplicationSettingsBase)typeof(wsAbrasfHomologacao.Servicos).Assembly
                .GetType("RENSATO.UI.WindowsServices.Communicator.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (string ambiente in new[] { "Homologacao", "Producao" })
                settings["IP_UI_WindowsServices_Communicator_wsAbrasf" + ambiente + "_Servicos"] = "http://127.0.0.1:8089/Servicos.asmx";
        }
    }
}
