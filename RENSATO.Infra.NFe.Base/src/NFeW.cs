using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using NFeEntidade = RENSATO.Entities.Gemed.NFe.Entities.NFe;

namespace RENSATO.Infra.NFe.Base
{
    /// <summary>
    /// Escreve o XML da NF-e (o do EnvioNFe) com a chave de acesso no Id de infNFe ("NFe" + 44 dígitos),
    /// no arquivo &lt;chave&gt;-nfe.xml da pasta dada.
    /// </summary>
    public class NFeW
    {
        /// <summary>O documento escrito pelo último GerarXml.</summary>
        public XmlDocument doc { get; private set; }

        /// <summary>O caminho do arquivo escrito pelo último GerarXml.</summary>
        public string cFileName { get; private set; }

        public void GerarXml(NFeEntidade pNFe, string pPasta)
        {
            // Chave: cUF, AAMM da emissão, CNPJ (ou CPF) do emitente, modelo, série, número, tipo de emissão,
            // código numérico e o dígito verificador, que vai também para ide.cDV.
            var lIde = pNFe.ide;
            string lDocumento = new string((pNFe.emit.CNPJ ?? pNFe.emit.CPF ?? "").Where(char.IsDigit).ToArray());
            string lChave = lIde.cUF.ToString("00") + DateTimeOffset.Parse(lIde.dhEmi, CultureInfo.InvariantCulture).ToString("yyMM")
                + lDocumento.PadLeft(14, '0') + lIde.mod.ToString("00") + lIde.serie.Trim().PadLeft(3, '0')
                + lIde.nNF.ToString("000000000") + lIde.tpEmis.ToString("0") + lIde.cNF.Trim().PadLeft(8, '0');
            lIde.cDV = DigitoVerificador(lChave);
            lChave += lIde.cDV.ToString(CultureInfo.InvariantCulture);

            doc = new XmlDocument();
            doc.LoadXml(new EnvioNFe().MontarXML(pNFe));
            ((XmlElement)doc.GetElementsByTagName("infNFe")[0]).SetAttribute("Id", "NFe" + lChave);

            Directory.CreateDirectory(pPasta);
            cFileName = Path.Combine(pPasta, lChave + "-nfe.xml");
            doc.Save(cFileName);
        }

        /// <summary>Módulo 11 com pesos 2 a 9 da direita para a esquerda; resto 0 ou 1 dá 0.</summary>
        private static int DigitoVerificador(string pChave)
        {
            int lSoma = 0, lPeso = 2;
            for (int i = pChave.Length - 1; i >= 0; i--)
            {
                lSoma += (pChave[i] - '0') * lPeso;
                lPeso = lPeso == 9 ? 2 : lPeso + 1;
            }
            int lResto = lSoma % 11;
            return lResto < 2 ? 0 : 11 - lResto;
        }
    }
}
