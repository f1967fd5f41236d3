/*
 * Stores a cell or cell range as zero-based start and end row and column indices, and ToString
 * renders it as a spreadsheet address such as "B3" or "A1:C4". Any index change re-derives the
 * range flag.
 */
using System.Drawing.Design;
using System.ComponentModel;

namespace JalvoRia.VBReport.Design {
	/// <summary>
	/// セルの位置、範囲情報を保持するクラス
	/// </summary>
	[TypeConverter(typeof(CellPositionConverter))]
	public class CellPosition {
		private int startRowIndex;
		private int startColumnIndex;
		private int endRowIndex;
		private int endColumnIndex;
		private bool rangeCell;

		[PropertyDisplayName("開始行番号")]
		public int StartRowIndex {
			get { return startRowIndex; }
			set {
				startRowIndex = value;
				// Each setter recomputes rangeCell, so after any index change RangeCell is true
				// exactly when start and end differ in row or column.
				rangeCell=IsRangeCell;
			}
		}
		[PropertyDisplayName("開始列番号")]
		public int StartColumnIndex {
			get { return startColumnIndex; }
			set {
				startColumnIndex = value;
				rangeCell=IsRangeCell;
			}
		}
		[PropertyDisplayName("終了行番号")]
		public int EndRowIndex {
			get { return endRowIndex; }
			set {
				endRowIndex = value;
				rangeCell=IsRangeCell;
			}
		}
		[PropertyDisplayName("終了列番号")]
		public int EndColumnIndex {
			get { return endColumnIndex; }
			set {
				endColumnIndex=value;
				rangeCell=IsRangeCell;
			}
		}
		[Browsable(false)]
		public bool RangeCell { get { return rangeCell; } set { rangeCell=value;} }

		//
		//	セルの番地を作成する
		//
		public override string ToString() {
			string ret;
			int wk;

			// The offset makes wk3 0 ('A') for column index 0 and gives "AA" at index 26; e.g.
			// index 27 gives wk 16901, wk2 0 and wk3 1, so "AB".
			wk = 16873 + startColumnIndex + 1;      //'26進演算

			int wk1 = (wk % 17576) / 676;
			int wk2 = (wk % 676) / 26;
			int wk3 = (wk % 26);
			ret = "";
			// A third letter appears only past column 702 (ZZ), a second only past 26 (Z).
			if (startColumnIndex + 1 > 702) ret = new string((char)('A' + wk1), 1);
			if (startColumnIndex + 1 > 26) ret += new string((char)('A' + wk2), 1);
			ret += new string((char)('A' + wk3), 1);
			// Rows are zero-based, so row index 4 prints as 5.
			ret += (startRowIndex + 1).ToString();
			//(範囲設定の場合)
			if (startColumnIndex != endColumnIndex || startRowIndex != endRowIndex) {
				wk = 16873 + endColumnIndex + 1;      //'26進演算
				wk1 = (wk % 17576) / 676;
				wk2 = (wk % 676) / 26;
				wk3 = (wk % 26);
				string ret2 = "";
				if (endColumnIndex + 1 > 702) ret2 = new string((char)('A' + wk1), 1);
				if (endColumnIndex + 1 > 26) ret2 += new string((char)('A' + wk2), 1);
				ret2 += new string((char)('A' + wk3), 1);
				ret2 += (endRowIndex + 1).ToString();
				ret = ret + ":" + ret2;
			}

			return ret;
		}

		private bool IsRangeCell {
			get {
				if(startColumnIndex != endColumnIndex) return true;
				if(startRowIndex != endRowIndex) return true;
				return false;
			}
		}
	}

}//namespace JalvoRia.VBReport.Design
