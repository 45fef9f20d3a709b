/*
 * Loads a patient's support-program tags from the server, using a filter and an optional process
 * name. The process name is set through DefinirTagProcesso before ObterDadosAsync is awaited. Each
 * call builds its query from the current filter values and the process, so changing either one
 * between calls changes the next request. A server error surfaces as a thrown Exception that
 * carries only the message.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RENSATO.Core.Http;
using RENSATO.Entities.Gemed.Base.DTO;
using RENSATO.Entities.Gemed.Base.Entities;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Programas.Loader
{
    /// <summary>
    /// Carrega do servidor os programas de apoio (tags) de um paciente, conforme o filtro e o processo
    /// que fica desobrigado de ter a tag.
    /// </summary>
    public class PacienteTagLoader
    {
        private readonly Sistema _sistema;
        private readonly TagFiltroDTO _filtro;
        /// <summary>
        /// This is null until DefinirTagProcesso is called, and it is passed into the query as it
        /// is.
        /// </summary>
        private string _processo;

        public PacienteTagLoader(Sistema sistema, TagFiltroDTO filtro)
        {
            _sistema = sistema;
            _filtro = filtro;
        }

        public void DefinirTagProcesso(string processo)
        {
            _processo = processo;
        }

        public async Task<List<ProgramaApoioPaciente>> ObterDadosAsync()
        {
            var lParametros = new HttpParameter()
                .Add("IdPaciente", _filtro.IdPaciente)
                .Add("SomenteAtivos", _filtro.SomenteAtivos)
                .Add("Processo", _processo);

            // ConfigureAwait(false) lets the rest of this method run without returning to the
            // caller's context. The rest only reads the response and touches no controls.
            var lResposta = await HttpClientTask.MakeRequestAsync(_sistema, "ProgramaApoioPaciente", "ListarPorFiltro", HttpMethod.GET, lParametros.ToString()).ConfigureAwait(false);
            if (lResposta.HasError)
                throw new Exception(lResposta.ErrorMessage);

            // A null payload becomes an empty list, so callers never receive null.
            return lResposta.ResultAs<List<ProgramaApoioPaciente>>() ?? new List<ProgramaApoioPaciente>();
        }
    }
}
