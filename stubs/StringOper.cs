// Stand-in for the StringOper class of the maker's Common utility library, which can't be had:
// a small working replacement holding only the members that the forms call.
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    public class StringOper
    {
        static Random rand = new Random();

        /// <summary>
        /// 按分隔符拆分字符串，不足n项时补空字符串
        /// </summary>
        public static List<string> StrToList(string text, int n, char sep)
        {
            List<string> list = new List<string>(text.Split(sep));
            while (list.Count < n)
            {
                list.Add("");
            }
            return list;
        }

        /// <summary>
        /// 第一个分隔符左边的字符串，没有分隔符时返回整个字符串
        /// </summary>
        public static string GetLeftStr(string text, string sep)
        {
            int i = text.IndexOf(sep, StringComparison.Ordinal);
            return i < 0 ? text : text.Substring(0, i);
        }

        /// <summary>
        /// 第一个分隔符右边的字符串，没有分隔符时返回空字符串
        /// </summary>
        public static string GetRightStr(string text, string sep)
        {
            int i = text.IndexOf(sep, StringComparison.Ordinal);
            return i < 0 ? "" : text.Substring(i + sep.Length);
        }

        /// <summary>
        /// 转换为整数，不能转换时返回0
        /// </summary>
        public static int ObjectToInt(object obj)
        {
            int i;
            return int.TryParse(Convert.ToString(obj), out i) ? i : 0;
        }

        /// <summary>
        /// 当前时间的数字串
        /// </summary>
        public string Time2SimStr()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// n位随机数字串
        /// </summary>
        public static string InitRandNum(int n)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                sb.Append(rand.Next(10));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 用填充字符（为空时用空格）把字符串右补到len长
        /// </summary>
        public static string GetFixedLenString(string text, string fill, int len)
        {
            return text.PadRight(len, fill == "" ? ' ' : fill[0]);
        }
    }
}
