using System;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace RENSATO.Infra.Impressao
{
    /// <summary>
    /// A impressora que esta estação usa para cada documento de um cliente.
    /// </summary>
    public static class ImpressaoHelper
    {
        private const string CHAVE_IMPRESSORAS = @"SOFTWARE\ValreNia\Impressoras";

        /// <summary>
        /// O valor &lt;documento&gt; de HKLM\SOFTWARE\ValreNia\Impressoras\&lt;cliente&gt;; sem ele, a impressora
        /// padrão da estação.
        /// </summary>
        public static string ObterImpressora(string cliente, string documento)
        {
            using (RegistryKey lChave = Registry.LocalMachine.OpenSubKey(string.Format(@"{0}\{1}", CHAVE_IMPRESSORAS, cliente)))
            {
                string lImpressora = lChave == null ? null : Convert.ToString(lChave.GetValue(documento));
                if (!string.IsNullOrEmpty(lImpressora))
                    return lImpressora;
            }

            return new PrinterSettings().PrinterName;
        }
    }
}
