/*
 * EnumDescription attaches a short code to enum members; its internal constructor lets only this
 * assembly apply it.
 */
using System;

namespace RENSATO.Entities.Core
{
    public class EnumDescription : Attribute
    {
        internal EnumDescription(string description)
        {
            Description = description;
        }

        public string Description { get; set; }
    }
    public class Core
    {
        public Core()
        {

        }
    }
}
