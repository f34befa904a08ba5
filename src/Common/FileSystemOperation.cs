using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// 文件读写
    /// </summary>
    public class FileSystemOperation
    {
        /// <summary>
        /// 读取整个文件，文件不存在时返回空串
        /// </summary>
        public static string ReadSingleFile(string path, string encodingName)
        {
            if (!File.Exists(path)) return "";
            return File.ReadAllText(path, Encoding.GetEncoding(encodingName));
        }

        /// <summary>
        /// 按行读取文件（保留空行）；文件不存在时返回空列表，读取失败时返回 null
        /// </summary>
        public static List<string> ReadMultiFileToList(string path, string encodingName)
        {
            if (!File.Exists(path)) return new List<string>();
            try
            {
                return new List<string>(File.ReadAllLines(path, Encoding.GetEncoding(encodingName)));
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 写入整个文件（覆盖），所在目录不存在时先创建
        /// </summary>
        public static void WriteFile(string path, string text, string encodingName)
        {
            int cut = path.LastIndexOfAny(new char[] { '\\', '/' });
            if (cut > 0) Directory.CreateDirectory(path.Substring(0, cut));
            File.WriteAllText(path, text, Encoding.GetEncoding(encodingName));
        }
    }
}
