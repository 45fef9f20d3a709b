// A plain stand-in for a .docx-to-PDF converter. NuGet serves none for net48 that runs without Office, and a
// layout engine for Word documents is not rebuilt here. The served PDF writers don't fit the shared bin/:
// PDFsharp 6 finds no font under Linux without a font resolver, and iTextSharp's port brings System.Memory
// 4.6 over the 4.5.5 the other projects load. So the text of each paragraph of the document's body (tables'
// cells as their paragraphs), in order, is written as lines of an A4 PDF 1.4 in the standard Helvetica font
// (no font file needed; WinAnsi text), wrapped at the margin and paged. Styles, images, headers and page
// layout are not carried over.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace RENSATO.Infra.PDF
{
    public static class DocxToPDF
    {
        private const int cColunas = 90;
        private const int cLinhasPagina = 52;

        /// <summary>Converte o .docx do caminho em PDF e devolve os bytes do PDF.</summary>
        public static byte[] Convert(string caminho)
        {
            var ls_Linhas = new List<string>();
            using (var lDocx = WordprocessingDocument.Open(caminho, false))
            {
                foreach (W.Paragraph lParagrafo in lDocx.MainDocumentPart.Document.Body.Descendants<W.Paragraph>())
                {
                    ls_Linhas.AddRange(Quebrar(lParagrafo.InnerText));
                }
            }
            return EscreverPdf(ls_Linhas);
        }

        private static IEnumerable<string> Quebrar(string texto)
        {
            while (texto.Length > cColunas)
            {
                int lCorte = texto.LastIndexOf(' ', cColunas);
                if (lCorte <= 0)
                    lCorte = cColunas;
                yield return texto.Substring(0, lCorte);
                texto = texto.Substring(lCorte).TrimStart();
            }
            yield return texto;
        }

        private static byte[] EscreverPdf(List<string> linhas)
        {
            Encoding lWinAnsi = Encoding.GetEncoding(1252);
            var lSaida = new MemoryStream();
            var ls_Posicoes = new List<long>();

            void Escrever(string texto)
            {
                byte[] lBytes = lWinAnsi.GetBytes(texto);
                lSaida.Write(lBytes, 0, lBytes.Length);
            }
            void Objeto(string corpo)
            {
                ls_Posicoes.Add(lSaida.Position);
                Escrever(ls_Posicoes.Count + " 0 obj\n" + corpo + "\nendobj\n");
            }

            int lPaginas = System.Math.Max(1, (linhas.Count + cLinhasPagina - 1) / cLinhasPagina);
            Escrever("%PDF-1.4\n");
            Objeto("<< /Type /Catalog /Pages 2 0 R >>");
            Objeto("<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, lPaginas).Select(i => (4 + 2 * i) + " 0 R"))
                 + "] /Count " + lPaginas + " >>");
            Objeto("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int lPagina = 0; lPagina < lPaginas; lPagina++)
            {
                var lConteudo = new StringBuilder("BT /F1 11 Tf 14 TL 50 792 Td\n");
                foreach (string lLinha in linhas.Skip(lPagina * cLinhasPagina).Take(cLinhasPagina))
                {
                    lConteudo.Append('(').Append(lLinha.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                }
                lConteudo.Append("ET");
                Objeto("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents "
                     + (5 + 2 * lPagina) + " 0 R >>");
                Objeto("<< /Length " + lWinAnsi.GetByteCount(lConteudo.ToString()) + " >>\nstream\n" + lConteudo + "\nendstream");
            }

            long lXref = lSaida.Position;
            var lTabela = new StringBuilder("xref\n0 " + (ls_Posicoes.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long lPosicao in ls_Posicoes)
            {
                lTabela.Append(lPosicao.ToString("D10")).Append(" 00000 n \n");
            }
            Escrever(lTabela + "trailer\n<< /Size " + (ls_Posicoes.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + lXref + "\n%%EOF\n");
            return lSaida.ToArray();
        }
    }
}
