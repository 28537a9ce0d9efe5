// Stand-in for the FileSystemOperation class of the maker's Common utility library, which can't
// be had: a small working replacement holding only the members that the forms call.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    public class FileSystemOperation
    {
        /// <summary>
        /// 以指定编码写文件，目录不存在时创建
        /// </summary>
        public static void WriteFile(string path, string text, string encodingName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, Encoding.GetEncoding(encodingName));
        }

        /// <summary>
        /// 以指定编码读出文件的非空行，文件不存在时返回空列表
        /// </summary>
        public static List<string> ReadMultiFileToList(string path, string encodingName)
        {
            List<string> list = new List<string>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path, Encoding.GetEncoding(encodingName)))
                {
                    if (line != "")
                    {
                        list.Add(line);
                    }
                }
            }
            return list;
        }
    }
}
