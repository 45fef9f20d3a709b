using System.ComponentModel;

namespace RENSATO.Entities.Gemed.LGPD.Enums
{
    /// <summary>
    /// Classificação LGPD de um campo; o servidor a devolve pela descrição.
    /// </summary>
    public enum LGPDTipoDado
    {
        [Description("Não Definido")] NaoDefinido = 0,
        [Description("Pessoal")] Pessoal = 1,
        [Description("Sensível")] Sensivel = 2
    }

    /// <summary>
    /// Tipo de estrutura do dado de um campo; o servidor o devolve pela descrição.
    /// </summary>
    public enum LGPDTipoEstruturaDado
    {
        [Description("Não Definido")] NaoDefinido = 0,
        [Description("Estruturado")] Estruturado = 1,
        [Description("Não Estruturado")] NaoEstruturado = 2
    }
}
