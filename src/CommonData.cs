using System.Collections.Generic;

namespace EvnoVex
{
    /*************************************
     * 外部公用数据模块
     * 为方便和OutLook共用数据，单独写一个模块
     * **/
    public static class CommonData
    {
        /// <summary>
        /// 联系人列表
        /// </summary>
        public static List<Contact> conPerList { get; set; }
        /// <summary>
        /// 已选择联系人列表
        /// </summary>
        public static List<Contact> seledPList { get; set; }
        /// <summary>
        /// 联系人组列表
        /// </summary>
        public static List<ConGroup> conGroupList { get; set; }

        /// <summary>
        /// 当前正在操作的联系人
        /// </summary>
        public static Contact tmpPer { get; set; }
        /// <summary>
        /// 当前正在操作的联系人组
        /// </summary>
        public static ConGroup tmpGroup { get; set; }

        /// <summary>
        /// Both data file names are appended directly to this value, so it must end with a path
        /// separator.
        /// </summary>
        public static string ksdataPath { get; set; } = @"c:\ksdata\"; 
    }
}
