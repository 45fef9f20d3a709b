/*
 * Three statuses numbered from 0, each carrying a one-letter code; NFAssociadaCancelada uses C.
 */
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum AutorizacaoStatus
    {
        [EnumDescription("A")] Ativo = 0,
        [EnumDescription("I")] Inativo = 1,
        [EnumDescription("C")] NFAssociadaCancelada = 2
    }
}
