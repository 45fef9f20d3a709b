/*
 * Plain value holder pairing a tag's group, name and value as strings.
 */
using RENSATO.UI.Utils.Imagem.Enum;

namespace RENSATO.UI.Utils.Imagem.Servico
{
    public struct ExifTagItem
    {
        public string Group;
        public string Name;
        public string Value;
    }    
}
