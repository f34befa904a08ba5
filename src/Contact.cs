/*
 * Plain data record for one contact. Its five string fields map, in declaration order, onto the
 * comma-separated columns that operCon reads and writes.
 */
namespace EvnoVex
{
    /// <summary>
    /// 联系人实体类（联系人信息）
    /// </summary>
    public class Contact
    {
        #region Model
        /// <summary>
        /// Every backing field starts as an empty string, so a new Contact can be saved at once
        /// without the Replace calls in operCon meeting a null, unless a setter was given null.
        /// </summary>
        private string _id = "";
        private string _conName = "";
        private string _conEmail = "";
        private string _conPhone = "";
        private string _conMemo = "";
        /// <summary>
        /// 联系人的编号
        /// </summary>
        public string Id
        {
            set { _id = value;}
            get { return _id; }
        }
        /// <summary>
        /// 联系人名称
        /// </summary>
        public string conName
        {
            set { _conName = value; }
            get { return _conName; }
        }
        /// <summary>
        /// 联系人的电子邮箱
        /// </summary>
        public string conEmail
        {
            set { _conEmail = value; }
            get { return _conEmail; }
        }
        /// <summary>
        /// 联系人的电话
        /// </summary>
        public string conPhone
        {
            set { _conPhone = value; }
            get { return _conPhone; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string conMemo
        {
            set { _conMemo = value; }
            get { return _conMemo; }
        }
        #endregion Model
    }
}
