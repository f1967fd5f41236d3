using System.IO;

namespace JalvoRia.VBReport
{
    /// <summary>
    /// 共通処理
    /// </summary>
    static class Tools
    {
        /// <summary>
        /// path + prefix + ランダムな名前 + "." + extension のファイル名を作成します。
        /// 名前が使われていないかどうかは呼び出し側で確認します。
        /// </summary>
        public static void GetRandomFileName(string path, string prefix, string extension, out string fileName)
        {
            fileName = path + prefix + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + "." + extension;
        }
    }
}
