namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 串口密码键盘指令，OPSerialPort.SendCom 的 sendType
    /// </summary>
    public enum PosCommand
    {
        CARDPWDMES = 0,   //输入密码（小写）
        CARDMES = 1,      //输入卡号（大写）
        SHOWMESINFO = 2   //显示信息（背光开）
    }
}
