/*
 * Holds table data in a two-dimensional array indexed by column, then row, with a cursor that
 * picks the row used by field reads and writes. Column keys become indexes through GetIndex, and
 * writes convert each value to the column's data type through the shared Cast helper. A closed
 * set, an unknown column or a cursor before the first row is reported through GenError.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace cyvatra.framework.MelviZo {
	public partial class CYVATRADataSet {
		private MelviZo cSys;
		/// <summary>
		/// Row data starts at second index 2, so cursor position 0 reads [column, 2]. Slot 1 holds
		/// the column's type code as text, and its characters from the second one on give the
		/// enDataType number.
		/// </summary>
		private object[,] cCollection;
		/// <summary>
		/// Holds column metadata: [0, col] is the column name and [1, col] the type code, in the
		/// same text form as in cCollection.
		/// </summary>
		private object[,] cColAux;
		private int cCountCol;
		private int cCountRow;
		private int cRowPos;
		private bool cOpen;
		private const string coComponentName = "MelviZo.DataSet";
		public bool IsOpen() {
			return this.cOpen;
		}
		public int Rows => this.cCountRow;
		public int Row {
			get {
				if (this.cRowPos < 0) {
					return -1;
				} else {
					return this.cRowPos;
				}
			}
		}
		public bool Eof
		{
			get {
				return this.cRowPos < -9 | this.cCountRow == 0;
			}
		}
		public bool Bof {
			get {
				// Position -1 is the place before the first row, where ClearRows also puts the
				// cursor.
				return this.cRowPos == -1;
			}
		}
		public object get_Field(object pColumnKey) {
			object get_Field = default;
			try {
				if (this.cOpen) {
					int Index = this.GetIndex(RuntimeHelpers.GetObjectValue(pColumnKey));
					if (Index > -1) {
						object Value = RuntimeHelpers.GetObjectValue(this.cCollection[Index, checked(this.cRowPos + 2)]);
						if (this.cRowPos >= 0) {
							get_Field = RuntimeHelpers.GetObjectValue(Value);
						}else {
							this.cSys.GenError("", "", "Cursor fora do escopo!");
						}
					}else {
						this.cSys.GenError("", "", "Coluna inexistente!");
					}
				}else {
					this.cSys.GenError("", "", "DataSet está fechado.");
				}
			}catch (Exception exception1) {
				ProjectData.SetProjectError(exception1);
				this.cSys.GenError(Conversions.ToString(Information.Err().Number), Information.Err().Source, Information.Err().Description);
				ProjectData.ClearProjectError();
			}
			return get_Field;
		}
		public void set_Field(object pColumnKey, object Value) {
			try {
				if (this.cOpen) {
					int Index = this.GetIndex(RuntimeHelpers.GetObjectValue(pColumnKey));
					if (Index > -1) {
						if (this.cRowPos >= 0) {
							// Mid from position 2 drops the first character of the stored type
							// text, and the value is converted to that type before it is stored,
							// so a coLong column keeps ints whatever the caller passed.
							short DataType = Conversions.ToShort(Strings.Mid(Conversions.ToString(this.cCollection[Index, 1]), 2));
							Value = RuntimeHelpers.GetObjectValue(this.cSys.Cast.AnyToType(RuntimeHelpers.GetObjectValue(Value), (MelviZo.enDataType) DataType));
							this.cCollection[Index, checked(this.cRowPos + 2)] = RuntimeHelpers.GetObjectValue(Value);
						}else {
							this.cSys.GenError("", "", "Cursor fora do escopo!");
						}
					}else {
						this.cSys.GenError("", "", "Coluna inexistente!");
					}
				}else {
					this.cSys.GenError("", "", "DataSet está fechado.");
				}
			}catch (Exception exception1) {
				ProjectData.SetProjectError(exception1);
				this.cSys.GenError(Conversions.ToString(Information.Err().Number), Information.Err().Source, Information.Err().Description);
				ProjectData.ClearProjectError();
			}
		}
		public int Cols() {
			return this.cCountCol;
		}
		public string ColName(int pCol) {
			string ColName = default;
			if (pCol >= 0 & pCol < this.cCountCol) {
				ColName = Conversions.ToString(this.cColAux[0, pCol]);
			}else {
				this.cSys.GenError("", "", "pCol fora do escopo!");
			}
			return ColName;
		}
		public MelviZo.enDataType ColDataType(int pCol) {
			MelviZo.enDataType ColDataType = default;
			if (pCol >= 0 & pCol < this.cCountCol) {
				// Val reads the leading number of the text after its first character, and Fix
				// drops any fraction before the number is taken as the type code.
				ColDataType = (MelviZo.enDataType) checked((int) Math.Round(Conversion.Fix(Conversion.Val(Strings.Mid(Conversions.ToString(this.cColAux[1, pCol]), 2)))));
			}else {
				this.cSys.GenError("", "", "pCol fora do escopo!");
			}
			return ColDataType;
		}
		public int ClearRows() {
			if (this.cOpen) {
				// Only the row data is dropped; cColAux and the open state remain, and with zero
				// rows both Eof and Bof read true.
				this.cCollection = null;
				this.cCountRow = 0;
				this.cRowPos = -1;
			}else {
				this.cSys.GenError("", "", "DataSet está fechado.");
			}
			return 0;
		}
	}
}
