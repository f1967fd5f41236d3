/*
 * Checks that Clone copies every nested part of a CellInfo as a separate object, that CellPosition
 * prints A1 addresses and flags ranges, and that the CellInfoCollection indexer gets and sets
 * CellInfo directly.
 */
using JalvoRia.VBReport;
using JalvoRia.VBReport.Design;
using Xunit;

namespace JalvoRia.VBReport.Tests
{
    public class CellTests
    {
        [Fact]
        public void CloneIsAnIndependentCopy()
        {
            // A value is set in each nested part, so the test checks both the copied values and
            // that each part is independent.
            var cell = new CellInfo { ID = "c1", InfoKind = 2, SheetName = "s", Format = "0.00" };
            cell.CellPosition.EndColumnIndex = 3;
            cell.CellValue.Comment = "note";
            cell.RepeatInfo.RepeatTimes = 5;
            cell.LineLeft.BorderStyle = BorderStyle.Double;
            cell.FontInfo.Apply = true;
            cell.FontInfo.FontStyle = FontStyle.Bold;

            var copy = (CellInfo)cell.Clone();
            Assert.Equal("c1", copy.ID);
            Assert.Equal(2, copy.InfoKind);
            Assert.Equal("0.00", copy.Format);
            // Only EndColumnIndex was set: column 3 prints as D and row index 0 as 1, with both
            // starts at 0, giving A1:D1.
            Assert.Equal("A1:D1", copy.CellPosition.ToString());
            Assert.Equal("note", copy.CellValue.Comment);
            Assert.Equal(5, copy.RepeatInfo.RepeatTimes);
            Assert.Equal(BorderStyle.Double, copy.LineLeft.BorderStyle);
            Assert.True(copy.FontInfo.Apply);
            Assert.Equal(FontStyle.Bold, copy.FontInfo.FontStyle);

            // Each part of the copy is changed and the original must keep its values; any part
            // shared by reference would fail here.
            copy.CellPosition.EndColumnIndex = 0;
            copy.CellValue.Comment = "";
            copy.RepeatInfo.RepeatTimes = 1;
            copy.LineLeft.BorderStyle = BorderStyle.None;
            copy.FontInfo.Apply = false;
            copy.PatternInfo.ForeColor = System.Drawing.Color.Red;
            Assert.Equal("A1:D1", cell.CellPosition.ToString());
            Assert.Equal("note", cell.CellValue.Comment);
            Assert.Equal(5, cell.RepeatInfo.RepeatTimes);
            Assert.Equal(BorderStyle.Double, cell.LineLeft.BorderStyle);
            Assert.True(cell.FontInfo.Apply);
            Assert.NotEqual(System.Drawing.Color.Red, cell.PatternInfo.ForeColor);
            // The child collection must also be a new instance, not the original's.
            Assert.NotSame(cell.CellInfoes, copy.CellInfoes);
        }

        [Fact]
        public void PositionGivesA1AddressAndTellsARange()
        {
            var pos = new CellPosition();
            // Columns run A to Z, then AA, with no zero digit: 26 is AA, 701 = 26*27-1 is ZZ and
            // 702 is AAA; row index 9 prints as 10.
            foreach (var (column, letters) in new[] { (0, "A"), (25, "Z"), (26, "AA"), (701, "ZZ"), (702, "AAA") })
            {
                pos.StartColumnIndex = pos.EndColumnIndex = column;
                pos.StartRowIndex = pos.EndRowIndex = 9;
                Assert.Equal(letters + "10", pos.ToString());
                Assert.False(pos.RangeCell);
            }
            // Start (1, 0) and end (702, 9) differ, so the address is B1:AAA10.
            pos.StartColumnIndex = 1;
            pos.StartRowIndex = 0;
            Assert.True(pos.RangeCell);
            Assert.Equal("B1:AAA10", pos.ToString());
            pos.EndRowIndex = 0;
            pos.EndColumnIndex = 1;
            Assert.False(pos.RangeCell);
            Assert.Equal("B1", pos.ToString());
        }

        [Fact]
        public void CollectionHoldsCellsWithATypedIndexer()
        {
            var cells = new CellInfoCollection();
            cells.AddRange(new[] { new CellInfo { ID = "a" }, new CellInfo { ID = "b" } });
            Assert.Equal(2, cells.Count);
            Assert.Equal("b", cells[1].ID);
            cells[0] = new CellInfo { ID = "c" };
            Assert.Equal("c", cells[0].ID);
        }
    }
}
