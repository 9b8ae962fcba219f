namespace DotNet.WinForm.CommonModule.Model
{
    /// <summary>
    /// 运单收件人信息
    /// </summary>
    public class BillcodeRec
    {
        /// <summary>
        /// 收件人手机号码
        /// </summary>
        public string RecMobile { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string RecName { get; set; }
    }
}
