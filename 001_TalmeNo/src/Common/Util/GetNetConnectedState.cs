using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using TalmeNo.Common.Log;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 网络连接状态：能否连到后台服务（OPStaticVar.ServiceOnlineUrl 的主机）
    /// </summary>
    public static class GetNetConnectedState
    {
        /// <summary>
        /// 先 ping 后台主机；本机不允许 ping 时改为连一次后台端口
        /// </summary>
        public static bool CheckNetStateByPing()
        {
            try
            {
                Uri uri = new Uri(OPStaticVar.ServiceOnlineUrl);
                try
                {
                    using (Ping ping = new Ping())
                    {
                        if (ping.Send(uri.Host, 1000).Status == IPStatus.Success)
                        {
                            return true;
                        }
                    }
                }
                catch (Exception)
                {
                }
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(1000) && client.Connected;
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("网络检测失败：" + ex.Message);
                return false;
            }
        }
    }
}
