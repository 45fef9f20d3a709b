/*
 * Yes/no flag whose members carry the letters S and N.
 */
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum AutorizacaoConferido
    {
        [EnumDescription("S")] Sim = 0,
        [EnumDescription("N")] Nao = 1
    }
}
