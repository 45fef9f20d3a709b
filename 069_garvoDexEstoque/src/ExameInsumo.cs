/*
 * Plain auto-property data class with no logic; AgendaExameInsumo inherits every property, so
 * changes here reach it too.
 */
namespace garvoDex.Estoque
{
    public class ExameInsumo
    {

        public ExameInsumo()
        {

        }

        public int IdExameInsumo { get; set; }
        public int IdInsumo { get; set; }
        public int IdExame { get; set; }
        public double Quantidade { get; set; }
        public string Cobranca { get; set; }
        public string Estoque { get; set; }
        public string DescricaoInsumo { get; set; }
        

    }
}
