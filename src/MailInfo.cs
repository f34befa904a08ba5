/*
 * Holds one mail message as plain string fields, gives a shallow copy of it, turns an attachment
 * file name into a small integer code chosen by its extension, and opens an existing file through
 * the operating system's default handler.
 */
using System;
using Common;

namespace EvnoVex
{
    public class MailInfo
    {
        /// <summary>
        /// 发件人
        /// </summary>
        public string mailFjr { get; set; }
        /// <summary>
        /// 主题
        /// </summary>
        public string mailSubject { get; set; }
        /// <summary>
        /// 邮件正文
        /// </summary>
        public string mailContent { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string mailSjr { get; set; }
        /// <summary>
        /// 抄送
        /// </summary>
        public string mailCC { get; set; }
        /// <summary>
        /// 附件显示名称
        /// </summary>
        public string mailFjShowName { get; set; }
        /// <summary>
        /// 附件内容
        /// </summary>
        public string mailFjContent { get; set; }
        /// <summary>
        /// 附件文件名
        /// </summary>
        public string mailFjFile { get; set; }
        /// <summary>
        /// 收件时间
        /// </summary>
        public string mailSjTime { get; set; }
        /// <summary>
        /// 复制一份邮件
        /// </summary>
        public MailInfo Copy()
        {
            // All fields are strings, so the shallow member copy is enough for reassigning fields
            // on the copy without changing the source.
            return (MailInfo)this.MemberwiseClone();
        }
        //按照扩展名获取图片
        /// <summary>
        /// 按照文件名获取图片
        /// </summary>
        public int getImgByFile(string fjFile)
        {
            if (fjFile == null)
                return 0;
            // Names shorter than three characters after trimming return 0, the same code as an
            // unmatched extension.
            if (fjFile.Trim().Length < 3)
                return 0;

            //获取扩展名
            string s类型 = StringOper.GetRightStr(fjFile.Trim().ToLower(), ".");
            int i=0;

            // For example "Report.DOCX" is trimmed and lowered to "report.docx"; if the helper
            // yields "docx", the result is 2.
            switch (s类型)
            {
                case "txt":
                    i = 1;
                    break;
                case "doc":
                case "docx":
                    i = 2;
                    break;
                case "jpg":
                case "png":
                    i = 3;
                    break;
                case "bmp":
                    i = 4;
                    break;
                case "rar":
                    i = 5;
                    break;

                // Code 0 covers null, too-short and unlisted extensions alike.
                default:
                    i = 0;
                    break;
            }

            return i;
        }

        /// <summary> 打开文档
        /// </summary>
        public void openFile(string fileName)
        {
            if (System.IO.File.Exists(fileName))
            {
                // Any exception from starting the process is swallowed, so the caller gets no sign
                // that opening failed.
                try
                {
                    System.Diagnostics.Process.Start(fileName);
                }
                catch (Exception)
                {

                }
            }    
        }
    }
}
