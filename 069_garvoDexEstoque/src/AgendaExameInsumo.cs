/*
 * Data holder that inherits every ExameInsumo property and adds four settable ones, with no logic
 * or validation.
 */
namespace garvoDex.Estoque {

    public class AgendaExameInsumo : ExameInsumo
    {

        public AgendaExameInsumo()
        {

        }

        public int IdAgendaExameInsumo { get; set; }
        public int IdAgenda { get; set; }
        public string CodigoTabelaInsumo { get; set; }
        public double VlUnitario { get; set; }

    }
}
