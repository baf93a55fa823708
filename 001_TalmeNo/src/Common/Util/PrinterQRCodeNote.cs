/*
 * Prints a receipt template followed by an image, using the same steps as Printer. PrintSmallNote
 * stores the parameters, type and image in static fields, GetPrintStr reads one of four template
 * paths and fills its {n} tokens, and long lines are wrapped at 27 characters. skipHeight, the
 * height of the text block, is computed before printing. It sizes the paper and tells
 * Print_Content where to place the 160 by 160 image below the text. Unlike Printer, this class
 * also fills {21} and prints PostMerid for {30}.
 */
using System;
using System.Text;
using TalmeNo.Models;
using System.Drawing.Printing;
using TalmeNo.Common;
using TalmeNo.Common.Log;
using IBatisNet.DataMapper.TypeHandlers;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace TalmeNo.Common.Util
{
    public class PrinterQRCodeNote
    {
        static PrinterParam _param = new PrinterParam();
        private static int lineSize = 27;//一行字数
        private static int lineHeight = 15;
        private static int fontSize = 9;
        /// <summary>
        /// Set in PrintSmallNote before Print is called. Print_Content relies on it to place the
        /// image below the last text line.
        /// </summary>
        private static int skipHeight = 0;
        /// <summary>
        /// The caller's image is drawn as given; this class never disposes it.
        /// </summary>
        static Image pbcodeimage;
        //二维码小票类型：0、1是微信二维码小票/2、3是支付宝二维码小票
        static int _type;
        /// <summary>
        /// 二维码小票
        /// </summary>
        /// <param name="param"></param>
        /// <param name="type"></param>
        public static void PrintSmallNote(PrinterParam param, int type, Image pb)
        {
            // Types 0 and 1 select the TenpayQRcode templates, and 2 and 3 the AlipayQRcode ones.
            // These fields must be set before GetPrintStr runs.
            _param = param;
            _type = type;
            //把图片上传到打印功能中
            pbcodeimage = pb;
            //拼接多行文本
            string[] printtxt = GetPrintStr().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            textList = new System.Collections.Generic.List<string>();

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
            //记录打印小票高度
            skipHeight = textList.Count * lineHeight + 20;

            //打印
            PrintDocument myDoc = new PrintDocument();
            myDoc.PrintPage += new PrintPageEventHandler(Print_Content);

            //参数类型:左，上，右，下
            Margins mg = new Margins(20, 10, 20, 10);
            myDoc.DefaultPageSettings.Margins = mg;
            // The page leaves 200 units below the text block. For example, 12 lines give
            // skipHeight = 12 * 15 + 20 = 200 and a page 400 tall, with the image spanning y = 220
            // to 380.
            PaperSize p = new PaperSize("自定义纸张", GetWidth(58), skipHeight + 200);//添加二维码的位置     
            myDoc.DefaultPageSettings.PaperSize = p;
            try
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
            // Same truncating conversion as Printer.GetWidth: 58 gives 200.
            return (int)(cm / 25.4) * 100;
        }
        //打印的事件
        static void Print_Content(object sender, PrintPageEventArgs e)
        {
            // Errors while drawing, such as a null image passed to DrawImage, are swallowed, and
            // text lines drawn before the failure stay on the page.
            try
            {
                int i = 0;
                foreach (string _prints in textList)
                {
                    e.Graphics.DrawString(_prints, new Font(new FontFamily("宋体"), fontSize), Brushes.Black, 10, i * lineHeight + 10);
                    i++;
                }
                e.Graphics.DrawImage(pbcodeimage, 20, skipHeight + 20, 160, 160);
            }
            catch (Exception)
            {
            }
        }
        //存放多行数据

        static System.Collections.Generic.List<string> textList;
        /// <summary>
        /// 把text分成27个长度一段的字符串数组
        /// </summary>
        private static System.Collections.Generic.List<string> GetArr(int linelen, string text)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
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
                    // length throws for it, and this branch takes the remaining tail.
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
                    filename = OPStaticVar.TenpayQRcode;
                    break;
                case 1:
                    filename = OPStaticVar.TenpayQRcode1;
                    break;
                case 2:
                    filename = OPStaticVar.AlipayQRcode;
                    break;
                case 3:
                    filename = OPStaticVar.AlipayQRcode1;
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
            // Requires OPStaticVar.LoginUserInfo to be set. Tokens are brace-delimited, so "{1}"
            // does not match inside "{10}" through "{19}".
            prt.Replace("{1}", OPStaticVar.LoginUserInfo.Username);

            prt.Replace("{2}", _param.PrintDate);
            prt.Replace("{3}", _param.PaymentItem);
            prt.Replace("{4}", _param.ValueCardno);
            prt.Replace("{5}", _param.OrderItem);
            prt.Replace("{6}", _param.Summary);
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
            // {21} is filled only in this class; Printer leaves that token in the text as written.
            prt.Replace("{21}", _param.Discountmoney);
            //添加终端号获取店铺名
            string _TxtTitle = OPCommon.CreateInstance().CenterAlignedString(OPStaticVar.MerName + OPStaticVar.LoginUserInfo.Storename, OPStaticVar.TicketLineLength);
            prt.Replace("{20}", _TxtTitle);
            //添加商户号，终端号，分店名
            prt.Replace("{30}", OPStaticVar.PostMerid);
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
