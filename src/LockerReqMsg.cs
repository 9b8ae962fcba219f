namespace DotNet.WinForm
{
    /// <summary>
    /// 储物柜服务请求
    /// </summary>
    public class LockerReqMsg
    {
        /// <summary>
        /// 操作：OpenDoor 远程开柜, ReturnDoor 退柜
        /// </summary>
        public string TargetName { get; set; }

        /// <summary>
        /// 下发任务单号（tPosDownTask.Id）
        /// </summary>
        public string PosBillID { get; set; }
    }

    /// <summary>
    /// 储物柜服务应答
    /// </summary>
    public class LockerRespMsg
    {
        /// <summary>
        /// 1000 成功
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string describe { get; set; }
    }

    /// <summary>
    /// 控制柜指令
    /// </summary>
    public class DalroNoLockerReqMsg
    {
        /// <summary>
        /// 储物柜 / 设备编号
        /// </summary>
        public string LockerID { get; set; }

        /// <summary>
        /// 柜门 / 请求标识
        /// </summary>
        public string DoorID { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public int UserType { get; set; }
    }
}
