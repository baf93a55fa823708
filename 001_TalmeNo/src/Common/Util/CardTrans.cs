using System.Runtime.InteropServices;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 金融POS交易数据
    /// Handed by reference to the terminal library's MISTrans, which reads the request fields and
    /// writes the reply fields in place, so the layout is sequential with fixed-size ANSI strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CardTrans
    {
        public int nTransCode;                                                  //交易代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public string szMerchId;     //商户号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)] public string szTermId;       //终端号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)] public string szMoney;       //交易金额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)] public string szBalance;     //余额
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szCardTrk2;   //卡号/二磁道
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szEndCardTrk2; //结束卡号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)] public string szPassWd;      //密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)] public string szNewPwd;      //新密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] public string szBatchNo;      //批次号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] public string szInvoice;      //流水号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] public string szOldInvoice;   //原流水号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)] public string szRrn;         //参考号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] public string szAuthNo;       //授权码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public string szBatchCards;  //批量卡数
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)] public string szCardStat;     //卡状态
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] public string szItemCode;    //项目代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] public string szMacKey;      //MAC密钥
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] public string szPinKey;      //PIN密钥
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] public string szMachineCode; //机器码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)] public string szTermDate;    //交易日期时间
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)] public string szRetCode;      //应答码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szRptMesg;    //应答信息
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szErrStr;     //错误信息
    }
}
