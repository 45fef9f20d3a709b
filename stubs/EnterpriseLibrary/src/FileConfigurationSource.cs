// Stand-in for Microsoft.Practices.EnterpriseLibrary.Common.Configuration (not served by NuGet):
// a configuration source read from the file the code names; it hands out the <connectionStrings> entries.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public interface IConfigurationSource
    {
        /// <summary>The connection string and provider named <paramref name="nome"/>, or null.</summary>
        KeyValuePair<string, string>? ConnectionString(string nome);
    }

    public class FileConfigurationSource : IConfigurationSource
    {
        private readonly string cCaminho;

        public FileConfigurationSource(string configurationFilepath)
        {
            if (string.IsNullOrEmpty(configurationFilepath))
                throw new ArgumentException("O caminho do arquivo de configuração não foi informado.", "configurationFilepath");
            // The program writes Windows paths ("<pasta>\lbTISS.dll.config").
            cCaminho = File.Exists(configurationFilepath) ? configurationFilepath : configurationFilepath.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(cCaminho))
                throw new FileNotFoundException("Arquivo de configuração não encontrado: " + configurationFilepath, configurationFilepath);
        }

        public KeyValuePair<string, string>? ConnectionString(string nome)
        {
            var lDoc = new XmlDocument();
            lDoc.Load(cCaminho);
            foreach (XmlElement lAdd in lDoc.SelectNodes("/configuration/connectionStrings/add"))
                if (lAdd.GetAttribute("name") == nome)
                    return new KeyValuePair<string, string>(lAdd.GetAttribute("connectionString"), lAdd.GetAttribute("providerName"));
            return null;
        }
    }
}
