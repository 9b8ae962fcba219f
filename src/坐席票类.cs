/*
 * Plain data holder of five public string fields, without behaviour.
 */
namespace DotNet.WinForm
{
    public class 坐席票类
    {
        /// <summary>
        /// Starts empty; the other four fields stay null until assigned.
        /// </summary>
        public string ID = string.Empty;
        public string 票类ID;
        public string 票类名称;
        public string 场次区域ID;
        public string 座位类型;
    }
}
