namespace DotNet.WinForm
{
    /// <summary>
    /// IdnoInfo
    /// 购票时录入的一个证件(游客): 所购票类、折扣方案(证件规则)与时段场次/区域
    /// </summary>
    public class IdnoInfo
    {
        /// <summary>
        /// 票类主键
        /// </summary>
        public int kindno { get; set; }

        /// <summary>
        /// 票类名称
        /// </summary>
        public string kindname { get; set; }

        /// <summary>
        /// 折扣方案(证件规则)主键
        /// </summary>
        public int zjid { get; set; }

        /// <summary>
        /// 证件规则
        /// </summary>
        public string zjguize { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string zjtype { get; set; }

        /// <summary>
        /// 人员主键 (BaseStaffNew)
        /// </summary>
        public int staffid { get; set; }

        /// <summary>
        /// 已标注
        /// </summary>
        public int flag { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string idno { get; set; }

        /// <summary>
        /// 证件姓名
        /// </summary>
        public string idname { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// 时段场次
        /// </summary>
        public string TimeLim { get; set; }

        /// <summary>
        /// 时段场次主键
        /// </summary>
        public string TimeLimID { get; set; }

        /// <summary>
        /// 价格分组/区域
        /// </summary>
        public string Pricearea { get; set; }

        /// <summary>
        /// 价格分组/区域主键
        /// </summary>
        public string Priceareaid { get; set; }

        /// <summary>
        /// 是否有座
        /// </summary>
        public string IsSeat { get; set; }

        /// <summary>
        /// 监护人主键
        /// </summary>
        public string 监护人ID { get; set; }

        /// <summary>
        /// 监护人信息
        /// </summary>
        public string 监护人信息 { get; set; }
    }
}
