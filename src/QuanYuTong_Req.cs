/*
 * Carries a single QueryCode string, which starts as string.Empty.
 */
namespace DotNet.WinForm
{
    public class QuanYuTong_Req
    {
        public string QueryCode = string.Empty;
    }
}
