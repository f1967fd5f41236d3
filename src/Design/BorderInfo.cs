/*
 * Holds a border's style and its color, given either as a free Color or as an xlColor constant,
 * for editing in a property grid through BorderInfoConverter. ToString yields the style name, or
 * an empty string while the style is 設定しない, so an unset border shows blank.
 */
using System.Drawing.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;


namespace JalvoRia.VBReport.Design {
	[TypeConverter(typeof(BorderInfoConverter))]
	public class BorderInfo {
		/// <summary>
		/// Starts at 設定しない, the value ToString treats as no border.
		/// </summary>
		protected BorderStyle borderStyle = BorderStyle.設定しない;
		protected System.Drawing.Color borderColor;
		protected xlColor fixedBorderColor;

		[Description("罫線の種別を設定します。")]
		[PropertyDisplayName("罫線の種別")]
		[DefaultValue(typeof(BorderStyle), "設定しない")]
		public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; } }

		[Description("罫線の色を設定します。")]
		[PropertyDisplayName("罫線の色")]
		[DefaultValue(typeof(System.Drawing.Color), "")]
		public System.Drawing.Color BorderColor { get { return borderColor; } set { borderColor = value; } }

		[Description("罫線の色(定数)を設定します。")]
		[PropertyDisplayName("罫線の色(定数)")]
		[DefaultValue(typeof(xlColor), "None")]
		public xlColor FixedBorderColor { get { return fixedBorderColor; } set { fixedBorderColor = value; } }

		//
		//	文字列化
		//
		public override string ToString() {
			if (borderStyle != BorderStyle.設定しない) return borderStyle.ToString();
			return "";
		}
	}

}//namespace JalvoRia.VBReport.Design
