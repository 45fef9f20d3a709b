namespace RENSATO.Infra.Zpl.Enumerations
{
    // Cada valor é o parâmetro que o comando ZPL recebe.

    /// <summary>Fator de ampliação do QR code (^BQ c).</summary>
    public enum BarcodeMagnificationEnum
    {
        Magnification5 = 5
    }

    /// <summary>Simbologia do código de barras (a letra depois de ^B).</summary>
    public enum BarcodeTypeEnum
    {
        QRCode = 'Q'
    }

    /// <summary>Nível de correção de erro do QR code (^BQ d e o prefixo de ^FD).</summary>
    public enum ErrorCorrectionEnum
    {
        StandardLeval = 'M'
    }

    /// <summary>Fonte residente da impressora (^A f).</summary>
    public enum StandardPrinterFontsEnum
    {
        FontB = 'B'
    }

    /// <summary>Orientação do campo (^A o, ^BQ a).</summary>
    public enum FieldOrientationEnum
    {
        Normal = 'N'
    }

    /// <summary>Justificação do texto no bloco (^FB d).</summary>
    public enum FieldJustificationEnum
    {
        Left = 'L'
    }
}
