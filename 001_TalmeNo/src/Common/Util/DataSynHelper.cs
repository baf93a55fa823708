/*
 * Synchronises local records with a remote server over HTTP POST, in both directions. Upload:
 * DoUpload reads one cutoff time, and for each entity type uploadTable fetches rows changed since
 * then, saves them as XML and zips the folder. It posts the zip and, when the reply reports status
 * "00", stamps each sent row's ID with the cutoff. Download: DownloadZip posts a signed request,
 * cuts the zip out of the reply after its first blank line, unzips it, and SaveDownloadedXML turns
 * each per-type XML file into entities. Each per-type step starts a thread that advances a shared,
 * locked progress counter; counters and uploadOk are reset per run, so runs on one instance share
 * this state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Models;
using System.Collections;
using System.IO;
using System.Drawing.Imaging;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Web.Security;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// One instance holds the record service and the per-run counters; GetInstance hands out the
    /// same object on every call after the first.
    /// </summary>
    public class DataSynHelper
    {
        /// <summary>
        /// Supplies the upload cutoff time, the changed rows per type, and the per-row stamping
        /// used after a successful post.
        /// </summary>
        private MerClientRecordService _service;
        private static DataSynHelper _instance;
        //数据同步地址：取 zenrorel.exe.config 的 appSettings DataSynUrl，未配置时用默认值
        private string server = System.Configuration.ConfigurationManager.AppSettings["DataSynUrl"] ?? "http://203.0.113.26:50007";
        #region  
        //上传计数器
        private int uploadIndex;
        /// <summary>
        /// Cleared by any table whose zip or post fails; DoUpload returns it only after all tables
        /// ran, so one failure does not stop later tables.
        /// </summary>
        private bool uploadOk;
        /// <summary>
        /// Guards uploadIndex, which SleepT threads increment concurrently.
        /// </summary>
        private object obj=new object();
        //下载计数器
        private int downloadIndex;
        /// <summary>
        /// Guards downloadIndex for the SleepTe threads.
        /// </summary>
        private object objd=new object();
        #endregion
       
        public DataSynHelper()
        {
            this._service = new MerClientRecordService();
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same instance afterwards; the
        /// null check is not locked.
        /// </summary>
        public static DataSynHelper GetInstance()
        {
            if (_instance == null)
            {
                _instance = new DataSynHelper();
            }
            return _instance;
        }

        #region 客户端数据上传

        /// <summary>
        /// 客户端数据上传
        /// </summary>
        public bool DoUpload()
        {
            // The form is set to 35 steps; each uploadTable call adds one step through SleepT.
            OPForm.ProgressUtil.Instance.InitForm("数据上传", "数据同步中", 35);

            // Reset here so a previous run's count and failure flag do not carry over.
            this.uploadIndex = 0;
            this.uploadOk = true;
            // The same cutoff is used to select every table's rows and later to stamp them.
            DateTime uploadTime = this.getUploadDateTime();            
            // An exception from any table aborts the remaining tables and returns false, whereas a
            // failed zip or post only clears uploadOk and carries on.
            try
            {
                this.uploadTable<Mermemberinfo>(uploadTime);

                this.uploadTable<MerCardCommision>(uploadTime);

                this.uploadTable<MerChargingRule>(uploadTime);

                this.uploadTable<MerConsumingRecord>(uploadTime);

                this.uploadTable<MerConsumingSort>(uploadTime);

                this.uploadTable<MerCountComision>(uploadTime);

                this.uploadTable<MerCountHistory>(uploadTime);

                this.uploadTable<MerCountItems>(uploadTime);

                this.uploadTable<MerCreditInfo>(uploadTime);

                this.uploadTable<MerCreditRecord>(uploadTime);

                this.uploadTable<MerCSCommision>(uploadTime);

                this.uploadTable<MergiftInfo>(uploadTime);

                this.uploadTable<MerGiftSort>(uploadTime);

                this.uploadTable<Mermemberinfo>(uploadTime);

                this.uploadTable<MerMemberLevel>(uploadTime);

                this.uploadTable<MerMemberRecharge>(uploadTime);

                this.uploadTable<MerOrder>(uploadTime);

                this.uploadTable<MerOverTimeRule>(uploadTime);

                this.uploadTable<MerPa>(uploadTime);

                this.uploadTable<MerPaRelatedPrInfo>(uploadTime);

                this.uploadTable<MerPrepaidCommision>(uploadTime);

                this.uploadTable<MerProductInfo>(uploadTime);

                this.uploadTable<MerRole>(uploadTime);

                this.uploadTable<MerSalecardRecord>(uploadTime);

                this.uploadTable<MerStaff>(uploadTime);

                this.uploadTable<MerStaffCommision>(uploadTime);

                this.uploadTable<MerStaffCount>(uploadTime);

                this.uploadTable<MerStaffPost>(uploadTime);

                this.uploadTable<MerStorefront>(uploadTime);

                this.uploadTable<MerTimeHistory>(uploadTime);

                this.uploadTable<MerUserInfo>(uploadTime);

                this.uploadTable<MerUserLinkStorefront>(uploadTime);

                this.uploadTable<LoginLogInfo>(uploadTime);

                this.uploadTable<MerUserShortCut>(uploadTime);

                this.uploadTable<MerRolePromission>(uploadTime);
                // True only if no table cleared uploadOk during this run.
                return this.uploadOk;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on its own short-lived thread; the third call, for example, shows "3/35".
        /// </summary>
        private void SleepT()
        {
            lock (obj)
            {
                uploadIndex++;
                OPForm.ProgressUtil.Instance.DoProgress(uploadIndex+"/35", 1);
            }
        }

        /// <summary>
        /// 客户端数据上传具体方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="uploadTime"></param>
        private bool uploadTable<T>(DateTime uploadTime)
        {
            // The progress thread starts before any work, so a step is counted even for a table
            // with no rows; DoEvents lets the form repaint since the real work runs on the calling
            // thread.
            Thread sleeper = new Thread(new
             ThreadStart(SleepT));
            sleeper.Start();
            Application.DoEvents();
            IList<T> list = this.getUploadList<T>(uploadTime);
            // Nothing to send counts as success and leaves uploadOk unchanged.
            if (list == null || list.Count == 0)
            {
                return true;
            }
            // An empty path is treated like an empty table: success with nothing posted.
            string path = XmlHelper.GetInstance().SaveToXMLFile<T>(list);
            if (string.IsNullOrEmpty(path))
            {
                return true;
            }
            string dir = System.IO.Path.GetDirectoryName(path);
            // Client key, type name and a unique code go into the name so zips of different tables
            // and runs do not collide.
            string zipFileName = OPStaticVar.UniqueKey+"_" + typeof(T).Name + "_" + OPCommon.CreateInstance().GetUniqueCode() + ".zip";            
            // uploadToServer reads this path, so it has to match where SaveToZipFile places
            // zipFileName.
            string zipfileFullPath = OPStaticVar.zipDir + "\\" + zipFileName;
            // The whole directory holding the XML file is zipped, not just the single file.
            if (ZipHelper.GetInstance().SaveToZipFile(dir, zipFileName))
            {
                //传服务端
                if (this.uploadToServer(server, zipfileFullPath, zipFileName))
                {
                    //刷新时间戳
                    this.refreshUploadDateTime<T>(list, uploadTime);
                    // A failed delete is swallowed so that cleanup cannot turn a completed upload
                    // into a failure.
                    try
                    {
                        if (File.Exists(zipfileFullPath))
                        {
                            File.Delete(zipfileFullPath);
                        }
                    }
                    catch
                    { }
                    return true;
                }
                else
                {
                    // Returns normally after marking the run failed, so DoUpload moves on to the
                    // next table.
                    this.uploadOk = false;
                    return false;
                }
            }
            else
            {
                this.uploadOk = false;
                return false;
            }
            
        }

        /// <summary>
        /// Stamps each uploaded row with the cutoff through the service, using the row's integer
        /// ID; nothing happens for an empty list or a MinValue cutoff.
        /// </summary>
        private void refreshUploadDateTime<T>(IList<T> list, DateTime uploadTime)
        {
            if (list == null || list.Count == 0||uploadTime==DateTime.MinValue)
            {
                return;
            }
            foreach (T t in list)
            {
                PropertyInfo[] pi = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public); //T类型的所有属性
                int id = -1;
                foreach (PropertyInfo pp in pi)
                {
                    // Upper-casing makes "Id", "id" and "ID" all match.
                    string name = pp.Name.ToUpper();
                    if (name != "ID")
                    {
                        continue;
                    }
                    object value = pp.GetValue(t, null);
                    if (value != null)
                    {
                        // A non-numeric ID value leaves id at -1, so that row is not stamped.
                        if (!int.TryParse(value.ToString(),out id))
                        {
                            id = -1;
                        }
                    }
                    // Only the first ID-named property is read; a null value also leaves id at -1.
                    break;
                }
                if (id != -1)
                {
                    this._service.UpdateRecord<T>(id, uploadTime); 
                }
            }
            
        }

        /// <summary>
        /// 获取客户端最近上传时间
        /// </summary>
        /// <returns></returns>
        private DateTime getUploadDateTime()
        {            
            return this._service.GetUploadDateTime();
        }

        /// <summary>
        /// 获取要上传的客户端数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="uploadTime"></param>
        /// <returns></returns>
        private IList<T> getUploadList<T>(DateTime uploadTime)
        {
            IList<T> list= this._service.GetUploadRecords<T>(uploadTime);
            return list;
        }

        #region 客户端上传文件
        /// <summary>
        /// 上传文件到服务器
        /// </summary>
        private bool uploadToServer(string address, string fileNamePath, string saveName)
        {
            // Opened before the try, so a missing zip throws out of this method and is caught by
            // DoUpload, ending the run with false.
            FileStream fs = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            // The same text opens the part and, framed by CRLFs, closes the body.
            string strBoundary = "boundary=---------" + "7d4a6d158c9";
            byte[] boundaryBytes = Encoding.ASCII.GetBytes("\r\n" + strBoundary + "\r\n");
            StringBuilder sb = new StringBuilder();
            sb.Append(strBoundary);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data; name=\"");
            sb.Append("file");
            sb.Append("\"; filename=\"");
            sb.Append(saveName);
            sb.Append("\"");
            sb.Append("\r\n");
            sb.Append("Content-Type: ");
            sb.Append("application/octet-stream");
            sb.Append("\r\n");
            sb.Append("\r\n");

            string strPostHeader = sb.ToString();

            // Encoded as UTF-8 so a non-ASCII file name is counted correctly in the byte length
            // below.
            byte[] postHeaderBytes = System.Text.Encoding.UTF8.GetBytes(strPostHeader);


            //创建HttpWebRequest连接       
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(address));
            // With write buffering off, ContentLength must be set before the body stream is
            // requested; the 300000 ms timeout is five minutes.
            request.Method = "POST";
            // 内容不在内存中缓冲 
            request.AllowWriteStreamBuffering = false;
            request.Timeout = 300000;
            request.Accept = "text/html, image/gif, image/jpeg, *; q=.2, */*; q=.2";
            request.KeepAlive = true;

            // Body length is zip plus part header plus closing boundary; for example a 1000-byte
            // zip, 150-byte header and 30-byte boundary give 1180.
            long length = fs.Length + postHeaderBytes.Length + boundaryBytes.Length;
            long fileLength = fs.Length;

            request.ContentLength = length;
            try
            {
                int bufferLength = 200000;
                // The whole body is assembled in one array, at least 200000 bytes and large enough
                // for header, file and boundary, then written in one call.
                byte[] buffer = new byte[Math.Max(bufferLength, (int)length + postHeaderBytes.Length)];

                DateTime dt = DateTime.Now;

                postHeaderBytes.CopyTo(buffer, 0);

                // The file bytes follow the header directly, and the closing boundary is placed
                // right after the bytes actually read.
                int size = r.Read(buffer, postHeaderBytes.Length, (int)fileLength);
                boundaryBytes.CopyTo(buffer, postHeaderBytes.Length + size);
                Stream postStream = request.GetRequestStream();
                // Writes exactly the declared ContentLength bytes.
                postStream.Write(buffer, 0, (int)length);           
                postStream.Close();
              
                //读取服务器端返回的消息
                WebResponse responce = request.GetResponse();
                Stream s = responce.GetResponseStream();
                StreamReader sReader = new StreamReader(s);
                string serviceResponce = "";
                string sLine = "";
                // Collects reply lines until an empty line, end of stream, a read error, or a line
                // that is exactly "</Result>"; each kept line is prefixed with CRLF.
                while (true)
                {
                    sLine = "";
                    try
                    {
                        sLine = sReader.ReadLine();
                    }
                    catch
                    {
                        sLine = "";
                    }
                    if (String.IsNullOrEmpty(sLine))
                        break;
                    serviceResponce = serviceResponce + "\r\n" + sLine;
                    if( "</Result>"== sLine)
                    {
                        break;
                    }
                }
                s.Close();
                sReader.Close();
                Dictionary<string, string> dic = XmlHelper.GetInstance().ParseXML(serviceResponce);
                string status = "00";
                // TryGetValue sets status to null when the key is absent, so a reply without a
                // status returns false despite the "00" starting value.
                dic.TryGetValue("status", out status);
                if (status == "00")//成功
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception)
            {
                return false;
            }
            finally
            {
                // Runs on every path, including early returns and caught exceptions.
                fs.Close();
                r.Close();
            }
        }
        #endregion
        #endregion

        #region 客户端下载
        /// <summary>
        /// 客户端将下载的数据写入本地数据库（服务器端将数据导出为xml,客户端从xml读取）
        /// </summary>
        /// <typeparam name="T"></typeparam>
        private void LoadDownLoadedXml<T>()
        {
            // Same per-step progress pattern as uploadTable, counted through SleepTe.
            Thread sleeper = new Thread(new
             ThreadStart(SleepTe));
            sleeper.Start();
            Application.DoEvents();
            // Expects one XML per type at unZipDir\UniqueKey\TypeName.xml; a type with no file is
            // skipped without error.
            string filePath = OPStaticVar.unZipDir + "\\" + OPStaticVar.UniqueKey + "\\" + typeof(T).Name + ".xml";
            if (!System.IO.File.Exists(filePath))
            {
                return;
            }
            XmlHelper.GetInstance().TurnXmlToEntity<T>(filePath);
        }

        /// <summary>
        /// Advances the download counter under its own lock; the text still reads "n/35" while the
        /// form was set to 34 steps.
        /// </summary>
        private void SleepTe()
        {
            lock (objd)
            {
                downloadIndex++;
                OPForm.ProgressUtil.Instance.DoProgress(downloadIndex + "/35", 1);
            }
        }   

        /// <summary>
        /// 客户端下载数据（服务器端将数据导出为xml,客户端从xml读取）
        /// </summary>
        public bool SaveDownloadedXML()
        {
            // Types are loaded in this fixed order; an exception stops the rest, logs the full
            // exception text and returns false.
            try {
                this.LoadDownLoadedXml<MerCardCommision>();

                this.LoadDownLoadedXml<MerChargingRule>();

                this.LoadDownLoadedXml<MerConsumingRecord>();

                this.LoadDownLoadedXml<MerConsumingSort>();

                this.LoadDownLoadedXml<MerCountComision>();

                this.LoadDownLoadedXml<MerCountHistory>();

                this.LoadDownLoadedXml<MerCountItems>();

                this.LoadDownLoadedXml<MerCreditInfo>();

                this.LoadDownLoadedXml<MerCreditRecord>();

                this.LoadDownLoadedXml<MerCSCommision>();

                this.LoadDownLoadedXml<MergiftInfo>();

                this.LoadDownLoadedXml<MerGiftSort>();

                this.LoadDownLoadedXml<Mermemberinfo>();

                this.LoadDownLoadedXml<MerMemberLevel>();

                this.LoadDownLoadedXml<MerMemberRecharge>();

                this.LoadDownLoadedXml<MerOrder>();

                this.LoadDownLoadedXml<MerOverTimeRule>();

                this.LoadDownLoadedXml<MerPa>();

                this.LoadDownLoadedXml<MerPaRelatedPrInfo>();

                this.LoadDownLoadedXml<MerPayment>();

                this.LoadDownLoadedXml<MerPrepaidCommision>();

                this.LoadDownLoadedXml<MerProductInfo>();

                this.LoadDownLoadedXml<MerRole>();

                this.LoadDownLoadedXml<MerSalecardRecord>();

                this.LoadDownLoadedXml<MerStaff>();

                this.LoadDownLoadedXml<MerStaffCommision>();

                this.LoadDownLoadedXml<MerStaffCount>();

                this.LoadDownLoadedXml<MerStaffPost>();

                this.LoadDownLoadedXml<MerStorefront>();

                this.LoadDownLoadedXml<MerTimeHistory>();

                this.LoadDownLoadedXml<MerUserInfo>();

                this.LoadDownLoadedXml<MerUserLinkStorefront>();

                this.LoadDownLoadedXml<MerUserShortCut>();

                this.LoadDownLoadedXml<MerRolePromission>();

                this.LoadDownLoadedXml<MerMemberExtentField>();

                return true;
            }catch(Exception ex)
            {
                cErrLog.WriteLog("数据同步之下载数据失败：" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 客户端下载服务器上的zip文件，解压到zieip目录中
        /// </summary>
        /// <returns></returns>
        public bool DownloadZip()
        {
            // The download progress form is set up with 34 steps.
            OPForm.ProgressUtil.Instance.InitForm("数据下载", "数据同步中", 34);

            this.downloadIndex = 0;
            // Fourteen timestamp digits plus milliseconds padded to three, e.g. 5 ms gives "005",
            // so str_time is 17 characters.
            string tt = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            string str_time=tt + DateTime.Now.Millisecond.ToString().PadLeft(3, '0');

            string strBoundary = "boundary=----" + str_time + "----";
            byte[] boundaryBytes = Encoding.ASCII.GetBytes("\r\n" + strBoundary + "\r\n");
            StringBuilder sb = new StringBuilder();
            sb.Append(strBoundary);
            sb.Append("\r\n");
            sb.Append("requestType:downloading;");
            sb.Append("\r\n");
            sb.Append("\r\n");

            string strPostHeader = sb.ToString();

            byte[] postHeaderBytes = System.Text.Encoding.UTF8.GetBytes(strPostHeader);


            //创建HttpWebRequest连接             
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(server));
            request.Method = "POST";
            request.Timeout = 300000;
            request.Accept = "text/html, image/gif, image/jpeg, *; q=.2, */*; q=.2";
            request.KeepAlive = true;
            // MD5 of the timestamp, client key and a fixed suffix, returned by this API as
            // upper-case hex; the timestamp and key are also sent in clear in the body.
            string signture = FormsAuthentication.HashPasswordForStoringInConfigFile(str_time + OPStaticVar.UniqueKey + "YOUR_SIGNATURE_SALT", "MD5");
            // The body carries the timestamp, merchant ID, client key, store code, an all flag of
            // 0 and the signature as tagged text.
            string uri = "filename:boundary="+str_time + "#:" + "requestContent:<merid>" + OPStaticVar.MerID + "</merid><clientid>" + OPStaticVar.UniqueKey + "</clientid><storecode>" + OPStaticVar.LoginUserInfo.Storecode + "</storecode><all>0</all><signture>" + signture + "</signture>";
            byte[] footer = Encoding.UTF8.GetBytes(uri);
            request.ContentType = "application/x-www-form-urlencoded";          
            // Only the footer is written to the request, so its byte count is the whole content
            // length.
            request.ContentLength = (long)footer.Length;
            try
            {
                int bufferLength = 102400;
                byte[] buffer = new byte[bufferLength];

                DateTime dt = DateTime.Now;

                postHeaderBytes.CopyTo(buffer, 0);

                Stream postStream = request.GetRequestStream();
                postStream.Write(footer, 0, footer.Length);

                postStream.Close();              

                System.Net.WebResponse responce = (WebResponse)request.GetResponse();
                Stream s = responce.GetResponseStream();
                // The whole reply is read in one call using the server's declared length.
                int dataLength = (int)responce.ContentLength;
                BinaryReader br = new BinaryReader(s, Encoding.UTF8);

                //将服务器端写入的内容读取到字节数组中  
                byte[] binBuffer = br.ReadBytes(dataLength);
                int fileStart = 0;
                // The last 26 bytes (20 + 4 + 2) are treated as a trailer and left out of the zip;
                // a 1000-byte reply gives fileEnd 974.
                int fileEnd = dataLength - (20 + 4 + 2);

                for (int i = 0; i < binBuffer.Length; i++)
                {
                    // fileStart becomes the index just past the first CRLF CRLF; if there is none
                    // it stays 0 and the zip is taken from the start of the reply.
                    if ((i >= 4) && ((byte)binBuffer[i - 4] == 13) && ((byte)binBuffer[i - 3] == 10) && ((byte)binBuffer[i - 2] == 13) && ((byte)binBuffer[i - 1] == 10) && (fileStart == 0))
                    {
                        fileStart = i;
                        break;
                    }
                }
                string t_strResponseContent = Encoding.UTF8.GetString(binBuffer, 0, fileStart);

                string result = Encoding.UTF8.GetString(binBuffer, fileEnd, dataLength - fileEnd);

                // Written to test.zip in the startup folder, replacing the previous download.
                string fileName = Application.StartupPath + "\\" + "test.zip";
                FileStream zipFile = File.Create(fileName);
                // For example fileStart 40 and fileEnd 974 write 934 bytes.
                int strLength = fileEnd - fileStart;
                zipFile.SetLength(strLength);
                zipFile.Write(binBuffer, fileStart, strLength);
                zipFile.Close();
                s.Close();
                br.Close();
                responce.Close();
                // The extracted files must land where LoadDownLoadedXml looks, under unZipDir and
                // the client key, before the XML is loaded.
                ZipHelper.GetInstance().UnZipFile(fileName);
                return this.SaveDownloadedXML();
               
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, unlike SaveDownloadedXML, which logs
                // the full exception.
                cErrLog.WriteLog("数据同步之下载数据失败："+ex.Message);
                return false;
            }
        }

        #endregion
    }
}
