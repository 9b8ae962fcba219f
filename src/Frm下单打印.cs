/*
 * Places a table order when the form loads. The bill, its details and the table's occupied state
 * are written through DBServiceHelper.Run, and the print record entries are stamped with the bill
 * Id. Printing from the base class starts only if that write succeeds.
 */
using System.Collections.Generic;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm下单打印
    /// 餐桌下单: 打开时在一个事务里存下单据与明细并占用餐桌 (State 1, 批次标志), 再同 Frm重打 下发并跟踪
    /// 结算小票与厨打单的云打印
    /// </summary>
    public class Frm下单打印 : Frm重打
    {
        /// <summary>
        /// 下单单据 (BatchBZ 为餐桌批次, Orderno 0 待结算)
        /// </summary>
        public tMobileBillMainEntity tMobileBillMainEntity = null;

        /// <summary>
        /// 下单明细
        /// </summary>
        public List<tMobileBillDetailEntity> tMobileBillDetailEntityLst = new List<tMobileBillDetailEntity>();

        /// <summary>
        /// 是否下单成功
        /// </summary>
        public bool b下单成功 = false;

        /// <summary>
        /// 下单, 成功后开始打印
        /// </summary>
        public override void FormOnLoad()
        {
            string message;
            // Run reports through its return value whether the lambda succeeded, and returns the
            // error text through message.
            this.b下单成功 = DBServiceHelper.Run(() =>
            {
                BaseOneCardService<tMobileBillMainEntity> mainService = new BaseOneCardService<tMobileBillMainEntity>(tMobileBillMainEntity.TableName);
                BaseOneCardService<tMobileBillDetailEntity> detailService = new BaseOneCardService<tMobileBillDetailEntity>(tMobileBillDetailEntity.TableName);
                // The main bill is inserted first because its returned key is copied into each
                // detail's mainid before that detail is inserted.
                string mainId = mainService.Insert(this.UserInfo, this.tMobileBillMainEntity);
                foreach (tMobileBillDetailEntity detail in this.tMobileBillDetailEntityLst)
                {
                    detail.mainid = mainId;
                    detailService.Insert(this.UserInfo, detail);
                }
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@BatchBZ", this.tMobileBillMainEntity.BatchBZ);
                parameters.Add("@Id", this.tMobileBillMainEntity.TableID);
                // The table is marked State 1 and tagged with the bill's BatchBZ, found by the
                // bill's TableID.
                DBServiceHelper.businessDbHelper.ExecuteNonQuery("update CanYinTable set State=1, BatchBZ=@BatchBZ where Id=@Id", parameters);
                // 小票上的下单号码取自打印记录的 Enabled
                foreach (CloudPrintRecordEntity record in this.CloudPrintRecordEntityLst)
                {
                    // This stamps tMobileBillMainEntity.Id, not the mainId returned by Insert.
                    record.Enabled = this.tMobileBillMainEntity.Id;
                }
            }, out message);
            if (!this.b下单成功)
            {
                // On failure the method returns before base.FormOnLoad, so nothing is sent to the
                // printers.
                this.AddMsg("下单失败:" + message);
                return;
            }
            this.AddMsg("下单成功");
            base.FormOnLoad();
        }
    }
}
