/*
 * Wraps a native payment library, MIS.dll, whose export MISTrans takes one CardTrans record by
 * reference. A transaction method builds a fresh CardTrans and sets a transaction code plus the
 * fields that transaction needs. It then resolves MISTrans into a managed delegate, calls it and
 * returns the record. Most methods first run a ping check and make no call when it fails; the
 * methods that take merchant, terminal and key arguments skip that check and load and free the
 * library themselves. Apart from LoadDLL, every call stores its record in the shared cardTrans
 * field, so an instance only holds the latest result.
 */
using System;
using System.Runtime.InteropServices;

namespace TalmeNo.Common.Util
{
    public class CaiShenMIS
    {

        /// <summary>
        /// Record from the most recent transaction on this instance. Every call that reaches the
        /// library replaces it. When a ping check fails, the method returns this field unchanged,
        /// so the caller gets the previous transaction's record, or the field's default value if
        /// nothing has run yet. Calls on one instance overwrite each other's results.
        /// </summary>
        private CardTrans cardTrans;

        /// <summary>
        /// Managed signature for the MISTrans export: one CardTrans passed by reference, so values
        /// the native side writes come back into the caller's variable, plus an int return. Winapi
        /// selects the platform's default convention, which is stdcall on Windows.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate int MISTrans(ref CardTrans cardTrans);

