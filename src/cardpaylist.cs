/*
 * Plain data classes that carry refund information. cardpaylist describes one refund payment
 * method with its totals and holds a list of BackSvcard records, one for each order paid that way.
 * Refundgivemoney pairs an integer id with a refund amount for returning cash. Every property
 * simply reads or writes its backing field, with no validation, defaults or derived values.
 * Nothing here keeps the amounts consistent with each other, so callers must keep canbackmoney,
 * paymoney and the per-order figures in step themselves.
 */
using System.Collections.Generic;

namespace DotNet.WinForm
{
    /// <summary>
    /// 退款支付方式
    /// </summary>
    public class cardpaylist
    {
        private int _payid;
        private string _payname;
        private decimal _paymoney;
        /// <summary>
        /// Stored separately from paymoney and from the detail entries. Nothing in these classes
        /// recalculates it when either of those changes.
        /// </summary>
        private decimal _canbackmoney;
        /// <summary>
        /// Kept as an int rather than a bool, so it reads 0 until a caller sets it.
        /// </summary>
        private int _ScanCodePay;
        /// <summary>
        /// Never initialised here, so detail returns null until a caller assigns a list. Code that
        /// adds orders or loops over them must create or check the list first.
        /// </summary>
        private List<BackSvcard> _detail;

        /// <summary>
        /// 退款方式参数，从支付信息中返回的支付方式ID
        /// </summary>
        public int payid
        {
            get
            {
                return _payid;
            }
            set
            {
                _payid = value;
            }
        }

        /// <summary>
        /// 不使用
        /// </summary>
        public string payname
        {
            get
            {
                return _payname;

            }
            set
            {
                _payname = value;
            }
        }

        /// <summary>
        /// 该退款方式总消费
        /// </summary>
        public decimal paymoney
        {
            get
            {
                return _paymoney;
            }
            set
            {
                _paymoney = value;
            }
        }

        /// <summary>
        /// 该退款方式剩余可退金额
        /// </summary>
        public decimal canbackmoney
        {
            get
            {
                return _canbackmoney;
            }
            set
            {
                _canbackmoney = value;
            }
        }

        /// <summary>
        /// 是否扫码支付标记，支付宝聚合扫码支付时为1
        /// </summary>
        public int ScanCodePay
        {
            get
            {
                return _ScanCodePay;

            }
            set
            {
                _ScanCodePay = value;

            }
        }
        /// <summary>
        /// 该退款方式包括的订单信息
        /// </summary>
        public List<BackSvcard> detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
            }
        }
    }
    //用于退款返现金
    public class Refundgivemoney
    {
        /// <summary>
        /// Both fields of Refundgivemoney start at 0, so an instance that is never filled in reads
        /// as id 0 with a refund of 0.
        /// </summary>
        private int _AddID;

        public int AddID
        {
            get
            {
                return _AddID;
            }
            set
            {
                _AddID = value;
            }
        }
        private decimal _Refund;

        public decimal Refund
        {
            get
            {
                return _Refund;
            }
            set
            {
                _Refund = value;
            }
        }

    }

    /// <summary>
    /// 退款的订单信息
    /// </summary>
    public class BackSvcard
    {
        private int _orderno;
        /// <summary>
        /// Money fields use decimal, so sums and differences of amounts stay exact instead of
        /// picking up binary floating-point rounding.
        /// </summary>
        private decimal _paymoney;
        private decimal _allmoney;
        private decimal _allbackmoney;
        /// <summary>
        /// The string fields from here on start as null, not as empty strings. Code that formats or
        /// compares trade numbers, accounts or tokens must handle null.
        /// </summary>
        private string _out_trade_no;
        private string _ttype;
        private string _tpayinfoid;
        private string _Ori_out_trade_no;//原订单
        private string _moneyAccount;//退款使用的账户
        private string _AppAuthToken ;//子商户授权Token
        /// <summary>
        /// Nullable, so a missing account id can be told apart from an id of 0. It is held
        /// separately from the moneyAccount string, and nothing here links the two.
        /// </summary>
        private int? _MoneyAccountId ;
        /// <summary>
        /// 退款订单，从支付信息中返回的订单ID
        /// </summary>
        public int orderno
        {
            get
            {
                return _orderno;
            }
            set
            {
                _orderno = value;
            }
        }

        /// <summary>
        /// 该订单消费总额
        /// </summary>
        public decimal paymoney
        {
            get
            {
                return _paymoney;
            }
            set
            {
                _paymoney = value;
            }
        }

        /// <summary>
        /// 不使用
        /// </summary>
        public decimal allmoney
        {
            get
            {
                return _allmoney;
            }
            set
            {
                _allmoney = value;
            }
        }

        /// <summary>
        /// 该订单已退总额
        /// </summary>
        public decimal allbackmoney
        {
            get
            {
                return _allbackmoney;
            }
            set
            {
                _allbackmoney = value;
            }
        }

        /// <summary>
        /// 预留，扫码支付需要这个字段
        /// </summary>
        public string out_trade_no
        {
            get
            {
                return _out_trade_no;
            }
            set
            {
                _out_trade_no = value;
            }
        }
        /// <summary>
        /// 预留，礼品卡支付?
        /// </summary>
        public string ttype
        {
            get
            {
                return _ttype;
            }
            set
            {
                _ttype = value;
            }
        }

        /// <summary>
        /// 预留，礼品卡支付?
        /// </summary>
        public string tpayinfoid
        {
            get
            {
                return _tpayinfoid;
            }
            set
            {
                _tpayinfoid = value;
            }
        }

        /// <summary>
        /// 原to_out_trade_no
        /// </summary>
        public string Ori_out_trade_no
        {
            get
            {
                return _Ori_out_trade_no;
            }
            set
            {
                _Ori_out_trade_no = value;
            }
        }

        public string moneyAccount
        {
            get
            {
                return _moneyAccount;
            }

            set
            {
                _moneyAccount = value;
            }
        }

        /// <summary>
        /// The setter stores whatever string it receives, null included, with no trimming or
        /// checks.
        /// </summary>
        public string AppAuthToken
        {
            get
            {
                return _AppAuthToken;
            }

            set
            {
                _AppAuthToken = value;
            }
        }

        public int? MoneyAccountId
        {
            get
            {
                return _MoneyAccountId;
            }

            set
            {
                _MoneyAccountId = value;
            }
        }
    }
}
