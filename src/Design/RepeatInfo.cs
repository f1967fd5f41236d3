/*
 * Describes how a page or detail block repeats: direction, count, spacing in rows, stopping
 * condition and a comment. The property grid edits it through RepeatInfoConverter and shows "あり"
 * or "なし" depending on whether a direction is set.
 */
using System.Drawing.Design;
using System.ComponentModel;

namespace JalvoRia.VBReport.Design {
	[TypeConverter(typeof(RepeatInfoConverter))]
	public class RepeatInfo {
		private RepeatType repeatType;
		/// <summary>
		/// Count and spacing both start at 1, matching their DefaultValue attributes so a new
		/// object shows as unchanged and is not serialized.
		/// </summary>
		private int repeatTimes = 1;
		private int repeatLength = 1;
		private RepeatCondition repeatCondition;
		private string comment = "";

		[DefaultValue(RepeatType.なし)]
		[Description("ページまたは明細の繰返し方向を指定します。")]
		[PropertyDisplayName("繰返し指定")]
		public RepeatType RepeatType { get { return repeatType; } set { repeatType = value; } }

		[DefaultValue(1)]
		[Description("ページまたは明細の繰返し回数を指定します。")]
		[PropertyDisplayName("繰返し回数")]
		public int RepeatTimes { get { return repeatTimes; } set { repeatTimes = value; } }

		[DefaultValue(1)]
		[Description("ページまたは明細の繰返し間隔を指定します。\n1 行間隔なら 1、2 行間隔なら 2 を設定します。")]
		[PropertyDisplayName("繰返し間隔")]
		public int RepeatLength { get { return repeatLength; } set { repeatLength = value; } }

		[DefaultValue(RepeatCondition.回数指定)]
		[Description("ページまたは明細の繰返し条件を指定します。")]
		[PropertyDisplayName("繰返し条件")]
		public RepeatCondition RepeatCondition { get { return repeatCondition; } set { repeatCondition = value; } }
		[DefaultValue("")]
		[Description("コメントを指定します。")]
		[PropertyDisplayName("コメント")]
		public string Comment { get { return comment; } set { comment = value; } }

		/// <summary>
		/// Every type other than なし counts as repeating, so the text is "あり".
		/// </summary>
		public override string ToString() {
			string ret = "あり";
			if (repeatType == RepeatType.なし) ret = "なし";
			return ret;
		}
	}
}
