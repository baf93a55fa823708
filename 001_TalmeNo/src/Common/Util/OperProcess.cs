/****************************************************************************************
** 客户端公共静态类
外接设备的启动及关闭
*****************************************************************************************/
using System;
using TalmeNo.Common.Log;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// Process checks use GetProcessesByName, which matches the name without ".exe" and counts
    /// every instance with that name, including the calling process.
    /// </summary>
    public static class OperProcess
    {
        //做下处理：软件每次运行的时候，如果当前的处理程序没有运行，则更新被锁定。
        public static void InitUpdateEnvironment()
        {
            // Kills every running process named ExeName; if this runs inside that executable, the
            // caller ends as well.
            if (IfExist(OPStaticVar.ExeName))
            {
                CloseExe(OPStaticVar.ExeName);
            }
        }

        public static void CheckUpdaterRun()
        {
            try
            {
                // Starts the updater only when none is running. A failed start, such as a missing
                // file, is logged and swallowed.
                if (!IfExist(OPStaticVar.UpdaterName))
                {
                    // path is Environment.CurrentDirectory, captured when the class is
                    // initialized, not OPStaticVar's StartupPath. A process started with a
                    // different working directory therefore looks for the executable there.
                    StartExe(path, OPStaticVar.UpdaterName + ".exe");
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog(ex.ToString());
            }
        }

        public static void ExitUpdaterExe()
        {
            if (IfExist(OPStaticVar.UpdaterName))
            {
                CloseExe(OPStaticVar.UpdaterName);
            }
        }

        //注：由于升级程序启动时要把APP下锁定的dll删掉，故当APP启动时启动Updater来检查更新。
        public static void StartProcess()
        {
            // Starts the main program only if no instance exists. Unlike CheckUpdaterRun, a start
            // failure propagates to the caller.
            if (!IfExist(OPStaticVar.ExeName))
            {
                StartExe(path, OPStaticVar.ExeName + ".exe");
            }
        }

        public static void StartExe(string filePath, string fileName)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            // With UseShellExecute true, WorkingDirectory is also where the shell looks for a
            // relative FileName, so fileName is resolved inside filePath.
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.WorkingDirectory = filePath;
            p.StartInfo.FileName = fileName;
            p.Start();
        }

        /// <summary>
        /// 关闭进程
        /// </summary>
        /// <param name="exeName">进程名</param>
        public static void CloseExe(string exeName)
        {
            // Kill requests termination and returns without waiting, so an IfExist right after may
            // still see the process. An exception from Kill, such as for a process that already
            // exited, stops the loop and propagates.
            System.Diagnostics.Process[] _ProArr = System.Diagnostics.Process.GetProcessesByName(exeName);
            foreach (System.Diagnostics.Process pro in _ProArr)
            {
                pro.Kill();
            }
        }

        /// <summary>
        /// 根据进程名判断该进程是否已启动
        /// </summary>
        /// <param name="processName">进程名</param>
        /// <returns>true存在 false不存在</returns>
        public static bool IfExist(string processName)
        {
            System.Diagnostics.Process[] _ProArr = System.Diagnostics.Process.GetProcessesByName(processName);
            return _ProArr.Length > 0;
        }

        /// <summary>
        /// 判断是否已经启动两个以上
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        public static bool IfExistMain(string processName)
        {
            System.Diagnostics.Process[] _ProArr = System.Diagnostics.Process.GetProcessesByName(processName);
            // True only for two or more processes with this name, such as the caller plus one
            // other instance.
            return _ProArr.Length > 1;
        }

        //程序所在目录
        private static string path = System.Environment.CurrentDirectory;
    }

    /// <summary>
    /// Drives a keyboard on a serial port through static state. initKeyBoard configures and opens
    /// the port from MISCfg.ini, and SendCom writes a command and records the target text box. The
    /// DataReceived handler then feeds each received chunk into that box on its UI thread, until a
    /// "?" ends the input.
    /// </summary>
    class OPSerialPort
    {
        //串口实例
        static System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();

        //串口是否打开
        static bool isComOpen = false;

        //接收变量
        static string receive = "";

        //读取完毕
        static bool isEnd = false;

        /// <summary>
        /// Set by SendCom. Data arriving before the first SendCom finds it null, and the resulting
        /// exception is swallowed by the handler's catch.
        /// </summary>
        static DevComponents.DotNetBar.Controls.TextBoxX _txtInput;

        /// <summary>
        /// 程序初始化
        /// </summary>
        public static bool initKeyBoard()
        {
            try
            {
                //串口初始化
                string _isCom = getcom("isComKeyBoard");
                // The keyboard is disabled unless isComKeyBoard is "1" or "true" in any letter
                // case. Disabled counts as success, so true is returned without opening the port.
                if (string.IsNullOrEmpty(_isCom) || (!_isCom.Equals("1") && !_isCom.ToLower().Equals("true")))
                {
                    return true;
                }

                //绑定串口接受事件
                serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort_DataReceived);

                //获取配置项分别赋值
                serialPort.PortName = getcom("PortName");
                // A missing BaudRate or DataBits makes getcom return "". Convert.ToInt32 then
                // throws FormatException, and the catch turns that into false.
                serialPort.BaudRate = Convert.ToInt32(getcom("BaudRate"));
                serialPort.DataBits = Convert.ToInt32(getcom("DataBits"));
                string _Stopbit = getcom("Stopbit");
                // Any value other than "1", "1.5" or "2" leaves the port's current StopBits, which
                // is One on a new SerialPort. "1.5" arrives whole only because getcom's pattern
                // accepts dots.
                switch (_Stopbit)
                {
                    case "1": serialPort.StopBits = System.IO.Ports.StopBits.One; break;
                    case "1.5": serialPort.StopBits = System.IO.Ports.StopBits.OnePointFive; break;
                    case "2": serialPort.StopBits = System.IO.Ports.StopBits.Two; break;
                }

                string _Parity = getcom("Parity");
                // Matching is case-sensitive, so "odd" keeps the current Parity, which is None on
                // a new SerialPort.
                switch (_Parity)
                {
                    case "NONE": serialPort.Parity = System.IO.Ports.Parity.None; break;
                    case "ODD": serialPort.Parity = System.IO.Ports.Parity.Odd; break;
                    case "EVEN": serialPort.Parity = System.IO.Ports.Parity.Even; break;
                }

                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                serialPort.Open();
                // The receive handler ignores all data until this flag is set.
                isComOpen = true;
            }
            catch
            {
                return false;
            }

            return true;
        }

        public static bool destoryKeyBoard()
        {
            try
            {
                // Clearing the flag before Close makes the handler drop any chunk that arrives
                // while the port is closing. A Close failure returns false.
                isComOpen = false;
                serialPort.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 控制键盘
        /// </summary>
        public static void SendCom(int sendType, DevComponents.DotNetBar.Controls.TextBoxX txtInput)
        {
            // A closed port makes this a silent no-op, and the previous target box and end flag
            // stay as they were.
            if (!serialPort.IsOpen)
            {
                return;
            }

            // Resetting isEnd re-enables UpdataTexbox after an earlier "?" ended input. Both
            // fields are set even when sendType turns out to be unknown and nothing is sent.
            isEnd = false;
            _txtInput = txtInput;
            // Any error while parsing or writing is swallowed, so the caller cannot tell whether
            // the command went out.
            try
            {
                receive = "";
                //命令字符串
                string hexString = "";

                switch (sendType)
                {
                    case 0: hexString = "1B 25 41"; break;//小写
                    case 1: hexString = "1B 25 43"; break;//大写
                    case 2: hexString = "1B 4A 30 0D 0A 1B 4F 30 0D 0A"; break;//自动backlight开
                    case 3: hexString = "1B 4A 31 0D 0A 1B 4F 31 0D 0A"; break;//自动backlight关
                    default: return;
                }

                //正则表达式
                System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(hexString, @"(?i)[\da-f]{2}");
                //集合
                var bufList = new System.Collections.Generic.List<byte>();

                // Each two-hex-digit token becomes one byte, and the regex skips the spaces, so
                // "AB CD" yields 0xAB, 0xCD.
                foreach (System.Text.RegularExpressions.Match m in mc)
                    bufList.Add(byte.Parse(m.Value, System.Globalization.NumberStyles.HexNumber));
                //初始化发送缓存
                byte[] buff = new byte[bufList.Count];
                for (int i = 0; i < bufList.Count; i++)
                    buff[i] = bufList[i];
                //发送到串口
                serialPort.Write(buff, 0, buff.Length);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 响应从键盘得到的命令
        /// </summary>
        static void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread, so the text box is only touched
            // through Invoke on its own thread.
            if (isComOpen)
            {
                try
                {
                    //声明
                    System.Text.StringBuilder reText = new System.Text.StringBuilder();
                    // Reads only the bytes buffered at this moment, so one event can carry several
                    // characters or just part of the input.
                    byte[] buff = new byte[serialPort.BytesToRead];
                    DeleUpdateTextbox deleupdate = new DeleUpdateTextbox(UpdataTexbox);
                    serialPort.Read(buff, 0, buff.Length);

                    // Decoded with the system ANSI code page, the same encoding getcom uses to
                    // read the config file.
                    string dataRe = System.Text.Encoding.Default.GetString(buff);

                    // Invoke blocks this thread until the UI thread has run UpdataTexbox.
                    // Exceptions raised there come back here and are swallowed.
                    _txtInput.Invoke(deleupdate, new object[] { dataRe });
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// 获取串口配置参数
        /// </summary>
        static string getcom(string key)
        {
            // The whole file is reopened on every call, so initKeyBoard reads it once for each
            // setting.
            string data = "";
            //获取配置文件内容
            System.IO.FileStream fs = new System.IO.FileStream(OPStaticVar.MisConfigPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.IO.StreamReader sr = new System.IO.StreamReader(fs, System.Text.Encoding.Default);
            data = sr.ReadToEnd();
            fs.Flush();
            fs.Close();
            sr.Close();

            // Returns the word characters and dots after "key=", so a value such as "1.5" comes
            // back whole. The key is placed in the pattern as given, and a key that only appears inside
            // another name still matches.
            if (data.Contains(key))
            {
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("(?<=" + key + "=)[\\w.]+");
                System.Text.RegularExpressions.Match m = re.Match(data);
                return m.Value;
            }
            // An absent key gives "". initKeyBoard treats that as disabled for isComKeyBoard and
            // as a conversion failure for the numeric settings.
            return "";
        }

        /// <summary>
        /// 更新文本框
        /// </summary>
        static void UpdataTexbox(string dataRe)
        {
            // Once a "?" has ended the input, further chunks are ignored until the next SendCom.
            if (isEnd)
            {
                return;
            }

            //数据截取
            if (dataRe == "\b")
            {
                // Only a chunk that is exactly one backspace removes a character. On an empty box,
                // Substring(0, -1) throws, and the exception reaches the receive handler's catch
                // through Invoke.
                _txtInput.Text = _txtInput.Text.Substring(0, _txtInput.Text.Length - 1);
                _txtInput.SelectionStart = _txtInput.Text.Length;
            }
            else
            {
                _txtInput.AppendText(dataRe);
            }

            // The whole box text is re-filtered on every chunk. Everything up to the first ";" is
            // dropped, text from the first "?" on is cut off and ends input, and each "'" becomes
            // "=". For example, ";12345'678?" becomes "12345=678".
            string data = _txtInput.Text;
            if (data.IndexOf(";") >= 0)
            {
                data = data.Substring(data.IndexOf(";") + 1);
            }
            if (data.IndexOf("?") >= 0)
            {
                data = data.Substring(0, data.IndexOf("?"));
                isEnd = true;
            }
            data = data.Replace("'", "=");
            _txtInput.Text = data;
        }

        /// <summary>
        /// The signature Invoke needs in order to call UpdataTexbox with the decoded string.
        /// </summary>
        public delegate void DeleUpdateTextbox(string dataRe);
    }

}
