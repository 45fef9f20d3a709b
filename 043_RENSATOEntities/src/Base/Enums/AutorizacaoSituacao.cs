/*
 * Three situations numbered from 0, each with a one-letter code; GuiaConsulta stores C, not G.
 */
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    public enum AutorizacaoSituacao
    {
        [EnumDescription("P")] Pendente = 0,
        [EnumDescription("F")] Faturada = 1,
        [EnumDescription("C")] GuiaConsulta = 2
    }
}
