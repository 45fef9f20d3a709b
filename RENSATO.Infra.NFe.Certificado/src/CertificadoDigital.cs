using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace RENSATO.Infra.NFe.Certificado
{
    /// <summary>A cryptographic service provider: its name and its type number.</summary>
    public class InfoProvider
    {
        public string NameKey { get; set; }
        public int Type { get; set; }
    }

    /// <summary>
    /// The providers that can hold a clinic's digital certificate (usrConfigurarNFe lists them and saves the chosen one
    /// with its type). Windows lists the installed providers under
    /// HKLM\SOFTWARE\Microsoft\Cryptography\Defaults\Provider, one key a provider with its "Type".
    /// </summary>
    public class CertificadoDigital
    {
        private const string cChaveProvedores = @"SOFTWARE\Microsoft\Cryptography\Defaults\Provider";

        public RENSATO.Entities.Gemed.Base.Entities.CertificadoDigital Certificado { get; private set; }

        public CertificadoDigital(RENSATO.Entities.Gemed.Base.Entities.CertificadoDigital certificado)
        {
            Certificado = certificado;
        }

        public List<InfoProvider> GetListProviders()
        {
            var ls_provedores = new List<InfoProvider>();
            using (var ls_chave = Registry.LocalMachine.OpenSubKey(cChaveProvedores))
            {
                if (ls_chave == null)
                {
                    return ls_provedores;
                }

                foreach (var ls_nome in ls_chave.GetSubKeyNames())
                {
                    using (var ls_provedor = ls_chave.OpenSubKey(ls_nome))
                    {
                        ls_provedores.Add(new InfoProvider { NameKey = ls_nome, Type = System.Convert.ToInt32(ls_provedor?.GetValue("Type") ?? 0) });
                    }
                }
            }

            return ls_provedores;
        }

        /// <summary>The provider of that name; null when it is not installed.</summary>
        public InfoProvider GetInfoProvider(string pNome)
        {
            return GetListProviders().FirstOrDefault(p => p.NameKey == pNome);
        }
    }
}
