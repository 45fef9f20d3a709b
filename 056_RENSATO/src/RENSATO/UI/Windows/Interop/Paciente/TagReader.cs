using RENSATO.Entities.Gemed.Base.DTO;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Infra.Estacao;
using RENSATO.UI.Windows.Programas.Loader;
using ValreNia.Sistema;
using System.Collections.Generic;

namespace RENSATO.UI.Windows.Interop.Paciente
{
    public class TagReader
    {
        private PacienteTagLoader _loader;
        private List<ProgramaApoioPaciente> _programas;
        /// <summary>
        /// Starts before the first item so that the first Ler call moves to index 0.
        /// </summary>
        private int _posicaoAtual = -1;
        private const string AGENDA_QUIMIO = "Agenda de Quimio";

        /// <summary>
        /// These properties index the list directly, so they are valid only after Consultar and
        /// while the last Ler returned true; otherwise they throw.
        /// </summary>
        public string Sigla => this._programas[_posicaoAtual].Programa.Sigla;
        public string Nome => this._programas[_posicaoAtual].Programa.Nome;
        public string DataInicio => this._programas[_posicaoAtual].DataInicio.ToString("dd/MM/yyyy");
        public string Motivo => this._programas[_posicaoAtual].Motivo;
        public string Cor => this._programas[_posicaoAtual].Programa.Cor;

        /// <summary>
        /// Metodo para consultar as tags do paciente
        /// </summary>
        /// <param name="sessao">Identificação da sessão</param>
        /// <param name="idPaciente">Id do paciente</param>
        public bool Consultar(string sessao, int idPaciente)
        {
            //-- Inicia o sistema
            this._posicaoAtual = -1;
            var sistema = new Sistema(sessao);
            // The server URL comes from the local registry settings, as in the other entry points
            // here.
            sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);
            
            //-- Cria objeto para pesquisa de tags
            this._loader = new PacienteTagLoader(sistema, new TagFiltroDTO {IdPaciente = idPaciente, SomenteAtivos = true});

            //-- Define o processo que estará desobrigado de ter a tag
            this._loader.DefinirTagProcesso(AGENDA_QUIMIO);

            //-- Faz a consulta
            System.Threading.Tasks.Task.Run(async () => { this._programas = await this._loader.ObterDadosAsync(); }).
                ConfigureAwait(false).
                GetAwaiter().
                GetResult();

            //-- Informa se encontrou tags
            return (this._programas.Count > 0);

        }

        /// <summary>
        /// Contador interno por cada item das tags
        /// </summary>
        public bool Ler()
        {
            //-- Adiciona +1 na posição atual no primeiro loop
            _posicaoAtual++;
            
            //-- Informa se ainda tem Sigla
            return _posicaoAtual < this._programas.Count;
        }
    }
}
