// Stand-in for the IC card reader/writer (namespace DotNet.Business.CardRW, class CardReader):
// reads the card laid on the reader from DeviceDesk. A halted card (ISO 14443 HLTA) stays
// silent until it is taken away and laid on again, as on the real reader.
namespace DotNet.Business.CardRW
{
    /// <summary>
    /// IC 卡读写器
    /// </summary>
    public class CardReader
    {
        private static readonly object Sync = new object();
        private static string haltedPresence;

        /// <summary>
        /// 打开读卡器
        /// </summary>
        /// <param name="port">端口（99 = USB）</param>
        /// <param name="readerId">读卡器编号</param>
        public CardReader(int port, int readerId)
            : this(port, readerId, 0)
        {
        }

        /// <summary>
        /// 打开读卡器（带身份证阅读器的读卡模块）
        /// </summary>
        /// <param name="port">端口（99 = USB）</param>
        /// <param name="readerId">读卡器编号</param>
        /// <param name="sfzReader">身份证阅读器型号</param>
        public CardReader(int port, int readerId, int sfzReader)
        {
            this.Port = port;
            this.ReaderId = readerId;
            this.SFZReader = sfzReader;
        }

        /// <summary>
        /// 端口
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// 读卡器编号
        /// </summary>
        public int ReaderId { get; private set; }

        /// <summary>
        /// 身份证阅读器型号
        /// </summary>
        public int SFZReader { get; private set; }

        /// <summary>
        /// 读卡号；无卡或卡已休眠返回空串
        /// </summary>
        public string GetCardno()
        {
            string cardNo, logicCardNo, present;
            if (!this.Read(out cardNo, out logicCardNo, out present))
            {
                return string.Empty;
            }
            return cardNo;
        }

        /// <summary>
        /// 读逻辑卡号（卡面号）；无卡返回空串
        /// </summary>
        public string GetLogicCardno()
        {
            string cardNo, logicCardNo, present;
            if (!this.Read(out cardNo, out logicCardNo, out present))
            {
                return string.Empty;
            }
            return logicCardNo;
        }

        /// <summary>
        /// 读卡内门票信息；无卡返回 null
        /// </summary>
        public CardOrder GetCardOrder()
        {
            string cardNo, logicCardNo, present;
            if (!this.Read(out cardNo, out logicCardNo, out present))
            {
                return null;
            }
            return new CardOrder(cardNo, logicCardNo);
        }

        /// <summary>
        /// 蜂鸣
        /// </summary>
        /// <param name="milliseconds">时长（毫秒）</param>
        public void Beep(int milliseconds)
        {
            // 台面没有蜂鸣器：不出声
        }

        /// <summary>
        /// 让卡休眠：拿开重放前不再应答
        /// </summary>
        public void Halt()
        {
            this.Halt(true);
        }

        /// <summary>
        /// 让卡休眠：拿开重放前不再应答
        /// </summary>
        /// <param name="halt">是否休眠</param>
        public void Halt(bool halt)
        {
            if (!halt)
            {
                return;
            }
            string cardNo, logicCardNo, present;
            lock (Sync)
            {
                if (DeviceDesk.ReadICCard(out cardNo, out logicCardNo, out present))
                {
                    haltedPresence = present;
                }
            }
        }

        /// <summary>
        /// 换了卡：休眠标记作废
        /// </summary>
        internal static void ResetHalt()
        {
            lock (Sync)
            {
                haltedPresence = null;
            }
        }

        private bool Read(out string cardNo, out string logicCardNo, out string present)
        {
            lock (Sync)
            {
                if (!DeviceDesk.ReadICCard(out cardNo, out logicCardNo, out present))
                {
                    return false;
                }
                if (present == haltedPresence)
                {
                    return false;
                }
                return true;
            }
        }
    }

    /// <summary>
    /// IC 卡内的门票信息
    /// </summary>
    public class CardOrder
    {
        /// <summary>
        /// 卡内信息
        /// </summary>
        public CardOrder(string cardno, string logicCardno)
        {
            this.Cardno = cardno;
            this.LogicCardno = logicCardno;
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string Cardno { get; private set; }

        /// <summary>
        /// 逻辑卡号
        /// </summary>
        public string LogicCardno { get; private set; }
    }
}
