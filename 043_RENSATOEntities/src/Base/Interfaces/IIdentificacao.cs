/*
 * Contract for types carrying a portador id plus a legal name and a trade name or nickname.
 */
using RENSATO.Entities.Gemed.Base.Entities;

namespace RENSATO.Entities.Gemed.Base.Interfaces
{
    public interface IIdentificacao
    {
        int IdPortador { get; set; }
        string RazaoNome { get; set; }
        string FantasiaApelido { get; set; }
    }
}
