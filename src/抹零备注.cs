/*
 * Plain data holder with three string fields and one decimal field that starts at zero.
 */
namespace DotNet.WinForm
{
    public class 抹零备注
    {
        public string 审批人姓名;
        public string 审批人ID;
        public string 审批备注;
        public decimal 抹零金额 = 0;
    }
}
