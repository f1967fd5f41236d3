/*
 * Queries a CellInfo the way a PropertyGrid does, through its type converter. Checks which
 * categories each InfoKind shows, how each part expands under Japanese display names, what summary
 * each collapsed part shows, and that edits made through child descriptors reach the object. A
 * last test checks how FontInfo.FontStyle follows the assigned Font.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using JalvoRia.VBReport;
using JalvoRia.VBReport.Design;
using Xunit;

namespace JalvoRia.VBReport.Tests
{
    // The grid's view of a cell: TypeDescriptor.GetConverter and GetProperties, as a PropertyGrid calls them.
    public class GridTests
    {
        /// <summary>
        /// Only browsable properties are listed, as in the grid's default view.
        /// </summary>
        static readonly Attribute[] Browsable = { BrowsableAttribute.Yes };

        static PropertyDescriptorCollection CellProperties(CellInfo cell) =>
            TypeDescriptor.GetConverter(cell).GetProperties(null, cell, Browsable);

        /// <summary>
        /// Display names are compared in ordinal order, so the test does not depend on listing
        /// order.
        /// </summary>
        static string[] Names(PropertyDescriptorCollection props) =>
            props.Cast<PropertyDescriptor>().Select(p => p.DisplayName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        static string[] Sorted(params string[] names) => names.OrderBy(n => n, StringComparer.Ordinal).ToArray();

        static readonly string[] AllButRepeat = {
            "ID", "セル位置", "セル値", "セル指定方法", "表示形式", "横位置", "縦位置", "方向",
            "折り返して全体を表示", "縮小して全体を表示", "セルの結合", "フォント", "Box 罫線",
            "左罫線", "上罫線", "右罫線", "下罫線", "左上罫線", "右上罫線", "塗りつぶし" };

        [Fact]
        public void InfoKindSelectsCategories()
        {
            var cell = new CellInfo { ID = "c1" };
            // Kinds -1, 0 and 1 list only ID; kind 3 adds position, value and cell type.
            foreach (int kind in new[] { -1, 0, 1 })
            {
                cell.InfoKind = kind;
                Assert.Equal(new[] { "ID" }, Names(CellProperties(cell)));
            }
            cell.InfoKind = 3;
            Assert.Equal(Sorted("ID", "セル位置", "セル値", "セル指定方法"), Names(CellProperties(cell)));

            cell.InfoKind = 2;
            Assert.Equal(Sorted(AllButRepeat), Names(CellProperties(cell)));
            // A range position adds the repeat category under kind 2; kind 7 lists it even for a
            // single cell.
            cell.CellPosition.EndColumnIndex = 2;
            var all = Sorted(AllButRepeat.Concat(new[] { "セル繰返し" }).ToArray());
            Assert.Equal(all, Names(CellProperties(cell)));

            cell.InfoKind = 7;
            cell.CellPosition.EndColumnIndex = 0;
            Assert.Equal(all, Names(CellProperties(cell)));
        }

        [Theory]
        [InlineData("CellPosition", "開始行番号,開始列番号,終了行番号,終了列番号")]
        [InlineData("CellValue", "データ種別,フィールド名,コメント")]
        [InlineData("RepeatInfo", "繰返し指定,繰返し回数,繰返し間隔,繰返し条件,コメント")]
        [InlineData("FontInfo", "セルのフォント,フォントのスタイル,フォントの下線,フォントの適用")]
        [InlineData("BoxInfo", "箱型罫線の種別,罫線の種別,罫線の色,罫線の色(定数)")]
        [InlineData("LineLeft", "罫線の種別,罫線の色,罫線の色(定数)")]
        [InlineData("PatternInfo", "パターンの種別,セルの前景色,セルの背景色,セルの前景色(定数),セルの背景色(定数)")]
        public void EachPartExpandsWithJapaneseNames(string part, string names)
        {
            // Kind 99 is expected to list every part, so any part name can be looked up.
            var cell = new CellInfo { InfoKind = 99 };
            // The lookup uses the property Name, while Names reads the Japanese DisplayName.
            PropertyDescriptor pd = CellProperties(cell)[part];
            Assert.True(pd.Converter.GetPropertiesSupported(null));
            // The box border has one more child than a single side border: its box type.
            var props = pd.Converter.GetProperties(null, pd.GetValue(cell), Browsable);
            Assert.Equal(Sorted(names.Split(',')), Names(props));
        }

        [Fact]
        public void PartSummariesAndEditsReachTheObject()
        {
            var cell = new CellInfo { InfoKind = 99 };
            var props = CellProperties(cell);
            // Summary is the text shown on a collapsed part row; Child finds an editable child
            // descriptor by its Name.
            string Summary(string part) => props[part].Converter.ConvertToString(props[part].GetValue(cell));
            PropertyDescriptor Child(string part, string name) =>
                props[part].Converter.GetProperties(null, props[part].GetValue(cell), Browsable)[name];

            // End indices of 2 and 2 from A1 give A1:C3, and the edit makes the position a range.
            Child("CellPosition", "EndColumnIndex").SetValue(cell.CellPosition, 2);
            Child("CellPosition", "EndRowIndex").SetValue(cell.CellPosition, 2);
            Assert.Equal("A1:C3", Summary("CellPosition"));
            Assert.True(cell.CellPosition.RangeCell);

            // The repeat summary reads なし for the default RepeatType 0 and あり once it is 1.
            Assert.Equal("なし", Summary("RepeatInfo"));
            Child("RepeatInfo", "RepeatType").SetValue(cell.RepeatInfo, (RepeatType)1);
            Assert.Equal("あり", Summary("RepeatInfo"));

            // A default border shows an empty summary, and shows the style's enum name once a
            // style is set.
            Assert.Equal("", Summary("LineTop"));
            Child("LineTop", "BorderStyle").SetValue(cell.LineTop, BorderStyle.Thin);
            Assert.Equal("Thin", Summary("LineTop"));
            Assert.Equal(BorderStyle.Thin, cell.LineTop.BorderStyle);

            // The font summary is empty until Apply is set, then shows the font's name; a detached
            // FontInfo with Apply set still summarizes as empty.
            Assert.Equal("", Summary("FontInfo"));
            Child("FontInfo", "Apply").SetValue(cell.FontInfo, true);
            Assert.True(cell.FontInfo.Apply);
            Assert.Equal(cell.FontInfo.Font.Name, Summary("FontInfo"));
            Assert.Equal("", props["FontInfo"].Converter.ConvertToString(new FontInfo { Apply = true }));

            Child("CellValue", "DisplayMember").SetValue(cell.CellValue, "T.F");
            Assert.Equal("T.F", Summary("CellValue"));
        }

        [Fact]
        public void FontStyleFollowsBoldAndItalicOnly()
        {
            var font = new FontInfo();
            font.Font = new Font(FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            Assert.Equal(JalvoRia.VBReport.Design.FontStyle.BoldItalic, font.FontStyle);
            font.Font = new Font(FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Italic);
            Assert.Equal(JalvoRia.VBReport.Design.FontStyle.Italic, font.FontStyle);
            // A regular font leaves FontStyle at the previous Italic, so only bold and italic
            // fonts change it.
            font.Font = new Font(FontFamily.GenericSansSerif, 10F);
            Assert.Equal(JalvoRia.VBReport.Design.FontStyle.Italic, font.FontStyle);
        }
    }
}
