/*
 * Holds the settings a designer edits in a property grid for one cell or a range of cells:
 * position, value, how the cell is addressed, repetition, number format, alignment, font, borders
 * and fill. The constructor gives every reference field other than the strings its own new
 * instance and sets defaults that match the DefaultValue attributes. Clone builds a new instance
 * the same way and then copies values into it member by member. InfoKind is read by
 * CellInfoConverter, the type converter attached to the class, to decide which categories the grid
 * lists. CellInfoCollection is an ArrayList whose indexer returns elements already cast to
 * CellInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace JalvoRia.VBReport.Design
{
    /// <summary>
    /// 処理用情報のクラス
    /// </summary>
    [TypeConverter(typeof(CellInfoConverter)), DefaultProperty("ID")]
    public class CellInfo : ICloneable
    {
        /// <summary>
        /// Every reference field below except the strings starts out non-null because the
        /// constructor creates it, so the grid and Clone can reach straight into the sub-objects.
        /// </summary>
        private string id;
        private CellPosition cellPosition;
        private CellValue cellValue;
        private bool rangeCell;
        private CellType cellType;
        private RepeatInfo repeatInfo;
        private String format;
        private HorizontalAlignment horizontalAlignment;
        private VerticalAlignment verticalAlignment;
        private Orientation orientation;
        private bool wrapText;
        private bool shrinkToFit;
        private bool mergeCells;
        private FontInfo fontInfo;
        private BoxInfo boxInfo;
        private BorderInfo lineLeft;
        private BorderInfo lineTop;
        private BorderInfo lineRight;
        private BorderInfo lineBottom;
        private BorderInfo lineLeftUp;
        private BorderInfo lineRightUp;
        private PatternInfo patternInfo;
        /// <summary>
        /// CellInfoConverter keeps the 名前 category under every InfoKind, so the ID is listed in the
        /// grid whatever the kind.
        /// </summary>
        [Category("名前")]
        [
            Description("Excel のブック、シート、セルを識別するための ID です。"),
            PropertyDisplayName("ID")
        ]
        public String ID
        {
            set { id = value; }
            get { return id; }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the grid and it carries no category, so it is set
        /// only from code; Clone copies it.
        /// </summary>
        private String sheetName;
        [Browsable(false)]
        public String SheetName
        {
            set { sheetName = value; }
            get { return sheetName; }
        }

        /// <summary>
        /// Content serialization makes the designer write out the members of the existing
        /// CellPosition instead of assigning a new object, which relies on the constructor having
        /// created one; the same holds for the other Content properties below.
        /// </summary>
        [Category("セル")]
        [
            Description("Excel シート上のセル位置です。"),
            PropertyDisplayName("セル位置"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public CellPosition CellPosition
        {
            set { cellPosition = value; }
            get { return cellPosition; }
        }

        [Category("セル")]
        [
            Description("セルに設定する値です。"),
            PropertyDisplayName("セル値"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public CellValue CellValue
        {
            set { cellValue = value; }
            get { return cellValue; }
        }

        [Category("セル")]
        [
            Description("セルの指定方法を設定します。"),
            PropertyDisplayName("セル指定方法")
        ]
        public CellType CellType
        {
            set { cellType = value; }
            get { return cellType; }
        }

        /// <summary>
        /// CellInfoConverter shows this category only when InfoKind is 2 and CellPosition.RangeCell
        /// is true, or when InfoKind is a value its switch does not handle.
        /// </summary>
        [Category("セル繰返し")]
        [
            Description("セルの繰返しを指定します。"),
            PropertyDisplayName("セル繰返し"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public RepeatInfo RepeatInfo
        {
            set { repeatInfo = value; }
            get { return repeatInfo; }
        }

        [Category("表示形式")]
        [
            Description("セルの表示形式を設定します。"),
            PropertyDisplayName("表示形式"),
            DefaultValue(typeof(String), ""),
        ]
        public string Format
        {
            set { format = value; }
            get { return format; }
        }

        /// <summary>
        /// The DefaultValue strings here and on the next properties name the same values the
        /// constructor assigns, so a new CellInfo shows them as unchanged in the grid and the
        /// designer does not write them out.
        /// </summary>
        [Category("配置")]
        [
            Description("横方向の文字の配置を設定します。"),
            PropertyDisplayName("横位置"),
            DefaultValue(typeof(HorizontalAlignment), "標準"),
        ]
        public HorizontalAlignment HorizontalAlignment
        {
            set { horizontalAlignment = value; }
            get { return horizontalAlignment; }
        }

        [Category("配置")]
        [
            Description("縦方向の文字の配置を設定します。"),
            PropertyDisplayName("縦位置"),
            DefaultValue(typeof(VerticalAlignment), "中央揃え"),
        ]
        public VerticalAlignment VerticalAlignment
        {
            set { verticalAlignment = value; }
            get { return verticalAlignment; }
        }

        [Category("配置")]
        [
            Description("文字の方向を設定します。"),
            PropertyDisplayName("方向"),
            DefaultValue(typeof(Orientation), "横書き"),
        ]
        public Orientation Orientation
        {
            set { orientation = value; }
            get { return orientation; }
        }

        [Category("配置")]
        [
            Description("折り返して全体を表示を設定します。"),
            PropertyDisplayName("折り返して全体を表示"),
            DefaultValue(typeof(bool), "false"),
        ]
        public bool WrapText
        {
            set { wrapText = value; }
            get { return wrapText; }
        }

        [Category("配置")]
        [
            Description("縮小して全体を表示を設定します。"),
            PropertyDisplayName("縮小して全体を表示"),
            DefaultValue(typeof(bool), "false"),
        ]
        public bool ShrinkToFit
        {
            set { shrinkToFit = value; }
            get { return shrinkToFit; }
        }

        [Category("配置")]
        [
            Description("セルの結合を設定します。"),
            PropertyDisplayName("セルの結合"),
            DefaultValue(typeof(bool), "false"),
        ]
        public bool MergeCells
        {
            set { mergeCells = value; }
            get { return mergeCells; }
        }

        [Category("フォント")]
        [
            Description("セルのフォントを設定します。"),
            PropertyDisplayName("フォント"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public FontInfo FontInfo
        {
            set { fontInfo = value; }
            get { return fontInfo; }
        }

        [Category("罫線")]
        [
            Description("箱形罫線を設定します。"),
            PropertyDisplayName("Box 罫線"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public BoxInfo BoxInfo
        {
            set { boxInfo = value; }
            get { return boxInfo; }
        }

        [Category("罫線")]
        [
            Description("左罫線を設定します。"),
            PropertyDisplayName("左罫線"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public BorderInfo LineLeft
        {
            set { lineLeft = value; }
            get { return lineLeft; }
        }

        [Category("罫線")]
        [
            Description("上罫線を設定します。"),
            PropertyDisplayName("上罫線"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public BorderInfo LineTop
        {
            set { lineTop = value; }
            get { return lineTop; }
        }

        [Category("罫線")]
        [
            Description("右罫線を設定します。"),
            PropertyDisplayName("右罫線"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public BorderInfo LineRight
        {
            set { lineRight = value; }
            get { return lineRight; }
        }

        [Category("罫線")]
        [
            Description("下罫線を設定します。"),
            PropertyDisplayName("下罫線"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public BorderInfo LineBottom
        {
            set { lineBottom = value; }
            get { return lineBottom; }
        }

        [Category("罫線")]
        [
            Description("左上罫線を設定します。"),
            PropertyDisplayName("左上罫線"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public BorderInfo LineLeftUp
        {
            set { lineLeftUp = value; }
            get { return lineLeftUp; }
        }

        [Category("罫線")]
        [
            Description("右上罫線を設定します。"),
            PropertyDisplayName("右上罫線"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public BorderInfo LineRightUp
        {
            set { lineRightUp = value; }
            get { return lineRightUp; }
        }

        [Category("塗りつぶし")]
        [
            Description("セルの塗りつぶし、パターンを設定します。"),
            PropertyDisplayName("塗りつぶし"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public PatternInfo PatternInfo
        {
            set { patternInfo = value; }
            get { return patternInfo; }
        }

        private List<CellInfo> cellInfoes;
        private int infoKind;
        /// <summary>
        /// Selects which categories CellInfoConverter lists. Kinds -1, 0 and 1 show only 名前, with
        /// kind 1 also keeping シート. Kind 2 shows all but シート, and also hides セル繰返し while
        /// CellPosition.RangeCell is false. Kinds 3 and 4 show 名前 and セル. Any other value shows
        /// everything.
        /// </summary>
        [Browsable(false)]
        public int InfoKind
        {
            set { infoKind = value; }
            get { return infoKind; }
        }

        /// <summary>
        /// 既定値でオブジェクトを初期化し、CellInfo クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CellInfo()
        {
            // Format starts as the empty string that its DefaultValue names, so the grid treats it
            // as unchanged.
            id = "";
            this.cellPosition = new CellPosition();
            this.cellValue = new CellValue();
            cellType = CellType.A1形式;
            repeatInfo = new RepeatInfo();
            format = "";

            fontInfo = new FontInfo();
            // Assigning Font runs the FontInfo setter, which changes FontStyle only for a bold or
            // italic font. This regular 11-point font leaves the style untouched, so the next line
            // sets Normal explicitly instead of relying on the setter.
            fontInfo.Font = new Font("MS UI Gothic", 11.0F);
            fontInfo.FontStyle = FontStyle.Normal;
            fontInfo.FontULine = FontULine.Normal;
            // Apply starts false, so FontInfo.ToString gives an empty summary until the user turns
            // it on.
            fontInfo.Apply = false;
            this.boxInfo = new BoxInfo();
            this.lineLeft = new BorderInfo();
            this.lineTop = new BorderInfo();
            this.lineRight = new BorderInfo();
            this.lineBottom = new BorderInfo();
            this.lineLeftUp = new BorderInfo();
            this.lineRightUp = new BorderInfo();

            patternInfo = new PatternInfo();
            // PatternInfo.ToString treats 設定しない as unset, so a new cell shows no fill summary. The
            // value also matches the DefaultValue on PatternStyle.
            patternInfo.PatternStyle = PatternStyle.設定しない;

            horizontalAlignment = HorizontalAlignment.標準;
            verticalAlignment = VerticalAlignment.中央揃え;
            orientation = Orientation.横書き;
            wrapText = false;
            shrinkToFit = false;
            mergeCells = false;

            // The nested list starts empty rather than null, so Content serialization has an
            // instance to add items to.
            cellInfoes = new List<CellInfo>();
            // With InfoKind 0, a new instance lists only the 名前 category in the grid.
            infoKind = 0;
            sheetName = "";
        }

        /// <summary>
        /// オブジェクトのコピーである新しいオブジェクトを作成します。
        /// </summary>
        public object Clone()
        {
            // Starting from a constructed instance gives the clone its own sub-objects, and each
            // value is copied into them. Later changes to a border, alignment, repeat or pattern
            // setting on one instance therefore do not show up on the other.
            CellInfo cln = new CellInfo();
            cln.id = id;
            cln.CellPosition.StartColumnIndex =
                    this.CellPosition.StartColumnIndex;
            cln.CellPosition.StartRowIndex = this.CellPosition.StartRowIndex;
            cln.CellPosition.EndColumnIndex = this.CellPosition.EndColumnIndex;
            cln.CellPosition.EndRowIndex = this.CellPosition.EndRowIndex;
            cln.cellValue.DataType = this.cellValue.DataType;
            cln.cellValue.DataSource = this.cellValue.DataSource;
            cln.cellValue.DisplayMember = this.cellValue.DisplayMember;
            cln.cellValue.Comment = this.cellValue.Comment;
            cln.rangeCell = this.rangeCell;
            cln.cellType = this.cellType;
            cln.RepeatInfo.RepeatType = this.RepeatInfo.RepeatType;
            cln.RepeatInfo.RepeatTimes = this.RepeatInfo.RepeatTimes;
            cln.RepeatInfo.RepeatLength = this.RepeatInfo.RepeatLength;
            cln.RepeatInfo.RepeatCondition = this.RepeatInfo.RepeatCondition;
            cln.RepeatInfo.Comment = this.RepeatInfo.Comment;
            cln.format = this.format;
            // Font is a reference type, so both instances point to the same Font object. Assigning
            // it re-derives the clone's FontStyle from the font's flags, so the style is copied after it.
            cln.fontInfo.Font = this.fontInfo.Font;
            cln.fontInfo.FontStyle = this.fontInfo.FontStyle;
            cln.fontInfo.FontULine = this.fontInfo.FontULine;
            cln.fontInfo.Apply = this.fontInfo.Apply;
            cln.boxInfo.BoxType = this.boxInfo.BoxType;
            cln.boxInfo.BorderStyle = this.boxInfo.BorderStyle;
            cln.boxInfo.BorderColor = this.boxInfo.BorderColor;
            cln.lineLeft.BorderStyle = this.lineLeft.BorderStyle;
            cln.lineLeft.BorderColor = this.lineLeft.BorderColor;
            cln.lineTop.BorderStyle = this.lineTop.BorderStyle;
            cln.lineTop.BorderColor = this.lineTop.BorderColor;
            cln.lineRight.BorderStyle = this.lineRight.BorderStyle;
            cln.lineRight.BorderColor = this.lineRight.BorderColor;
            cln.lineBottom.BorderStyle = this.lineBottom.BorderStyle;
            cln.lineBottom.BorderColor = this.lineBottom.BorderColor;
            cln.lineLeftUp.BorderStyle = this.lineLeftUp.BorderStyle;
            cln.lineLeftUp.BorderColor = this.lineLeftUp.BorderColor;
            cln.lineRightUp.BorderStyle = this.lineRightUp.BorderStyle;
            cln.lineRightUp.BorderColor = this.lineRightUp.BorderColor;
            cln.patternInfo.PatternStyle = this.patternInfo.PatternStyle;
            cln.patternInfo.BackColor = this.patternInfo.BackColor;
            cln.patternInfo.ForeColor = this.patternInfo.ForeColor;
            cln.horizontalAlignment = this.horizontalAlignment;
            cln.verticalAlignment = this.verticalAlignment;
            cln.orientation = this.orientation;
            cln.wrapText = this.wrapText;
            cln.shrinkToFit = this.shrinkToFit;
            cln.mergeCells = this.mergeCells;
            // InfoKind is copied, so the clone's grid shows the same categories as the original.
            cln.infoKind = this.infoKind;
            cln.sheetName = this.sheetName;
            return cln;
        }

        /// <summary>
        /// Content visibility lets the designer serialize the items of the list the constructor
        /// created, while Browsable(false) keeps the list out of the grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<CellInfo> CellInfoes
        {
            set { cellInfoes = value; }
            get { return cellInfoes; }
        }
    }

    /// <summary>
    /// Stores items as ArrayList does; the typed indexer and the AddRange overload let callers work
    /// with CellInfo without casting.
    /// </summary>
    public class CellInfoCollection : System.Collections.ArrayList
    {
        public CellInfoCollection()
            : base()
        {
        }

        /// <summary>
        /// Hides ArrayList's object indexer. The getter casts the stored element, so an element
        /// that is not a CellInfo throws InvalidCastException on read, while a null element comes
        /// back as null.
        /// </summary>
        public new CellInfo this[int index]
        {
            get { return (CellInfo)base[index]; }
            set { base[index] = value; }
        }

        /// <summary>
        /// Passes the array to ArrayList.AddRange, which appends the elements in order, adds
        /// nothing for an empty array and throws ArgumentNullException for null.
        /// </summary>
        public void AddRange(CellInfo[] obj)
        {
            base.AddRange(obj);
        }
    }
}
