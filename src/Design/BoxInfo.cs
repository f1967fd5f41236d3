/*
 * Adds a BoxType to BorderInfo for box-shaped borders; ToString keeps the base rule, showing the
 * style name or blank while the style is unset.
 */
using System.ComponentModel;

namespace JalvoRia.VBReport.Design {
	/// <summary>
	/// 箱型情報
	/// </summary>
	[TypeConverter(typeof(BoxInfoConverter))]
	public class BoxInfo : BorderInfo {
		private BoxType boxType;

		[Description("箱型罫線の種別を設定します。")]
		[PropertyDisplayName("箱型罫線の種別")]
		[DefaultValue(typeof(BoxType), "箱型")]
		public BoxType BoxType { get { return boxType; } set { boxType = value; } }

		//
		//	文字列化
		//
		public override string ToString() {
			if (borderStyle != BorderStyle.設定しない) return borderStyle.ToString();
			return "";
		}
	}
}
