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
        protected int pX;
        protected int pY;
        protected string pDado = "";

        public LabelField SetPosition(int x, int y)
        {
            pX = x;
            pY = y;
            return this;
        }

        public LabelField SetData(string dado)
        {
            pDado = dado;
            return this;
        }

        /// <summary>Os comandos ZPL do campo, de ^FO a ^FS.</summary>
        public abstract string ToScript();
    }

    /// <summary>Código de barras; QR code: ^BQ orientação normal, modelo 2, ampliação e correção de erro.</summary>
    public class BarcodeLabelField : LabelField
    {
        private BarcodeMagnificationEnum pAmpliacao = BarcodeMagnificationEnum.Magnification5;
        private BarcodeTypeEnum pTipo = BarcodeTypeEnum.QRCode;
        private ErrorCorrectionEnum pCorrecao = ErrorCorrectionEnum.StandardLeval;

        public BarcodeLabelField SetBarcodeMagnification(BarcodeMagnificationEnum ampliacao)
        {
            pAmpliacao = ampliacao;
            return this;
        }

        public BarcodeLabelField SetBarcodeType(BarcodeTypeEnum tipo)
        {
            pTipo = tipo;
            return this;
        }

        public BarcodeLabelField SetErrorCorrection(ErrorCorrectionEnum correcao)
        {
            pCorrecao = correcao;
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
            char lCorrecao = (char)pCorrecao;
            return "^FO" + pX + "," + pY
                 + "^B" + (char)pTipo + (char)FieldOrientationEnum.Normal + ",2," + (int)pAmpliacao + "," + lCorrecao
                 + "^FD" + lCorrecao + "A," + pDado + "^FS";
        }
    }

    /// <summary>Texto: fonte residente (^A), bloco de texto (^FB) e formato aplicado ao dado.</summary>
    public class TextLabelField : LabelField
    {
        private string pFonte;
        private string pBloco;
        private string pFormato = "{0}";

        public TextLabelField SetFont(StandardPrinterFontsEnum fonte, FieldOrientationEnum orientacao, int altura)
        {
            pFonte = "^A" + (char)fonte + (char)orientacao + "," + altura;
            return this;
        }

        public TextLabelField SetBlock(int largura, int linhas, FieldJustificationEnum justificacao)
        {
            return SetBlock(largura, linhas, 0, justificacao);
        }

        /// <summary>Bloco de texto: largura em pontos, máximo de linhas, espaço entre linhas, justificação.</summary>
        public TextLabelField SetBlock(int largura, int linhas, int espacoLinhas, FieldJustificationEnum justificacao)
        {
            pBloco = "^FB" + largura + "," + linhas + "," + espacoLinhas + "," + (char)justificacao;
            return this;
        }

        /// <summary>Formato composto em que o dado entra como {0}.</summary>
        public TextLabelField SetTextFormat(string formato)
        {
            pFormato = formato;
            return this;
        }

        public override string ToScript()
        {
            var lScript = new StringBuilder();
            lScript.Append("^FO").Append(pX).Append(',').Append(pY);
            lScript.Append(pFonte).Append(pBloco);
            lScript.Append("^FD").Append(string.Format(pFormato, pDado)).Append("^FS");
            return lScript.ToString();
        }
    }
}
