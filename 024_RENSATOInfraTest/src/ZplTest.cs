/*
 * Assembles a ZPL label from fluent field builders, one QR code field and four text fields, and
 * then renders it with ToScript. Each setter call is chained onto the previous one. All the fields
 * go to AddField in a single call after At has been applied to the label.
 */
using RENSATO.Infra.Zpl;
using RENSATO.Infra.Zpl.Enumerations;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RENSATO.Infra.Test
{
    [TestClass]
    public class ZplTest
    {
        [TestMethod()]
        public void CriarLabelTest()
        {
            var _info = new ZplLabel();

            // The first three text fields share x = 210 and move down in y from 20 to 120 to 170,
            // and the last text field sits on the same row as the third, at x = 500. SetBlock is
            // called here with four or with three arguments, and the last field has no block at
            // all. SetTextFormat takes a composite format string with a {0} slot for the field's
            // data.
            _info
                .At(0, 0)
                .AddField
                (
                    FieldFactory.BarcodeLabelField()
                        .SetBarcodeMagnification(BarcodeMagnificationEnum.Magnification5)
                        .SetBarcodeType(BarcodeTypeEnum.QRCode)
                        .SetErrorCorrection(ErrorCorrectionEnum.StandardLeval)
                        .SetHeight(400)
                        .SetWidth(400)
                        .SetData("IdInsumo=2043,IdLote=10851,Data=24/07/2019 10:35")
                        .SetPosition(50, 0),

                    FieldFactory.TextLabelField()
                        .SetFont(StandardPrinterFontsEnum.FontB, FieldOrientationEnum.Normal, 15)
                        .SetBlock(500, 5, 5, FieldJustificationEnum.Left)
                        .SetData("METROFARMA (Restrito Hosp.) 10 mg/2 ml cx. 100 amps. vd.")
                        .SetPosition(210, 20),

                    FieldFactory.TextLabelField()
                        .SetFont(StandardPrinterFontsEnum.FontB, FieldOrientationEnum.Normal, 15)
                        .SetBlock(800, 5, FieldJustificationEnum.Left)
                        .SetData("FARMACE")
                        .SetPosition(210, 120),

                    FieldFactory.TextLabelField()
                        .SetFont(StandardPrinterFontsEnum.FontB, FieldOrientationEnum.Normal, 15)
                        .SetBlock(500, 5, FieldJustificationEnum.Left)
                        .SetTextFormat("L:{0}")
                        .SetData("MT18H016C-5/3")
                        .SetPosition(210,170),

                    FieldFactory.TextLabelField()
                        .SetFont(StandardPrinterFontsEnum.FontB, FieldOrientationEnum.Normal, 15)
                        .SetTextFormat("V:{0}")
                        .SetData("30/08/2020")
                        .SetPosition(500, 170)
                );

            // The rendered output is neither stored nor asserted, so the test passes whenever
            // building and rendering the label complete without throwing.
            _info.ToScript();
        }
    }
}
