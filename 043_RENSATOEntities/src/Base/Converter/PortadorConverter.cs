/*
 * Lets Json.NET deserialize a value declared as the IIdentificacao interface by always creating a
 * concrete Portador instance for it.
 */
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Interfaces;
using Newtonsoft.Json.Converters;
using System;

namespace RENSATO.Entities.Gemed.Base.Converter
{
    public class PortadorConverter : CustomCreationConverter<IIdentificacao>
    {
        public override IIdentificacao Create(Type objectType)
        {
            return new Portador();
        }
    }
}
