/*
 * Two note classes, each carrying its two-digit code in EnumDescription.
 */
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum AutorizacaoClasseNota
    {
        [EnumDescription("02")] Classe02 = 0,
        [EnumDescription("03")] Classe03 = 1
    }
}
