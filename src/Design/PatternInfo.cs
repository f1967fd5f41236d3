/*
 * Holds a cell's fill pattern: a PatternStyle, the foreground and background as Color values, and
 * the same two colors as xlColor constants. The Color fields and the xlColor fields are separate
 * and setting one does not change the other. ToString builds a short text summary from the pattern
 * style alone.
 */
using System.ComponentModel;
using System.Drawing;

namespace JalvoRia.VBReport.Design
{
    /// <summary>
    /// パターン指定クラス
    /// </summary>
    [TypeConverter(typeof(PatternInfoConverter))]
    public class PatternInfo
    {
        /// <summary>
        /// patternStyle starts at the enum's zero value until set; CellInfo's constructor sets it
        /// to 設定しない.
        /// </summary>
        private PatternStyle patternStyle;
        /// <summary>
        /// foreColor and backColor start as Color.Empty, the default of the Color struct, until
        /// they are set.
        /// </summary>
        private Color foreColor;
        private Color backColor;
        private xlColor fixedForeColor;
        private xlColor fixedBackColor;

        /// <summary>
        /// パターンスタイル
        /// </summary>
        [
            Description("パターンの種別を設定します。"),
            PropertyDisplayName("パターンの種別"),
            DefaultValue(typeof(PatternStyle), "設定しない"),
        ]
        public PatternStyle PatternStyle
        {
            set { patternStyle = value; }
            get { return patternStyle; }
        }

        /// <summary>
        /// 前景色
        /// </summary>
        [
            Description("セルの前景色を設定します。\nxls 形式では使用しません。\n「セルの前景色(定数)」の設定値が優先されます。"),
            PropertyDisplayName("セルの前景色"),
            DefaultValue(typeof(Color), ""),
        ]
        public Color ForeColor
        {
            set { foreColor = value; }
            get { return foreColor; }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [
            Description("セルの背景色を設定します。\nxls 形式では使用しません。\n「セルの背景色(定数)」の設定値が優先されます。"),
            PropertyDisplayName("セルの背景色"),
            DefaultValue(typeof(Color), ""),
        ]
        public Color BackColor
        {
            set { backColor = value; }
            get { return backColor; }
        }

        /// <summary>
        /// 前景色(定数)
        /// </summary>
        [
            Description("セルの前景色(定数)を設定します。"),
            PropertyDisplayName("セルの前景色(定数)"),
            DefaultValue(typeof(xlColor), "None"),
        ]
        public xlColor FixedForeColor
        {
            set { fixedForeColor = value; }
            get { return fixedForeColor; }
        }

        /// <summary>
        /// 背景色(定数)
        /// </summary>
        [
            Description("セルの背景色(定数)を設定します。"),
            PropertyDisplayName("セルの背景色(定数)"),
            DefaultValue(typeof(xlColor), "None"),
        ]
        public xlColor FixedBackColor
        {
            set { fixedBackColor = value; }
            get { return fixedBackColor; }
        }

        public override string ToString()
        {
            // For example, a pattern still at 設定しない gives an empty string, while any other style
            // gives its enum member name; the colors never appear in the summary.
            if (patternStyle != PatternStyle.設定しない)
            {
                return patternStyle.ToString();
            }
            return string.Empty;
        }
    }
}
