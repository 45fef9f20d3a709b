/*
 * Six kinds numbered 0 to 5, each with a distinct one-letter code; ChequeCaucao, ConsultaConvenio
 * and ConsultaParticular use Q, O and R rather than their initials.
 */
using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
   public enum AutorizacaoTipo
    {
       [EnumDescription("C")]  Convenio = 0,
       [EnumDescription("P")]  Particular = 1,
       [EnumDescription("Q")]  ChequeCaucao = 2,
       [EnumDescription("O")]  ConsultaConvenio = 3,
       [EnumDescription("R")]  ConsultaParticular = 4,
       [EnumDescription("I")]  HonorarioIndividual = 5
    }
}
