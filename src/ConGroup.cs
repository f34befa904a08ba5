/*
 * Holds one contact group as operCon reads and writes it in the group file: an identifier, a name,
 * the identifiers of its member contacts, and a note.
 */
using System.Collections.Generic;

namespace EvnoVex
{
    /// <summary>
    /// 联系人组信息
    /// </summary>
    public class ConGroup
    {
        #region Model
        private string _id = "";
        private string _gpName = "";
        /// <summary>
        /// The member list starts null while the string fields start empty, so a group built
        /// without setting gpList has no list to enumerate.
        /// </summary>
        private List<string> _gpList;
        private string _gpMemo = "";
        /// <summary>
        /// 联系人组编号
        /// </summary>
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 联系人组名称
        /// </summary>
        public string gpName
        {
            set { _gpName = value; }
            get { return _gpName; }
        }
        /// <summary>
        /// 组联系人编号列表
        /// </summary>
        public List<string> gpList
        {
            set { _gpList = value; }
            get { return _gpList; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string gpMemo
        {
            set { _gpMemo = value; }
            get { return _gpMemo; }
        }
        #endregion Model
    }
}
