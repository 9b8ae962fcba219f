namespace DotNet.WinForm
{
    /// <summary>
    /// 预订房间: 一个申请单某一晚的租金
    /// </summary>
    public class RoomRent
    {
        /// <summary>
        /// 申请单号
        /// </summary>
        public string OperateID;

        /// <summary>
        /// 房间类型ID
        /// </summary>
        public string RoomTypeID;

        /// <summary>
        /// 房间类型
        /// </summary>
        public string RoomType;

        /// <summary>
        /// 入住日期 (这一晚)
        /// </summary>
        public string UseDate;

        /// <summary>
        /// 价格类型
        /// </summary>
        public string PriceType;

        /// <summary>
        /// 默认价格
        /// </summary>
        public string DefaultPrice;

        /// <summary>
        /// 最低价格
        /// </summary>
        public string LowPrice;

        /// <summary>
        /// 生效价格
        /// </summary>
        public string Price;

        /// <summary>
        /// 此次支付
        /// </summary>
        public bool b此次支付;
    }

    /// <summary>
    /// 预订入住: 分配给一个入住计划的房间
    /// </summary>
    public class Room
    {
        /// <summary>
        /// 入住计划单号
        /// </summary>
        public string OperateID;

        /// <summary>
        /// 房间ID
        /// </summary>
        public string RoomID;

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomText;

        /// <summary>
        /// 房间类型ID
        /// </summary>
        public string RoomTypeID;

        /// <summary>
        /// 房间类型
        /// </summary>
        public string RoomType;

        /// <summary>
        /// 房间
        /// </summary>
        public DotNet.Business.OneCard.tRoomEntity tRoomEntity;

        /// <summary>
        /// 入住日期
        /// </summary>
        public string 入住日期;

        /// <summary>
        /// 退房日期
        /// </summary>
        public string 退房日期;

        /// <summary>
        /// 房卡号 (多张以；分隔)
        /// </summary>
        public string 卡号;

        /// <summary>
        /// 登记人员 (多人以；分隔)
        /// </summary>
        public string 登记人员;
    }

    /// <summary>
    /// 预订入住: 房间的一位登记人员
    /// </summary>
    public class RoomPeople
    {
        /// <summary>
        /// 入住计划单号
        /// </summary>
        public string OperateID;

        /// <summary>
        /// 房间类型ID
        /// </summary>
        public string RoomTypeID;

        /// <summary>
        /// 房间类型
        /// </summary>
        public string RoomType;

        /// <summary>
        /// 房间ID
        /// </summary>
        public string RoomID;

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomText;

        /// <summary>
        /// 人员ID
        /// </summary>
        public string 人员ID;

        /// <summary>
        /// 证件号码
        /// </summary>
        public string 证件号码;

        /// <summary>
        /// 证件姓名
        /// </summary>
        public string 证件姓名;

        /// <summary>
        /// 手机号码
        /// </summary>
        public string 手机号码;

        /// <summary>
        /// 证件类型
        /// </summary>
        public string 证件类型;
    }

    /// <summary>
    /// 预订入住: 房间发出的一张房卡
    /// </summary>
    public class RoomCard
    {
        /// <summary>
        /// 入住计划单号
        /// </summary>
        public string OperateID;

        /// <summary>
        /// 房间类型ID
        /// </summary>
        public string RoomTypeID;

        /// <summary>
        /// 房间类型
        /// </summary>
        public string RoomType;

        /// <summary>
        /// 房间ID
        /// </summary>
        public string RoomID;

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomText;

        /// <summary>
        /// 房卡号
        /// </summary>
        public string 房卡号;
    }

    /// <summary>
    /// 预订入住: 一次提前入住申请 (占用的房型日期, 未用时释放)
    /// </summary>
    public class PreLiveIn
    {
        /// <summary>
        /// 申请单号
        /// </summary>
        public string 单号;

        /// <summary>
        /// 房间类型ID
        /// </summary>
        public string 房间类型ID;

        /// <summary>
        /// 入住日期始
        /// </summary>
        public string 入住日期始;

        /// <summary>
        /// 入住日期结束 (含)
        /// </summary>
        public string 入住日期结束;
    }
}
