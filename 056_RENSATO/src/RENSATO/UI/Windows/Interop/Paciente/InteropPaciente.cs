using RENSATO.UI.Windows.Interop.Carregador;
using RENSATO.UI.Windows.Interop.Paciente.Resources;
using ValreNia.Sistema;
using System;

namespace RENSATO.UI.Windows.Interop.Paciente
{
    public class InteropPaciente
    {
        private readonly Sistema _sistema;
        private readonly Loader _ldrPaciente;

        public InteropPaciente(Sistema sistema)
        {
            _sistema = sistema;
            _ldrPaciente = new Loader(sistema);
        }

        /// <summary>
        /// The callback is handed to the loader, which uses it when the external screen returns
        /// data.
        /// </summary>
        public InteropPaciente(Sistema sistema, Delegate callbackLeituraDados)
        {
            _sistema = sistema;
            _ldrPaciente = new Loader(sistema, callbackLeituraDados);
        }

        /// <summary>
        /// Metodo para consultar o paciente
        /// </summary>
        /// <param name="nameSharedMemory">Nome da memoria compartilhada</param>
        /// <param name="idPaciente">Id do paciente</param>
        /// <param name="nomePaciente">Nome do paciente</param>
        /// <param name="integraTerceiro">True ou false, indica se o paciente é de integração</param>
        public void ConsultarPaciente(string nameSharedMemory, int idPaciente, string nomePaciente, bool integraTerceiro)
        {
            // Placeholders in the resource template are replaced by plain text substitution; the
            // name is inserted unescaped, and the date uses minute precision, for example
            // "05/03/2024 14:30".
            _ldrPaciente.Parametros = InteropPac.ParametrosConsultaPaciente
                .Replace("@Sessao", _sistema.SessaoInfoGerar())
                .Replace("@DataHora", DateTime.Now.ToString("dd/MM/yyyy HH:mm"))
                .Replace("@IdPaciente", idPaciente.ToString())
                .Replace("@Nome", nomePaciente)
                .Replace("@IntegraTerceiro", integraTerceiro ? "-1" : "0")
                .Replace("@IdMemoriaCompartilhada", nameSharedMemory);
            
            // Only one loader exists per instance, so a new call reuses it with the parameters
            // just set.
            _ldrPaciente.CallExe();
        }

        /// <summary>
        /// Metodo para cancelar a consulta do paciente
        /// </summary>
        public void CancelarConsultaPaciente()
        {
            // Stops the process started by CallExe on the same loader.
            _ldrPaciente.KillExe();
        }
    }
}
