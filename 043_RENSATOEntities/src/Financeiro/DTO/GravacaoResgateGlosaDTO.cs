using System.Collections.Generic;
using RENSATO.Entities.Gemed.Financeiro.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.DTO
{
    /// <summary>
    /// The recovery of a definitive denial: the denial and its value split into categories.
    /// </summary>
    public class GravacaoResgateGlosaDTO
    {
        public int AutorizacaoGlosaId { get; set; }
        public List<GlosaRestante> Glosas { get; set; }
    }
}
