/*
 * Text helpers for TISS. One pulls the character data out of an XML document and stops at the
 * epilogue element. The other turns a string into a lowercase hexadecimal MD5 digest. The
 * extracted text can be passed to GeraHashMD5 to hash the document content without its markup.
 */
using System;
using System.Data;
using ValreNia.Sistema;
using System.Text;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic.CompilerServices;

namespace ValreNia
{
    namespace TISS
    {

        public partial class TISS
        {

            private class Util
            {
                public Util()
                {
                }

                /// <summary>
                /// Concatenates text node values in document order with no separator, skipping
                /// markup, attributes and whitespace-only nodes. For example,
                /// "&lt;a&gt;&lt;b&gt;12&lt;/b&gt;&lt;c&gt;ab&lt;/c&gt;&lt;/a&gt;" gives "12ab".
                /// Empty input returns "" without creating a reader.
                /// </summary>
                public string RetornaXMLSemTags(string pXML)
                {
                    StringBuilder oSB = new StringBuilder();
                    if (pXML.Length > 0)
                    {
                        XmlReader oXR = XmlReader.Create(new System.IO.StringReader(pXML));
                        while (oXR.Read())
                        {
                            // Both sides are upper-cased, so the element name matches regardless
                            // of case, and then compared as binary because the last argument is
                            // false. Reading stops at the first such element, so its text and
                            // everything after it are left out.
                            if (oXR.NodeType == XmlNodeType.Element & Operators.CompareString(oXR.Name.ToUpper(), cDominioANS.ToUpper() + ":EPILOGO", false) == 0)
                            {
                                break;
                            }
                            else if (oXR.NodeType == XmlNodeType.Text && oXR.Value.Length > 0)
                            {
                                oSB.Append(oXR.Value);
                            }
                        }
                    }
                    return oSB.ToString();
                }

                public string GeraHashMD5(string pTexto)
                {
                    // ASCIIEncoding maps each character outside 0–127 to '?', so accented letters
                    // hash as '?'.
                    ASCIIEncoding oEncoder = new ASCIIEncoding();
                    byte[] oEncodedValue = oEncoder.GetBytes(pTexto);
                    System.Security.Cryptography.MD5CryptoServiceProvider m = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    byte[] oVetorHashMD5 = m.ComputeHash(oEncodedValue);
                    // Capacity estimate: the 16 digest bytes give 16*2 + round(16/8) = 34
                    // characters, which covers the 32 hex digits produced.
                    int lTamanho = oVetorHashMD5.Length * 2 + (int)Math.Round(oVetorHashMD5.Length / 8d);
                    StringBuilder oSB = new StringBuilder(lTamanho);
                    {
                        var lUltimoIndice = oVetorHashMD5.Length - 1;
                        for (int i = 0; i <= lUltimoIndice; i++)
                        {
                            // Renders one byte as two uppercase hex digits with no dash, so 0x0A
                            // becomes "0A". The lowercase step below turns it into "0a".
                            oSB.Append(BitConverter.ToString(oVetorHashMD5, i, 1));
                        }
                    }
                    return oSB.ToString().TrimEnd(' ').ToLower();
                }
            }
        }
    }
}
