using System.Collections.Generic;
using System.Text;

namespace RENSATO.Infra.Zpl
{
    /// <summary>
    /// Uma etiqueta ZPL: a origem (^LH) e os campos, escritos entre ^XA e ^XZ por ToScript.
    /// </summary>
    public class ZplLabel
    {
        private int cX;
        private int cY;
        private readonly List<LabelField> ls_Campos = new List<LabelField>();

        /// <summary>Origem da etiqueta (^LH); as posições dos campos são relativas a ela.</summary>
        public ZplLabel At(int x, int y)
        {
            cX = x;
            cY = y;
            return this;
        }

        public ZplLabel AddField(params LabelField[] campos)
        {
            ls_Campos.AddRange(campos);
            return this;
        }

        public string ToScript()
        {
            var lScript = new StringBuilder();
            lScript.Append("^XA\n");
            lScript.Append("^LH").Append(cX).Append(',').Append(cY).Append('\n');
            foreach (LabelField lCampo in ls_Campos)
            {
                lScript.Append(lCampo.ToScript()).Append('\n');
            }
            lScript.Append("^XZ");
            return lScript.ToString();
        }
    }
}
