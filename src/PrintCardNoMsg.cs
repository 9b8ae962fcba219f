/*
 * Carries one record of 38 string values: 37 properties, each a plain get and set over its own
 * private field, plus the public field 票ID. Nothing here computes, formats, converts or validates.
 * Amounts, dates, times and counts are all kept as text, so any parsing or formatting is left to
 * the code that sets or reads them.
 */
namespace DotNet.WinForm {

    /// <summary>
    /// Only the default parameterless constructor exists, so each value must be assigned after the
    /// object is created.
    /// </summary>
    public class PrintCardNoMsg {

        /// <summary>
        /// None of these backing fields has an initializer, so each starts as null. Any property
        /// that was never set returns null, and readers must handle that case.
        /// </summary>
        private string _cardno;
        private string _kindNo;
        private string _票类名称;
        private string _游玩项目;
        private string _reportID;
        private string _售票员;
        private string _售票员id;
        /// <summary>
        /// 票价, 押金, 优惠金额 and 实收金额 are separate strings, and no arithmetic links them here. For
        /// example, nothing checks that 实收金额 matches 票价 minus 优惠金额, so any relation between them is
        /// up to the caller.
        /// </summary>
        private string _票价;
        private string _押金;
        private string _优惠金额;
        private string _实收金额;
        /// <summary>
        /// 有效期始 and 有效期至 are stored as text without any ordering check. A start value later than
        /// the end value is accepted and returned unchanged.
        /// </summary>
        private string _有效期始;
        private string _有效期至;
        private string _包含人次;
        private string _售票时间;
        private string _打印时间;
        private string _游玩日期;
        private string _证件姓名;
        private string _证件号码;
        private string _场次时段类型;
        private string _场次时段;
        /// <summary>
        /// Each 场次 time is its own string. Nothing checks that they agree with each other or with
        /// 场次时段 and 场次时段类型.
        /// </summary>
        private string _场次开始时间;
        private string _场次截止时间;
        private string _场次截止检票时间;
        private string _场次开始检票时间;
        private string _座位;
        private string _价格分组;
        private string _区域;
        private string _是否含保险;
        private string _保险价格;
        private string _保险金额;
        private string _门票类型;
        /// <summary>
        /// _enCardno is kept apart from _cardno. Setting one never updates or derives the other.
        /// </summary>
        private string _enCardno;
        private string _卡余额;
        private string _销售单号;
        private string _销售单位;
        private string _联系人;
        /// <summary>
        /// This property and the ones after it have no logic of their own. Null, an empty string or
        /// any other text is stored as given and returned unchanged.
        /// </summary>
        public string Cardno {
            get {
                return this._cardno;
            }
            set {
                this._cardno = value;
            }
        }

        public string KindNo {
            get {
                return this._kindNo;
            }
            set {
                this._kindNo = value;
            }
        }

        public string 票类名称 {
            get {
                return this._票类名称;
            }
            set {
                this._票类名称 = value;
            }
        }

        public string 游玩项目 {
            get {
                return this._游玩项目;
            }
            set {
                this._游玩项目 = value;
            }
        }

        public string ReportID {
            get {
                return this._reportID;
            }
            set {
                this._reportID = value;
            }
        }

        public string 售票员 {
            get {
                return this._售票员;
            }
            set {
                this._售票员 = value;
            }
        }

        /// <summary>
        /// 售票员id and 售票员 are independent values. Neither one is looked up or filled in from the
        /// other.
        /// </summary>
        public string 售票员id {
            get {
                return this._售票员id;
            }
            set {
                this._售票员id = value;
            }
        }

        public string 票价 {
            get {
                return this._票价;
            }
            set {
                this._票价 = value;
            }
        }

        public string 押金 {
            get {
                return this._押金;
            }
            set {
                this._押金 = value;
            }
        }

        public string 优惠金额 {
            get {
                return this._优惠金额;
            }
            set {
                this._优惠金额 = value;
            }
        }

