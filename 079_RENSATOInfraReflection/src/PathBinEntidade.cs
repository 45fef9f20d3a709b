/*
 * Carries a system, client and bin-folder path string; GetPahBin splits that string at each
 * semicolon.
 */
using System;

namespace RENSATO.Infra.Reflection
{
    public class PathBinEntidade
    {
        public string Sistema { get; set; }

        public string Cliente { get; set; }

        public string PathBin { get; set; }

        public string[] GetPahBin()
        {
            // An empty PathBin yields one empty element; a null one throws.
            return PathBin.Split(';');

        }

    }
}
