/*
 * Deduction type codes: None is -1, and the others count up from 0.
 */
namespace DotNet.WinForm.CommonModule.Model
{
    /// <summary>
    /// 扣费类型
    /// </summary>
    public enum EumDeductionType
    {
        None = -1,
        Number = 0,
        Coins = 1,
        Sys = 2
    }
}
