/*
 * Copies the matching resource DLLs from the folder given to the constructor into its pt-BR
 * subfolder, creating that subfolder when it is missing. A file is copied only when it is absent
 * from pt-BR or its last-write time differs there.
 */
using System.IO;

namespace RENSATO.Infra.DevExpress
{
    public class DevExpressSatelliteAssembliesFolderCreator
    {
        private const string VERSAO_DEVEXPRESS = "v17.2";

        public string _diretorioGemed { get; }

        public DevExpressSatelliteAssembliesFolderCreator(string diretorioGemed)
        {
            _diretorioGemed = diretorioGemed;
        }

        public void CopiarDllsResourcesParaPastaPtBR()
        {
            try
            {
                // Built by plain concatenation with a backslash, so a folder path passed in with a
                // trailing separator gets a doubled one.
                string diretorioSatelliteAssembliesPtBR = _diretorioGemed + "\\pt-BR";
                if (!Directory.Exists(diretorioSatelliteAssembliesPtBR))
                    Directory.CreateDirectory(diretorioSatelliteAssembliesPtBR);

                string searchPatternResourcesDll = "DevExpress.*." + VERSAO_DEVEXPRESS + "*.resources.dll";
                // Only the top folder is searched, so DLLs already inside pt-BR are never matched
                // again.
                string[] arrDllsResourcesDevExpress = Directory.GetFiles(_diretorioGemed, searchPatternResourcesDll, SearchOption.TopDirectoryOnly);

                if (arrDllsResourcesDevExpress != null && arrDllsResourcesDevExpress.Length > 0)
                {
                    foreach (var dll in arrDllsResourcesDevExpress)
                    {
                        string nomeArquivo = Path.GetFileName(dll);
                        string destinoSatelliteResourceDll = Path.Combine(diretorioSatelliteAssembliesPtBR, nomeArquivo);

                        // Any timestamp difference, older or newer, triggers a copy, and the
                        // overwrite flag lets it replace the existing file.
                        if (!File.Exists(destinoSatelliteResourceDll) || File.GetLastWriteTime(dll) != File.GetLastWriteTime(destinoSatelliteResourceDll))
                        {
                            File.Copy(dll, destinoSatelliteResourceDll, true);
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
