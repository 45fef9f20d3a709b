using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.UI.WindowsServices.MapXML.Assinar;
using ValreNia.Sistema;

namespace RENSATO.Infra.NFe.Service
{
    /// <summary>
    /// Assina e valida os XML de NF-e da pasta de envio da configuração (NFe em infNFe, cancNFe em
    /// infCanc; os já assinados ficam como estão, os outros arquivos não são tocados) com o certificado
    /// da configuração, procurado pela impressão digital no repositório do usuário. Erro fica vazio
    /// quando tudo foi assinado; senão diz o que falhou.
    /// </summary>
    public class Processar
    {
        private static readonly Dictionary<string, string> cTagsAssinadas = new Dictionary<string, string>
        {
            { "NFe", "infNFe" },
            { "cancNFe", "infCanc" }
        };

        public string Erro { get; private set; }

        public Processar(Sistema pSistema, NotaFiscalConfiguracao pConfiguracao)
        {
            string lThumb = pConfiguracao.CertificadoDigital?.Thumb;
            X509Certificate2 lCertificado = BuscarCertificado(lThumb);
            if (lCertificado == null)
            {
                Erro = string.Format("Certificado digital '{0}' da configuração não encontrado.", lThumb);
                return;
            }

            var lErros = new List<string>();
            foreach (string lArquivo in Directory.GetFiles(pConfiguracao.PastasXml.PastaEnvio, "*.xml"))
            {
                try
                {
                    var lDoc = new XmlDocument();
                    lDoc.Load(lArquivo);
                    string lTag;
                    if (!cTagsAssinadas.TryGetValue(lDoc.DocumentElement.Name, out lTag))
                        continue;
                    File.WriteAllText(lArquivo, new Assinatura().Assinar(lDoc.OuterXml, lDoc.DocumentElement.Name, lTag, lCertificado));
                }
                catch (Exception ex)
                {
                    lErros.Add(Path.GetFileName(lArquivo) + ": " + ex.Message);
                }
            }
            Erro = string.Join(Environment.NewLine, lErros);
        }

        private static X509Certificate2 BuscarCertificado(string pThumb)
        {
            if (string.IsNullOrEmpty(pThumb))
                return null;
            var lStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            lStore.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection lAchados = lStore.Certificates.Find(X509FindType.FindByThumbprint, pThumb, false);
                return lAchados.Count > 0 ? lAchados[0] : null;
            }
            finally
            {
                lStore.Close();
            }
        }
    }
}
