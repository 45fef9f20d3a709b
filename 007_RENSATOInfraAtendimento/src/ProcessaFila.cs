/*
 * Holds lists of pronto-atendimento Atendimento entries in two classes, plus a static Ordenar that
 * returns whatever list it receives.
 */
using RENSATO.Entities.Gemed.ProntoAtendimento.Entidade;
using System.Collections.Generic;

namespace RENSATO.Infra.Atendimento
{
    public class ProcessaFila
    {
        public List<RENSATO.Entities.Gemed.ProntoAtendimento.Entidade.Atendimento> Prioritaria { get; set; }


        /// <summary>
        /// Returns the very list it was passed, neither copied nor reordered, so null comes back as
        /// null and the caller shares later changes.
        /// </summary>
        public static List<RENSATO.Entities.Gemed.ProntoAtendimento.Entidade.Atendimento> Ordenar(List<RENSATO.Entities.Gemed.ProntoAtendimento.Entidade.Atendimento> atendimentos)
        {
            return atendimentos;
        }
    }

    public class FilaAtendimento
    {

        public List<RENSATO.Entities.Gemed.ProntoAtendimento.Entidade.Atendimento> Atendimento { get; set; }
        
    }
}
