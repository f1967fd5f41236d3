namespace JalvoRia.VBReport
{
    /// <summary>
    /// 描画エラー番号
    /// </summary>
    public enum ErrorNo
    {
        /// <summary>正常終了</summary>
        NoError = 0,

        /// <summary>ブックのオープンができません。</summary>
        CannotOpen = 1,
        /// <summary>ファイルハンドルが無効です。</summary>
        FileHandle = 2,
        /// <summary>帳票事前定義がオープンされていません。</summary>
        NotOpen = 3,
        /// <summary>帳票事前定義シート名指定が間違っています。</summary>
        SheetNo = 4,
        /// <summary>ブックの保存時にエラーが発生しました。</summary>
        Write = 5,
        /// <summary>実行できないメソッドが指定されました。</summary>
        Action = 6,
        /// <summary>ANYセルのデータ型指定が不正です。</summary>
        DataKind = 7,
        /// <summary>数値（またエラー）としてデータを記入しようとしましたが、文字配列が不正です。</summary>
        ErrorValue = 8,
        /// <summary>コンボボックスの取得に失敗しました。</summary>
        ComboFile = 9,

        /// <summary>クリアできません。</summary>
        Clear = 20,
        /// <summary>コピーできません。</summary>
        Copy = 21,
        /// <summary>貼り付けできません。</summary>
        Paste = 22,
        /// <summary>挿入できません。</summary>
        Insert = 23,
        /// <summary>削除できません。</summary>
        Delete = 24,

        // Every member here has a fixed value, so inserting members never shifts the existing codes.
        Length = 31,
        Locate = 32,
        Attr = 33,

        /// <summary>メソッドの指定が不正です。</summary>
        Param = 34,
        /// <summary>処理すべきデータがありません。</summary>
        NoData = 35,
        /// <summary>データの終わりです。</summary>
        EndOfData = 36,
        /// <summary>配列の要素数が不正です。</summary>
        VarPoint = 37,
        /// <summary>消去回数の指定が不正です。</summary>
        BreakCount = 38,
        /// <summary>メソッドの内部メモリーの確保に失敗しました。</summary>
        InternalMemory = 40,
        /// <summary>メモリーが足りません。</summary>
        Memory = 41,

        /// <summary>内部エラー</summary>
        Internal = 50,
        // Codes are grouped by hundreds. 1–50 cover basic operations, 200s cover Excel and
        // display, 300s cover file creation, 400s cover the environment and 500s cover the viewer.
        Function = 100,

        /// <summary>同じブックを複数回オープンすることはできません。</summary>
        DupOpen = 200,
        /// <summary>Excel がインストールされていません。</summary>
        NotExcel = 202,
        /// <summary>Excel が起動できませんでした。</summary>
        ExcelOpen = 203,
        /// <summary>Wpcsv.Start から Wpcsv.End の間でのみ実行できます。</summary>
        StartEnd = 204,
        /// <summary>ブックにシートが存在しません。</summary>
        NotSheet = 205,
        /// <summary>プリンタが指定できません。</summary>
        NotPrinter = 213,
        /// <summary>保存中に"中断"ボタンが押下されました。</summary>
        SaveStop = 214,
        /// <summary>オブジェクト操作で内部エラーが発生しました。</summary>
        CanvasObject = 215,
        /// <summary>帳票印刷シートの保存中に他の処理が割り込みました。</summary>
        SaveAbort = 216,
        /// <summary>制御を行うには、変数が不足しています。</summary>
        NotVariable = 217,
        /// <summary>Excel 画面表示で"中断"ボタンが押下されました。</summary>
        PrintStop = 218,
        /// <summary>Excel 画面表示中に他の処理が割り込みました。</summary>
        PrintAbort = 219,
        /// <summary>このファイルは操作できません。</summary>
        FileType = 220,
        /// <summary>他の Wpcsv クラスで帳票が表示されています。</summary>
        NowPrint = 221,

        /// <summary>リピート指定中に nextPoint メソッドは呼べません。</summary>
        RepeatNext = 222,
        /// <summary>変数値のエリア外には nextPoint メソッドは呼べません。</summary>
        InRepeatNext = 223,
        /// <summary>保存できない Excel バージョンで保存しようとしました。</summary>
        Version = 224,
        /// <summary>保存中の処理がエラーになりました。</summary>
        SaveStream = 225,
        /// <summary>保存を中断した時に作成ファイルが削除できませんでした。</summary>
        SaveDelete = 226,
        /// <summary>指定された Excel シートから帳票印刷を開始することはできません。</summary>
        Start = 227,

        /// <summary>作成できません。</summary>
        Create = 300,
        /// <summary>一時ファイルが作成できませんでした。</summary>
        TempCreate = 301,
        /// <summary>一時ファイルがオープンできませんでした。</summary>
        TempOpen = 302,
        /// <summary>ストリームが取得できません。</summary>
        Stream = 303,
        /// <summary>シート保護されているセルです。</summary>
        Protect = 304,

        /// <summary>並列動作する他の VBReport のインスタンスを待ちます</summary>
        Mutex = 400,
        /// <summary>ファイル名称が長すぎます。</summary>
        MaxFileName = 401,
        /// <summary>ファイル名称に使用できない文字が含まれているか空欄です。</summary>
        InvalidFileName = 402,
        /// <summary>埋め込まれたファイルの処理でエラーが発生しました。</summary>
        EmbedFile = 403,
        // Gaps in the numbering, such as 201 and 206–212, are unassigned. Keep new codes out of
        // them unless the meaning is known.
        UseExcel = 404,

        /// <summary>帳票事前定義ビューワーでエラーが発生しました。</summary>
        Document = 500,
        Reporting = 501,
    };

    /// <summary>
    /// Excelのファイル形式
    /// </summary>
    public enum ExcelFileType
    {
        /// <summary>xls形式</summary>
        xls = 0,
        /// <summary>xlsx形式</summary>
        xlsx = 1,
    }

    /// <summary>
    /// Excelの計算モード
    /// </summary>
    public enum ExcelModeType
    {
        /// <summary>自動計算</summary>
        Auto = 0,
        /// <summary>手動計算</summary>
        Manual = 1,
    }

    /// <summary>
    /// 罫線のスタイル
    /// </summary>
    public enum BorderStyle
    {
        /// <summary>設定しない</summary>
        設定しない = -1,
        /// <summary>なし</summary>
        None = 0x00000000,
        /// <summary>細</summary>
        Thin = 0x01000000,
        /// <summary>中</summary>
        Medium = 0x02000000,
        /// <summary>破線</summary>
        Dashed = 0x03000000,
        /// <summary>点線</summary>
        Dotted = 0x04000000,
        /// <summary>太線</summary>
        Thick = 0x05000000,
        /// <summary>二重線</summary>
        Double = 0x06000000,
        /// <summary>極細線</summary>
        Hair = 0x07000000,
        /// <summary>中間の破線</summary>
        MediumDashed = 0x08000000,
        /// <summary>一点鎖線</summary>
        DashDot = 0x09000000,
        /// <summary>中間の一点鎖線</summary>
        MediumDashDot = 0x0A000000,
        /// <summary>二点鎖線</summary>
        DashDotDot = 0x0B000000,
        /// <summary>中間の二点鎖線</summary>
        MediumDashDotDot = 0x0C000000,
        /// <summary>斜めの一点鎖線</summary>
        SlantDashDot = 0x0D000000,
    };

    /// <summary>
    /// 箱形罫線のスタイル
    /// </summary>
    public enum BoxType
    {
        Box = 0,
        Ltc = 1,
        /// <summary>上</summary>
        Over = 2,
        /// <summary>下</summary>
        Under = 3,
        /// <summary>左</summary>
        Left = 4,
        /// <summary>右</summary>
        Right = 5,
    };

    /// <summary>
    /// 矢印のスタイル
    /// </summary>
    public enum ArrowType
    {
        /// <summary>なし</summary>
        None = 0x00,
        /// <summary>三角</summary>
        Triangle = 0x01,
        /// <summary>先が開いた形</summary>
        Stealth = 0x02,
        /// <summary>ひし形</summary>
        Diamond = 0x03,
        /// <summary>楕円形</summary>
        Oval = 0x04,
        /// <summary>矢印</summary>
        Arrow = 0x05,

        // 以下は組み合わせで使用する
        Small = 0x0000,
        // The size flags occupy 0x10 and 0x20, the length flags 0x40 and 0x80, and the shape the
        // low nibble. For example, Triangle | Large | Long is 0x01 | 0x20 | 0x80, which is 0xA1.
        Medium = 0x0010,
        Large = 0x0020,
        // Small and Short are 0, so they are the result when no size or length flag is set.
        // Testing for them with a bitwise AND always gives 0.
        Short = 0x0000,
        Normal = 0x0040,
        Long = 0x0080,
    };

    /// <summary>
    /// Excelにデータを転記する時にクリアする情報の種類
    /// </summary>
    public enum CellClearMode
    {
        /// <summary>値および属性をクリア</summary>
        All = 0,
        /// <summary>値のみをクリア</summary>
        Value = 1,
        /// <summary>属性のみをクリア</summary>
        Attr = 2,
    };

    /// <summary>
    ///  コンバート結果として生成されるＨＴＭＬのＤＯＣＴＹＰＥ宣言
    /// </summary>
    public enum DocType
    {
        /// <summary>HTML4.01 transitional</summary>
        Html4 = 4,
        /// <summary>HTML5</summary>
        Html5 = 5,
    };

    /// <summary>
    /// 倍精度浮動小数点値を文字列化する時の書式
    /// </summary>
    public enum DoubleCellValueMode
    {
        /// <summary>
        /// Legacy is the default mode, because 0 is the default value of the enum.
        /// </summary>
        Legacy = 0,
        /// <summary>
        /// G17 is the round-trip format for double, so the text parses back to the same value.
        /// </summary>
        G17 = 1,
    };

    /// <summary>
    /// 対応している Excel のバージョン
    /// </summary>
    public enum ExcelVersion
    {
        // Each value equals its year, so a version can be compared or printed as a number.
        ver2003 = 2003,
        ver2007 = 2007,
        ver2010 = 2010,
        ver2013 = 2013,
        ver2016 = 2016,
        ver2019 = 2019,
        ver2021 = 2021
    };
}
