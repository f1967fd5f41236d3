/*
 * Describes what a report cell receives: a data type, a field chosen from a bound data source, and
 * comment text used when the data type is a comment. The designer reads DataSource to offer fields
 * for DisplayMember, and the grid shows the chosen field as the object's text.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Data;

namespace JalvoRia.VBReport.Design {
	//
	//	セルに値を設定するクラス
	//
	[TypeConverter(typeof(CellValueConverter))]
	public class CellValue {
		/// <summary>
		/// Starts as an empty DataSet so DataSource never returns null.
		/// </summary>
		private DataSet dataSet = new DataSet();
		private string displayMember = "";
		private string comment = "";
		private DataType dataType;

		//
		//	データ種別を設定
		//
		[DefaultValue(DataType.文字列)]
		[Description("セルに設定する値のデータ種別を設定します。")]
		[PropertyDisplayName("データ種別")]
		public DataType DataType {
			get { return dataType; }
			set { dataType = value; }
		}

		//
		//	データソースを設定
		//
		[AttributeProvider(typeof(System.ComponentModel.IListSource))]
		[DefaultValue(null)]
		[Browsable(false)]
		public object DataSource {
			get { return dataSet; }
			// A null assignment is ignored and the current DataSet kept; any value that is not a
			// DataSet makes the cast throw InvalidCastException.
			set { if (value != null) dataSet = (DataSet)value; }
		}


		//
		//	フィールド名を設定
		//
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[DefaultValue("")]
		[Description("テーブル名、フィールド名を設定します。")]
		[PropertyDisplayName("フィールド名")]
		public string DisplayMember { get { return displayMember; } set { displayMember = value; } }


		//
		//	コメント
		//
		[DefaultValue("")]
		[Description("データ種別にコメントを指定した場合のセルに設定する内容を設定します。")]
		[PropertyDisplayName("コメント")]
		public string Comment { get { return comment; } set { comment = value; } }

		/// <summary>
		/// Shows the selected field name, empty until one is chosen.
		/// </summary>
		public override string ToString() {
			return DisplayMember;
		}
	}
}
