using System;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmCardTypeSaleSelect
    /// 售票时为一种票录入游客证件: 即 Frm购票数量与证件, 另带所选的时段场次、价格分组与是否有座,
    /// 确认时把它们记到每个证件(idlist)上; 录入的证件超出购票数量时经 setTicketCountHandler 让售票界面加票.
    /// </summary>
    public class FrmCardTypeSaleSelect : Frm购票数量与证件
    {
        /// <summary>
        /// 加票: 给售票界面第 RowIndex 行的数量加上 value
        /// </summary>
        public delegate void setTicketCount(ticketkindEntity ticketkindEntity, int RowIndex, int value);

        /// <summary>
        /// 加票的回调
        /// </summary>
        public setTicketCount setTicketCountHandler = null;

        /// <summary>
        /// 售票界面上的行
        /// </summary>
        public int RowIndex = -1;

        /// <summary>
        /// 时段场次
        /// </summary>
        public string TimeLim = string.Empty;

        /// <summary>
        /// 时段场次主键
        /// </summary>
        public string TimeLimId = string.Empty;

        /// <summary>
        /// 价格分组
        /// </summary>
        public string Pricearea = string.Empty;

        /// <summary>
        /// 价格分组主键
        /// </summary>
        public string Priceareaid = string.Empty;

        /// <summary>
        /// 是否有座
        /// </summary>
        public string IsSeat = string.Empty;

        /// <summary>
        /// 是否须填电话
        /// </summary>
        public bool needphone = false;

        /// <summary>
        /// 确定后录入的证件, 售票界面按列位取用: 0 票类ID, 1 折扣方案ID, 2 人员ID, 3 票类, 4 时段场次, 5 价格分组, 6 是否有座,
        /// 7 证件姓名, 8 证件号码, 9 手机号码, 10 证件规则, 11 证件类型, 12 时段场次主键, 13 价格分组主键
        /// </summary>
        public new DataGridView GridSFZ = new DataGridView { AllowUserToAddRows = false, ColumnCount = 14 };

        /// <summary>
        /// 售票界面打开本窗口时的购票数量 (确定时 购票数量 改为录入证件所需的票数)
        /// </summary>
        private int 原购票数量 = 0;

        /// <summary>
        /// 记下售票界面给的购票数量; 售票界面给的是票价 (TicketPrice), 价格框显示它
        /// </summary>
        public override void FormOnLoad()
        {
            this.原购票数量 = this.购票数量;
            if (string.IsNullOrEmpty(this.价格))
            {
                this.价格 = this.TicketPrice.ToString("0.##");
            }
            base.FormOnLoad();
        }

        /// <summary>
        /// 确认时: 核对电话, 把票类、场次与区域记到每个证件上, 需要时加票
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK && !this.b跳过)
            {
                if (this.needphone && this.idlist.Exists(i => string.IsNullOrWhiteSpace(i.phone)))
                {
                    this.ListBoxAdd("请填写每位游客的手机号码", true);
                    this.DialogResult = DialogResult.None;
                    e.Cancel = true;
                    return;
                }
                this.GridSFZ.Rows.Clear();
                foreach (IdnoInfo id in this.idlist)
                {
                    if (this.ticketkindEntity != null)
                    {
                        id.kindno = this.ticketkindEntity.Id.GetValueOrDefault();
                        id.kindname = this.ticketkindEntity.Name;
                    }
                    id.TimeLim = this.TimeLim;
                    id.TimeLimID = this.TimeLimId;
                    id.Pricearea = this.Pricearea;
                    id.Priceareaid = this.Priceareaid;
                    id.IsSeat = this.IsSeat;
                    this.GridSFZ.Rows.Add(Array.ConvertAll(new object[] { id.kindno, id.zjid, id.staffid, id.kindname, id.TimeLim, id.Pricearea, id.IsSeat, id.idname, id.idno, id.phone, id.zjguize, id.zjtype, id.TimeLimID, id.Priceareaid }, v => (object)Convert.ToString(v)));
                }
                int perTicket = this.ticketkindEntity == null ? 1 : Math.Max(1, this.ticketkindEntity.ZjNum.GetValueOrDefault());
                int needTickets = (this.idlist.Count + perTicket - 1) / perTicket;
                if (this.setTicketCountHandler != null && needTickets > this.原购票数量)
                {
                    this.setTicketCountHandler(this.ticketkindEntity, this.RowIndex, needTickets - this.原购票数量);
                }
            }
            base.OnFormClosing(e);
        }
    }
}
