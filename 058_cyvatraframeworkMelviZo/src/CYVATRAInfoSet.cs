/*
 * Keeps a table of query items in a six-column object[,] and serves it out one group at a time.
 * Row 0 holds header values (Session, MaxRows, Action). Rows 1 to cCount hold items: column 0
 * names the item's group, and columns 1 to 5 hold name, value, data type, operator and complement.
 * RawData loads the table by copying a caller's array of that shape. Item re-points one shared
 * CYVATRAInfoSetGroup at a group name; that group then asks this class for data through the six
 * events hooked in the cInfoGroup setter, and writes come back through cInfoGroup_UpdateDataItem.
 * Count and FindLastItem detect runs in column 0, so rows of one group are expected to sit next to
 * each other.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace cyvatra.framework.MelviZo
{
    public partial class CYVATRAInfoSet
    {
        // Fields
        private MelviZo cSys;
        /// <summary>
        /// Indexed [column, row], with six columns (0 to coCols) by the number of rows. Row 0 is
        /// the header and item rows start at 1.
        /// </summary>
        private object[,] cCollection;
        /// <summary>
        /// Upper row index after a load, so items occupy rows 1 to cCount. A value of -1 marks a
        /// failed load and makes Count return 0.
        /// </summary>
        private int cCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("cInfoGroup")]
        private CYVATRAInfoSetGroup _cInfoGroup;
        private const string coComponentName = "CYVATRAInfoSet";
        /// <summary>
        /// Highest column index. RawData accepts only arrays whose first dimension ends at this
        /// value.
        /// </summary>
        private const short coCols = 5;

        // Properties
        private CYVATRAInfoSetGroup cInfoGroup
        {
            get
            {
                return this._cInfoGroup;
            }
            // Detaches the six handlers from the previous group before attaching them to the new
            // one, so a replaced group no longer reaches into this table. The delegates are built
            // fresh on every call, but delegates compare equal by target and method, so -= still
            // removes the earlier subscriptions.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CYVATRAInfoSetGroup _cInfoGroup;
                CYVATRAInfoSetGroup.AddItemGroupEventHandler handler = null;
                CYVATRAInfoSetGroup.CountItemGroupEventHandler handler2 = null;
                CYVATRAInfoSetGroup.ItemGroupEventHandler handler3 = null;
                CYVATRAInfoSetGroup.NextItemGroupEventHandler handler4 = null;
                CYVATRAInfoSetGroup.RemoveItemGroupEventHandler handler5 = null;
                CYVATRAInfoSetGroup.UpdateDataItemEventHandler handler6 = null;
                if (handler == null)
                {
                    handler = new CYVATRAInfoSetGroup.AddItemGroupEventHandler(this.cInfoGroup_AddItemGroup);
                }
                if (handler2 == null)
                {
                    handler2 = new CYVATRAInfoSetGroup.CountItemGroupEventHandler(this.cInfoGroup_CountItemGroup);
                }
                if (handler3 == null)
                {
                    handler3 = new CYVATRAInfoSetGroup.ItemGroupEventHandler(this.cInfoGroup_ItemGroup);
                }
                if (handler4 == null)
                {
                    handler4 = new CYVATRAInfoSetGroup.NextItemGroupEventHandler(this.cInfoGroup_NextItemGroup);
                }
                if (handler5 == null)
                {
                    handler5 = new CYVATRAInfoSetGroup.RemoveItemGroupEventHandler(this.cInfoGroup_RemoveItemGroup);
                }
                if (handler6 == null)
                {
                    handler6 = new CYVATRAInfoSetGroup.UpdateDataItemEventHandler(this.cInfoGroup_UpdateDataItem);
                }
                if ((_cInfoGroup = this._cInfoGroup) != null)
                {
                    _cInfoGroup.AddItemGroup -= handler;
                    _cInfoGroup.CountItemGroup -= handler2;
                    _cInfoGroup.ItemGroup -= handler3;
                    _cInfoGroup.NextItemGroup -= handler4;
                    _cInfoGroup.RemoveItemGroup -= handler5;
                    _cInfoGroup.UpdateDataItem -= handler6;
                }
                this._cInfoGroup = value;
                if ((_cInfoGroup = this._cInfoGroup) != null)
                {
                    _cInfoGroup.AddItemGroup += handler;
                    _cInfoGroup.CountItemGroup += handler2;
                    _cInfoGroup.ItemGroup += handler3;
                    _cInfoGroup.NextItemGroup += handler4;
                    _cInfoGroup.RemoveItemGroup += handler5;
                    _cInfoGroup.UpdateDataItem += handler6;
                }
            }
        }

        /// <summary>
        /// Header cells live in row 0, outside the item rows: Session in [0,0], MaxRows in [1,0]
        /// and Action in [2,0].
        /// </summary>
        public string Session
        {
            get
            {
                return Conversions.ToString(this.cCollection[0, 0]);
            }
            set
            {
                this.cCollection[0, 0] = value;
            }
        }

        public int MaxRows
        {
            get
            {
                // Text comparison, so an empty-string cell reads as 0 instead of being passed to
                // ToInteger.
                if (Operators.ConditionalCompareObjectEqual(this.cCollection[1, 0], "", true))
                {
                    return 0;
                }
                return Conversions.ToInteger(this.cCollection[1, 0]);
            }
            set
            {
                this.cCollection[1, 0] = value;
            }
        }

        public string Action
        {
            get
            {
                return Conversions.ToString(this.cCollection[2, 0]);
            }
            set
            {
                this.cCollection[2, 0] = value;
            }
        }

        public int Count
        {
            get
            {
                // Counts runs rather than distinct names, comparing case-insensitively: a new
                // group is counted each time column 0 differs from the previous row. Rows A, A, b,
                // B, A give 3 (A, then b/B, then A again).
                string vGrupo = null;
                int pos = 0;
                if (this.cCount >= 0)
                {
                    int vUltimaLinha = this.cCount;
                    // Starting at 1 skips the header row.
                    for (int i = 1; i <= vUltimaLinha; i++)
                    {
                        if (Operators.ConditionalCompareObjectNotEqual(vGrupo, RuntimeHelpers.GetObjectValue(this.cCollection[0, i]), true))
                        {
                            vGrupo = Conversions.ToString(this.cCollection[0, i]);
                            pos++;
                        }
                    }
                }
                return pos;
            }
        }

        public object RawData
        {
            get
            {
                // Returns the live table, not a copy, so changes made through it reach this set
                // directly.
                return this.cCollection;
            }
            set
            {
                int vUltimaLinhaLida;
                short vColuna;
                try
                {
                    // The late-bound GetUpperBound(1) reads the upper bound of the second (row)
                    // dimension and acts as a probe that value is an array. Any exception it
                    // raises is reported to cSys.GenError before the shape check below runs.
                    vUltimaLinhaLida = Conversions.ToInteger(NewLateBinding.LateGet(value, null, "GetUpperBound", new object[] { 1 }, null, null, null));
                    if (Information.Err().Number != 0)
                    {
                        this.cCollection = null;
                        this.cCount = -1;
                        Information.Err().Clear();
                        return;
                    }
                }
                catch (Exception exception1)
                {
                    ProjectData.SetProjectError(exception1);
                    this.cSys.GenError(Conversions.ToString(Information.Err().Number), Information.Err().Source, Information.Err().Description);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    // Information.UBound numbers dimensions from 1, so this checks that the first
                    // dimension ends at 5, that is, six columns. Example: an object[6,4] passes,
                    // is copied cell by cell into a new object[6,4], and leaves cCount at 3 with
                    // items in rows 1 to 3.
                    if (Information.UBound((Array)value, 1) == coCols)
                    {
                        this.cCollection = null;
                        // A new array becomes the table, so later resizing or replacing of the
                        // caller's array is not seen here.
                        this.cCollection = new object[0x6, Information.UBound((Array)value, 2) + 0x1];
                        int vUltimaLinha = Information.UBound((Array)value, 2);
                        for (int i = 0; i <= vUltimaLinha; i++)
                        {
                            vColuna = 0;
                            do
                            {
                                this.cCollection[vColuna, i] = RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(value, new object[] { vColuna, i }, null));
                                vColuna =  (short) unchecked(vColuna + 1);
                            }
                            while (vColuna <= coCols);
                        }
                        this.cCount = Information.UBound((Array)value, 2);
                    }
                    else
                    {
                        // A rejected shape leaves the previous table and cCount untouched.
                        this.cSys.GenError("", "", "O array passado não contém a estrutura esperada.");
                    }
                }
                catch (Exception exception2)
                {
                    ProjectData.SetProjectError(exception2);
                    this.cSys.GenError(Conversions.ToString(Information.Err().Number), Information.Err().Source, Information.Err().Description);
                    ProjectData.ClearProjectError();
                }
            }
        }

        // Methods
        public CYVATRAInfoSetGroup Item(object pKey)
        {
            CYVATRAInfoSetGroup group = null;
            try
            {
                // A result above -1 is used as a row index into cCollection.
                int index = this.FindGroup(ref pKey);
                if (index > -1)
                {
                    // Every call re-points the single cInfoGroup object and returns it. A group
                    // reference obtained earlier therefore now answers for the newly named group
                    // as well.
                    this.cInfoGroup.Group = Conversions.ToString(this.cCollection[0, index]);
                    group = this.cInfoGroup;
                }
                else
                {
                    this.cSys.GenError("", "", "Grupo Inexistente.");
                }
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                this.cSys.GenError(Conversions.ToString(Information.Err().Number), Information.Err().Source, Information.Err().Description);
                ProjectData.ClearProjectError();
            }
            // Null when the group is not found or an exception was reported.
            return group;
        }

        private void cInfoGroup_UpdateDataItem(int pActualPosition, short pColumn, object pValue)
        {
            // A write to column 2 (Value) also fills column 3 (data type) from cSys.Cast.TypeId,
            // but only while that cell is null, so a type set earlier is kept. Example: a fresh
            // row set to 10 gets the type TypeId(10); setting it later to "x" keeps that type.
            if (pColumn != 2)
            {
                // pColumn is used directly as the column index, and pActualPosition is the row
                // from the group's cursor.
                this.cCollection[pColumn, pActualPosition] = RuntimeHelpers.GetObjectValue(pValue);
            }
            else
            {
                if (this.cCollection[3, pActualPosition] == null)
                {
                    this.cCollection[3, pActualPosition] = this.cSys.Cast.TypeId(RuntimeHelpers.GetObjectValue(pValue));
                }
                this.cCollection[2, pActualPosition] = RuntimeHelpers.GetObjectValue(pValue);
            }
        }

        private int FindLastItem(int pPosIni)
        {
            // Returns the last row of the run that starts at pPosIni, comparing column 0
            // case-insensitively. With rows 1 to 5 grouped A, A, B, B, B, a start of 1 gives 2 and
            // a start of 3 gives 5. With no data (cCount of -1), the start row is returned.
            int vUltimoItem = pPosIni;
            if (this.cCount >= 0)
            {
                string vGrupo = Conversions.ToString(this.cCollection[0, pPosIni]);
                // The bound comes from the array itself rather than from cCount; after a
                // successful RawData load the two are equal.
                int vUltimaLinha = Information.UBound(this.cCollection, 2);
                int pos = pPosIni + 1;
                while (pos <= vUltimaLinha)
                {
                    if (Operators.ConditionalCompareObjectNotEqual(vGrupo, this.cCollection[0, pos], true))
                    {
                        break;
                    }
                    pos++;
                }
                if (pos >= pPosIni)
                {
                    vUltimoItem = pos - 1;
                }
            }
            return vUltimoItem;
        }
    }
}
