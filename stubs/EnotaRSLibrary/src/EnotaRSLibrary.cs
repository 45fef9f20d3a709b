// Stand-in for the vendor's NFS-e library (EnotaRLibrary.EnotaRSLibrary, a DLL that is not served): only the members
// 102's FPesquisa calls. imprimeRPS writes the RPS/NFS-e XML it is given as a plain PDF (PDFsharp): the logo, then
// each value of the XML under its element name. It does not rebuild the vendor's layout.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace EnotaRLibrary
{
    public class EnotaRSLibrary
    {
        /// <summary>The certificate (thumbprint) the library was told to use; printing does not need it.</summary>
        public string CertificadoUsuario { get; private set; }

        public void definirCertificadoUsuario(string pThumb, bool pMaquina)
        {
            CertificadoUsuario = pThumb;
        }

        /// <summary>
        /// Writes pXml as a PDF to pArquivoPdf. Returns "" when the file was written, else the error text (the caller
        /// treats a non-blank return as a failure).
        /// </summary>
        public string imprimeRPS(string pXml, string pArquivoPdf, bool pVisualizar, bool pImprimir, byte[] pLogo, int pCopias,
            string pTexto1, string pTexto2, string pTexto3)
        {
            try
            {
                var ls_xml = XDocument.Parse(pXml);
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
                }

                using (var ls_pdf = new PdfDocument())
                {
                    ls_pdf.Info.Title = Path.GetFileNameWithoutExtension(pArquivoPdf);
                    var ls_titulo = new XFont("Arial", 14, XFontStyleEx.Bold);
                    var ls_fonte = new XFont("Arial", 9, XFontStyleEx.Regular);
                    PdfPage ls_pagina = null;
                    XGraphics ls_g = null;
                    double ll_y = 0;

                    Action ls_novaPagina = () =>
                    {
                        ls_g?.Dispose();
                        ls_pagina = ls_pdf.AddPage();
                        ls_g = XGraphics.FromPdfPage(ls_pagina);
                        ll_y = 40;
                    };
                    ls_novaPagina();

                    if (pLogo != null && pLogo.Length > 0)
                    {
                        using (var ls_logo = XImage.FromStream(new MemoryStream(pLogo)))
                        {
                            ls_g.DrawImage(ls_logo, 40, ll_y, 120, 120.0 * ls_logo.PixelHeight / Math.Max(1, ls_logo.PixelWidth));
                            ll_y += 130;
                        }
                    }

                    ls_g.DrawString("Recibo Provisório de Serviços - RPS", ls_titulo, XBrushes.Black, 40, ll_y);
                    ll_y += 24;

                    foreach (var ls_elemento in ls_xml.Descendants().Where(e => !e.HasElements && !string.IsNullOrWhiteSpace(e.Value)))
                    {
                        if (ll_y > ls_pagina.Height.Point - 40)
                        {
                            ls_novaPagina();
                        }
                        ls_g.DrawString(ls_elemento.Name.LocalName + ": " + ls_elemento.Value.Trim(), ls_fonte, XBrushes.Black, 40, ll_y);
                        ll_y += 13;
                    }

                    ls_g.Dispose();
                    ls_pdf.Save(pArquivoPdf);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
