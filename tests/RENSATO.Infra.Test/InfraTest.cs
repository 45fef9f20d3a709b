/*
 * Three independent checks on the output of infrastructure helpers. The exact ZPL script a label
 * builder emits is compared. Two encryptions of the same text must differ yet decrypt back.
 * Paragraph text must reach the PDF that DocxToPDF produces from a small generated .docx, with
 * long lines wrapped.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using RENSATO.Infra.Criptografia;
using RENSATO.Infra.PDF;
using RENSATO.Infra.Zpl;
using RENSATO.Infra.Zpl.Enumerations;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace RENSATO.Infra.Test
{
    /// <summary>What 024's own tests leave unchecked: the ZPL text, the IV rule of CriptoRijndael, the PDF's text.</summary>
    [TestClass]
    public class InfraTest
    {
        [TestMethod]
        public void ZplLabel_EscreveQrCodeETextoComBlocoEFormato()
        {
            // At(10, 20) sets the label home, which becomes ^LH10,20.
            string lScript = new ZplLabel()
                .At(10, 20)
                .AddField(
                    FieldFactory.BarcodeLabelField()
                        .SetBarcodeMagnification(BarcodeMagnificationEnum.Magnification5)
                        .SetBarcodeType(BarcodeTypeEnum.QRCode)
                        .SetErrorCorrection(ErrorCorrectionEnum.StandardLeval)
                        .SetData("IdLote=10851")
                        .SetPosition(50, 0),
                    FieldFactory.TextLabelField()
                        .SetFont(StandardPrinterFontsEnum.FontB, FieldOrientationEnum.Normal, 15)
                        .SetBlock(500, 5, FieldJustificationEnum.Left)
                        .SetTextFormat("L:{0}")
                        .SetData("MT18H016C-5/3")
                        .SetPosition(210, 170))
                .ToScript();

            // QR code: ^FO50,0, then ^BQN,2,5 for magnification 5, with "MA," before the data for
            // error correction M. Text: font B, height 15 (^ABN,15), and a 500-wide, 5-line
            // left-justified block (^FB500,5,0,L). The format "L:{0}" is applied to the data.
            Assert.AreEqual(
                "^XA\n^LH10,20\n" +
                "^FO50,0^BQN,2,5,M^FDMA,IdLote=10851^FS\n" +
                "^FO210,170^ABN,15^FB500,5,0,L^FDL:MT18H016C-5/3^FS\n" +
                "^XZ", lScript);
        }

        [TestMethod]
        public void CriptoRijndael_MesmoTextoGeraCifrasDiferentesQueVoltamAoTexto()
        {
            string lPrimeira = CriptoRijndael.Encriptar("Paciente 4711");
            string lSegunda = CriptoRijndael.Encriptar("Paciente 4711");

            // Equal input giving different ciphers shows that each call starts from a different
            // IV.
            Assert.AreNotEqual(lPrimeira, lSegunda);
            // Decriptar gets the text back from the cipher string alone.
            Assert.AreEqual("Paciente 4711", CriptoRijndael.Decriptar(lSegunda));
        }

        [TestMethod]
        public void DocxToPDF_EscreveOsParagrafosDoDocumentoQuebradosNaMargem()
        {
            // Twelve 9-letter words joined by spaces make 119 characters, too long for one line.
            string lLongo = string.Join(" ", Enumerable.Repeat("resultado", 12));
            string lDocx = Path.Combine(Path.GetTempPath(), "InfraTest-" + Guid.NewGuid().ToString("N") + ".docx");
            using (var lDoc = WordprocessingDocument.Create(lDocx, WordprocessingDocumentType.Document))
            {
                lDoc.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.Text("Laudo do exame (1)"))),
                    new W.Paragraph(new W.Run(new W.Text(lLongo)))));
            }
            try
            {
                // Code page 1252 maps each PDF byte to one character, so content operators can be
                // searched as text.
                string lPdf = Encoding.GetEncoding(1252).GetString(DocxToPDF.Convert(lDocx));

                StringAssert.StartsWith(lPdf, "%PDF-1.4");
                // The parentheses in the text are escaped as \( and \) inside the PDF string. The
                // long paragraph breaks after nine words, leaving three for the next line, and
                // each line is shown with Tj and then moved past with T*.
                StringAssert.Contains(lPdf, "(Laudo do exame \\(1\\)) Tj T*\n"
                    + "(" + string.Join(" ", Enumerable.Repeat("resultado", 9)) + ") Tj T*\n"
                    + "(" + string.Join(" ", Enumerable.Repeat("resultado", 3)) + ") Tj T*\n");
            }
            finally
            {
                // Deletes the .docx even when an assertion fails.
                File.Delete(lDocx);
            }
        }
    }
}
