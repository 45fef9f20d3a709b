using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace cyvatra.framework.MelviZo
{
    /// <summary>
    /// The other piece of CYVATRAInfoSet: the constructor, the group look-ups and the handlers that
    /// answer the shared group view's events against the table (rows of one group kept together).
    /// </summary>
    public partial class CYVATRAInfoSet
    {
        public CYVATRAInfoSet(ref MelviZo pSys)
        {
            this.cSys = pSys;
            this.cCollection = new object[coCols + 1, 1];
            this.cCollection[0, 0] = "";
            this.cCollection[1, 0] = "";
            this.cCollection[2, 0] = "";
            this.cCount = 0;
            this.cInfoGroup = new CYVATRAInfoSetGroup(ref pSys);
        }

        /// <summary>Position of a group among the set's groups (0 first), or -1 when the set has none of that name.</summary>
        public int IndexOf(string pGroup)
        {
            int pos = -1;
            string vGrupo = null;
            for (int i = 1; i <= this.cCount; i++)
            {
                if (Operators.ConditionalCompareObjectNotEqual(vGrupo, this.cCollection[0, i], true))
                {
                    vGrupo = Conversions.ToString(this.cCollection[0, i]);
                    pos++;
                    if (Operators.CompareString(vGrupo, pGroup, true) == 0)
                    {
                        return pos;
                    }
                }
            }
            return -1;
        }

        /// <summary>First row of a group, by name or by position (0 first); -1 when there is none.</summary>
        private int FindGroup(ref object pKey)
        {
            string vGrupo = null;
            int pos = -1;
            for (int i = 1; i <= this.cCount; i++)
            {
                if (Operators.ConditionalCompareObjectNotEqual(vGrupo, this.cCollection[0, i], true))
                {
                    vGrupo = Conversions.ToString(this.cCollection[0, i]);
                    pos++;
                    if (pKey is string ? Operators.CompareString(vGrupo, (string) pKey, true) == 0 : pos == Conversions.ToInteger(pKey))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>Row of an item of a group, by position in the group (0 first) or by name; -1 when there is none.</summary>
        private int FindItem(string pGroup, object pItemKey)
        {
            object vGroup = pGroup;
            int first = this.FindGroup(ref vGroup);
            if (first < 0)
            {
                return -1;
            }
            int last = this.FindLastItem(first);
            if (!(pItemKey is string))
            {
                int row = first + Conversions.ToInteger(pItemKey);
                return row >= first && row <= last ? row : -1;
            }
            for (int i = first; i <= last; i++)
            {
                if (Operators.CompareString(Conversions.ToString(this.cCollection[1, i]), (string) pItemKey, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Name, value, data type, operator and complement of a row (columns 1 to 5).</summary>
        private object[] ItemData(int pRow)
        {
            return new object[] { this.cCollection[1, pRow], this.cCollection[2, pRow], this.cCollection[3, pRow], this.cCollection[4, pRow], this.cCollection[5, pRow] };
        }

        /// <summary>The table with one row more at pRow (pInsert) or the row pRow taken out.</summary>
        private void Resize(int pRow, bool pInsert)
        {
            object[,] vNew = new object[coCols + 1, this.cCount + (pInsert ? 2 : 0)];
            for (int i = 0; i <= this.cCount; i++)
            {
                if (!pInsert && i == pRow)
                {
                    continue;
                }
                int target = i < pRow ? i : (pInsert ? i + 1 : i - 1);
                for (int col = 0; col <= coCols; col++)
                {
                    vNew[col, target] = this.cCollection[col, i];
                }
            }
            this.cCollection = vNew;
            this.cCount = this.cCount + (pInsert ? 1 : -1);
        }

        private void cInfoGroup_AddItemGroup(string pGroup, ref string pItemName, ref object pItemValue, ref MelviZo.enDataType pItemDataType, ref MelviZo.enOperator pItemOperator, ref string pItemComplement, ref int pActualPosition)
        {
            object vGroup = pGroup;
            int first = this.FindGroup(ref vGroup);
            // A new item goes after the last one of its group, or at the end for a new group.
            int row = first > -1 ? this.FindLastItem(first) + 1 : this.cCount + 1;
            this.Resize(row, true);
            this.cCollection[0, row] = pGroup;
            this.cCollection[1, row] = pItemName;
            this.cCollection[2, row] = RuntimeHelpers.GetObjectValue(pItemValue);
            this.cCollection[3, row] = pItemDataType;
            this.cCollection[4, row] = pItemOperator;
            this.cCollection[5, row] = pItemComplement;
            pActualPosition = row;
        }

        private void cInfoGroup_CountItemGroup(string pGroup, ref int pCount)
        {
            object vGroup = pGroup;
            int first = this.FindGroup(ref vGroup);
            pCount = first < 0 ? 0 : this.FindLastItem(first) - first + 1;
        }

        private void cInfoGroup_ItemGroup(string pGroup, object pItemKey, ref int pActualPosition, ref object[] pItemData)
        {
            pActualPosition = this.FindItem(pGroup, pItemKey);
            if (pActualPosition > -1)
            {
                pItemData = this.ItemData(pActualPosition);
            }
        }

        private void cInfoGroup_NextItemGroup(string pGroup, ref int pActualPosition, ref object[] pItemData)
        {
            int row = pActualPosition + 1;
            if (row <= this.cCount && Operators.CompareString(Conversions.ToString(this.cCollection[0, row]), pGroup, true) == 0)
            {
                pActualPosition = row;
                pItemData = this.ItemData(row);
            }
            else
            {
                pActualPosition = -1;
            }
        }

        private void cInfoGroup_RemoveItemGroup(string pGroup, object pItemKey, ref int pActualPosition)
        {
            pActualPosition = this.FindItem(pGroup, pItemKey);
            if (pActualPosition > -1)
            {
                this.Resize(pActualPosition, false);
            }
        }
    }
}
