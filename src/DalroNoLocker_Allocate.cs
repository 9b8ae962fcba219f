using DevComponents.DotNetBar;
using DotNet.Utilities;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 控制柜分配信封
    /// </summary>
    public class DalroNoLocker_Allocate
    {
      
        /// <summary>
        /// 操作类型
        /// </summary>
        public int OperType = 0;
        /// <summary>
        /// 开的门
        /// </summary>
        public int DoorID = 0;
        /// <summary>
        /// 开的仓
        /// </summary>
        public int LockerID = 0;
    }

   

}
