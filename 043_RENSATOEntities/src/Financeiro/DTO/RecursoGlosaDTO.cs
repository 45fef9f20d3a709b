using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    /// <summary>
    /// An insurer's denial appeal: the guides that can be appealed, the appeal lots built in the wizard, and the denial
    /// categories and TISS codes to pick from.
    /// </summary>
    public class RecursoGlosaDTO
    {
        public Convenio Convenio { get; set; }
        public Clinica Clinica { get; set; }
        public List<Autorizacao> AutorizacoesDiponiveis { get; set; } = new List<Autorizacao>();
        public List<Lote> Lotes { get; set; } = new List<Lote>();
        public List<GlosaCategoria> GlosaCategorias { get; set; } = new List<GlosaCategoria>();
        public List<TISSCodGlosa> CodGlosas { get; set; } = new List<TISSCodGlosa>();
    }
}
