/*
 * Prints a receipt from a text template. PrintSmallNote stores the parameters and type in static
 * fields. GetPrintStr picks a template path from OPStaticVar by that type, drops blank lines and
 * replaces {n} tokens with parameter and login values. The result is split into lines of at most
 * 27 characters, and a PrintDocument with a page sized to those lines raises Print_Content, which
 * draws each stored line. Because _param, _type and textList are static, GetPrintStr and
 * Print_Content act on whatever the latest PrintSmallNote call stored.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TalmeNo.Models;
using System.Drawing;
using System.Drawing.Printing;
using TalmeNo.Common;
using IBatisNet.DataMapper.TypeHandlers;
using System.Windows.Forms;
using System.IO;
using TalmeNo.Common.Log;

namespace TalmeNo.Common.Util
{
    public class Printer
    {
        static PrinterParam _param = new PrinterParam();
        private static int lineSize = 27;//一行字数
        /// <summary>
        /// Used both for the paper height and for each line's y position, which keeps the two in
        /// step.
        /// </summary>
        private static int lineHeight = 15;
        private static int fontSize = 9;
        //通用类型：0是小票/1是次类商品消费/2是增次/3是扣次/4是会员充值/5退货/6卖卡/7快速退货/8快速销售/9支付宝扫码快速销售/10支付宝扫码
        static int _type;
        public static void PrintSmallNote(PrinterParam param, int type)
        {
            // These fields must be stored before GetPrintStr runs, because it reads them instead
            // of taking arguments. An exception from reading the template is not caught in this
            // method.
            _param = param;
            _type = type;
            //拼接多行文本
            string[] printtxt = GetPrintStr().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            textList = new List<string>();

            foreach (string str in printtxt)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    //判断每行是否过长，过长则拆行
                    if (str.Length > lineSize)
                    {
                        textList.AddRange(GetArr(lineSize, str));
                    }
                    else
                    {
                        textList.Add(str);
                    }
                }
            }

            //打印
            PrintDocument myDoc = new PrintDocument();
            myDoc.PrintPage += new PrintPageEventHandler(Print_Content);

            //参数类型:左，上，右，下
            Margins mg = new Margins(20, 10, 20, 10);
            myDoc.DefaultPageSettings.Margins = mg;
            // Height grows with the line count: 10 lines give 10 * 15 + 20 = 170. Width is
            // GetWidth(58) = 200.
            PaperSize p = new PaperSize("自定义纸张", GetWidth(58), textList.Count * lineHeight + 20);
            myDoc.DefaultPageSettings.PaperSize = p;
            // Print runs synchronously and raises PrintPage. Any error is shown to the user and
            // logged instead of propagating.
            try  //没li5连接热敏打印机的时候直接PRINT会报错
            {
                myDoc.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cErrLog.WriteLog("打印失败：" + ex.ToString());
            }
        }

        #region 用到的方法
        /// <summary>
        /// 把毫米转化为100英寸整数倍
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        private static int GetWidth(double cm)
        {
            // The division by 25.4 treats the argument as millimetres, and the int cast truncates
            // before scaling: 58 / 25.4 ≈ 2.28 becomes 2, then 200.
            return (int)(cm / 25.4) * 100;
        }
        //打印的事件
        static void Print_Content(object sender, PrintPageEventArgs e)
        {
            int i = 0;
            foreach (string _prints in textList)
            {
                // Lines are drawn at x = 10, starting at y = 10 and 15 units apart, in the order
                // they were wrapped.
                e.Graphics.DrawString(_prints, new Font(new FontFamily("宋体"), fontSize), Brushes.Black, 10, i * lineHeight + 10);
                i++;
            }
        }
        //存放多行数据

        static List<string> textList;
        /// <summary>
        /// 把text分成27个长度一段的字符串数组
        /// </summary>
        private static List<string> GetArr(int linelen, string text)
        {
            List<string> list = new List<string>();
            //计算拆分字符个数
            int listnum = text.Length % linelen == 0 ? text.Length / linelen : text.Length / linelen + 1;
            //开始拆分
            for (int k = 0; k < listnum; k++)
            {
                try
                {
                    list.Add(text.Substring(k * linelen, linelen));
                }
                catch (Exception)
                {
                    // Only the last piece can be shorter than linelen. Substring with the full
                    // length throws for it, and this branch takes the remaining tail instead, such
                    // as the last 6 of 60 characters.
                    list.Add(text.Substring(k * linelen));
                }
            }
            return list;
        }

        #endregion


        /// <summary>
        /// 对小票修改数据重写新小票
        /// </summary>     
        public static string GetPrintStr()
        {
            string filename = "";
            //选择读取文件路径
            switch (_type)
            {
                case 0:
                    filename = OPStaticVar.smallNotePath;
                    break;
                case 1:
                    filename = OPStaticVar.TimeConsumeNote;
                    break;
                case 2:
                    filename = OPStaticVar.CountAddNote;
                    break;
                case 3:
                    filename = OPStaticVar.DeductTimes;
                    break;
                case 4:
                    filename = OPStaticVar.MemberRechargeNote;
                    break;
                case 5:
                    filename = OPStaticVar.RefundNote;
                    break;
                case 6:
                    filename = OPStaticVar.SalecardNote;
                    break;
                case 7:
                    filename = OPStaticVar.QucikRefund;
                    break;
                case 8:
                    filename = OPStaticVar.QuickPay;
                    break;
                case 9:
                    filename = OPStaticVar.AliPay1;
                    break;
                case 10:
                    filename = OPStaticVar.AliPay;
                    break;
                case 11:
                    filename = OPStaticVar.WWZNotes;
                    break;
                default:
                    filename = OPStaticVar.smallNotePath;
                    break;
            }
            //读取文件
            StreamReader sr = new StreamReader(filename);
            string buffer = "";
            StringBuilder prt = new StringBuilder();
            while (buffer != null)
            {
                buffer = sr.ReadLine();
                //判断小票格式是否需要修改，修改则替换
                if (buffer != null && !buffer.Equals(""))
                {
                    prt.Append(buffer + "\r\n");
                }
            }
            sr.Close();

            //修改
            prt.Replace("{0}", _param.OrderID);
            // A null LoginUserInfo throws NullReferenceException here.
            prt.Replace("{1}", OPStaticVar.LoginUserInfo.Username);

            prt.Replace("{2}", _param.PrintDate);
            prt.Replace("{3}", _param.PaymentItem);
            prt.Replace("{4}", _param.ValueCardno);
            prt.Replace("{5}", _param.OrderItem);
            prt.Replace("{6}", _param.Summary);
            // Each token includes both braces, so "{1}" never matches inside "{10}". A null value
            // simply removes its token. A substituted value that itself contains a later token is
            // rewritten by that later Replace.
            prt.Replace("{10}", _param.Sum);
            prt.Replace("{9}", _param.Sumnum);
            prt.Replace("{11}", _param.ActualAmt);
            prt.Replace("{12}", _param.Changes);
            prt.Replace("{13}", _param.Membername);
            prt.Replace("{14}", _param.Remainvalue);
            prt.Replace("{15}", _param.Thiscredit);
            prt.Replace("{16}", _param.Totalcredit);
            prt.Replace("{18}", _param.Beforebalance);
            prt.Replace("{19}", _param.Afterbalance);
            prt.Replace("{90}", _param.Hangaoorderid);
            prt.Replace("{17}", "\r\n");
            //添加终端号获取店铺名
            string test = OPCommon.CreateInstance().CenterAlignedString(OPStaticVar.MerName + OPStaticVar.LoginUserInfo.Storename, OPStaticVar.TicketLineLength);
            prt.Replace("{20}", test);

            //添加商户号，终端号，分店名
            prt.Replace("{30}", OPStaticVar.MerID);
            prt.Replace("{31}", OPStaticVar.TermID);
            prt.Replace("{32}", _param.Sexpire);
            prt.Replace("{33}", _param.Szinvoice);
            prt.Replace("{34}", _param.Szrrn);
            prt.Replace("{35}", _param.Slocaldate + " " + _param.Slocaltime);
            prt.Replace("{36}", _param.SinglePrice);

            return prt.ToString();
        }



    }
}