        /// <summary>
        /// 初始化加载动态dll
        /// </summary>
        /// <returns></returns>
        public int LoadDLL()
        {
            // Probes the library through the DLLWrapper helper rather than NativeMethods: it loads
            // the library, resolves MISTrans, sends one request with code 1 and an empty terminal
            // id, then frees it. The record goes into a local that hides the cardTrans field, so
            // the field is not touched. Only the load outcome decides the return value: 0 means
            // the load and call went through.
            try
            {
                int hLib = DLLWrapper.LoadLibrary("MIS.dll");
                // A zero handle means the load failed, so -1 is returned before any lookup or
                // call.
                if (hLib == 0)
                {
                    return -1;
                }
                MISTrans ReadCard = (MISTrans)DLLWrapper.GetFunctionAddress(hLib, "MISTrans", typeof(MISTrans));
                CardTrans cardTrans = new CardTrans();
                cardTrans.nTransCode = 1;
                cardTrans.szTermId = "";
                ReadCard(ref cardTrans);
                // Freed only after the call, because the ReadCard delegate points into the loaded
                // library and cannot be used once it is unloaded.
                DLLWrapper.FreeLibrary(hLib);
                return 0;
            }
            catch (Exception)
            {
                // A bare throw passes the exception on with its original stack trace, so failures
                // in the lookup or the native call reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// 设置基本交易信息，并获取 DLL Address
        /// </summary>
        /// <returns></returns>
        private CaiShenMIS.MISTrans SetBasicInfo()
        {
            // Resolves MISTrans as a delegate and does not free the library, so the returned
            // delegate stays callable for the caller. Each call loads the library again; Windows
            // counts loads per module and returns the same handle while it is already loaded. A
            // zero address from GetProcAddress makes GetDelegateForFunctionPointer throw.
            nint hLib=NativeMethods.LoadLibrary("MIS.dll");
            nint funAdd=NativeMethods.GetProcAddress(hLib, "MISTrans");
            MISTrans misTransFun=(MISTrans)Marshal.GetDelegateForFunctionPointer(funAdd, typeof(MISTrans));
            return misTransFun;
        }

        /// <summary>
        /// 批次号自增1
        /// </summary>
        /// <param name="oldBatchNo"></param>
        /// <returns></returns>
        private string AddBatchNo(string oldBatchNo)
        {
            // Parses the number, adds one, wraps anything past 999999 back to 1, then pads to six
            // digits. For example, "000041" gives "000042" and "999999" gives "000001". A null or
            // non-numeric input makes int.Parse throw.
            int new_no = int.Parse(oldBatchNo) + 1;

            if (new_no > 999999)
            {
                new_no = 1;
            }
            // D6 pads with leading zeros to at least six digits, so 42 becomes "000042" and a
            // non-negative result is always six characters long.
            string new_batch_no = string.Format("{0:D6}", new_no);
            return new_batch_no;
        }

        /// <summary>
        /// 流水号自增1
        /// </summary>
        /// <param name="oldInvoiceNo"></param>
        /// <returns></returns>
        public string AddInvoiceNo(string oldInvoiceNo)
        {
            // Same steps as AddBatchNo, applied to invoice numbers: "000123" becomes "000124", and
            // "999999" rolls over to "000001" rather than growing to seven digits. The input
            // string is not changed, so only the returned value carries the new number.
            int new_no = int.Parse(oldInvoiceNo) + 1;

            if (new_no > 999999)
            {
                new_no = 1;
            }
            string new_invoice_no = string.Format("{0:D6}", new_no);
            return new_invoice_no;
        }

        /// <summary>
        /// 通用的Pos通讯方法，需调用该方法时给CardTrans赋值即可调用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public CardTrans CommunicateWithPos(CardTrans param)
        {
            // Generic path where the caller picks the transaction through param.nTransCode. Only
            // the code, merchant id and terminal id are copied from param into the request, so no
            // other field set on param reaches the library. The file name is in lower case here;
            // Windows matches module names without regard to case, so this loads the same library
            // as the other methods.
            nint hLib=NativeMethods.LoadLibrary("mis.dll");
            nint funAdd=NativeMethods.GetProcAddress(hLib, "MISTrans");
            MISTrans misTransFun=(MISTrans)Marshal.GetDelegateForFunctionPointer(funAdd, typeof(MISTrans));

            cardTrans = new CardTrans();
            cardTrans.nTransCode = param.nTransCode;
            cardTrans.szMerchId = param.szMerchId;
            cardTrans.szTermId = param.szTermId;
            // The native call writes into the cardTrans field through the ref parameter. The
            // library is freed only after this line because the delegate points into it.
            misTransFun(ref cardTrans);

            NativeMethods.FreeLibrary(hLib);

            //自增批次与流水号
            AddBatchNo(param.szBatchNo);
            AddInvoiceNo(param.szInvoice);

            return cardTrans;
        }

        public CardTrans Login()
        {
            // Sends code 1, the same code LoadDLL uses as its probe, with no other field set.
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                cardTrans.nTransCode = 1;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                // Passing the field by ref lets the library write into it directly, so the next
                // line returns the reply without a copy step.
                MISTrans(ref cardTrans);

                return cardTrans;
            }
            else
            {
                // Offline: nothing is sent, and the record left by the last transaction on this
                // instance is returned as it is.
                return cardTrans;
            }
        }

        /// <summary>
        /// 46.1 查询
        /// </summary>
        /// <returns></returns>
        public CardTrans Query(string cardTrk2, string pwd)
        {
            // Code 2 carries the card's track-2 data and the password argument. It goes through
            // the ping check and SetBasicInfo like the other short wrappers.
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szNewPwd = pwd;
                cardTrans.nTransCode = 2;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }

        /// <summary>
        /// 46.2 消费
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="amt"></param>
        /// <returns></returns>
        public CardTrans Purchase(string cardTrk2, string pwd, string amt)
        {
            // Code 3 with track data, password and amount. The amount string is passed exactly as
            // given, with no formatting or range check here, so the caller must supply the form
            // the library expects.
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                cardTrans.nTransCode = 3;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = amt;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }

        /// <summary>
        /// 46.3 退货
        /// </summary>
        /// <returns></returns>
        public CardTrans Void(string cardTrk2, string pwd, string amt, string oldInvoiceNo)
        {
            // Code 4 refers to an earlier transaction through szOldInvoice and also sends track
            // data, password and amount.
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                cardTrans.nTransCode = 4;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = amt;
                cardTrans.szOldInvoice = oldInvoiceNo;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }

        /// <summary>
        /// 46.4 退款
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="amt"></param>
        /// <param name="OldReferNo"></param>
        /// <param name="oldDate"></param>
        /// <returns></returns>
        public CardTrans Refund(string cardTrk2, string pwd, string amt, string OldReferNo, string oldDate)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                // Code 5. Unlike Void, the original transaction is identified by its reference
                // number in szRrn and a date in szTermDate rather than by an invoice number.
                cardTrans = new CardTrans();
                //FS32 设置交易类型

                cardTrans.nTransCode = 5;
                //FS54 设置交易卡号
                cardTrans.szCardTrk2 = cardTrk2;
                //FS55 设置交易密码
                cardTrans.szPassWd = pwd;
                //FS55 交易金额

                cardTrans.szMoney = amt;

                cardTrans.szRrn = OldReferNo;
                //退款日期
                cardTrans.szTermDate = oldDate;

                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }

