/*
 * Dialog that rents one locker door. The caller sets tequipdetailEntity, tequipiniEntity and
 * ParentText before showing it, and FormOnLoad uses them to label the door and its check-in item.
 * OK first writes a rental record, then queues a remote open-door task and asks the locker service
 * to run it. The card number can be typed or read from a card reader. Once the rental is saved,
 * the dialog returns OK even if opening the door fails, and LockersRightId holds the new rental
 * id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 租用一个柜门: 录入票号 / 手机号, 生成租赁单并远程开柜
    /// </summary>
    public class FrmLockerRent_Detail : BaseForm
    {
        /// <summary>
        /// 要租的柜门 (已由分配界面占用)
        /// </summary>
        public tequipdetailEntity tequipdetailEntity = null;

        /// <summary>
        /// 柜门所在的储物柜
        /// </summary>
        public tequipiniEntity tequipiniEntity = null;

        /// <summary>
        /// 打开本窗体的界面标题
        /// </summary>
        public string ParentText = string.Empty;

        /// <summary>
        /// 生成的租赁单号
        /// </summary>
        public string LockersRightId = string.Empty;

        private Label labelLocker;
        private TextBox EdtCardNo;
        private TextBox EdtDescription;
        private Button btnReadCard;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLockerRent_Detail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 显示储物柜、柜门与检票项目
        /// </summary>
        public override void FormOnLoad()
        {
            // tequipiniEntity must be set before load. Its PosItem is looked up by its string form
            // to get the item name shown in the caption.
            CardPosItemEntity posItem = DBServiceHelper.CardPosItemService.GetEntity(this.UserInfo, this.tequipiniEntity.PosItem.ToString());
            this.labelLocker.Text = "储物柜[" + this.tequipiniEntity.Name + "]  柜门[" + this.tequipdetailEntity.Code + "]  检票项目[" + posItem.Name + "]";
            this.Text = this.ParentText + " - 租用柜门";
        }

        /// <summary>
        /// 读 IC 卡号作票号
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            CardReader cardReader = null;
            string cardNo;
            string logicCardNo;
            // The reader helper fills cardNo. Only a non-empty card number replaces what the
            // operator typed.
            this.CardReader_GetICBaseCardNO(this.Text, ref cardReader, out cardNo, out logicCardNo, true, true);
            if (cardNo != string.Empty)
            {
                this.EdtCardNo.Text = cardNo;
            }
        }

        /// <summary>
        /// 租用: 生成租赁单, 再下发远程开柜
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string cardNo = this.EdtCardNo.Text.Trim();
            if (cardNo == string.Empty)
            {
                this.ListBoxAdd("请输入票号或手机号", true);
                this.EdtCardNo.Focus();
                return;
            }
            string name = "储物柜[" + this.tequipiniEntity.Name + "]柜门[" + this.tequipdetailEntity.Code + "]";
            LockersRightEntity rent = new LockersRightEntity();
            rent.Tequip_detail_Id = this.tequipdetailEntity.Id.ToString();
            rent.cardno = cardNo;
            rent.Name = name;
            rent.Description = this.EdtDescription.Text.Trim();
            string statusCode;
            string statusMessage;
            // Rent returns the new rental id, and only StatusCode.OKAdd counts as success. On
            // failure the dialog stays open so the operator can correct the entry and retry.
            this.LockersRightId = DBServiceHelper.LockersRightService.Rent(this.UserInfo, rent, out statusCode, out statusMessage);
            if (statusCode != StatusCode.OKAdd.ToString())
            {
                this.ListBoxAdd(name + "租用失败:" + statusMessage, true);
                return;
            }
            // The open-door request refers to a queued task rather than to the door itself. The
            // task records the card, the locker (ParentId) and the door, and its id travels as
            // PosBillID.
            tPosDownTaskEntity task = new tPosDownTaskEntity();
            task.Name = "票号[" + cardNo + "]租用" + name + "开柜";
            task.Cardno = cardNo;
            task.DownType = 0;
            task.IsDown = 0;
            task.Trytimes = 0;
            task.Equipid = this.tequipdetailEntity.ParentId;
            task.TequipdetailID = this.tequipdetailEntity.Id;
            string taskId = DBServiceHelper.tPosDownTaskService.Add(this.UserInfo, task, out statusCode, out statusMessage);
            LockerReqMsg reqMsg = new LockerReqMsg();
            reqMsg.TargetName = "OpenDoor";
            reqMsg.PosBillID = taskId;
            // The locker service is called only when the task was added. A null response covers
            // both "no call made" and "call failed", and any code other than 1000 is a failure.
            // Such a failure is reported but does not undo the rental, so the dialog still closes
            // with OK.
            LockerRespMsg respMsg = statusCode == StatusCode.OKAdd.ToString() ? this.LockerReq(reqMsg) : null;
            if (respMsg == null || respMsg.code != 1000)
            {
                this.ListBoxAdd(name + "已租用, 开柜失败:" + (respMsg == null ? "访问服务失败" : respMsg.describe), true);
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 控件
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLocker = new Label();
            this.EdtCardNo = new TextBox();
            this.EdtDescription = new TextBox();
            this.btnReadCard = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            Label labelCardNo = new Label();
            Label labelDescription = new Label();
            this.SuspendLayout();
            this.labelLocker.Location = new Point(12, 12);
            this.labelLocker.Size = new Size(460, 24);
            labelCardNo.Location = new Point(12, 52);
            labelCardNo.Size = new Size(100, 24);
            labelCardNo.Text = "票号/手机号";
            this.EdtCardNo.Location = new Point(116, 48);
            this.EdtCardNo.Name = "EdtCardNo";
            this.EdtCardNo.Size = new Size(250, 24);
            this.btnReadCard.Location = new Point(376, 46);
            this.btnReadCard.Size = new Size(96, 28);
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new EventHandler(this.btnReadCard_Click);
            labelDescription.Location = new Point(12, 92);
            labelDescription.Size = new Size(100, 24);
            labelDescription.Text = "备注";
            this.EdtDescription.Location = new Point(116, 88);
            this.EdtDescription.Name = "EdtDescription";
            this.EdtDescription.Size = new Size(356, 24);
            this.btnOK.Location = new Point(276, 130);
            this.btnOK.Size = new Size(96, 32);
            this.btnOK.Text = "租用";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(376, 130);
            this.btnCancel.Size = new Size(96, 32);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(486, 176);
            this.Controls.Add(this.labelLocker);
            this.Controls.Add(labelCardNo);
            this.Controls.Add(this.EdtCardNo);
            this.Controls.Add(this.btnReadCard);
            this.Controls.Add(labelDescription);
            this.Controls.Add(this.EdtDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLockerRent_Detail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "租用柜门";
            this.ResumeLayout(false);
        }
    }
}
