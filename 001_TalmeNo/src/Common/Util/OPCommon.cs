/*
 * Bundles shared client helpers into one lazily created object, alongside many static methods that
 * need no instance. Permission checks compare a "form,event" string against the events granted to
 * the logged-in role. The Init methods seed default rows only when the local tables are empty.
 * Member lookup classifies the typed or swiped code, posts it to the online service and parses the
 * XML reply. Several methods edit KEY=value entries of the MIS config file by reading the whole
 * text, replacing with look-behind regexes and writing it back; the rest are independent
 * conversions, message tables, and registry, image and network helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using System.Collections;
using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
using OleDbDataAdapter = Mono.Data.Sqlite.SqliteDataAdapter;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Drawing;
using TalmeNo.Common.Util;
using TalmeNo.Common.Log;

namespace TalmeNo.Common.Util
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Net;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Management;

    /// <summary>
    /// The constructor is private, so an instance comes only from CreateInstance; the static
    /// methods below can be called without one.
    /// </summary>
    public class OPCommon
    {
        #region 单例模式

        /// <summary>
        /// Null until the first CreateInstance call; after that every call returns this same
        /// object.
        /// </summary>
        private static OPCommon _instance;

        /// <summary>
        /// Shared by GetUniqueCode and GetUniqueCode2; both lock on it before calling Next because
        /// Random is not thread-safe.
        /// </summary>
        private static readonly Random CodeRandom = new Random();

        private OPCommon()
        {
        }

        //建立单例对象
        public static OPCommon CreateInstance()
        {
            // The first call builds the object, and later calls skip this branch and return the
            // stored instance.
            if (_instance == null)
            {
                _instance = new OPCommon();

            }

            return _instance;
        }

        #endregion

        #region 权限操作
        /// <summary>
        /// 权限控制---获取有权限操作的事件列表
        /// </summary>
        /// <returns></returns>
        private ArrayList GetPromissionEventList()
        {
            // Entries are stored as "action,eventname" strings so that PromissionValidate can test
            // a form/event pair with a plain ArrayList.Contains; both sides must use the same
            // comma separator.
            ArrayList list = new ArrayList();
            MerUserInfoServices services = new MerUserInfoServices();
            // Reads the role code of OPStaticVar.LoginUserInfo, so a user must be logged in before
            // any permission check is made.
            IList<MerActionEvent> EventItems = services.GetEventListByRolecode(OPStaticVar.LoginUserInfo.Rolecode); //获取所有的事件项
            for (int i = 0; i < EventItems.Count; i++)
            {
                MerActionEvent merActionEvent = EventItems[i];
                // For example, Action "FrmCard" and Eventname "Save" give the entry
                // "FrmCard,Save".
                list.Add(merActionEvent.Action + "," + merActionEvent.Eventname);
            }
            return list;
        }

        /// <summary>
        /// 权限控制--判断是否有权限调用
        /// </summary>
        /// <param name="formname"></param>
        /// <param name="eventname"></param>
        /// <returns></returns>
        public bool PromissionValidate(string formname, string eventname)
        {
            // The exact role code "admin" is granted every form/event pair without querying the
            // service; the comparison is case-sensitive, so "Admin" goes through the normal
            // lookup.
            if ("admin".Equals(OPStaticVar.LoginUserInfo.Rolecode))
            {
                return true;
            }
            else
            {
                // Built in the same "form,event" shape as the list entries, so a match needs both
                // names to equal a stored action and event exactly.
                String str = formname + "," + eventname;
                // The list is fetched from the service again on every call; nothing is cached
                // between checks.
                ArrayList list = GetPromissionEventList();    //获取该用户的权限集合

                if (!list.Contains(str))
                {
                    // On a denial a message box is shown before false is returned, so callers only
                    // need to stop the action and need not show their own message.
                    MessageBox.Show("抱歉，您没有该权限！", "提示信息");
                    return false;
                }
                return true;
            }
        }
        #endregion 权限操作

        #region 商户自动开通时，系统初始化默认数据

        /// <summary>
        /// 消费类别
        /// </summary>
        public void InitProSort()
        {
            // Creates the service and both records up front; the records stay unused if the early
            // return below is taken.
            MerConsumSortService services = new MerConsumSortService();
            MerConsumingSort mcSort = new MerConsumingSort();
            MerConsumingSort mcSortTimer = new MerConsumingSort();

            // Seeding happens only when the list is null or empty. Any existing consumption sort,
            // even one unrelated to these defaults, makes the method return without inserting
            // anything.
            IList<MerConsumingSort> list = services.getMerConsumSortList();
            if (list != null && list.Count > 0)
            {
                return;
            }

            // Both records get the same merchant, main store and client key from OPStaticVar. Each
            // record sets Modifydate equal to its own Uploaddate, and the two Uploaddate values
            // come from separate DateTime.Now reads.
            mcSort.Merid = OPStaticVar.MerID;
            mcSortTimer.Merid = OPStaticVar.MerID;
            mcSort.Sortcode = "01MRLB";
            mcSortTimer.Sortcode = "02JSLB";
            mcSort.Sortname = "默认类别";
            mcSortTimer.Sortname = "计时类别";
            mcSort.Status = "3";
            mcSortTimer.Status = "3";
            mcSort.Note = "系统初始化时添加的默认类别";
            mcSortTimer.Note = "系统初始化时添加的计时类别";
            mcSortTimer.Storecode = OPStaticVar.MainStoreCode;
            mcSortTimer.Uploaddate = DateTime.Now;
            mcSortTimer.Modifydate = mcSortTimer.Uploaddate;
            mcSortTimer.Clientuniquekey = OPStaticVar.MainUniqueKey;
            mcSort.Storecode = OPStaticVar.MainStoreCode;
            mcSort.Uploaddate = DateTime.Now;
            mcSort.Modifydate = mcSort.Uploaddate;
            mcSort.Clientuniquekey = OPStaticVar.MainUniqueKey;
            // Any exception from either insert is discarded. If the first insert throws, the
            // second is not attempted, and the caller gets no signal in either case.
            try
            {
                services.AddConsumSortInit(mcSort);
                services.AddConsumSortInit(mcSortTimer);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 职位设置
        /// </summary>
        public void InitStaffPost()
        {
            // Follows the same check-then-insert pattern as InitProSort, but with a single default
            // post whose Postorder is 0.
            MerStaffPostService services = new MerStaffPostService();
            MerStaffPost msPost = new MerStaffPost();
            // Any existing post suppresses the default post entirely, because only a null or empty
            // list leads to the insert.
            IList<MerStaffPost> list = services.getMerStaffPost();
            if (list != null && list.Count > 0)
            {
                return;
            }

            msPost.Merid = OPStaticVar.MerID;
            msPost.Postcode = "mr";
            msPost.Postname = "默认";
            msPost.Postorder = 0;
            msPost.Note = "系统初始化时添加的一个默认职位";
            msPost.Status = "0";
            msPost.Clientuniquekey = OPStaticVar.MainUniqueKey;
            msPost.Uploaddate = DateTime.Now;
            msPost.Modifydate = msPost.Uploaddate;
            // Insert failures are swallowed, so a failed seed leaves the table empty, and the next
            // call will try again.
            try
            {
                services.insertMerStaffPostInit(msPost);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 礼品类别
        /// </summary>
        public void InitGiftSort()
        {
            MerGiftSortService services = new MerGiftSortService();
            // The list is checked before the record is built, so nothing is created when gift
            // sorts already exist.
            IList<MerGiftSort> list = services.getGiftSortList();
            if (list != null && list.Count > 0)
            {
                return;
            }

            MerGiftSort giftSort = new MerGiftSort();
            giftSort.Merid = OPStaticVar.MerID;
            giftSort.Sortcode = "mrlplb";
            giftSort.Sortname = "默认";
            giftSort.Status = "0";
            giftSort.Note = "系统初始化时添加的一条记录";
            giftSort.Storecode = OPStaticVar.MainStoreCode;
            giftSort.Clientuniquekey = OPStaticVar.MainUniqueKey;
            giftSort.Uploaddate = DateTime.Now;
            giftSort.Modifydate = giftSort.Uploaddate;
            try
            {
                services.AddGiftSortInit(giftSort);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 会员等级设置
        /// </summary>
        public void InitMermberLevel()
        {
            MerLevelService services = new MerLevelService();
            IList<MerMemberLevel> list = services.GetMerMeberLevelRecords();
            // Written as the inverse of the other Init guards but with the same rule: only a null
            // or empty level list leads to an insert.
            if (list == null || list.Count == 0)
            {
                MerMemberLevel melevel = new MerMemberLevel();
                melevel.Merid = OPStaticVar.MerID;
                melevel.Levelcode = "mrjb010";
                melevel.Levelname = "默认级别";
                // "永久" is the same literal that GetEndValidDate treats as no expiry, returning
                // DateTime.MinValue for it.
                melevel.Valdate = "永久";
                // The numeric fields start at neutral values: a factor of 1.0 in Dicount, and 0.0
                // for every credit, threshold, value and cash amount.
                melevel.Dicount = 1.0;
                melevel.Credit = 0.0;
                melevel.Lowcomsum = 0.0;
                melevel.Lowvalue = 0.0;
                melevel.Firstcredit = 0.0;
                melevel.Firstvalue = 0.0;
                melevel.Sellcash = 0.0;
                melevel.Referrercredit = 0.0;
                melevel.Meberrule = "";
                melevel.Note = "";
                melevel.Status = "0";
                // The flags are stored as "0"/"1" strings rather than booleans. Uploaddate and
                // Modifydate are not set here, unlike in the other Init methods.
                melevel.Enabledowngrade = "1";
                melevel.Enablescorepay = "1";
                melevel.Enableextentvalidity = "0";
                melevel.Enableupgrade = "0";
                melevel.Storecode = OPStaticVar.MainStoreCode;
                melevel.Clientuniquekey = OPStaticVar.MainUniqueKey;
                try
                {
                    services.InsertMerMeberLevelInit(melevel);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 添加系统账户操作
        /// </summary>
        public void InitAdminUserInfo()
        {
            new MerUserInfoServices();
            MerUserInfo user = new MerUserInfo();
            user.Sqlstr = "and 1=1"; //设置查询单个用户条件
            MerUserInfoServices services = new MerUserInfoServices();
            // The three updates run in this order on fresh service objects, and none of their
            // results is checked. There is no try block, so an exception from any of them reaches
            // the caller and skips the later ones.
            services.UpdatePromissionMerid();
            services.UpdatePromissionEventMerid();
            MerReportServices mrServices = new MerReportServices();
            mrServices.UpdateReportMerid();
            // Processes pending window messages once the updates finish, so the UI can repaint
            // after a possibly long run of database work.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        ///  格式化记录，用于取代记录中的NULL值（转换为空字符串）
        /// </summary>
        /// <param name="sourceDT"></param>
        /// <returns></returns>
        public DataTable FormatDataTable(DataTable sourceDT, DataTable targetDT)
        {
            // Copies rows by position, writing the ToString() of each source value, so DBNull
            // becomes an empty string. targetDT must already have at least as many columns as
            // sourceDT, in the same order.
            int columncounts = sourceDT.Columns.Count;
            for (int i = 0; i < sourceDT.Rows.Count; i++)
            {
                try
                {
                    // A new row is appended first so that Rows[i] exists for the column writes.
                    // Because writes go through Rows[i], targetDT should start with no rows, or
                    // earlier rows would be overwritten while blank rows pile up at the end.
                    targetDT.Rows.Add(targetDT.NewRow());
                    for (int j = 0; j < sourceDT.Columns.Count; j++)
                    {
                        targetDT.Rows[i][j] = sourceDT.Rows[i][j].ToString();
                    }
                }
                catch (Exception)
                {

                    // Any failure is rethrown unchanged with its original stack trace, leaving
                    // targetDT holding the rows copied so far.
                    throw;
                }
            }
            return targetDT;
        }

        /// <summary>
        /// 使用OleDB读取本地Access报表
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataTable LoadReport(string sql, DataTable dt)
        {
            // The OleDb names are aliases for the Mono SQLite types in the using list, and the
            // connection string comes from the mapper's data source. The report query therefore
            // runs against the same local database as the services.
            string dbPath = new BaseService().SqlMap.DataSource.ConnectionString;
            DataTable temptable = new DataTable();
            DataTable targetDT = new DataTable();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
            OleDbConnection firstConn = new OleDbConnection(dbPath);
            try
            {
                dataAdapter = new OleDbDataAdapter(sql, firstConn);
                // Fill opens a closed connection itself and closes it again afterwards, so no
                // explicit Open is needed. Columns and their types come from the query result.
                dataAdapter.Fill(temptable);
            }
            catch (Exception)
            {

                throw;
            }
            // The raw result is copied into the caller's dt as strings, so dt must define matching
            // columns in query order; the same dt object is returned.
            targetDT = FormatDataTable(temptable, dt);
            return targetDT;
        }

        #endregion 商户自动开通时，系统初始化默认数据

        /// <summary>
        /// 从远端加载会员信息,传入会员卡号
        /// 判断是否为卡面编号（用；？判断为2磁道信息;旧的会员卡导入的会员卡号为19位数字;新的会员卡卡号为17位有效卡号）
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public Mermemberinfo LoadMemberInfo(String code)
        {
            // Null or empty input returns null without any network call.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            // Only one identifying field is set, chosen by the first rule that matches in this
            // order: track-2 markers, mobile pattern, 17 characters starting with "2", then 16 to
            // 19 digits. Input matching none is still posted with only Merid set.
            Mermemberinfo info = new Mermemberinfo();
            info.Merid = OPStaticVar.MerID;

            // A single ASCII ";" or "?" is enough to trigger track-2 handling, while the
            // full-width forms need both to be present. For example, ";1234=5678?" becomes
            // Cardtrk2 "1234=5678", with both marker styles removed and the text trimmed.
            if ((code.Contains("？") && code.Contains("；")) || (code.Contains(";") || code.Contains("?")))
            {
                info.Cardtrk2 = code.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(code, "^(0|86|17951)?(13[0-9]|15[012356789]|18[0-9]|14[57])[0-9]{8}$"))//修改为更严格的手机号码正则表达式
            {
                // The pattern allows an optional 0, 86 or 17951 prefix before an eleven-digit
                // number starting 13x, 14[57], 15x or 18x. For example, "8613812345678" (86 + 138
                // + eight digits) matches and is sent as Mobile.
                info.Mobile = code;
            }
            else if (code.Length == 17 && code.StartsWith("2"))
            {
                // This rule comes before the digit-range rule, so a 17-digit number starting with
                // "2" is sent as Username and never as Cardno.
                info.Username = code;
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(code, "^[0-9]{16,19}$"))
            {
                // Reached only for pure 16 to 19 digit strings that failed the earlier rules; for
                // example, a 19-digit number is sent as Cardno.
                info.Cardno = code;
            }
            // The endpoint path is appended directly to ServiceOnlineUrl, so the configured base
            // URL has to end with a slash for this to form a valid address.
            string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/membershipCardRead.do";

            // Posts the partially filled member record; the reply is expected as XML text.
            string xmlStr = HttpHelper.SendPostHttpRequest(url, info);  //发送查询的Member对象

            // The returned object comes from parsing the reply and replaces the request record, so
            // none of the fields set above survive unless the server sends them back.
            info = XmlHelper.GetInstance().TurnXmlToClass<Mermemberinfo>(xmlStr, com.etnetera.EncodeType.HASH);

            return info;
        }

        /// <summary>
        /// 从远端加载会员信息，传入会员卡面编号
        /// </summary>
        /// <param name="cardTK2"></param>
        /// <param name="cardCode"></param>
        /// <returns></returns>
        public Mermemberinfo LoadMemberInfoByCardTK2(String cardTK2, out string cardCode)
        {
            // Set first so that cardCode is an empty string on every path that returns null.
            cardCode = "";
            if (!string.IsNullOrEmpty(cardTK2))
            {
                // The raw swipe framing is required: a leading ";" with a trailing "?", or the
                // full-width pair. Mixed forms such as a half-width start with a full-width end
                // are rejected.
                if ((cardTK2.StartsWith(";") && cardTK2.EndsWith("?")) || (cardTK2.StartsWith("；") && cardTK2.EndsWith("？")))
                {
                    string card2 = cardTK2.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    if (card2.Contains("="))
                    {
                        // The card code is everything before the first "=". For example,
                        // ";6212340000000000123=4912?" gives "6212340000000000123", which has 19
                        // digits and is then sent by LoadMemberInfo as Cardno.
                        int index = card2.IndexOf("=");
                        cardCode = card2.Substring(0, index);
                        return LoadMemberInfo(cardCode);
                    }
                }
            }
            // Reached when the input is empty, lacks the framing or has no "="; no network call is
            // made in these cases.
            return null;
        }

        /// <summary>
        /// 获取卡号，传入卡面2磁道信息
        /// </summary>
        /// <param name="cardTK2"></param>
        /// <returns></returns>
        public String GetCardNoByCardTK2(String cardTK2)
        {
            // Uses the same framing and "=" rules as LoadMemberInfoByCardTK2 but works locally
            // only, with no server call.
            if (!string.IsNullOrEmpty(cardTK2))
            {
                if ((cardTK2.StartsWith(";") && cardTK2.EndsWith("?")) || (cardTK2.StartsWith("；") && cardTK2.EndsWith("？")))
                {
                    string card2 = cardTK2.Replace("；", "").Replace("？", "").Replace(";", "").Replace("?", "").Trim();
                    if (card2.Contains("="))
                    {
                        int index = card2.IndexOf("=");
                        // Substring(0, index) stops just before the "=", so the separator and
                        // everything after it are dropped.
                        String cardNo = card2.Substring(0, index);
                        return cardNo;

                    }
                }
            }
            // An empty string, rather than null, signals input that was rejected.
            return "";
        }

        /// <summary>
        /// 将double数据类型保留两位小数
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static double Convert2Double(double param)
        {
            // Truncates rather than rounds by cutting the decimal text after two digits. For
            // example, 3.14159 gives "3.14159", then "3.14", then 3.14; 2.999 gives 2.99.
            string strParam = param.ToString();
            int indexPoint = strParam.IndexOf('.');
            // Values with no "." or with at most two decimals are left as they are. The search is
            // for a literal ".", so the cut only happens when the current culture prints "." as
            // the decimal separator.
            if (indexPoint >= 0 && indexPoint < strParam.Length - 2)
            {
                strParam = strParam.Substring(0, indexPoint + 3);
            }
            return Convert.ToDouble(strParam);
        }

        /// <summary>
        /// 条件输入带小数点后面保留2位数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static String Convert2String(Object obj)
        {
            // Null gives an empty string, not "0.00".
            if (obj == null)
            {
                return "";
            }
            string param = obj.ToString();
            // Pads or cuts the text form to two decimals: "5" gives "5.00", "5.1" gives "5.10" and
            // "5.129" gives "5.12", truncated rather than rounded.
            if (param.Contains("."))
            {
                string[] arry = param.Split('.');
                // arry[1] is the text after the first "."; a single decimal digit gets one "0"
                // appended.
                if (arry[1].Length < 2)
                {
                    param = param + "0";
                }
                else
                {
                    int indexPoint = param.IndexOf('.');
                    param = param.Substring(0, indexPoint + 3);
                }
            }
            else
            {
                param = param + ".00";
            }
            return param;
        }

        /// <summary>
        /// 平台设备专用---通过查询接口查询卡额度----调用MIS平台的DLL库来实现
        /// </summary>
        /// <param name="cardtk2"></param>
        /// <returns></returns>
        public static String QueryCardBanlace(String cardtk2)
        {
            // Starts at "0.00", so empty input and any return code other than "00" both give that
            // string rather than an error.
            String balance = "0.00";
            if (string.IsNullOrEmpty(cardtk2))
            {
                return balance;
            }
            try
            {
                CaiShenMIS mis = new CaiShenMIS(); //平台设备专用
                // The query goes through the CaiShenMIS device library with an empty second
                // argument; any exception it throws is passed on to the caller by the rethrow
                // below.
                CardTrans mCardInfo = mis.Query(cardtk2, "");
                if (mCardInfo.szRetCode == "00")
                {
                    // The balance string is returned exactly as the device reports it, without
                    // reformatting to two decimals.
                    balance = mCardInfo.szBalance;
                }
                else
                {
                    balance = "0.00";
                }
            }
            catch (Exception)
            {
                throw;
            }
            return balance;
        }

        /// <summary>
        /// 获取会员产品的有效期
        /// </summary>
        /// <param name="valiDate"></param>
        /// <returns></returns>
        public static DateTime GetEndValidDate(string valiDate)
        {
            // DateTime.MinValue is the shared marker for both "永久" (no expiry) and any unit this
            // switch does not know.
            DateTime endtime = DateTime.MinValue;
            if (valiDate != "永久")
            {
                // Expects "count,unit" and counts from DateTime.Now, so the result depends on when
                // it is called. For example, "3,月" adds three months, "2,周" adds 14 days and
                // "1,季度" adds three months. Null, a value with no comma or a non-numeric count
                // throws.
                string[] arr = valiDate.Split(',');
                int time = Convert.ToInt32(arr[0]);
                switch (arr[1])
                {
                    case "天":
                        endtime = DateTime.Now.AddDays(time);
                        break;
                    case "周":
                        endtime = DateTime.Now.AddDays(time * 7);
                        break;
                    case "月":
                        endtime = DateTime.Now.AddMonths(time);
                        break;
                    case "季度":
                        endtime = DateTime.Now.AddMonths(time * 3);
                        break;
                    case "年":
                        endtime = DateTime.Now.AddYears(time);
                        break;
                    default:
                        endtime = DateTime.MinValue;
                        break;
                }
            }
            else
            {
                endtime = DateTime.MinValue;
            }
            return endtime;
        }

        /// <summary>
        /// Encodes with the system default encoding, so the same text can give different Base64 on
        /// machines with different code pages.
        /// </summary>
        public static string EncodeBase64(string source)
        {
            if (!string.IsNullOrEmpty(source))
            {
                // Null or empty input skips encoding and returns "".
                return Convert.ToBase64String(Encoding.Default.GetBytes(source));
            }
            return "";
        }

        /// <summary>
        /// 获取操作返回提示信息
        /// </summary>
        /// <param name="retCode"></param>
        /// <returns></returns>
        public static string GetRetMessage(string retCode)
        {
            // Both "00" and "0" mean success. Codes are matched as exact strings, so "1" does not
            // match "01", and "010" and "020" are separate from "10". Unknown codes give the same
            // text as "99".
            string retMsg = "";
            switch (retCode)
            {
                case "00":
                case "0":
                    retMsg = "成功！";
                    break;
                case "01":
                    retMsg = "无此数据！";
                    break;
                case "02":
                    retMsg = "时间格式错误！";
                    break;
                case "03":
                    retMsg = "数据格式异常！";
                    break;
                case "04":
                    retMsg = "数据库异常！";
                    break;
                case "05":
                    retMsg = "ID格式异常！";
                    break;
                case "99":
                    retMsg = "其他错误！";
                    break;
                case "06":
                    retMsg = "CODE为空！";
                    break;
                case "07":
                    retMsg = "起始卡号不存在！";
                    break;
                case "08":
                    retMsg = "终止卡号不存在！";
                    break;
                case "09":
                    retMsg = "卡段不存在！";
                    break;
                case "10":
                    retMsg = "卡号不连续，不再同一店下！";
                    break;
                case "11":
                    retMsg = "该批卡不属于此门店！";
                    break;
                case "010":
                    retMsg = "微信公众号绑定有误！";
                    break;
                case "100":
                    retMsg = "请求失败！";
                    break;
                case "020":
                    retMsg = "微信公众号未认证！";
                    break;
                default:
                    retMsg = "其他错误！";
                    break;
            }
            return retMsg;
        }

        /// <summary>
        /// 读取和修改config.ini里面MERCHANT_ID和TERMINAL_ID的值
        /// </summary>
        public static bool ReadAndWriteFile(string merid, string termid)
        {
            try
            {
                // An empty merid is treated as nothing to do and reports success without touching
                // the file; termid is not checked before it is written.
                if (string.IsNullOrEmpty(merid))
                {
                    return true;
                }
                string fileContent = "";
                // Reads the whole file and closes it before rewriting. Open mode throws if the
                // file is missing, and the catch below turns that into false.
                FileStream filestream = new FileStream(OPStaticVar.MisConfigPath, FileMode.Open);
                StreamReader sr = new StreamReader(filestream, Encoding.Default);
                fileContent = sr.ReadToEnd();
                filestream.Flush();
                filestream.Close();
                sr.Close();

                //设置正则表达式
                String p_TermID = @"(?<=TERMINAL_ID=)\d+";
                String p_MerID = @"(?<=MERCHANT_ID=)\d+";

                //执行。
                Regex reg = new Regex(p_TermID);
                // The look-behinds replace only the digit run after each key and keep the key
                // itself; for example, "TERMINAL_ID=0001" with termid "77" becomes
                // "TERMINAL_ID=77". Every occurrence is replaced, while a key with an empty or
                // non-numeric value does not match and stays unchanged.
                fileContent = reg.Replace(fileContent, termid);
                reg = new Regex(p_MerID);
                fileContent = reg.Replace(fileContent, merid);

                // Create mode truncates the file, and the edited text is written back in the same
                // default encoding it was read with.
                FileStream fs = new FileStream(OPStaticVar.MisConfigPath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                sw.Write(fileContent);
                sw.Flush();
                sw.Close(); //强制将缓冲区数据写入到文件中。
                filestream.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 读取和修改config.ini里面MERCHENT_NAME的值
        /// </summary>
        /// <param name="newMerName"></param>
        /// <returns></returns>
        public static bool ReplaceMerName(string newMerName)
        {
            try
            {
                string fileContent = "";
                FileStream filestream = new FileStream(OPStaticVar.MisConfigPath, FileMode.Open);
                StreamReader sr = new StreamReader(filestream, Encoding.Default);
                fileContent = sr.ReadToEnd();
                filestream.Flush();
                filestream.Close();
                sr.Close();

                //设置正则表达式
                String pat = @"(?<=MERCHANT_NAME=)\w+";

                //执行。

                Regex r = new Regex(pat);
                // \w+ matches the run of word characters after "MERCHANT_NAME=", which in .NET
                // includes CJK letters. There is no empty-input guard here, unlike in
                // ReadAndWriteFile.
                fileContent = r.Replace(fileContent, newMerName);

                FileStream fs = new FileStream(OPStaticVar.MisConfigPath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                sw.Write(fileContent);
                sw.Flush();
                sw.Close(); //强制将缓冲区数据写入到文件中。
                filestream.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 读取config.ini里面上次更新的时间UPDATE，判断是否需要进行下载数据操作
        /// </summary>
        /// <returns>true,表示需要下载；false，表示不需要下载</returns>
        public static bool CampareDate()
        {
            try
            {
                string fileContent = "";
                // Opened read-only, since this method only inspects the file.
                FileStream filestream = new FileStream(OPStaticVar.MisConfigPath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(filestream, Encoding.Default);
                fileContent = sr.ReadToEnd();
                filestream.Flush();
                filestream.Close();
                sr.Close();

                // Looks for "UPDATE=" followed by a date and time in yyyy-M-d H:m:s shape. When no
                // such value is found, the method falls through to return true, so a download is
                // requested.
                string p_Date = @"(?<=UPDATE=)\d{4}-\d{1,2}-\d{1,2}\s{1}\d{1,2}:\d{1,2}:\d{1,2}";
                Regex reg = new Regex(p_Date);
                Match m = reg.Match(fileContent);
                if (!string.IsNullOrEmpty(m.Value))
                {
                    DateTime dt = Convert.ToDateTime(m.Value.ToString());
                    // Only calendar dates are compared, ignoring time of day. An update at 23:59
                    // yesterday gives 1 day and returns true, while one at 00:01 today gives 0 and
                    // returns false.
                    int i = (DateTime.Now.Date - dt.Date).Days;
                    if (i >= 1) //上次更新是在一天前
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // A read or date-conversion failure is logged and also treated as needing a
                // download.
                cErrLog.WriteLog(ex.ToString());
                return true;
            }
        }

        /// <summary>
        /// 记录每次下载更新操作的时间
        /// </summary>
        /// <returns></returns>
        public static bool RecordUpTime()
        {
            try
            {
                string fileContent = "";
                FileStream filestream = new FileStream(OPStaticVar.MisConfigPath, FileMode.Open);
                StreamReader sr = new StreamReader(filestream, Encoding.Default);
                fileContent = sr.ReadToEnd();
                filestream.Flush();
                filestream.Close();
                sr.Close();

                // The test is for the text "UPDATE" anywhere in the file. If it is present, the
                // timestamp is replaced in place; otherwise a new [UPLOAD] section is appended,
                // which CampareDate will find on its next call.
                if (fileContent.Contains("UPDATE"))
                {
                    //设置正则表达式
                    String p_Date = @"(?<=UPDATE=)\d{4}-\d{1,2}-\d{1,2}\s{1}\d{1,2}:\d{1,2}:\d{1,2}";

                    //执行。
                    Regex reg = new Regex(p_Date);
                    // The written value has the same shape the CampareDate pattern and this regex
                    // look for, so later calls can read and replace it.
                    fileContent = reg.Replace(fileContent, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));

                    FileStream fs = new FileStream(OPStaticVar.MisConfigPath, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.Write(fileContent);
                    sw.Flush();
                    sw.Close(); //强制将缓冲区数据写入到文件中。
                    filestream.Close();
                }
                else
                {
                    // Append mode adds the new section after the existing content without
                    // rewriting it.
                    FileStream fs = new FileStream(OPStaticVar.MisConfigPath, FileMode.Append);
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.WriteLine();
                    sw.WriteLine("[UPLOAD]");
                    sw.WriteLine("UPDATE=" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));
                    sw.Flush();
                    sw.Close(); //强制将缓冲区数据写入到文件中。
                    filestream.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 在config.ini文件里面读取授权码
        /// </summary>
        /// <returns></returns>
        public static string GetAuthCode()
        {
            // Unlike the methods around it, this has no try block, so a missing or locked config
            // file throws to the caller.
            string fileContent = "";
            FileStream filestream = new FileStream(OPStaticVar.MisConfigPath, FileMode.Open);
            StreamReader sr = new StreamReader(filestream, Encoding.Default);
            fileContent = sr.ReadToEnd();
            filestream.Flush();
            filestream.Close();
            sr.Close();
            // Returns the word-character run after the first "LICKEY=". A key with an empty value
            // gives "" because the match fails and its Value is empty.
            if (fileContent.Contains("LICKEY"))
            {
                //设置正则表达式
                String p_Code = @"(?<=LICKEY=)\w+";

                //执行。
                Regex reg = new Regex(p_Code);
                Match m = reg.Match(fileContent);
                return m.Value;
            }
            return "";
        }

        /// <summary>
        /// 记录服务器返回来的lickey
        /// </summary>
        /// <param name="lickey"></param>
        /// <returns></returns>
        public static bool RecordLickey(string lickey)
        {
            try
            {
                string fileContent = "";
                FileStream filestream = new FileStream(OPStaticVar.MisConfigPath, FileMode.Open);
                StreamReader sr = new StreamReader(filestream, Encoding.Default);
                fileContent = sr.ReadToEnd();
                filestream.Flush();
                filestream.Close();
                sr.Close();

                // Mirrors RecordUpTime: an existing LICKEY value is replaced in place, or else a
                // new [AUTH] section is appended. If the key exists with an empty value, \w+ finds
                // nothing, the file is rewritten unchanged, and true is still returned.
                if (fileContent.Contains("LICKEY"))
                {
                    //设置正则表达式
                    String pat = @"(?<=LICKEY=)\w+";

                    //执行。
                    Regex r = new Regex(pat);
                    fileContent = r.Replace(fileContent, lickey);

                    FileStream fs = new FileStream(OPStaticVar.MisConfigPath, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.Write(fileContent);
                    sw.Flush();
                    sw.Close(); //强制将缓冲区数据写入到文件中。
                    filestream.Close();
                }
                else
                {
                    // The new key goes at the end of the file in its own section, so GetAuthCode
                    // can find it with the same pattern.
                    FileStream fs = new FileStream(OPStaticVar.MisConfigPath, FileMode.Append);
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.WriteLine();
                    sw.WriteLine("[AUTH]");
                    sw.WriteLine("LICKEY=" + lickey);
                    sw.Flush();
                    sw.Close(); //强制将缓冲区数据写入到文件中。
                    filestream.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 递增票据号，并返回
        /// </summary>
        /// <param name="oldInvoiceNo"></param>
        /// <returns></returns>
        public static string AddInvoiceNo(string oldInvoiceNo)
        {
            // Input that cannot be parsed, such as "" or null, leaves no at 0, so the result is
            // "000001".
            int no = 0;
            int.TryParse(oldInvoiceNo, out no);
            int newNo = no + 1;
            // Wraps after the largest six-digit number: "999999" gives "000001", never "000000".
            if (newNo > 999999)
            {
                newNo = 1;
            }
            // D6 zero-pads to six digits, so "000041" gives "000042".
            return string.Format("{0:D6}", newNo);
        }

        /// <summary>
        /// 记录票据号，每次调取打印小票时递增1
        /// </summary>
        /// <returns></returns>
        public static string RecordInvoice()
        {
            try
            {
                string fileContent = string.Empty;
                string newInvoice = string.Empty;
                FileStream filestream = new FileStream(OPStaticVar.MisConfigPath, FileMode.Open);
                StreamReader sr = new StreamReader(filestream, Encoding.Default);
                fileContent = sr.ReadToEnd();
                filestream.Flush();
                filestream.Close();
                sr.Close();

                // Without an INVOICE_NO entry, nothing is written and an empty string is returned.
                // The number only advances when the key already exists.
                if (fileContent.Contains("INVOICE_NO"))
                {
                    //设置正则表达式
                    String pat = @"(?<=INVOICE_NO=)\d{6}";

                    //执行。
                    Regex reg = new Regex(pat);
                    // If no six-digit value follows the key, the match fails, oldInvoice becomes
                    // "", and AddInvoiceNo yields "000001".
                    Match mth = reg.Match(fileContent);
                    string oldInvoice = string.Empty;
                    if (mth != null)
                    {
                        oldInvoice = mth.Groups[0].Value;
                    }
                    newInvoice = AddInvoiceNo(oldInvoice);
                    // Replacing through the same pattern rewrites every six-digit value after
                    // "INVOICE_NO="; for example, "INVOICE_NO=000041" becomes "INVOICE_NO=000042",
                    // and "000042" is returned.
                    fileContent = reg.Replace(fileContent, newInvoice);

                    FileStream fs = new FileStream(OPStaticVar.MisConfigPath, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                    sw.Write(fileContent);
                    sw.Flush();
                    sw.Close(); //强制将缓冲区数据写入到文件中。
                    filestream.Close();
                }
                return newInvoice;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the failure is reported as an empty
                // string, the same result as a missing key.
                cErrLog.WriteLog(ex.Message);
                return string.Empty;
            }
        }

        //读注册表
        public Dictionary<string, string> GetRegedit()
        {
            // Returns null when the FRX key is missing. It returns an empty dictionary when CRM or
            // the "lickey" value is missing, or when write access is refused, because those cases
            // throw inside the try and the exception is discarded.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                RegistryKey myRegKey = null;

                string result = "";

                // Opened writable even though it is only read, so an account without write rights
                // lands in the catch and gets an empty dictionary.
                myRegKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FRX", true);

                if (myRegKey == null)
                    return null;

                myRegKey = myRegKey.OpenSubKey("CRM", true);

                // The value is converted to text whatever its registry type; a missing value makes
                // this line throw.
                result = myRegKey.GetValue("lickey").ToString();

                dic.Add("lickey", result);

                myRegKey.Close();

            }
            catch (Exception)
            {

            }
            return dic;


        }

        //写注册表
        public void WriteRegedit(string key, string value)
        {
            try
            {
                // CreateSubKey opens an existing key instead of failing, so repeated calls reuse
                // Software\FRX\CRM under the current user.
                RegistryKey rsk = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("FRX");
                if (rsk == null)
                    return;
                RegistryKey rs = rsk.CreateSubKey("CRM");
                if (rs == null)
                    return;
                // Overwrites any existing value with the same name; registry errors are rethrown
                // to the caller.
                rs.SetValue(key, value);

            }
            catch (Exception)
            {

                throw;
            }



        }

        public Image GetImage(string imagePath)
        {
            try
            {
                // Both branches load through WebRequest, which accepts local file paths as well as
                // http addresses. The ping check only runs when the path is not an existing local
                // file.
                if (System.IO.File.Exists(imagePath)) //如果存在文件
                {
                    return Image.FromStream(System.Net.WebRequest.Create(imagePath).GetResponse().GetResponseStream());
                }
                else//如果不存在图片，加载服务器文件
                {
                    // Without network connectivity, null is returned straight away instead of
                    // waiting for a request to time out.
                    if (GetNetConnectedState.CheckNetStateByPing()) //网络连接的状态进行判断
                    {
                        return Image.FromStream(System.Net.WebRequest.Create(imagePath).GetResponse().GetResponseStream());
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any load or network failure is logged and turned into null, so callers must
                // handle a missing image.
                cErrLog.WriteLog("----获取图片错误：" + ex.ToString());
                return null;
            }
        }

        public static void TurnByteToImage(string filename, string imagestr)
        {
            try
            {
                // Does nothing unless both the name and the Base64 text are non-empty.
                if (!string.IsNullOrEmpty(filename) && !string.IsNullOrEmpty(imagestr))
                {
                    if (!Directory.Exists(OPStaticVar.picpath))
                    {
                        Directory.CreateDirectory(OPStaticVar.picpath);
                    }
                    // picpath and filename are joined by plain concatenation, so picpath must end
                    // with a path separator. An existing file with the same name is overwritten,
                    // and errors, including invalid Base64, are logged rather than thrown.
                    string imagepath = OPStaticVar.picpath + filename;
                    FileStream fs = new FileStream(imagepath, FileMode.Create);
                    BinaryWriter bw = new BinaryWriter(fs);
                    bw.Write(Convert.FromBase64String(imagestr));
                    bw.Close();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("---------二进制转换图片错误：" + ex.ToString());
            }
        }

        /// <summary>
        /// 将图片转换为二进制
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static byte[] SetImageToByteArray(string fileName)
        {
            // A missing file gives null before any stream is opened.
            if (!System.IO.File.Exists(fileName))
            {
                return null;
            }

            FileStream fReadFile = null;

            try
            {

                // FileShare.ReadWrite lets the file be read while other processes still have it
                // open for writing.
                fReadFile = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // The length is cast to int, so this only suits files under 2 GB; the whole file
                // is read into a single array.
                int iFileSize = (int)fReadFile.Length;
                byte[] btFile = new byte[iFileSize];
                fReadFile.Read(btFile, 0, iFileSize);
                fReadFile.Seek(0, SeekOrigin.Begin);
                return btFile;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                fReadFile.Close();
            }


        }

        /// <summary>
        /// image转为byte[]
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static byte[] ImgToByte(Image img)
        {
            MemoryStream ms = new MemoryStream();//将Image转成内存流
            byte[] imgstreamBuffer = null;//将内存流转成二进制数组
            // Always encodes as PNG, whatever the source image's format was.
            img.Save(ms, ImageFormat.Png);
            // GetBuffer returns the stream's internal array without copying it.
            imgstreamBuffer = ms.GetBuffer();
            return imgstreamBuffer;
        }

        //将二进制数据转换为Image
        public static Image ByteToImg(byte[] byt)
        {
            // The stream is not disposed here, because GDI+ needs the source stream to stay open
            // for the lifetime of the Image built from it.
            MemoryStream ms = new MemoryStream(byt);//将二进制数据转成内存流
            Image img = Image.FromStream(ms);//将内存流转成Image
            return img;
        }

        ///<summary>
        ///获取图片名称
        ///</summary>
        ///<param name="url"></param>
        ///<returns></returns>
        public static string GetPicnameByUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return "";
            }
            // Extracts the first run of exactly 14 digits followed by ".png"; for example,
            // ".../12345678901234.png" gives "12345678901234.png". A URL with no such run gives
            // "".
            string patten = @"\d{14}\.png";
            Regex regex = new Regex(patten);
            Match match = regex.Match(url);
            return match.Value.ToString();
        }

        /// <summary>
        /// 判断是否中文字符
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public bool IsChinese(char c)
        {
            // Covers only the CJK Unified Ideographs range U+4E00 to U+9FA5. Full-width
            // punctuation and other CJK blocks return false, so GetSubString counts them as one
            // byte wide.
            return (c >= 0x4e00 && c <= (0x9fa5));
        }

        /// <summary>
        /// 获取实际字符串长度
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int GetByteLength(string str)
        {
            // The width is the byte count in the system default encoding; under a double-byte code
            // page a Chinese character counts as 2, matching the weight GetSubString gives it.
            return System.Text.Encoding.Default.GetByteCount(str);
        }

        /// <summary>
        /// C#取得字符串的子串-支持汉字
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="startIdx">起始位置-字节数</param>
        /// <param name="len">长度</param>
        /// <returns></returns>
        public string GetSubString(string str, int startIdx, int len)
        {
            // startIdx and len are display widths, not character indexes: characters in
            // IsChinese's range count 2 and all others count 1.
            int slen = GetByteLength(str);   //获取真实的字符串长度  

            // A start at or past the total width returns "".
            if ((startIdx + 1) > slen)   //判断起始点是否越界
                return "";


            int idx = 0;    //字符下标  

            int lastCount = 0;  //剩余的长度

            int one = 0;
            bool started = false;
            string newStr = "";

            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];

                // idx is the width before the current character, so a two-byte character that
                // starts one byte before startIdx is skipped, and copying begins with the
                // character after it.
                if (idx >= startIdx)
                {
                    newStr += c;
                    started = true;
                }

                // The width used here comes from IsChinese, not from the encoding, so it can
                // differ from GetByteLength for characters outside that range.
                if (IsChinese(c))
                {
                    one = 2;
                }
                else
                {
                    one = 1;
                }

                idx += one;

                if (started)
                {
                    lastCount += one;
                    // Stops once lastCount + 1 reaches len. For example, "abcdef" with start 0 and
                    // len 4 gives "abc" (after "c", 3 + 1 >= 4), while "中文字" with the same
                    // arguments gives "中文" (after "文", 4 + 1 >= 4).
                    if ((lastCount + 1) >= len)
                        break;
                }
            }
            return newStr;
        }

        /// <summary>
        /// 根据字符串长度使字符串居中
        /// </summary>
        /// <param name="inStr"></param>
        /// <param name="totalLength"></param>
        /// <returns></returns>
        public string CenterAlignedString(string inStr, int totalLength)
        {
            // Empty or null input gives totalLength spaces.
            if (string.IsNullOrEmpty(inStr))
            {
                return "".PadLeft(totalLength);
            }
            string outStr = "";
            int length = GetByteLength(inStr);

            // Centering uses a fixed width of 27 bytes whatever totalLength is; totalLength is
            // only used to cut text wider than 27 through GetSubString.
            if (length > 27)
            {
                outStr = GetSubString(inStr, 0, totalLength);
            }
            else
            {
                // Only left padding is added. For example, "ABC" is 3 bytes: (27 - 3) / 2 = 12,
                // and PadLeft(15) gives 12 spaces followed by "ABC". PadLeft counts characters,
                // which works here because the padding is all single-byte spaces.
                int leftLength = (27 - length) / 2;
                outStr = inStr.PadLeft(leftLength + inStr.Length);

            }
            return outStr;
        }

        /// <summary>
        ///获取顺序码加17位
        /// </summary>
        public string GetUniqueCode2()
        {
            int a;
            // The result is a 17-digit timestamp down to milliseconds, then the milliseconds again
            // as three digits, then a random number from 1000 to 9999, for 24 characters in all.
            lock (CodeRandom) { a = CodeRandom.Next(1000, 10000); }
            return String.Format("{0:yyyyMMddHHmmssfff}", DateTime.Now) + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + a.ToString();
        }

        /// <summary>
        ///获取顺序码加14位
        /// </summary>
        public string GetUniqueCode()
        {
            int a;
            lock (CodeRandom) { a = CodeRandom.Next(1000, 10000); }
            // The result is a 14-digit timestamp to the second, then three millisecond digits,
            // then a four-digit random number, for 21 characters. Two calls within the same
            // millisecond differ only if their random parts differ.
            return String.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + a.ToString();
        }

        public bool GetShowNoviceGuide()
        {
            string fileContent = "";
            IniFile iniFile = new IniFile(OPStaticVar.ConfigPath);
            // Defaults to true, so the guide shows when the config file is missing.
            bool result = true;
            if (iniFile.Existed())
            {
                //获取节点: [Init].ShowNoviceGuide的值
                fileContent = iniFile.ReadValue("Init", "ShowNoviceGuide");
                // bool.TryParse accepts "True"/"False" in any letter case; anything else,
                // including an empty value, shows the guide.
                if (!bool.TryParse(fileContent, out result))
                {
                    result = true;
                }
            }
            return result;
        }

        public void SaveShowNoviceGuide(bool show)
        {
            IniFile iniFile = new IniFile(OPStaticVar.ConfigPath);
            // bool.ToString writes "True" or "False", which GetShowNoviceGuide parses back.
            try
            {
                //更新ShowNoviceGuide的值
                iniFile.WriteValue("Init", "ShowNoviceGuide", show.ToString());
            }
            catch (Exception ex)
            {
                // The failure is logged and otherwise ignored, so the caller cannot tell that the
                // setting was not saved.
                cErrLog.WriteLog("将ShowNoviceGuide写入配置文件config.ini时失败：" + ex.ToString());
                return;
            }
            return;
        }

        /// <summary>
        /// 获取授权码的返回状态描述
        /// </summary>
        /// <param name="retcode"></param>
        /// <returns></returns>
        public string GetAuthRetMsg(string retcode)
        {
            // "02" and "05" map to the same text. Any code not listed gives the generic
            // authorization-failure message, and there is no success entry.
            string msg = string.Empty;
            switch (retcode)
            {
                case "01":
                    msg = "商户编号不存在!";
                    break;
                case "02":
                    msg = "授权码不存在!";
                    break;
                case "03":
                    msg = "授权码信息不存在!";
                    break;
                case "11":
                    msg = "授权码错误，请重新输入";
                    break;
                case "04":
                    msg = "商户编码错误，请重新输入";
                    break;
                case "05":
                    msg = "授权码不存在!";
                    break;
                case "06":
                    msg = "返回信息不存在!";
                    break;
                case "07":
                    msg = "异常信息!";
                    break;
                case "08":
                    msg = "验签失败!";
                    break;
                case "09":
                    msg = "获取客户端IP地址失败!";
                    break;
                case "10":
                    msg = "授权信息已被使用!";
                    break;
                default:
                    msg = "授权失败！";
                    break;
            }

            return msg;
        }

        /// <summary>
        /// 获取本机的外网IP地址
        /// </summary>
        /// <returns></returns>
        public string GetIpAddress()
        {
            try
            {
                // Fetches an external web page over HTTP, and the public IP is taken from the text
                // the page returns.
                Uri uri = new Uri("http://iframe.ip138.com/ic.asp");
                WebRequest wr = WebRequest.Create(uri);
                Stream s = wr.GetResponse().GetResponseStream();
                if (s != null)
                {
                    StreamReader sr = new StreamReader(s, Encoding.Default);
                    string all = sr.ReadToEnd(); //读取网站的数据

                    // Returns the text between the first "[" and the next "]", with a lazy match
                    // so the match stops at the first closing bracket. A page without brackets
                    // gives an empty group value, and any request failure returns "".
                    Match match = System.Text.RegularExpressions.Regex.Match(all, @"(?<=(\[))[\s\S]*?(?=(\]))");
                    return match.Groups[0].Value;
                }
            }
            catch (Exception)
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// Get the MAC address of the first IP-enabled adapter.
        /// Access the Win32_NetworkAdapterConfiguration class.
        /// </summary>
        /// <returns>
        /// MAC address without colons.
        /// If unable to retrieve address 'unknow' is returned.</returns>
        public string GetMacAddress()
        {
            try
            {
                string strMac = "";
                // Queries WMI for network adapter configurations; results come back in WMI
                // enumeration order.
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    // Takes the first adapter with IPEnabled set and strips the colons from its
                    // MAC address. If none qualifies, "" is returned.
                    if ((bool)mo["IPEnabled"])
                    {
                        strMac = mo["MacAddress"].ToString().Replace(":", "");
                        break;
                    }

                }
                moc = null;
                mc = null;
                return strMac;
            }
            catch
            {
                // "unknow" is returned only when the WMI query or a property read throws.
                return "unknow";
            }
        }

        public string GetEnddate(string date)
        {
            string desc = string.Empty;
            // Expects the date as digits in yyyyMMdd order and inserts 年, 月 and 日 after the 4th,
            // 6th and 8th characters. Characters after the eighth are ignored, and the digits are
            // not validated.
            if (string.IsNullOrEmpty(date))
            {
                return "";
            }
            // Input shorter than eight characters gives "" instead of throwing on Substring.
            if (date.Length < 8)
            {
                return "";
            }
            desc = date.Substring(0, 4) + "年" + date.Substring(4, 2) + "月" + date.Substring(6, 2) + "日";
            //格式化后的字符串
            return desc;
        }

        public DateTime GetEnddateToDate(string date)
        {
            string enDate = string.Empty;
            if (string.IsNullOrEmpty(date))
            {
                return DateTime.MinValue;
            }
            // Unlike GetEnddate, this requires exactly eight characters; null, empty or
            // wrong-length input gives DateTime.MinValue.
            if (date.Length != 8)
            {
                return DateTime.MinValue;
            }
            enDate = date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-" + date.Substring(6, 2);
            // Parses the dashed form with the current culture, so values that are not real dates,
            // such as month 13, throw here.
            return Convert.ToDateTime(enDate);
        }

        public string GetCardState(string code)
        {
            // Unknown codes give an empty string, so callers can tell unmapped states apart from
            // mapped ones.
            string desc = string.Empty;
            switch (code)
            {
                case "00":
                    desc = "正常";
                    break;
                case "01":
                    desc = "已挂失";
                    break;
                case "02":
                    desc = "已冻结";
                    break;
                case "03":
                    desc = "已注销";
                    break;
                case "04":
                    desc = "已换卡";
                    break;
                case "05":
                    desc = "未开户";
                    break;
                case "06":
                    desc = "未领卡";
                    break;
                case "07":
                    desc = "待售卡";
                    break;
                case "08":
                    desc = "蓝卡";
                    break;
                case "09":
                    desc = "已赎回";
                    break;
                case "20":
                    desc = "已充值";
                    break;
                case "21":
                    desc = "待激活";
                    break;
                default:
                    desc = string.Empty;
                    break;
            }
            return desc;
        }

        public string GetHttpResponseTips(string code)
        {
            // Two-digit and three-digit codes are separate keys, so "20" and "020" have different
            // meanings. Any unlisted code, including null, falls to the network-failure text.
            string desc = string.Empty;
            switch (code)
            {
                case "00":
                    desc = "成功";
                    break;
                case "01":
                    desc = "交易失败，请联系发卡行";
                    break;
                case "03":
                    desc = "商户未登记";
                    break;
                case "12":
                    desc = "交易失败，请重试";
                    break;
                case "13":
                    desc = "交易金额超限，请重试";
                    break;
                case "14":
                    desc = "无效卡号，请联系发卡行";
                    break;
                case "15":
                    desc = "商户不能受理这个产品";
                    break;
                case "19":
                    desc = "此卡已锁定";
                    break;
                case "20":
                    desc = "计次消费已达上限";
                    break;
                case "21":
                    desc = "商户状态不正常";
                    break;
                case "22":
                    desc = "商户账户不存在或者存在多个相同的商户账户";
                    break;
                case "23":
                    desc = " 一个商户只能有一个提现流程";
                    break;
                case "24":
                    desc = "原始金额错误";
                    break;
                case "25":
                    desc = " 记日志失败";
                    break;
                case "26":
                    desc = "商户账户余额不足";
                    break;
                case "27":
                    desc = "商户账户余额不为负";
                    break;
                case "30":
                    desc = "网络传输失败";
                    break;
                case "33":
                    desc = "过期卡，请联系发卡行";
                    break;
                case "34":
                    desc = "此卡不在受理范围";
                    break;
                case "39":
                    desc = "商户未充值，请充值后再开卡";
                    break;
                case "51":
                    desc = "金额不足";
                    break;
                case "55":
                    desc = "密码错误";
                    break;
                case "56":
                    desc = "此卡已挂失";
                    break;
                case "57":
                    desc = "密码错误次数超限";
                    break;
                case "58":
                    desc = "终端无效，请联系收单行(错误终端)";
                    break;
                case "59":
                    desc = "此卡已注销";
                    break;
                case "60":
                    desc = "此卡已换卡";
                    break;
                case "61":
                    desc = "此卡已赎回";
                    break;
                case "62":
                    desc = "此卡未充值";
                    break;
                case "68":
                    desc = "交易超时，请重试";
                    break;
                case "96":
                    desc = "交易失败，请稍后重试";
                    break;
                case "99":
                    desc = "服务器异常";
                    break;
                case "65":
                    desc = "参数有误";
                    break;
                case "70":
                    desc = "虚拟卡数量不足，请联系管理员";
                    break;
                case "75":
                    desc = "验签失败";
                    break;
                case "80":
                    desc = "签到失败";
                    break;
                case "87":
                    desc = "服务器出现故障";
                    break;
                case "88":
                    desc = "网络不通";
                    break;
                case "025":
                    desc = "发送短信失败";
                    break;
                case "020":
                    desc = "用户已经绑定了卡号";
                    break;
                case "021":
                    desc = "该手机号已被注册";
                    break;
                case "022":
                    desc = "没有找到对应的数据";
                    break;
                case "023":
                    desc = "卡状态错误";
                    break;
                case "024":
                    desc = "该卡已经被绑定";
                    break;
                case "026":
                    desc = "该级别下还有会员，不允许删除";
                    break;
                case "027":
                    desc = "退款金额错误";
                    break;
                case "028":
                    desc = "此订单号已存在";
                    break;
                case "029":
                    desc = "无效终端";
                    break;
                case "030":
                    desc = "此卡不是挂失状态，不能解挂";
                    break;
                case "031":
                    desc = "此卡不是正常状态，不能销卡";
                    break;
                case "032":
                    desc = "积分不足";
                    break;
                case "033":
                    desc = "库存不足";
                    break;
                case "034":
                    desc = "礼品名称已经存在";
                    break;
                case "035":
                    desc = "礼品类别已经存在";
                    break;
                case "036":
                    desc = "礼品类别名称已经存在";
                    break;
                case "037":
                    desc = "礼品类别下还有礼品，不能删除";
                    break;
                case "038":
                    desc = "用户名已经存在";
                    break;
                case "039":
                    desc = "角色编码不能重复";
                    break;
                case "040":
                    desc = "角色名称不能重复";
                    break;
                case "041":
                    desc = "角色不能删除有用户在使用";
                    break;
                case "042":
                    desc = "当前卡状态不能进行挂失";
                    break;
                case "043":
                    desc = "当前会员没有该卡";
                    break;
                case "044":
                    desc = "该用户未绑卡不能换卡";
                    break;
                case "045":
                    desc = "退款失败";
                    break;
                case "046":
                    desc = "开卡金额和初始储值一致";
                    break;
                case "047":
                    desc = "原密码错误";
                    break;
                case "048":
                    desc = "产品编码已存在";
                    break;
                case "049":
                    desc = "产品名称已存在";
                    break;
                case "050":
                    desc = "产品已经存在套餐中不能删除";
                    break;
                case "051":
                    desc = "产品类别编码已存在";
                    break;
                case "052":
                    desc = "产品类别名称已存在";
                    break;
                case "053":
                    desc = "该产品类别下有产品不能删除";
                    break;
                case "054":
                    desc = "套餐code已经存在";
                    break;
                case "055":
                    desc = "套餐名称已存在";
                    break;
                case "056":
                    desc = "商户编号有误";
                    break;
                case "057":
                    desc = "已注册";
                    break;
                case "060":
                    desc = "该会员未绑定微信号";
                    break;
                case "062":
                    desc = "授权码不存在";
                    break;
                case "063":
                    desc = "商户编码不存在";
                    break;
                case "064":
                    desc = "商户号授权码不匹配";
                    break;
                case "065":
                    desc = "授权码已经被使用";
                    break;
                case "066":
                    desc = "授权次数已用尽";
                    break;
                case "067":
                    desc = "终端已关闭";
                    break;
                case "068":
                    desc = "设备类型错误";
                    break;
                case "069":
                    desc = "您的授权码已过期，请联系系统管理员";
                    break;
                case "084":
                    desc = "会员正在消费的套餐！";
                    break;
                case "085":
                    desc = "会员级别与礼品限定的兑换级别不符！";
                    break;
                case "089":
                    desc = "已超出该礼品有效期！";
                    break;
                default:
                    desc = "网络异常，请检查你的网络设备！";
                    break;
            }
            // Every branch assigns non-empty text, so the full-width "！" is appended to every
            // result, including texts that already end with one.
            if (!string.IsNullOrEmpty(desc))
            {
                desc += "！";
            }
            return desc;
        }

        public static string GetIP()
        {
            try
            {
                // Fetches another external page and reads the address from its text.
                string ip = "http://www.ip138.com/ip2city.asp";
                Uri Url = new Uri(ip);
                WebRequest wr = WebRequest.Create(Url);
                Stream s = wr.GetResponse().GetResponseStream();
                StreamReader sr = new StreamReader(s, Encoding.Default);
                string all = sr.ReadToEnd(); //读取网站的数据

                // If there is no "[", IndexOf returns -1, so i becomes 0 and the slice starts at
                // the beginning of the page.
                int i = all.IndexOf("[") + 1;
                // Takes 15 characters, the longest dotted IPv4 form, then strips the "]", spaces
                // and "<" that follow shorter addresses. Fewer than 15 characters remaining makes
                // Substring throw, which returns "".
                string tempip = all.Substring(i, 15);
                string ip3 = tempip.Replace("]", "").Replace(" ", "").Replace("<", "");
                return ip3;
            }
            catch
            {
                return "";
            }
        }

        public static bool HasInventory()
        {
            // The result depends only on this lookup: true when it returns null, false when it
            // finds a record.
            MerPromissionService promServer = new MerPromissionService();
            if (promServer.GetPromissionByPremissionCode() == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取支付操作提示信息
        /// </summary>
        /// <param name="retCode"></param>
        /// <returns></returns>
        public static string GetPayResultMsg(string flag)
        {
            // Unlisted flags, including null, fall to the generic payment-error text. "22" and
            // "99" are also codes in other tables here but carry this table's own texts.
            string retMsg = "";
            switch (flag)
            {
                case "22":
                    retMsg = "没有找到您要查询的数据~";
                    break;
                case "99":
                    retMsg = "服务器异常";
                    break;
                case "2000":
                    retMsg = "二维码生成失败";
                    break;
                case "2001":
                    retMsg = "无此支付方式";
                    break;
                case "2002":
                    retMsg = "无此接口";
                    break;
                case "2003":
                    retMsg = "请求参数缺失";
                    break;
                case "2004":
                    retMsg = "下单失败";
                    break;
                case "2005":
                    retMsg = "支付失败";
                    break;
                case "2006":
                    retMsg = "初始化支付参数失败";
                    break;
                case "2007":
                    retMsg = "验签错误";
                    break;
                case "2008":
                    retMsg = "请求支付宝服务器失败";
                    break;
                case "2009":
                    retMsg = "不存在该订单";
                    break;
                case "2010":
                    retMsg = "关闭（撤销）订单失败";
                    break;
                case "2011":
                    retMsg = "该订单流水号已经被使用";
                    break;
                case "2012":
                    retMsg = "发起请求时参数列表为空";
                    break;
                case "2013":
                    retMsg = "订单交易状态错误";
                    break;
                case "2014":
                    retMsg = "退款失败";
                    break;
                case "2015":
                    retMsg = "订单可退金额为0";
                    break;
                case "2016":
                    retMsg = "订单的可退金额小于退款金额";
                    break;
                case "2017":
                    retMsg = "退款查询失败";
                    break;
                default:
                    retMsg = "支付异常，请检查您的网络设备";
                    break;
            }
            return retMsg;
        }
    }


}
