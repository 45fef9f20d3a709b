/*
 * Signs an XML string with an enveloped XML digital signature made from an X.509 certificate, and
 * returns the signed document as text. The input is parsed, and both tag names must be present.
 * Each direct child named tagAtributoId of each element named tagAssinatura is signed unless a
 * Signature element already follows it. Each new Signature is appended as the last child of its
 * container element. A null or empty tagAssinatura returns an empty string, and any error reaches
 * the caller.
 */
using System;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

namespace RENSATO.UI.WindowsServices.MapXML.Assinar
{
    public class Assinatura
    {
        public string Assinar(string arqXMLAssinar, string tagAssinatura, string tagAtributoId, X509Certificate2 x509Cert)
        {
            var xmlRetornar = String.Empty;

            // An empty or null signature tag skips parsing entirely and yields "", not an
            // exception.
            if (string.IsNullOrEmpty(tagAssinatura))
            {
                return "";
            }

            // The nested try blocks only rethrow, so parse, lookup and signing errors all reach
            // the caller.
            try
            {
                // With PreserveWhitespace off, whitespace-only nodes are dropped on load, so they
                // are neither digested nor written back out.
                var doc = new XmlDocument { PreserveWhitespace = false };

                try
                {
                    doc.LoadXml(arqXMLAssinar);

                    var assinaturaCount = doc.GetElementsByTagName(tagAssinatura).Count;


                    if (assinaturaCount == 0)
                    {
                        throw new Exception(string.Format("A tag de assinatura {0} não existe no XML. (Código do Erro: 5)",
                                                          tagAssinatura.Trim()));
                    }

                    // This check is document-wide, so a matching element outside any tagAssinatura
                    // container passes it; nothing is signed then and the XML comes back
                    // unchanged.
                    if (doc.GetElementsByTagName(tagAtributoId).Count == 0)
                    {
                        throw new Exception(string.Format("A tag de assinatura {0} não existe no XML. (Código do Erro: 4)",
                                                          tagAtributoId.Trim()));
                    }

                    try
                    {
                        foreach (XmlNode nodeAssinatura in doc.GetElementsByTagName(tagAssinatura))
                        {
                            foreach (XmlNode nodeAssinaturaFilho in nodeAssinatura.ChildNodes)
                            {
                                if (nodeAssinaturaFilho.Name.Equals(tagAtributoId))
                                {
                                    // The Signature is appended after the container's last child,
                                    // so when the signed child is that last child, a second run
                                    // finds Signature next and skips it.
                                    if (nodeAssinaturaFilho.NextSibling == null || !nodeAssinaturaFilho.NextSibling.Name.Equals("Signature"))
                                    {
                                        var reference = new Reference();
                                        // An empty URI, used when neither Id nor id exists, makes
                                        // the reference cover the whole document.
                                        reference.Uri = string.Empty;


                                        var xmlElement = (XmlElement)nodeAssinaturaFilho;

                                        // "Id" wins over "id"; Id="R1" gives the URI "#R1", which
                                        // SignedXml resolves inside doc.
                                        if (xmlElement.GetAttributeNode("Id") != null)
                                        {
                                            reference.Uri = "#" + xmlElement.GetAttributeNode("Id").Value;
                                        }
                                        else if (xmlElement.GetAttributeNode("id") != null)
                                        {
                                            reference.Uri = "#" + xmlElement.GetAttributeNode("id").Value;
                                        }


                                        var signedXml = new SignedXml(doc);

                                        // The certificate must carry an accessible private key for
                                        // ComputeSignature to sign.
                                        signedXml.SigningKey = x509Cert.PrivateKey;

                                        // The enveloped transform leaves the Signature itself out
                                        // of the digest, since it sits inside the signed document;
                                        // C14N canonicalization then runs.
                                        var env = new XmlDsigEnvelopedSignatureTransform();
                                        reference.AddTransform(env);

                                        var c14 = new XmlDsigC14NTransform();
                                        reference.AddTransform(c14);

                                        signedXml.AddReference(reference);

                                        // Embedding the certificate lets a verifier take the
                                        // public key from the signature.
                                        var x509Data = new KeyInfoX509Data(x509Cert);

                                        var keyInfo = new KeyInfo();
                                        keyInfo.AddClause(x509Data);

                                        signedXml.KeyInfo = keyInfo;

                                        signedXml.ComputeSignature();

                                        var xmldigitalSignature = signedXml.GetXml();
                                        // GetXml's element belongs to another document, so
                                        // ImportNode copies it into doc before appending.
                                        nodeAssinatura.AppendChild(doc.ImportNode(xmldigitalSignature, true));
                                    }
                                }
                            }
                        }


                        xmlRetornar = doc.OuterXml;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return xmlRetornar;
        } // public string Assinar(string arqXMLAssinar, string tagAssinatura, string tagAtributoId, X509Certificate2 x509Cert)
    } // public class Assinatura
} // namespace RENSATO.UI.WindowsServices.MapXML.Assinar
