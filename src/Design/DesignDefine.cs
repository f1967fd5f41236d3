namespace JalvoRia.VBReport.Design
{
    /// <summary>
    /// Excel の色(定数)
    /// </summary>
    public enum xlColor
    {
        /// <summary>指定なし</summary>
        None = 0,
    };

    /// <summary>
    /// セルの指定方法
    /// </summary>
    public enum CellType
    {
        /// <summary>A1 形式</summary>
        A1形式 = 0,
    };

    /// <summary>
    /// 横方向の文字の配置
    /// </summary>
    public enum HorizontalAlignment
    {
        /// <summary>標準</summary>
        標準 = 0,
    };

    /// <summary>
    /// 縦方向の文字の配置
    /// </summary>
    public enum VerticalAlignment
    {
        /// <summary>中央揃え</summary>
        中央揃え = 0,
    };

    /// <summary>
    /// 文字の方向
    /// </summary>
    public enum Orientation
    {
        /// <summary>横書き</summary>
        横書き = 0,
    };

    /// <summary>
    /// セルに設定する値のデータ種別
    /// </summary>
    public enum DataType
    {
        /// <summary>文字列</summary>
        文字列 = 0,
    };

    /// <summary>
    /// フォントのスタイル
    /// </summary>
    public enum FontStyle
    {
        /// <summary>標準</summary>
        Normal = 0,
        /// <summary>太字</summary>
        Bold = 1,
        /// <summary>斜体</summary>
        Italic = 2,
        /// <summary>太字 斜体</summary>
        BoldItalic = 3,
    };

    /// <summary>
    /// フォントの下線のスタイル
    /// </summary>
    public enum FontULine
    {
        /// <summary>なし</summary>
        Normal = 0,
    };

    /// <summary>
    /// 塗りつぶしのパターンの種別
    /// </summary>
    public enum PatternStyle
    {
        /// <summary>設定しない</summary>
        設定しない = 0,
    };

    /// <summary>
    /// ページまたは明細の繰返し方向
    /// </summary>
    public enum RepeatType
    {
        /// <summary>繰返しなし</summary>
        なし = 0,
    };

    /// <summary>
    /// ページまたは明細の繰返し条件
    /// </summary>
    public enum RepeatCondition
    {
        /// <summary>回数指定</summary>
        回数指定 = 0,
    };
}
