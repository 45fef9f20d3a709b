/*
 * Holds a deserialized JSON collection: a type, a count, and the untyped "_links" and "_embedded"
 * objects mapped by Json.NET.
 */
using Newtonsoft.Json;
using System;

namespace RENSATO.UI.Windows.Core.Dinamico.Entities
{
    public class IPLinkCollection
    {
        public string Type { get; set; }
        public int Count { get; set; }

        [JsonProperty(PropertyName = "_links")]
        public dynamic Links { get; set; }

        [JsonProperty(PropertyName = "_embedded")]
        public dynamic Embedded { get; set; }
    }
}
