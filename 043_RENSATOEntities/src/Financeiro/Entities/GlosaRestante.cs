using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Financeiro.Entities
{
    /// <summary>
    /// Part of a denial's remaining value set to a denial category (split in GlosaRestanteForm).
    /// </summary>
    public class GlosaRestante
    {
        public GlosaCategoria Categoria { get; set; }
        public decimal Valor { get; set; }
        public string Observacao { get; set; }

        /// <summary>The category's type: F = Faturamento, G = Glosa.</summary>
        public string TipoDescricao => Categoria?.Tipo == "F" ? "Faturamento" : "Glosa";
    }
}
