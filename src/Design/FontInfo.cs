/*
 * Holds a cell's font settings as the property grid edits them: the font itself, a separate style
 * and underline, and an Apply switch. Setting Font updates FontStyle from the font's bold and
 * italic flags. Where both are assigned, FontStyle has to be set after Font to take effect, as
 * CellInfo does.
 */
using System.ComponentModel;
using System.Drawing;

namespace JalvoRia.VBReport.Design
{
    /// <summary>
    /// フォント指定クラス
    /// </summary>
    [TypeConverter(typeof(FontInfoConverter))]
    public class FontInfo
    {
        private Font cellFont;
        private FontStyle fontStyle;
        private FontULine fontULine;
        /// <summary>
        /// apply decides whether ToString shows the font name or an empty summary.
        /// </summary>
        private bool apply;

        /// <summary>
        /// セルのフォント
        /// </summary>
        [
            Description("セルのフォントを設定します。\nフォント名とサイズのみが適用されます。"),
            PropertyDisplayName("セルのフォント"),
            DefaultValue(typeof(Font), "MS UI Gothic, 11.0"),
        ]
        public Font Font
        {
            // A font that is neither bold nor italic leaves fontStyle at its previous value. For
            // example, a regular font assigned after a bold one keeps FontStyle at Bold, while a
            // bold italic font sets BoldItalic.
            set
            {
                cellFont = value;
                if (cellFont.Bold && cellFont.Italic)
                {
                    fontStyle = FontStyle.BoldItalic;
                }
                else if (cellFont.Bold)
                {
                    fontStyle = FontStyle.Bold;
                }
                else if (cellFont.Italic)
                {
                    fontStyle = FontStyle.Italic;
                }
            }
            get { return cellFont; }
        }

        /// <summary>
        /// フォントのスタイル
        /// </summary>
        [
            Description("フォントのスタイルを設定します。"),
            PropertyDisplayName("フォントのスタイル"),
            DefaultValue(typeof(FontStyle), "Normal"),
        ]
        public FontStyle FontStyle
        {
            set { fontStyle = value; }
            get { return fontStyle; }
        }

        /// <summary>
        /// フォントの下線
        /// </summary>
        [
            Description("フォントの下線のスタイルを設定します。"),
            PropertyDisplayName("フォントの下線"),
            DefaultValue(typeof(FontULine), "Normal"),
        ]
        public FontULine FontULine
        {
            set { fontULine = value; }
            get { return fontULine; }
        }

        /// <summary>
        /// フォントの適用
        /// </summary>
        [
            Description("設定したフォントを適用するかどうかを設定します。"),
            PropertyDisplayName("フォントの適用"),
            DefaultValue(typeof(bool), "false"),
        ]
        public bool Apply
        {
            set { apply = value; }
            get { return apply; }
        }

        public override string ToString()
        {
            // The property grid shows this text. It stays empty until Apply is set and a font is
            // assigned, so an unapplied font shows no summary.
            if (!apply || cellFont == null)
            {
                return string.Empty;
            }
            // Only the font name appears in the summary; size, style and underline are left out.
            return cellFont.Name;
        }
    }
}
