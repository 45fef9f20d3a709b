/*
 * Converts a Word document at a relative path into PDF bytes, writes them to a fixed local file
 * and asserts that the file exists.
 */
using RENSATO.Infra.PDF;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;

namespace RENSATO.Infra.Test
{
    [TestClass]
    public class PDFTest
    {
        [TestMethod]
        public void DocxToPDFText()
        {
            var pdf = DocxToPDF.Convert("Documento\\Teste.docx");
            File.WriteAllBytes(@"C:\Temp\Teste.pdf", pdf);

            Assert.IsTrue(File.Exists(@"C:\Temp\Teste.pdf"));
        }
    }
}
