using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Record status. The stored code is the letter: Ativo "A", Inativo "I" (as the Status column).
    /// AtivoPadrao is the default filter of a list and asks for the active records ("A").
    /// </summary>
    public enum Status
    {
        [EnumDescription("A")] Ativo = 0,
        [EnumDescription("I")] Inativo = 1,
        [EnumDescription("E")] Excluido = 2,
        [EnumDescription("T")] Todos = 3,
        [EnumDescription("A")] AtivoPadrao = 4
    }
}
