// Stand-in for the second-generation ID-card reader (华旭/德卡/明泰 models): reads the ID card
// laid on it from DeviceDesk (a test's call or devices/idcard.txt). No card: null.
using System.Collections.Generic;

namespace DotNet.Business.CardRW
{
    /// <summary>
    /// 身份证阅读器
    /// </summary>
    public class IDCardReader
    {
        /// <summary>
        /// 打开阅读器
        /// </summary>
        /// <param name="model">型号（设备配置 SFZReader）</param>
        public IDCardReader(int model)
        {
            this.Model = model;
        }

        /// <summary>
        /// 型号
        /// </summary>
        public int Model { get; private set; }

        /// <summary>
        /// 读卡：字段 ID, Name, Sex, Nation, Addr, Validate_Begin, Validate_End, Picture；无证返回 null
        /// </summary>
        public Dictionary<string, string> Read()
        {
            Dictionary<string, string> fields = DeviceDesk.ReadIDCard();
            if (fields == null || !fields.ContainsKey("ID") || string.IsNullOrEmpty(fields["ID"]))
            {
                return null;
            }
            return fields;
        }
    }
}
