/*
 * Chooses which file reader the factory builds for an uploaded price table.
 */
namespace RENSATO.Infra.Importador.TabelasPreco.Entities
{
    public enum TipoTabelaImportacaoPreco
    {
        EXCEL,
        CSV
    }
}
