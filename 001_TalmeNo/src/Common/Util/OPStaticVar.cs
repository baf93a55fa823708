/*
 * Holds process-wide settings as static fields: executable names, file paths under the program's
 * startup folder, keys, and the merchant, terminal and store identity. Field initializers run in
 * textual order before the first access to a static field. The path fields are therefore set
 * before getMerName reads MisConfigPath, and the identity fields are filled by database queries
 * through the service classes at that moment. RefreshMerchantClientId repeats those queries later
 * and also fills MainStoreCode and CurrentStoreInfo, which static initialization leaves null. The
 * printer classes read LoginUserInfo, MerName, MerID, PostMerid, TermID and TicketLineLength when
 * filling receipt templates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using TalmeNo.OPForm;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 公共静态变量
    /// </summary>
    public class OPStaticVar
    {
        //客户端退出代码逻辑
        //1、APP程序：启动时判断更新程序是否运行，若已运行则正常处理逻辑，若未运行则启动更新；
        //2、更新程序：启动更新后，先退出APP程序，再进行下载逻辑，下载完成后关闭更新模块，启动APP。
        public static string ExeName = "zenrorel";                                   //主程序
        /// <summary>
        /// OperProcess passes these names without extension to Process.GetProcessesByName, and
        /// appends ".exe" when starting them.
        /// </summary>
        public static string UpdaterName = "xfbsysupdater";                        //更新程序

        public static string TipTitle = "云收银提醒您";                             //提示图标的标题
        /// <summary>
        /// Every path here is built from Application.StartupPath, the executable's folder, so these
        /// paths do not follow the process's current directory.
        /// </summary>
        public static string TargetPath = System.Windows.Forms.Application.StartupPath + @"\LogOut.xml";                //拷贝文件到指定目录
        public static string testxml = System.Windows.Forms.Application.StartupPath + @"\test.xml";
        public static string xmlDir = System.Windows.Forms.Application.StartupPath + @"\tempData";                     //临时目录数据文件临时解压
        public static string zipDir = System.Windows.Forms.Application.StartupPath + @"\tempzip";                      //压缩文件目录
        public static string unZipDir = System.Windows.Forms.Application.StartupPath + @"\unzip";                      //解压文件目录
        public static string ConfigPath = System.Windows.Forms.Application.StartupPath + @"\config.ini";               //配置文件目录
        public static string MisConfigPath = System.Windows.Forms.Application.StartupPath + @"\MISCfg.ini";            //misPos配置文件
        /// <summary>
        /// Each .txt path below is a receipt template. Printer.GetPrintStr and
        /// PrinterQRCodeNote.GetPrintStr pick one by their type number, read it and replace its {n}
        /// tokens.
        /// </summary>
        public static string TimeConsumeNote = System.Windows.Forms.Application.StartupPath + @"\TimeConsumeNote.txt"; //次类商品消费小票路径
        public static string MemberRechargeNote = System.Windows.Forms.Application.StartupPath + @"\MemberRechargeNote.txt";   //充值小票路径
        public static string DeductTimes = System.Windows.Forms.Application.StartupPath + @"\DeductTimes.txt";         //扣次小票路径
        public static string CountAddNote = System.Windows.Forms.Application.StartupPath + @"\CountAddNote.txt";         //增次小票路径
        public static string smallNotePath = System.Windows.Forms.Application.StartupPath + @"\smallNote.txt";          //通用型小票路径
        public static string witeNotePath = System.Windows.Forms.Application.StartupPath + @"\WriteNote.txt";            //写卡小票路径
        public static string RefundNote = System.Windows.Forms.Application.StartupPath + @"\RefundNote.txt";            //退货小票路径
        public static string SalecardNote = System.Windows.Forms.Application.StartupPath + @"\SalecardNote.txt";        //售卡小票路径
        public static string QucikRefund = System.Windows.Forms.Application.StartupPath + @"\QuickRefund.txt";          //快速退货小票路径
        public static string QuickPay = System.Windows.Forms.Application.StartupPath + @"\QuickPay.txt";                //快速销售小票路径
        public static string AliPay = System.Windows.Forms.Application.StartupPath + @"\AliPay.txt";                    //支付宝小票路径
        public static string AliPay1 = System.Windows.Forms.Application.StartupPath + @"\AliPay1.txt";                  //支付宝快速小票路径
        public static string AliPayPre = System.Windows.Forms.Application.StartupPath + @"\AliPayPre.txt";              //预授权完成小票
        public static string TenpayQRcode = System.Windows.Forms.Application.StartupPath + @"\TenpayQRcode.txt";        //微信二维码小票1
        public static string TenpayQRcode1 = System.Windows.Forms.Application.StartupPath + @"\TenpayQRcode1.txt";      //微信二维码小票2
        public static string AlipayQRcode = System.Windows.Forms.Application.StartupPath + @"\AlipayQRcode.txt";        //支付宝二维码小票1
        public static string AlipayQRcode1 = System.Windows.Forms.Application.StartupPath + @"\AlipayQRcode1.txt";      //支付宝二维码小票2
        public static string WWZNotes = System.Windows.Forms.Application.StartupPath + @"\WWZNotes.txt";

        public static string RetCode = "00";                  //通讯应答码
        public static int RecordsNumPerPage = 30;
        public static string picpath = System.Windows.Forms.Application.StartupPath + @"\weixin\";
        public static string proPicPath = System.Windows.Forms.Application.StartupPath + @"\product\";
        public static string permissionCode = "";              //设备授权码
        public static string AuthEnddate = "";                 //授权过期日期
        /// <summary>
        /// From here on each initializer queries the database through a service class. getMerid,
        /// getStorecode and getTermid catch their own errors, but GetPosMerid and getMerName do
        /// not. An exception thrown during static initialization surfaces as
        /// TypeInitializationException, and the class cannot be used for the rest of the process.
        /// </summary>
        public static string MerID = getMerid();               //商户号
        public static string MerName = getMerName();           //商户名称
        public static string PostMerid = GetPosMerid();        //操作员
        public static string TermID = getTermid();             //终端号
        /// <summary>
        /// Built by plain concatenation with no separator: MerID "M01", store code "S2" and TermID
        /// "T9" give "M01S2T9". getStorecode is queried again here rather than reused.
        /// </summary>
        public static string UniqueKey = MerID + getStorecode() + TermID;     //商户号+店铺号+终端号
        public static string MainUniqueKey = MerID + GetMainStorecode() + TermID;   //商户号+主店铺号+终端号

        /// <summary>
        /// Printer and PrinterQRCodeNote dereference Username and Storename on this object, so it
        /// must be assigned before any receipt is printed.
        /// </summary>
        public static TalmeNo.Models.MerUserInfo LoginUserInfo;      //当前登录用户信息
        public static TalmeNo.OPForm.OPMain OPMainInstance;                //Main实例属性
        public static TalmeNo.OPForm.LogOut lo;                            //这里存在跨线程调用，需要保存一个全局的logout实例

        /// <summary>
        /// Printer and PrinterQRCodeNote pass this to center the title line, but they wrap text at
        /// their own lineSize fields, which are also 27 and independent of this value.
        /// </summary>
        public static int TicketLineLength = 27;              //小票每行字符数量
        public static bool isJXC = false;                     //是否为进销存版本

        public static string StoreCodeOfCurrentUser;          //当前登录用户所属店铺
        public static string StoreNameOfCurrentUser;          //当前登录用户所属店铺

        /// <summary>
        /// Only RefreshMerchantClientId assigns this. MainUniqueKey's initializer calls
        /// GetMainStorecode directly, so this field stays null until the first refresh.
        /// </summary>
        public static string MainStoreCode;                   //主店铺号缓存
        /// <summary>
        /// Also assigned only in RefreshMerchantClientId, so it is null before the first refresh.
        /// </summary>
        public static TalmeNo.Models.MerStorefront CurrentStoreInfo;    //当前登录用户所属店铺的信息

        public static string StaticEncriptKey = "<STATIC_ENCRYPT_KEY>";
        public static string DynamicEncriptKey = string.Empty;
        public static string StaticEncriptKeyForAuth = "<AUTH_ENCRYPT_KEY>";          //客户端设备授权使用的密钥

        public static string CanCustomFee = string.Empty;

        //后台服务地址：取 zenrorel.exe.config 的 appSettings ServiceOnlineUrl，未配置时用默认值
        public static string ServiceOnlineUrl = System.Configuration.ConfigurationManager.AppSettings["ServiceOnlineUrl"] ?? "http://service.example/";

        /// <summary>
        /// 刷新更新商户客户端商户号／终端号／主店铺代码缓存
        /// </summary>
        public static void RefreshMerchantClientId()
        {
            // MerID and TermID must be reassigned before the two keys below are rebuilt, because
            // those concatenations read the new values. An error from GetPosMerid or getMerName
            // aborts the refresh partway, and the fields assigned before it keep their new values.
            MerID = getMerid();
            TermID = getTermid();
            PostMerid = GetPosMerid();
            MerName = getMerName();
            UniqueKey = MerID + getStorecode() + TermID;               //商户号+店铺号+终端号
            MainStoreCode = GetMainStorecode();
            MainUniqueKey = MerID + MainStoreCode + TermID;            //商户号+店铺号+终端号
            CurrentStoreInfo = new MerStorefrontService().GetCurrentStoreInfo();
        }

        /// <summary>
        ///获取主店铺代码
        /// </summary>
        private static string GetMainStorecode()
        {
            // No store with a null parent id gives an empty code, which makes MainUniqueKey just
            // MerID + TermID.
            MerStorefront store = new MerStorefrontService().GetNullParentidStore();
            if (store != null)
                return store.Storecode;
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// 获取操作员号
        /// </summary>
        private static string GetPosMerid()
        {
            try
            {
                // Looks up the store chosen by getStorecode. Its Cmsmerid wins when non-empty,
                // otherwise its Storecode is used. With no store found, control falls through to
                // return "".
                MerStorefront store = new MerStorefrontService().GetStorefrontByCode(getStorecode());
                if (store != null)
                {
                    if (!string.IsNullOrEmpty(store.Cmsmerid))  //cmsmerid不为空则返回该id
                        return store.Cmsmerid;
                    else     //else判断如果cmsMERID为Null则取storecode;
                        return store.Storecode;
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so unlike the other helpers, a service error here reaches
                // the caller.
                throw;
            }
            return "";
        }
        /// <summary>
        /// 获取店铺代码
        /// </summary>
        private static string getStorecode()
        {
            try
            {
                string storecode = string.Empty;
                IList<MerStorefront> sf = new MerStorefrontService().GetAllMerStorefrontRecords();
                // With exactly two stores, the last one in list order with a non-empty Parentid
                // wins. If neither has one, storecode stays "". For example, [A (no parent), B
                // (parent A)] gives "B".
                if (sf.Count == 2)     //有两个商铺的情况，一个主店铺，一个最新的辅助店铺
                {
                    foreach (MerStorefront m in sf)
                    {
                        if (!string.IsNullOrEmpty(m.Parentid)) //子店铺的parendid不为空
                        {
                            storecode = m.Storecode;
                        }
                    }
                }
                else
                {
                    // With any other count, the last record's Storecode is returned; an empty list
                    // gives "".
                    foreach (MerStorefront m in sf)
                    {
                        storecode = m.Storecode;
                    }
                }
                return storecode;
            }
            catch (Exception e)
            {
                // Any failure, including a null list from the service, is logged and becomes "".
                TalmeNo.Common.Log.cErrLog.WriteLog(e.ToString());
                return "";
            }
        }
        /// <summary>
        /// 获取商户号
        /// </summary>
        private static string getMerid()
        {
            try
            {
                string merid = string.Empty;
                TalmeNo.Models.Merchant merc = new MerchantService().GetMerchantOrderByDate();
                // No merchant row gives an empty merchant id rather than null.
                if (merc != null)
                {
                    merid = merc.Merchantid;
                }
                return merid;
            }
            catch (Exception ex)
            {
                Log.cErrLog.WriteLog("获取商户号失败" + ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// 获取商户名
        /// </summary>
        private static string getMerName()
        {
            // Reads all of MISCfg.ini with the system default ANSI code page. A missing file
            // throws, and nothing in this method catches it.
            string data = "";
            //获取配置文件内容
            System.IO.FileStream fs = new System.IO.FileStream(OPStaticVar.MisConfigPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.StreamReader sr = new System.IO.StreamReader(fs, Encoding.Default);
            data = sr.ReadToEnd();
            fs.Flush();
            fs.Close();
            sr.Close();

            // The lookbehind returns the run of word characters right after MERCHANT_NAME= and
            // stops at a space or punctuation, so "MERCHANT_NAME=Shop A" yields "Shop". With no
            // match the value is "".
            string pattern = "(?<=MERCHANT_NAME=)\\w+";
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(pattern);
            System.Text.RegularExpressions.Match m = re.Match(data);
            return m.Groups[0].Value.ToString();
        }
        /// <summary>
        /// 获取终端号
        /// </summary>
        private static string getTermid()
        {
            try
            {
                // Uses the Clientcode of the record GetMerClientByDateDESC returns. A null record
                // or an error gives "".
                Models.MerClient mc = new MerClientService().GetMerClientByDateDESC();
                if (mc != null)
                    return mc.Clientcode;
                else
                    return "";
            }
            catch (Exception e)
            {
                TalmeNo.Common.Log.cErrLog.WriteLog(e.ToString());
                return "";
            }
        }
    }

}
