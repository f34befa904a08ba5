/*
 * Loads and saves contacts and groups as GB2312 text under CommonData.ksdataPath, one
 * comma-separated record per line, and finds records by identifier. The load methods return new
 * lists without storing them, while saving and lookups read the lists in CommonData, so callers
 * assign loaded lists there first.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvnoVex
{
    public class operCon
    {
        /// <summary>
        /// 载入联系人列表
        /// </summary>
        public List<Contact> getConPerList()
        {
            string path = CommonData.ksdataPath + "outcon.txt";
            // A null result from the reader is passed on as null, not as an empty list.
            List<string> tmpList = Common.FileSystemOperation.ReadMultiFileToList(path, "GB2312");
            if (tmpList == null) return null;
            List<Contact> p = new List<Contact>();
            foreach(string str in tmpList)
            {
                // Fields 0 to 4 are indexed, so the split must yield at least five items or the
                // List indexer throws ArgumentOutOfRangeException.
                List<string> tmpLine = Common.StringOper.StrToList(str, 5, ',');
                p.Add(new Contact() {
                    Id = tmpLine[0],
                    conName = tmpLine[1],
                    conEmail = tmpLine[2],
                    conPhone = tmpLine[3],
                    conMemo = tmpLine[4]
            });

            }
            return p;

        }
        /// <summary>
        /// 保存联系人列表
        /// </summary>
        public void saveConPerList()
        {
            string path = CommonData.ksdataPath + "outcon.txt";
            StringBuilder buf = new StringBuilder();
            foreach (Contact p in CommonData.conPerList)
            {
                // Commas are stripped so the line splits back into the same five columns; a memo
                // "a, b" is written and reloaded as "a b".
                buf.Append(p.Id.Replace(",", ""));
                buf.Append(",");
                buf.Append(p.conName.Replace(",",""));
                buf.Append(",");
                buf.Append(p.conEmail.Replace(",", ""));
                buf.Append(",");
                buf.Append(p.conPhone.Replace(",", ""));
                buf.Append(",");
                buf.Append(p.conMemo.Replace(",", ""));
                buf.Append("\r\n");
            }
            Common.FileSystemOperation.WriteFile(path, buf.ToString(), "GB2312");
        }

        /// <summary>
        /// 载入组列表
        /// </summary>
        public List<ConGroup> getGroupList()
        {
            string path = CommonData.ksdataPath + "outgroup.txt";
            List<string> tmpList = Common.FileSystemOperation.ReadMultiFileToList(path, "GB2312");
            if (tmpList == null) return null;
            List<ConGroup> p = new List<ConGroup>();
            foreach (string str in tmpList)
            {
                // The third of the four fields holds member identifiers joined with '-', split
                // again on '-' to rebuild gpList.
                List<string> tmpLine = Common.StringOper.StrToList(str, 4, ',');
                p.Add(new ConGroup()
                {
                    Id = tmpLine[0],
                    gpName = tmpLine[1],
                    gpList = Common.StringOper.StrToList(tmpLine[2], 0, '-'),
                    gpMemo = tmpLine[3]
                });

            }
            return p;

        }
        /// <summary>
        /// 保存联系人分组列表
        /// </summary>
        public void saveGroupList()
        {
            string path = CommonData.ksdataPath + "outgroup.txt";
            StringBuilder buf = new StringBuilder();
            foreach (ConGroup p in CommonData.conGroupList)
            {
                buf.Append(p.Id.Replace(",", ""));
                buf.Append(",");
                buf.Append(p.gpName.Replace(",", ""));
                buf.Append(",");
                // The member list is joined with '-' instead of being comma-stripped, matching the
                // '-' split in getGroupList.
                buf.Append(Common.StringOper.ListToStr(p.gpList, "-"));
                buf.Append(",");
                buf.Append(p.gpMemo.Replace(",", ""));
                buf.Append("\r\n");
            }
            Common.FileSystemOperation.WriteFile(path, buf.ToString(), "GB2312");
        }

        /// <summary>
        /// 通过联系人ID列表抽取联系人
        /// </summary>
        public List<Contact> getPerListByGroup(ConGroup tmpGroup)
        {
            if (tmpGroup == null) return null;
            List<Contact> p = new List<Contact>();
            // CommonData.conPerList must be loaded; identifiers with no matching contact are
            // skipped, and the result follows gpList order.
            foreach (string str in tmpGroup.gpList)
            {
                for (int i = 0; i < CommonData.conPerList.Count; i++)
                {
                    if (str == CommonData.conPerList[i].Id)
                    {
                        p.Add(CommonData.conPerList[i]);
                        // Pushing i past Count ends the inner loop at the first match, so each
                        // entry adds at most one contact.
                        i = CommonData.conPerList.Count + 2;//快速退出
                    }
                }
            }
            return p;
        }

        /// <summary>
        /// 通过ID，拿到一个联系人分组
        /// </summary>
        public ConGroup getGroupById(string id)
        {
            // Returns the first group whose Id equals id by ordinal comparison, else null.
            if (CommonData.conGroupList == null) return null;
            foreach(ConGroup p in CommonData.conGroupList)
            {
                if (id == p.Id) return p;
            }
            return null;
        }

        /// <summary>
        /// 通过ID，抽取一个联系人
        /// </summary>
        public Contact getPerById(string id)
        {
            if (CommonData.conPerList == null) return null;
            foreach (Contact p in CommonData.conPerList)
            {
                if (id == p.Id) return p;
            }
            return null;
        }
    }
}