        /// <summary>
        /// 46.5  重打印
        /// </summary>
        /// <param name="oldInvoiceNo"></param>
        /// <returns></returns>
        public CardTrans Reprint(string oldInvoiceNo)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                // Code 6 needs only the old invoice number, so no card data or password is sent.
                cardTrans = new CardTrans();
                cardTrans.nTransCode = 6;
                cardTrans.szOldInvoice = oldInvoiceNo;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }

        /// <summary>
        /// 46.6  卡密修改
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="amt"></param>
        /// <param name="oldInvoiceNo"></param>
        /// <param name="newPwd"></param>
        /// <returns></returns>
        public CardTrans ChangePWD(string cardTrk2, string pwd, string amt, string oldInvoiceNo, string newPwd)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                // Code 14 sends the current password in szPassWd and the new one in szNewPwd,
                // together with the amount and the old invoice number as given.
                cardTrans = new CardTrans();
                cardTrans.nTransCode = 14;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = amt;
                cardTrans.szOldInvoice = oldInvoiceNo;
                cardTrans.szNewPwd = newPwd;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }

        /// <summary>
        /// 47.1	预授权
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="amt"></param>
        /// <returns></returns>
        public CardTrans PreAuthorized(string cardTrk2, string pwd, string amt)
        {
            // Code 10. Unlike the neighbouring card methods, there is no ping check here, so the
            // library is called whatever the network state and the returned record always comes
            // from this call.
            cardTrans = new CardTrans();
            cardTrans.nTransCode = 10;
            cardTrans.szCardTrk2 = cardTrk2;
            cardTrans.szPassWd = pwd;
            cardTrans.szMoney = amt;
            MISTrans MISTrans = (MISTrans)SetBasicInfo();
            MISTrans(ref cardTrans);
            return cardTrans;
        }


        /// <summary>
        /// 47.3	撤销预授权
        /// </summary>
        /// <returns></returns>
        public CardTrans VoidPreAuthorized(string merchID,
     string termID,
     string cardTrk2,
     string pwd,
     string pinkey,
     string mackey,
     string amt,
     string invoiceNo,
     string batchNo,
     string oldInvoice,
     string authNo)
        {
            // Code 13 with the full request: merchant and terminal ids, PIN and MAC keys, amount,
            // invoice and batch numbers, old invoice and authorisation number. The library is
            // loaded and freed inline instead of through SetBasicInfo, and there is no ping check.
            nint hLib = NativeMethods.LoadLibrary("MIS.dll");
            nint funAdd = NativeMethods.GetProcAddress(hLib, "MISTrans");
            MISTrans misTransFun = (MISTrans)Marshal.GetDelegateForFunctionPointer(funAdd, typeof(MISTrans));

            cardTrans = new CardTrans();
            cardTrans.nTransCode = 13;
            cardTrans.szMerchId = merchID;
            cardTrans.szTermId = termID;
            cardTrans.szCardTrk2 = cardTrk2;
            cardTrans.szPassWd = pwd;
            cardTrans.szPinKey = pinkey;
            cardTrans.szMacKey = mackey;
            cardTrans.szMoney = amt;
            cardTrans.szInvoice = invoiceNo;
            cardTrans.szBatchNo = batchNo;
            cardTrans.szOldInvoice = oldInvoice;
            cardTrans.szAuthNo = authNo;

            misTransFun(ref cardTrans);
            // Unloading comes after the call, since the delegate from
            // GetDelegateForFunctionPointer is only valid while the module stays loaded.
            NativeMethods.FreeLibrary(hLib);
            AddInvoiceNo(invoiceNo);

            return cardTrans;
        }


        /// <summary>
        /// 50.1	预授权确认
        /// </summary>
        /// <returns></returns>
        public CardTrans PreAuthorizedOK(string merchID,
     string termID,
     string cardTrk2,
     string pwd,
     string pinkey,
     string mackey,
     string amt,
     string invoiceNo,
     string batchNo,
     string oldInvoiceNo,
     string authNo)
        {
            // Same request layout and steps as VoidPreAuthorized, but with code 11; oldInvoiceNo
            // and authNo go into szOldInvoice and szAuthNo.
            nint hLib = NativeMethods.LoadLibrary("MIS.dll");
            nint funAdd = NativeMethods.GetProcAddress(hLib, "MISTrans");
            MISTrans misTransFun = (MISTrans)Marshal.GetDelegateForFunctionPointer(funAdd, typeof(MISTrans));

            cardTrans = new CardTrans();
            cardTrans.nTransCode = 11;
            cardTrans.szMerchId = merchID;
            cardTrans.szTermId = termID;
            cardTrans.szCardTrk2 = cardTrk2;
            cardTrans.szPassWd = pwd;
            cardTrans.szPinKey = pinkey;
            cardTrans.szMacKey = mackey;
            cardTrans.szMoney = amt;
            cardTrans.szInvoice = invoiceNo;
            cardTrans.szBatchNo = batchNo;
            cardTrans.szOldInvoice = oldInvoiceNo;
            cardTrans.szAuthNo = authNo;

            misTransFun(ref cardTrans);
            NativeMethods.FreeLibrary(hLib);
            AddInvoiceNo(invoiceNo);

            return cardTrans;
        }

        /// <summary>
        /// 50.2	撤销预授权确认
        /// </summary>
        /// <returns></returns>
        public CardTrans VoidPreAuthorizedOK(string merchID,
     string termID,
     string cardTrk2,
     string pwd,
     string pinkey,
     string mackey,
     string amt,
     string invoiceNo,
     string batchNo,
     string oldInvoiceNo,
     string authNo)
        {
            // Same layout again, with code 12, and the same load, call and free sequence without a
            // ping check.
            nint hLib = NativeMethods.LoadLibrary("MIS.dll");
            nint funAdd = NativeMethods.GetProcAddress(hLib, "MISTrans");
            MISTrans misTransFun = (MISTrans)Marshal.GetDelegateForFunctionPointer(funAdd, typeof(MISTrans));

            cardTrans = new CardTrans();
            cardTrans.nTransCode = 12;
            cardTrans.szMerchId = merchID;
            cardTrans.szTermId = termID;
            cardTrans.szCardTrk2 = cardTrk2;
            cardTrans.szPassWd = pwd;
            cardTrans.szPinKey = pinkey;
            cardTrans.szMacKey = mackey;
            cardTrans.szMoney = amt;
            cardTrans.szInvoice = invoiceNo;
            cardTrans.szBatchNo = batchNo;
            cardTrans.szOldInvoice = oldInvoiceNo;
            cardTrans.szAuthNo = authNo;

            misTransFun(ref cardTrans);
            NativeMethods.FreeLibrary(hLib);
            AddInvoiceNo(invoiceNo);

            return cardTrans;
        }


        /// <summary>
        /// 48.1	一步消费
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="amt"></param>
        /// <returns></returns>
        public CardTrans OneSale(string cardTrk2, string pwd, string amt)
        {
            // Code 8 with track data, password and amount, behind the ping check.
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                cardTrans.nTransCode = 8;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = amt;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }


        /// <summary>
        /// 48.1，48.2 一步消费，一步撤销
        /// </summary>
        /// <returns></returns>
        public CardTrans VoidOneSale(string merchID,
     string termID,
     string cardTrk2,
     string pwd,
     string pinkey,
     string mackey,
     string amt,
     string invoiceNo,
     string batchNo,
     string oldInvoiceNo)
        {
            // Sends code 8, the code OneSale uses, but fills the full merchant, terminal, key,
            // invoice, batch and old-invoice fields and loads the library inline. There is no
            // authorisation number and no ping check.
            nint hLib = NativeMethods.LoadLibrary("MIS.dll");
            nint funAdd = NativeMethods.GetProcAddress(hLib, "MISTrans");
            MISTrans misTransFun = (MISTrans)Marshal.GetDelegateForFunctionPointer(funAdd, typeof(MISTrans));

            cardTrans = new CardTrans();
            cardTrans.nTransCode = 8;
            cardTrans.szMerchId = merchID;
            cardTrans.szTermId = termID;
            cardTrans.szCardTrk2 = cardTrk2;
            cardTrans.szPassWd = pwd;
            cardTrans.szPinKey = pinkey;
            cardTrans.szMacKey = mackey;
            cardTrans.szMoney = amt;
            cardTrans.szInvoice = invoiceNo;
            cardTrans.szBatchNo = batchNo;
            cardTrans.szOldInvoice = oldInvoiceNo;

            misTransFun(ref cardTrans);
            NativeMethods.FreeLibrary(hLib);
            AddInvoiceNo(invoiceNo);

            return cardTrans;
        }

        /// <summary>
        /// 49.4	批量消费
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="amt"></param>
        /// <param name="endCardTrk2"></param>
        /// <param name="cardNum"></param>
        /// <returns></returns>
        public CardTrans BatchSale(string cardTrk2, string pwd, string amt, string endCardTrk2, string cardNum)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                // Code 16 sends two sets of track data, szCardTrk2 and szEndCardTrk2, along with
                // the password, the amount and the card count taken from cardNum, all as strings.
                cardTrans = new CardTrans();
                //szBatchCards，卡数
                cardTrans.nTransCode = 16;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = amt;
                cardTrans.szEndCardTrk2 = endCardTrk2;
                cardTrans.szBatchCards = cardNum;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }


        /// <summary>
        /// posgettmk获取主密钥
        /// </summary>
        /// <returns></returns>
        public CardTrans Posgettmk(string merchID, string termID, string invoiceNo)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                // Code 15 sends only the merchant and terminal ids besides the code.
                cardTrans = new CardTrans();
                cardTrans.nTransCode = 15;
                cardTrans.szMerchId = merchID;
                cardTrans.szTermId = termID;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }

        /// <summary>
        /// 通用的挂失接口
        /// </summary>
        /// <param name="cardtk2"></param>
        /// <returns></returns>
        public CardTrans RptLoss(string cardtk2)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 21 with only the track data set; the remaining wrappers down to FndStat
                // follow the same pattern with their own codes.
                cardTrans.nTransCode = 21;
                cardTrans.szCardTrk2 = cardtk2;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 通用的解挂接口
        /// </summary>
        /// <param name="cardtk2"></param>
        /// <returns></returns>
        public CardTrans FndLoss(string cardtk2)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 22 with only the track data.
                cardTrans.nTransCode = 22;
                cardTrans.szCardTrk2 = cardtk2;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }


        /// <summary>
        /// 通用的注销接口
        /// </summary>
        /// <param name="cardtk2"></param>
        /// <returns></returns>
        public CardTrans LogoffCard(string cardtk2)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 23 with only the track data.
                cardTrans.nTransCode = 23;
                cardTrans.szCardTrk2 = cardtk2;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 通用的状态查询接口
        /// </summary>
        /// <param name="cardtk2"></param>
        /// <returns></returns>
        public CardTrans FndStat(string cardtk2)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 24 with only the track data.
                cardTrans.nTransCode = 24;
                cardTrans.szCardTrk2 = cardtk2;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 通用的获取授权码接口
        /// </summary>
        /// <param name="machinecode"></param>
        /// <returns></returns>
        public CardTrans GetAuthCode(string machinecode)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 25 carries the machine code in szMachineCode instead of any card data.
                cardTrans.nTransCode = 25;
                cardTrans.szMachineCode = machinecode;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 接口名称： 通用的绑定卡接口
        /// </summary>
        /// <param name="cardtk2"></param>
        /// <returns></returns>
        public CardTrans BindCard(string cardtk2)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 27 with only the track data.
                cardTrans.nTransCode = 27;
                cardTrans.szCardTrk2 = cardtk2;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 通用查询商户名称
        /// </summary>
        /// <returns></returns>
        public CardTrans GetMerName()
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 28 with nothing set but the code.
                cardTrans.nTransCode = 28;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }


        /// <summary>
        /// 接口名称： 打印商品消费自定义接口
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <returns></returns>
        public CardTrans ItemQuery(string cardTrk2)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 29 with only the track data.
                cardTrans.nTransCode = 29;
                cardTrans.szCardTrk2 = cardTrk2;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }


        /// <summary>
        /// 接口名称： 打印商品消费自定义接口
        /// </summary>
        /// <param name="itemcode"></param>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="times"></param>
        /// <returns></returns>
        public CardTrans ItemPurchase(string itemcode, string cardTrk2, string pwd, string times)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 30. The times argument is sent in szMoney, the field other calls use for
                // the amount, next to the item code, track data and password.
                cardTrans.nTransCode = 30;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = times;
                cardTrans.szItemCode = itemcode;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 接口名称： 打印商品消费撤销自定义接口
        /// </summary>
        /// <param name="itemcode"></param>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="times"></param>
        /// <param name="oldInvoiceNo"></param>
        /// <returns></returns>
        public CardTrans ItemVoid(string itemcode, string cardTrk2, string pwd, string times, string oldInvoiceNo)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 31 sends the same fields as ItemPurchase plus the old invoice number.
                cardTrans.nTransCode = 31;
                cardTrans.szItemCode = itemcode;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = times;
                //冲正的原Invoice
                cardTrans.szOldInvoice = oldInvoiceNo;

                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 接口名称： 无积分消费自定义接口
        /// </summary>
        /// <param name="itemcode"></param>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public CardTrans ItemSale(string itemcode, string cardTrk2, string pwd)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Code 32 sends the item code, track data and password, but no amount.
                cardTrans.nTransCode = 32;
                cardTrans.szItemCode = itemcode;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }

        }

        /// <summary>
        /// 接口名称： 无积分消费撤销自定义接口
        /// </summary>
        /// <param name="cardTrk2"></param>
        /// <param name="pwd"></param>
        /// <param name="amt"></param>
        /// <param name="oldInvoiceNo"></param>
        /// <returns></returns>
        public CardTrans ItemSaleVoid(string cardTrk2, string pwd, string amt, string oldInvoiceNo)
        {
            if (GetNetConnectedState.CheckNetStateByPing())
            {
                cardTrans = new CardTrans();
                // Builds the same request as Void: code 4 with track data, password, amount and
                // old invoice. No item code is sent.
                cardTrans.nTransCode = 4;
                cardTrans.szCardTrk2 = cardTrk2;
                cardTrans.szPassWd = pwd;
                cardTrans.szMoney = amt;
                cardTrans.szOldInvoice = oldInvoiceNo;
                MISTrans MISTrans = (MISTrans)SetBasicInfo();
                MISTrans(ref cardTrans);
                return cardTrans;
            }
            else
            {
                return cardTrans;
            }
        }
    }
}
