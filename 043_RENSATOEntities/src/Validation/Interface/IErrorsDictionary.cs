/*
 * Read-only view of field validation messages, plus methods to add messages and read them.
 */
using System.Collections.Generic;

namespace RENSATO.Entities.Validation.Interface
{
    public interface IErrorsDictionary : IReadOnlyDictionary<string, List<string>>
    {
        void Add(string campo, string mensagem);
        void Add(string mensagem);
        bool HasErrors();
        string ToStringLines();
    }
}
