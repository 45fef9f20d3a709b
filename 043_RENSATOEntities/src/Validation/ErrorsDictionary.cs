using System;
using System.Collections.Generic;
using System.Linq;
using RENSATO.Entities.Validation.Interface;

namespace RENSATO.Entities.Validation
{
    /// <summary>
    /// Validation messages by field name, filled by an entity's IsValid() or a screen's Validar().
    /// A field may hold several messages; a message given without a field is kept under "".
    /// </summary>
    public class ErrorsDictionary : Dictionary<string, List<string>>, IErrorsDictionary
    {
        public void Add(string campo, string mensagem)
        {
            List<string> mensagens;
            if (!TryGetValue(campo, out mensagens))
            {
                mensagens = new List<string>();
                base.Add(campo, mensagens);
            }
            mensagens.Add(mensagem);
        }

        public void Add(string mensagem)
        {
            Add(string.Empty, mensagem);
        }

        public bool HasErrors()
        {
            return Count > 0;
        }

        /// <summary>
        /// Every message, one per line, in the order added.
        /// </summary>
        public string ToStringLines()
        {
            return string.Join(Environment.NewLine, Values.SelectMany(mensagens => mensagens));
        }
    }
}
