// Stand-in for the IC card reader (a device) that ICCardHelper drives, and the IC card laid on it:
// a plain card with a card number and an electronic wallet balance, kept in memory.
using System;
using System.Globalization;

namespace ICCard
{
    /// <summary>
    /// IC 卡读卡器替身：返回 0 为成功。卡由 PutCard 放上读卡器、TakeCard 拿走（代替顾客放卡、取卡）
    /// </summary>
    public static class Reader
    {
        public const int Ok = 0;
        public const int NotOpen = 1;
        public const int NoCard = 2;
        public const int Insufficient = 3;
        public const int BadAmount = 4;

        private static readonly object sync = new object();
        private static bool open;
        private static string cardNo;
        private static decimal balance;

        /// <summary>
        /// 放卡：卡号与钱包余额
        /// </summary>
        public static void PutCard(string number, decimal walletBalance)
        {
            lock (sync)
            {
                cardNo = number;
                balance = walletBalance;
            }
        }

        /// <summary>
        /// 取走卡片
        /// </summary>
        public static void TakeCard()
        {
            lock (sync)
            {
                cardNo = null;
            }
        }

        /// <summary>
        /// 读卡器上卡片的钱包余额（无卡为 null）
        /// </summary>
        public static decimal? CardBalance
        {
            get { lock (sync) { return cardNo == null ? (decimal?)null : balance; } }
        }

        public static int Open()
        {
            lock (sync) { open = true; return Ok; }
        }

        public static int Close()
        {
            lock (sync) { open = false; return Ok; }
        }

        /// <summary>
        /// 射频复位
        /// </summary>
        public static int ResetRf()
        {
            lock (sync) { return open ? Ok : NotOpen; }
        }

        /// <summary>
        /// 卡片复位，读出卡号
        /// </summary>
        public static int ResetCard(out string number)
        {
            lock (sync)
            {
                number = string.Empty;
                int state = State();
                if (state == Ok)
                {
                    number = cardNo;
                }
                return state;
            }
        }

        /// <summary>
        /// 钱包查询
        /// </summary>
        public static int QueryWallet(out string walletBalance)
        {
            lock (sync)
            {
                walletBalance = string.Empty;
                int state = State();
                if (state == Ok)
                {
                    walletBalance = Text(balance);
                }
                return state;
            }
        }

        /// <summary>
        /// 钱包消费（脱机扣款），余额不足不扣
        /// </summary>
        public static int Purchase(string amount, out string walletBalance)
        {
            return Move(amount, -1, out walletBalance);
        }

        /// <summary>
        /// 钱包圈存（充值）
        /// </summary>
        public static int Load(string amount, out string walletBalance)
        {
            return Move(amount, 1, out walletBalance);
        }

        private static int Move(string amount, int sign, out string walletBalance)
        {
            lock (sync)
            {
                walletBalance = string.Empty;
                int state = State();
                if (state != Ok)
                {
                    return state;
                }
                decimal value;
                if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out value) || value <= 0)
                {
                    return BadAmount;
                }
                if (sign < 0 && balance < value)
                {
                    walletBalance = Text(balance);
                    return Insufficient;
                }
                balance += sign * value;
                walletBalance = Text(balance);
                return Ok;
            }
        }

        private static int State()
        {
            return !open ? NotOpen : cardNo == null ? NoCard : Ok;
        }

        private static string Text(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
