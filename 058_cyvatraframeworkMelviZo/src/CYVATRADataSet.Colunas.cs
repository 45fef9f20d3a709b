using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace cyvatra.framework.MelviZo
{
    /// <summary>The other piece of CYVATRADataSet: a column's index from its name or number.</summary>
    public partial class CYVATRADataSet
    {
        /// <summary>Index of a column (0 first) by its name in cColAux or by its number; -1 when there is none.</summary>
        private int GetIndex(object pColumnKey)
        {
            if (!(pColumnKey is string))
            {
                int index = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(pColumnKey));
                return index >= 0 && index < this.cCountCol ? index : -1;
            }
            for (int i = 0; i < this.cCountCol; i++)
            {
                if (Operators.CompareString(Conversions.ToString(this.cColAux[0, i]), (string) pColumnKey, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