        public string 实收金额 {
            get {
                return this._实收金额;
            }
            set {
                this._实收金额 = value;
            }
        }

        public string 有效期始 {
            get {
                return this._有效期始;
            }
            set {
                this._有效期始 = value;
            }
        }

        public string 有效期至 {
            get {
                return this._有效期至;
            }
            set {
                this._有效期至 = value;
            }
        }

        public string 包含人次 {
            get {
                return this._包含人次;
            }
            set {
                this._包含人次 = value;
            }
        }

        public string 售票时间 {
            get {
                return this._售票时间;
            }
            set {
                this._售票时间 = value;
            }
        }

        public string 打印时间 {
            get {
                return this._打印时间;
            }
            set {
                this._打印时间 = value;
            }
        }

        public string 游玩日期 {
            get {
                return this._游玩日期;
            }
            set {
                this._游玩日期 = value;
            }
        }

        /// <summary>
        /// 证件姓名 and 证件号码 are kept exactly as assigned, without any format or length check.
        /// </summary>
        public string 证件姓名 {
            get {
                return this._证件姓名;
            }
            set {
                this._证件姓名 = value;
            }
        }

        public string 证件号码 {
            get {
                return this._证件号码;
            }
            set {
                this._证件号码 = value;
            }
        }

        public string 场次时段类型 {
            get {
                return this._场次时段类型;
            }
            set {
                this._场次时段类型 = value;
            }
        }

        public string 场次时段 {
            get {
                return this._场次时段;
            }
            set {
                this._场次时段 = value;
            }
        }

        public string 场次开始时间 {
            get {
                return this._场次开始时间;
            }
            set {
                this._场次开始时间 = value;
            }
        }

        public string 场次截止时间 {
            get {
                return this._场次截止时间;
            }
            set {
                this._场次截止时间 = value;
            }
        }

        public string 场次截止检票时间 {
            get {
                return this._场次截止检票时间;
            }
            set {
                this._场次截止检票时间 = value;
            }
        }

        public string 场次开始检票时间 {
            get {
                return this._场次开始检票时间;
            }
            set {
                this._场次开始检票时间 = value;
            }
        }

        public string 座位 {
            get {
                return this._座位;
            }
            set {
                this._座位 = value;
            }
        }

        public string 价格分组 {
            get {
                return this._价格分组;
            }
            set {
                this._价格分组 = value;
            }
        }

        public string 区域 {
            get {
                return this._区域;
            }
            set {
                this._区域 = value;
            }
        }

        /// <summary>
        /// 是否含保险 is a string, not a bool, so any text is accepted. Nothing here reads it to decide
        /// whether 保险价格 or 保险金额 apply.
        /// </summary>
        public string 是否含保险 {
            get {
                return this._是否含保险;
            }
            set {
                this._是否含保险 = value;
            }
        }

        public string 保险价格 {
            get {
                return this._保险价格;
            }
            set {
                this._保险价格 = value;
            }
        }

        public string 保险金额 {
            get {
                return this._保险金额;
            }
            set {
                this._保险金额 = value;
            }
        }

        public string 门票类型 {
            get {
                return this._门票类型;
            }
            set {
                this._门票类型 = value;
            }
        }

        public string EnCardno {
            get {
                return this._enCardno;
            }
            set {
                this._enCardno = value;
            }
        }

        public string 卡余额 {
            get {
                return this._卡余额;
            }
            set {
                this._卡余额 = value;
            }
        }

        public string 销售单号 {
            get {
                return this._销售单号;
            }
            set {
                this._销售单号 = value;
            }
        }

        public string 销售单位 {
            get {
                return this._销售单位;
            }
            set {
                this._销售单位 = value;
            }
        }

        public string 联系人 {
            get {
                return this._联系人;
            }
            set {
                this._联系人 = value;
            }
        }

        /// <summary>
        /// Unlike the properties, 票ID is a public field with the default "0", so it is the only
        /// value that is not null on a new instance.
        /// </summary>
        public string 票ID = "0";
    }
}
