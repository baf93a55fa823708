// Stand-in for the maker's back office: HttpListener on 127.0.0.1, the key handling, the SOAP path and the byte routes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using TalmeNo.Common.Util;

namespace BackOffice
{
    /// <summary>
    /// 后台替身：*.do 接口（加密报文）、SOAP 服务（/Monitor、/AuthorizeService、/sms）与收发字节的地址（/datasyn、/update/…），记录放在内存
    /// </summary>
    public class BackOfficeServer : IDisposable
    {
        /// <summary>
        /// 与客户端 OPStaticVar 中相同的占位密钥（不读 OPStaticVar：其静态初始化要读本地库）
        /// </summary>
        public const string StaticKey = "<STATIC_ENCRYPT_KEY>";
        public const string AuthKey = "<AUTH_ENCRYPT_KEY>";

        public const string SignInPath = "signin/signIn.do";

        private readonly HttpListener listener = new HttpListener();
        private readonly object sync = new object();
        private readonly Dictionary<string, Func<Dictionary<string, string>, Reply>> routes = new Dictionary<string, Func<Dictionary<string, string>, Reply>>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> authReplies = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Func<string[], string>> soapMethods = new Dictionary<string, Func<string[], string>>();
        private readonly Dictionary<string, Func<string, byte[], byte[]>> rawRoutes = new Dictionary<string, Func<string, byte[], byte[]>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> clientKeys = new Dictionary<string, string>();

        public RecordStore Store { get; private set; }
        public int Port { get; private set; }

        public BackOfficeServer(int port)
        {
            Port = port;
            Store = new RecordStore();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            Endpoints.RegisterAll(this);
        }

        /// <summary>
        /// 登记 *.do 接口（路径相对 ServiceOnlineUrl）；authReply 为 true 时应答用授权密钥加密
        /// </summary>
        public void Register(string path, Func<Dictionary<string, string>, Reply> handler, bool authReply = false)
        {
            routes[path] = handler;
            if (authReply)
            {
                authReplies.Add(path);
            }
        }

        /// <summary>
        /// 登记收发字节的地址（数据同步、更新包）：prefix 为路径第一段，handler(路径, 请求体) 回应答，null 为 404
        /// </summary>
        public void RegisterRaw(string prefix, Func<string, byte[], byte[]> handler)
        {
            rawRoutes[prefix] = handler;
        }

        /// <summary>
        /// 登记 SOAP 方法：service 为 Monitor、AuthorizeService 或 sms（更新程序），参数依次为 in0..inN
        /// </summary>
        public void RegisterSoap(string service, string method, Func<string[], string> handler)
        {
            soapMethods[service + "/" + method] = handler;
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                try
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string answer = null;
            string contentType = "text/plain; charset=utf-8";
            try
            {
                string path = context.Request.Url.AbsolutePath.TrimStart('/');
                Func<string, byte[], byte[]> raw;
                if (rawRoutes.TryGetValue(path.Split('/')[0], out raw))
                {
                    HandleRaw(context, path, raw);
                    return;
                }
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                lock (sync)
                {
                    if (path.EndsWith(".do", StringComparison.OrdinalIgnoreCase))
                    {
                        answer = HandleDo(path, body);
                    }
                    else if (path == "Monitor" || path == "AuthorizeService" || path == "sms")
                    {
                        answer = HandleSoap(path, body);
                        contentType = "text/xml; charset=utf-8";
                    }
                }
                if (answer == null)
                {
                    Console.WriteLine("未实现：" + path);
                    context.Response.StatusCode = 404;
                    answer = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // A failure on any route, the SOAP ones included, answers 500 with an empty
                // plain-text body, whereas SOAP 1.1 has a 500 carry a Fault envelope, so a SOAP
                // client of this stub gets no fault detail.
                context.Response.StatusCode = 500;
                answer = string.Empty;
            }
            byte[] data = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        private void HandleRaw(HttpListenerContext context, string path, Func<string, byte[], byte[]> handler)
        {
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            byte[] answer;
            lock (sync)
            {
                answer = handler(path, body.ToArray());
            }
            if (answer == null)
            {
                context.Response.StatusCode = 404;
                answer = new byte[0];
            }
            context.Response.ContentType = "application/octet-stream";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        /// <summary>
        /// 报文：授权请求为 AES(明文, 授权密钥)；其余为 商户号$终端号$AES(明文, 动态密钥)，
        /// 签到例外用静态密钥。应答用同一密钥加密
        /// </summary>
        private string HandleDo(string path, string body)
        {
            bool signIn = path.Equals(SignInPath, StringComparison.OrdinalIgnoreCase);
            Func<Dictionary<string, string>, Reply> handler;
            if (!signIn && !routes.TryGetValue(path, out handler))
            {
                return null;
            }

            string key;
            string client = null;
            string cipher = body;
            int split = body.LastIndexOf('$');
            if (split < 0)
            {
                key = AuthKey;
            }
            else
            {
                client = body.Substring(0, split);
                cipher = body.Substring(split + 1);
                if (signIn)
                {
                    key = StaticKey;
                }
                else if (!clientKeys.TryGetValue(client, out key))
                {
                    //未签到的终端只有空的动态密钥
                    return AESHelper.Encrypt(Reply.Fail("80").ToXml(), string.Empty);
                }
            }

            string plain = AESHelper.Decrypt(cipher, key);
            Reply reply;
            if (plain == string.Empty)
            {
                reply = Reply.Fail(signIn ? "80" : "75");
            }
            else if (signIn)
            {
                reply = SignIn(client);
            }
            else
            {
                reply = routes[path](Row.Parse(plain));
            }
            if (reply.Plain != null)
            {
                return reply.Plain;
            }
            return AESHelper.Encrypt(reply.ToXml(), authReplies.Contains(path) ? AuthKey : key);
        }

        /// <summary>
        /// 签到：每次发一个新的随机动态密钥
        /// </summary>
        private Reply SignIn(string client)
        {
            string key = Guid.NewGuid().ToString("N");
            clientKeys[client] = key;
            Reply reply = Reply.Ok();
            reply.Fields["key"] = key;
            return reply;
        }

        /// <summary>
        /// SOAP 1.1 doc/literal wrapped：Body 下第一个元素为方法名，其子元素依次为 in0..inN；
        /// 应答 &lt;方法名Response&gt;&lt;out&gt;…&lt;/out&gt;。未实现的方法回 "01"（无数据）
        /// </summary>
        private string HandleSoap(string service, string body)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(body);
            XmlElement call = null;
            foreach (XmlNode node in doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    call = (XmlElement)node;
                    break;
                }
            }
            List<string> args = new List<string>();
            foreach (XmlNode node in call.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    args.Add(node.InnerText);
                }
            }
            Func<string[], string> method;
            string result = soapMethods.TryGetValue(service + "/" + call.LocalName, out method) ? method(args.ToArray()) : "01";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + call.LocalName + "Response xmlns=\"" + call.NamespaceURI + "\">"
                + "<out>" + SecurityElement.Escape(result ?? string.Empty) + "</out>"
                + "</" + call.LocalName + "Response></soap:Body></soap:Envelope>";
        }
    }
}
