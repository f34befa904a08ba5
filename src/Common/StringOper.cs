using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class StringOper
    {
        private static readonly Random rnd = new Random();
        private static string lastId = "";

        /// <summary>
        /// 取最后一个分隔符右边的部分，没有分隔符时返回空串
        /// </summary>
        public static string GetRightStr(string text, string sep)
        {
            int pos = text.LastIndexOf(sep);
            if (pos < 0) return "";
            return text.Substring(pos + sep.Length);
        }

        /// <summary>
        /// 按分隔符拆分；n 大于 0 时不足 n 项的以空串补齐
        /// </summary>
        public static List<string> StrToList(string text, int n, char sepChar)
        {
            List<string> list = new List<string>();
            if (text != null && text != "") list.AddRange(text.Split(sepChar));
            while (list.Count < n) list.Add("");
            return list;
        }

        /// <summary>
        /// 用分隔符连接列表
        /// </summary>
        public static string ListToStr(List<string> list, string sep)
        {
            return string.Join(sep, list);
        }

        /// <summary>
        /// 转换为整数，不能转换时返回 -1
        /// </summary>
        public static int ObjectToInt(object obj)
        {
            int i;
            if (int.TryParse(ObjectToString(obj).Trim(), out i)) return i;
            return -1;
        }

        /// <summary>
        /// 转换为字符串，null 返回空串
        /// </summary>
        public static string ObjectToString(object obj)
        {
            if (obj == null) return "";
            return obj.ToString();
        }

        /// <summary>
        /// 由时间加随机数生成编号（只含数字）
        /// </summary>
        public string GetTimeRnd()
        {
            lock (rnd)
            {
                string id;
                do
                {
                    id = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rnd.Next(1000, 10000);
                } while (id == lastId);
                lastId = id;
                return id;
            }
        }
    }
}
