namespace DotNet.Model
{
    /// <summary>
    /// 控制柜消息指令类型（FrmEquipmentAdmin 另以整数 0 添加柜门、12 注册云打印机）
    /// </summary>
    public enum enumMqttOpenDoorType
    {
        /// <summary>
        /// 厨打打印
        /// </summary>
        厨打打印 = 13
    }
}
