/*
 * Signs a fixed batch XML with test certificates taken from the current user's store and checks
 * the result with the framework's SignedXml. Certificados asserts that exactly two matching
 * certificates with private keys are present before any test picks one. The tests cover three
 * cases: a signature that verifies and then fails after an edit inside the signed element, an
 * error code when the named root is absent, and AssinarRPS reaching the certificate dialog before
 * touching the store.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using RENSATO.UI.WindowsServices.MapXML.Assinar;
using RENSATO.UI.WindowsServices.MapXML.Montagem;
using Xunit;

namespace RENSATO.UI.WindowsServices.MapXML.Tests
{
    /// <summary>
    /// Signing with the made-up certificates that scripts/certificado.sh puts in Mono's store of the
    /// current user.
    /// </summary>
    public class AssinaturaTests
    {
        /// <summary>
        /// The LoteRps Id "lote15" is the target that the signature's Reference must point to, as
        /// "#lote15".
        /// </summary>
        private const string Lote =
            "<EnviarLoteRpsEnvio xmlns=\"http://www.issnetonline.com.br/webserviceabrasf/vsd/servico_enviar_lote_rps_envio.xsd\">" +
            "<LoteRps Id=\"lote15\"><NumeroLote>15</NumeroLote><QuantidadeRps>1</QuantidadeRps></LoteRps></EnviarLoteRpsEnvio>";

        private static X509Certificate2Collection Certificados()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var lista = store.Certificates;
            // Anything other than two certificates with private keys fails here with the setup
            // hint. One of the two is taken by the "1" suffix in its subject.
            Assert.True(lista.Cast<X509Certificate2>().Count(c => c.Subject.Contains("Clinica Exemplo NFSe") && c.HasPrivateKey) == 2,
                "Os certificados de teste não estão no repositório do Mono: rode scripts/certificado.sh.");
            return lista;
        }

        [Fact]
        public void Assinar_AssinaOLoteEAAssinaturaConfere_EAlteradoNaoConfere()
        {
            var cert = Certificados().Cast<X509Certificate2>().First(c => c.Subject.Contains("Clinica Exemplo NFSe 1"));

            string assinado = new Assinatura().Assinar(Lote, "EnviarLoteRpsEnvio", "LoteRps", cert);

            // Whitespace is preserved so the loaded text canonicalizes to the same bytes that were
            // digested when signing.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(assinado);
            var assinatura = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
            var signed = new SignedXml(doc);
            signed.LoadXml(assinatura);
            Assert.Equal("#lote15", ((Reference)signed.SignedInfo.References[0]).Uri);
            // Passing true checks only the signature value against the certificate's key, without
            // building or validating its chain.
            Assert.True(signed.CheckSignature(cert, true));

            // NumeroLote lies inside the referenced LoteRps, so changing 15 to 16 changes the
            // digest, and a fresh SignedXml loaded with the same Signature must reject it.
            doc.GetElementsByTagName("NumeroLote")[0].InnerText = "16";
            var alterado = new SignedXml(doc);
            alterado.LoadXml(assinatura);
            Assert.False(alterado.CheckSignature(cert, true));
        }

        [Fact]
        public void Assinar_SemATagDeAssinatura_FalhaComCodigo5()
        {
            var cert = Certificados().Cast<X509Certificate2>().First(c => c.HasPrivateKey);
            // The batch has no CancelarNfseEnvio element, so Assinar has nowhere to place the
            // signature and reports error code 5.
            var erro = Assert.Throws<Exception>(() => new Assinatura().Assinar(Lote, "CancelarNfseEnvio", "LoteRps", cert));
            Assert.Contains("Código do Erro: 5", erro.Message);
        }

        [Fact]
        public void AssinarRPS_PedeOCertificadoAoUsuario_NaoPegaUmDoRepositorioPelaPosicao()
        {
            // Called only for its assertion that the store is populated, so the failure below
            // cannot come from an empty store.
            Certificados();

            // The user's choice comes first (X509Certificate2UI, Windows' dialog, which Mono does not implement).
            var erro = Assert.Throws<NotImplementedException>(() => new EnvioRPS().AssinarRPS("000000000000151U00000000015"));
            // The dialog class in the stack trace shows the failure came before any store
            // certificate was chosen by position.
            Assert.Contains("X509Certificate2UI", erro.StackTrace);
        }
    }
}
