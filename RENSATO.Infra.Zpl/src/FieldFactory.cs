using System.Text;
using RENSATO.Infra.Zpl.Enumerations;

namespace RENSATO.Infra.Zpl
{
    public static class FieldFactory
    {
        public static BarcodeLabelField BarcodeLabelField()
        {
            return new BarcodeLabelField();
        }

        public static TextLabelField TextLabelField()
        {
            return new TextLabelField();
        }
    }

    /// <summary>Um campo da etiqueta: posição (^FO) e dado (^FD ... ^FS).</summary>
    public abstract class LabelField
    {
        protected int cX;
        protected int cY;
        protected string cDado = "";

        public LabelField SetPosition(int x, int y)
        {
            cX = x;
            cY = y;
            return this;
        }

        public LabelField SetData(string dado)
        {
            cDado = dado;
            return this;
        }

        /// <summary>Os comandos ZPL do campo, de ^FO a ^FS.</summary>
        public abstract string ToScript();
    }

    /// <summary>Código de barras; QR code: ^BQ orientação normal, modelo 2, ampliação e correção de erro.</summary>
    public class BarcodeLabelField : LabelField
    {
        private BarcodeMagnificationEnum cAmpliacao = BarcodeMagnificationEnum.Magnification5;
        private BarcodeTypeEnum cTipo = BarcodeTypeEnum.QRCode;
        private ErrorCorrectionEnum cCorrecao = ErrorCorrectionEnum.StandardLeval;

        public BarcodeLabelField SetBarcodeMagnification(BarcodeMagnificationEnum ampliacao)
        {
            cAmpliacao = ampliacao;
            return this;
        }

        public BarcodeLabelField SetBarcodeType(BarcodeTypeEnum tipo)
        {
            cTipo = tipo;
            return this;
        }

        public BarcodeLabelField SetErrorCorrection(ErrorCorrectionEnum correcao)
        {
            cCorrecao = correcao;
            return this;
        }

        // O ZPL dimensiona o QR code só pela ampliação: ^BQ não recebe altura nem largura.
        public BarcodeLabelField SetHeight(int altura)
        {
            return this;
        }

        public BarcodeLabelField SetWidth(int largura)
        {
            return this;
        }

        public override string ToScript()
        {
            char lCorrecao = (char)cCorrecao;
            return "^FO" + cX + "," + cY
                 + "^B" + (char)cTipo + (char)FieldOrientationEnum.Normal + ",2," + (int)cAmpliacao + "," + lCorrecao
                 + "^FD" + lCorrecao + "A," + cDado + "^FS";
        }
    }

    /// <summary>Texto: fonte residente (^A), bloco de texto (^FB) e formato aplicado ao dado.</summary>
    public class TextLabelField : LabelField
    {
        private string cFonte;
        private string cBloco;
        private string cFormato = "{0}";

        public TextLabelField SetFont(StandardPrinterFontsEnum fonte, FieldOrientationEnum orientacao, int altura)
        {
            cFonte = "^A" + (char)fonte + (char)orientacao + "," + altura;
            return this;
        }

        public TextLabelField SetBlock(int largura, int linhas, FieldJustificationEnum justificacao)
        {
            return SetBlock(largura, linhas, 0, justificacao);
        }

        /// <summary>Bloco de texto: largura em pontos, máximo de linhas, espaço entre linhas, justificação.</summary>
        public TextLabelField SetBlock(int largura, int linhas, int espacoLinhas, FieldJustificationEnum justificacao)
        {
            cBloco = "^FB" + largura + "," + linhas + "," + espacoLinhas + "," + (char)justificacao;
            return this;
        }

        /// <summary>Formato composto em que o dado entra como {0}.</summary>
        public TextLabelField SetTextFormat(string formato)
        {
            cFormato = formato;
            return this;
        }

        public override string ToScript()
        {
            var lScript = new StringBuilder();
            lScript.Append("^FO").Append(cX).Append(',').Append(cY);
            lScript.Append(cFonte).Append(cBloco);
            lScript.Append("^FD").Append(string.Format(cFormato, cDado)).Append("^FS");
            return lScript.ToString();
        }
    }
}
