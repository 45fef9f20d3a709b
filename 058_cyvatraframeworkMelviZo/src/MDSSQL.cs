/*
 * Builds SQL statement text from named groups in a CYVATRAInfoSet, where each item carries a Name,
 * a Value, a DataType, an Operator and a Complement. INSERT, UPDATE, SELECT and DELETE read the
 * items of a group in index order. Each item's value becomes SQL text through the shared
 * cSys.Format.SQLFormat. UPDATE, SELECT and DELETE get their WHERE clause from MakeWhere. SELECT
 * also uses MakeColumns for its column list and MakeOrderBy for sorting, both reading the same
 * columns group. Every loop indexes with a short derived from Count - 1 under checked, so a group
 * with more than 32768 items throws OverflowException.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace cyvatra.framework.MelviZo
{
    public class MDSSQL
    {
        /// <summary>
        /// Used only for Format.SQLFormat.
        /// </summary>
        private MelviZo cSys;
        public MDSSQL(ref MelviZo pSys)
        {
            this.cSys = pSys;
        }

        /// <summary>
        /// Lists item names as columns and formatted values in the same order; an empty group gives
        /// "INSERT INTO t () VALUES () ".
        /// </summary>
        public string MakeInsert(ref CYVATRAInfoSet pInfoSet, string pTable, string pDataGroup)
        {
            string MakeInsert = "INSERT INTO " + pTable + " (";
            string strMakeInsert = " VALUES (";
            short Index = checked((short)(pInfoSet.Item(pDataGroup).Count - 1));
            short i = 0;
            while (i <= Index)
            {
                string strName = pInfoSet.Item(pDataGroup).Item(i).Name;
                string strValue = Conversions.ToString(pInfoSet.Item(pDataGroup).Item(i).Value);
                MelviZo.enDataType enType = pInfoSet.Item(pDataGroup).Item(i).DataType;
                // The VALUES list uses the text SQLFormat returns, while the column list reads
                // Name from the item again rather than using strName.
                string cVarWhere = this.cSys.Format.SQLFormat(ref strName, ref strValue, ref enType);
                if (i != 0)
                {
                    MakeInsert += ", ";
                    strMakeInsert += ", ";
                }
                MakeInsert += pInfoSet.Item(pDataGroup).Item(i).Name;
                strMakeInsert += cVarWhere;
                i++;
            }
            MakeInsert += ") ";
            strMakeInsert += ") ";
            return MakeInsert + strMakeInsert;
        }

        /// <summary>
        /// Writes "Name = value" pairs separated by commas, then appends MakeWhere's clause if the
        /// filter group has items. No IndexOf check comes first, unlike MakeSelect.
        /// </summary>
        public string MakeUpdate(ref CYVATRAInfoSet pInfoSet, string pTable, string pDataGroup, string pFilterGroup)
        {
            string MakeUpdate = "UPDATE " + pTable + " SET ";
            short Index = checked((short)(pInfoSet.Item(pDataGroup).Count - 1));
            short i = 0;
            while (i <= Index)
            {
                string strName = pInfoSet.Item(pDataGroup).Item(i).Name;
                string strValue = Conversions.ToString(pInfoSet.Item(pDataGroup).Item(i).Value);
                MelviZo.enDataType enType = pInfoSet.Item(pDataGroup).Item(i).DataType;
                string cValueValidated = this.cSys.Format.SQLFormat(ref strName, ref strValue, ref enType);
                if (i != 0)
                    MakeUpdate += ", ";
                MakeUpdate = MakeUpdate + pInfoSet.Item(pDataGroup).Item(i).Name + " = " + cValueValidated;
                i++;
            }
            // This trailing space sits before the WHERE text, which starts with its own space.
            MakeUpdate += " ";
            if (pInfoSet.Item(pFilterGroup).Count != 0)
                MakeUpdate += this.MakeWhere(ref pInfoSet, pFilterGroup, true);
            return MakeUpdate;
        }

        /// <summary>
        /// Assembles SELECT, optional DISTINCT, the column list, FROM, the WHERE clause and the
        /// ORDER BY clause, in that order. The columns group feeds both the column list and the
        /// sort.
        /// </summary>
        public string MakeSelect(ref CYVATRAInfoSet pInfoSet, string pTable, string pColumnsGroup, string pFilterGroup, bool pDistinct = false)
        {
            string MakeSelect = "SELECT ";
            if (pDistinct)
                MakeSelect += " DISTINCT ";
            MakeSelect += this.MakeColumns(ref pInfoSet, pColumnsGroup);
            MakeSelect = MakeSelect + " FROM " + pTable;
            // A WHERE clause is added only when the filter group exists and has items, so a
            // missing group name is allowed here.
            if (pInfoSet.IndexOf(pFilterGroup) != -1 && pInfoSet.Item(pFilterGroup).Count != 0)
                MakeSelect += this.MakeWhere(ref pInfoSet, pFilterGroup, true);
            // ORDER BY comes from the Complement of the columns group items; if none say ASC or
            // DESC, nothing is appended.
            MakeSelect += this.MakeOrderBy(ref pInfoSet, pColumnsGroup, true);
            return MakeSelect;
        }

        public string MakeDelete(ref CYVATRAInfoSet pInfoSet, string pTable, string pFilterGroup)
        {
            // With an empty filter group the result is only "DELETE FROM t", with no WHERE clause.
            string MakeDelete = "DELETE FROM " + pTable;
            if (pInfoSet.Item(pFilterGroup).Count != 0)
                MakeDelete += this.MakeWhere(ref pInfoSet, pFilterGroup, true);
            return MakeDelete;
        }

        /// <summary>
        /// Joins filter items with AND, but merges consecutive items that share a name and a
        /// BETWEEN, NOT BETWEEN, IN or NOT IN operator. Filter items (Age, Between, a), (Age,
        /// Between, b), (City, In, c), (City, In, d), (Name, Equal, e) produce " WHERE Age BETWEEN
        /// a AND b AND City IN(c, d) AND Name = e".
        /// </summary>
        public string MakeWhere(ref CYVATRAInfoSet pInfoSet, string pFilterGroup, bool pUseWhereKeyWord = false)
        {
            string strMakeWhere;
            if (pUseWhereKeyWord)
            {
                strMakeWhere = " WHERE ";
            }
            else
            {
                strMakeWhere = "";
            }
            string cVarOldName = "";
            // -1 marks "no previous item", so the first item never continues a run.
            MelviZo.enOperator cOp = (MelviZo.enOperator)(-1);
            string cVarName;
            short Index = checked((short)(pInfoSet.Item(pFilterGroup).Count - 1));
            short i = 0;
            while (i <= Index)
            {
                string strName = pInfoSet.Item(pFilterGroup).Item(i).Name;
                string strValue = Conversions.ToString(pInfoSet.Item(pFilterGroup).Item(i).Value);
                MelviZo.enDataType enType = pInfoSet.Item(pFilterGroup).Item(i).DataType;
                cVarName = this.cSys.Format.SQLFormat(ref strName, ref strValue, ref enType);
                // Closes an open IN( or NOT IN( list when the next item has a different name.
                if (cOp == MelviZo.enOperator.coIn | cOp == MelviZo.enOperator.coNotIn)
                {
                    if (Operators.CompareString(cVarOldName, pInfoSet.Item(pFilterGroup).Item(i).Name, false) != 0)
                        strMakeWhere += ")";
                }
                // C# & binds tighter than |, so AND is added for every item after the first unless
                // it repeats the previous item's name and grouping operator.
                if (i != 0 & (pInfoSet.Item(pFilterGroup).Item(i).Operator != MelviZo.enOperator.coBetween & pInfoSet.Item(pFilterGroup).Item(i).Operator != MelviZo.enOperator.coIn & pInfoSet.Item(pFilterGroup).Item(i).Operator != MelviZo.enOperator.coNotBetween & pInfoSet.Item(pFilterGroup).Item(i).Operator != MelviZo.enOperator.coNotIn | cOp != pInfoSet.Item(pFilterGroup).Item(i).Operator | Operators.CompareString(cVarOldName, pInfoSet.Item(pFilterGroup).Item(i).Name, false) != 0))
                    strMakeWhere += " AND ";
                switch (pInfoSet.Item(pFilterGroup).Item(i).Operator)
                {
                    case MelviZo.enOperator.coEqual:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " = " + cVarName;
                        break;
                    case MelviZo.enOperator.coBegining:
                        // Every single quote is stripped from the formatted value, and the pattern
                        // is re-quoted with % at the start-anchored end.
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " LIKE '" + Strings.Replace(cVarName, "'", "", 1, -1, CompareMethod.Binary) + "%'";
                        break;
                    case MelviZo.enOperator.coEnding:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " LIKE '%" + Strings.Replace(cVarName, "'", "", 1, -1, CompareMethod.Binary) + "'";
                        break;
                    case MelviZo.enOperator.coLike:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " LIKE '%" + Strings.Replace(cVarName, "'", "", 1, -1, CompareMethod.Binary) + "%'";
                        break;
                    case MelviZo.enOperator.coNotBegining:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " NOT LIKE '" + Strings.Replace(cVarName, "'", "", 1, -1, CompareMethod.Binary) + "%'";
                        break;
                    case MelviZo.enOperator.coNotEnding:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " NOT LIKE '%" + Strings.Replace(cVarName, "'", "", 1, -1, CompareMethod.Binary) + "'";
                        break;
                    case MelviZo.enOperator.coNotLike:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " NOT LIKE '%" + Strings.Replace(cVarName, "'", "", 1, -1, CompareMethod.Binary) + "%'";
                        break;
                    case MelviZo.enOperator.coLower:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " < " + cVarName;
                        break;
                    case MelviZo.enOperator.coGreater:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " > " + cVarName;
                        break;
                    case MelviZo.enOperator.coLowerEqual:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " <= " + cVarName;
                        break;
                    case MelviZo.enOperator.coGreaterEqual:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " >= " + cVarName;
                        break;
                    case MelviZo.enOperator.coDiferent:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " <> " + cVarName;
                        break;
                    case MelviZo.enOperator.coIsNull:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " IS NULL";
                        break;
                    case MelviZo.enOperator.coNotIsNull:
                        strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " IS NOT NULL";
                        break;
                    case MelviZo.enOperator.coBetween:
                        // The first item of a run writes "Name BETWEEN a"; the next item with the
                        // same name appends " AND b".
                        if (Operators.CompareString(cVarOldName, pInfoSet.Item(pFilterGroup).Item(i).Name, false) != 0 | cOp != MelviZo.enOperator.coBetween)
                            strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " BETWEEN " + cVarName;
                        else
                        {
                            strMakeWhere = strMakeWhere + " AND " + cVarName;
                        }
                        break;
                    case MelviZo.enOperator.coIn:
                        // The first item opens "Name IN(a"; later items in the run add ", b", and
                        // the closing parenthesis is written when the run ends.
                        if (Operators.CompareString(cVarOldName, pInfoSet.Item(pFilterGroup).Item(i).Name, false) != 0 | cOp != MelviZo.enOperator.coIn)
                            strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " IN(" + cVarName;
                        else if (cOp == MelviZo.enOperator.coIn)
                            strMakeWhere = strMakeWhere + ", " + cVarName;
                        break;
                    case MelviZo.enOperator.coNotBetween:
                        if (Operators.CompareString(cVarOldName, pInfoSet.Item(pFilterGroup).Item(i).Name, false) != 0 | cOp != MelviZo.enOperator.coNotBetween)
                            strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " NOT BETWEEN " + cVarName;
                        else
                        {
                            strMakeWhere = strMakeWhere + " AND " + cVarName;
                        }
                        break;
                    case MelviZo.enOperator.coNotIn:
                        if (Operators.CompareString(cVarOldName, pInfoSet.Item(pFilterGroup).Item(i).Name, false) != 0 | cOp != MelviZo.enOperator.coNotIn)
                            strMakeWhere = strMakeWhere + pInfoSet.Item(pFilterGroup).Item(i).Name + " NOT IN(" + cVarName;
                        else
                        {
                            strMakeWhere = strMakeWhere + ", " + cVarName;
                        }
                        break;
                }
                // The operator and name are kept so the next item can tell whether it continues
                // this run.
                cOp = pInfoSet.Item(pFilterGroup).Item(i).Operator;
                cVarOldName = pInfoSet.Item(pFilterGroup).Item(i).Name;
                i++;
            }
            // Closes an IN or NOT IN list that runs to the end of the group.
            if (cOp == MelviZo.enOperator.coIn | cOp == MelviZo.enOperator.coNotIn)
                strMakeWhere += ")";
            return strMakeWhere;
        }

        /// <summary>
        /// Each item gives "Value AS Name" when Value is non-empty, else just Name. The result
        /// starts as null, so an empty group returns null.
        /// </summary>
        public string MakeColumns(ref CYVATRAInfoSet pInfoSet, string pCollumnsGroup)
        {
            string strMakeColumns = null;
            short Index = checked((short)(pInfoSet.Item(pCollumnsGroup).Count - 1));
            short i = 0;
            while (i <= Index)
            {
                string strColumnName = Conversions.ToString(pInfoSet.Item(pCollumnsGroup).Item(i).Value);
                if (i != 0)
                    strMakeColumns += ", ";
                if (Operators.CompareString(strColumnName, "", false) == 0)
                    strMakeColumns += pInfoSet.Item(pCollumnsGroup).Item(i).Name;
                else
                {
                    strMakeColumns = strMakeColumns + strColumnName + " AS " + pInfoSet.Item(pCollumnsGroup).Item(i).Name;
                }
                i++;
            }
            return strMakeColumns;
        }

        /// <summary>
        /// Adds "Name ASC" or "Name DESC" for items whose Complement matches either word, ignoring
        /// case; the Complement keeps its original casing in the output.
        /// </summary>
        public string MakeOrderBy(ref CYVATRAInfoSet pInfoSet, string pCollumnsGroup, bool pUseOrderByKeyWord = false)
        {
            string MakeOrderBy = "";
            short Index = checked((short)(pInfoSet.Item(pCollumnsGroup).Count - 1));
            short i = 0;
            while (i <= Index)
            {
                string cVarOrder = pInfoSet.Item(pCollumnsGroup).Item(i).Complement;
                if (Operators.CompareString(Strings.UCase(cVarOrder), "ASC", false) == 0 | Operators.CompareString(Strings.UCase(cVarOrder), "DESC", false) == 0)
                {
                    // The comma check runs before the keyword check, so the first match gets "
                    // Order By " and no comma, and later matches get ", ". Without
                    // pUseOrderByKeyWord, the first match has no prefix.
                    if (Strings.Len(MakeOrderBy) != 0)
                        MakeOrderBy += ", ";
                    if (pUseOrderByKeyWord & Strings.Len(MakeOrderBy)==0)
                        MakeOrderBy = " Order By ";
                    MakeOrderBy = MakeOrderBy + pInfoSet.Item(pCollumnsGroup).Item(i).Name + " " + cVarOrder;
                }
                i++;
            }
            return MakeOrderBy;
        }
    }
}
