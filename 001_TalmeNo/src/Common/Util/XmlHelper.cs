/*
 * Converts between entity objects and XML by reflection, matching public instance property names
 * to element names without regard to case. Outbound, entities become plain XML strings, a file
 * under OPStaticVar.xmlDir, or AES-encrypted request strings that carry terminal, merchant, time
 * and hash fields. Inbound, encrypted or plain replies and saved files are parsed back into new
 * instances of T, and records read from a file are passed to MerClientRecordService for insert or
 * update. SaveToXMLFile and TurnXmlToEntity share one layout: a root named after T in upper case
 * plus "S", one child per entity, and an ACTION child that chooses SET or ADD. Most public methods
 * catch exceptions, log them through cErrLog and return null, an empty string or default(T)
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Collections;
using TalmeNo.Common.DB;
using TalmeNo.Common.Log;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using System.Web.Security;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// Every method builds its own XmlDocument, so calls share no document state; the only static
    /// state is the cached instance.
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// 单例实例
        /// </summary>
        private static XmlHelper _instance;

        /// <summary>
        /// xml帮助类
        /// </summary>
        public XmlHelper()
        { }


        /// <summary>
        /// 获取唯一实例
        /// </summary>
        /// <returns></returns>
        public static XmlHelper GetInstance()
        {
            // The instance is created lazily on the first call and reused afterwards. The
            // constructor stays public, so callers using new get separate instances, which behave
            // the same because the class keeps no per-instance fields.
            if (_instance == null)
            {
                _instance = new XmlHelper();
            }

            return _instance;

        }

        /// <summary>
        /// 转化为字典
        /// </summary>
        /// <param name="xml">原始xml字符串</param>
        /// <returns></returns>
        public Dictionary<string,string> ParseXML(string xml)
        {
            // Keys and values are both lower-cased, so lookups must use lower-case names. Two
            // children whose names match after lower-casing make Dictionary.Add throw
            // ArgumentException, which reaches the caller.
            Dictionary<string, string> kv = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            // Malformed input throws XmlException here; nothing in this method catches it.
            doc.LoadXml(xml);
            // FirstChild is taken as is, so the text must start with the element to read. For
            // example, "<r><A>X</A></r>" gives {a: x}, but with a leading XML declaration
            // FirstChild is the declaration, which has no children, and the result is empty.
            XmlNode nodes = doc.FirstChild;
            foreach (XmlNode item in nodes.ChildNodes)
            {
                string name = item.Name;
                // InnerXml keeps nested markup and escaped entities as text. Children with empty
                // content, such as "<A/>", are skipped.
                string inner = item.InnerXml; 
                if (!String.IsNullOrEmpty(name) && !String.IsNullOrEmpty(inner))
                {
                    kv.Add(name.ToLower(), inner.ToLower());
                }
            }
            return kv;
        }


        /// <summary>
        /// 将实体列表数据保存为xml格式字符串
        /// </summary>
        /// <param name="t"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public string SaveToXMLFile<T>( IList<T> list) 
        {
            // A null or empty list returns "" without touching the directory, which callers cannot
            // tell apart from the "" returned on failure.
            if (null == list || list.Count == 0)
            {
                return "";
            }
            try
            {
                XmlDocument doc = new XmlDocument();

                // For a type named Order the root is "ORDERS" and each entity is an "ORDER"
                // element. getRoot relies on this suffix when the file is read back.
                XmlElement root = doc.CreateElement(typeof(T).Name.ToUpper() + "S");
                doc.AppendChild(root);
                foreach (T t in list)
                {
                    PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                    XmlElement issue = doc.CreateElement(typeof(T).Name.ToUpper());
                    root.AppendChild(issue);
                    // These dates are reset for each entity so that one entity's dates never
                    // decide another entity's ACTION.
                    DateTime modifyDate = DateTime.MinValue, uploadDate = DateTime.MinValue;
                    //遍历每个属性
                    foreach (PropertyInfo p in propertyInfos)
                    {
                        string name = p.Name.ToUpper();//元素名称
                        object val = p.GetValue(t, null);//获取属性值
                        string strValue = val == null ? "" : val.ToString();//属性值转为字符串                        
                        // The dates are parsed back from their string form. Any property named
                        // ModifyDate or UploadDate counts whatever its type, and text that does
                        // not parse counts as unset (MinValue).
                        if (name == "MODIFYDATE")
                        {
                            if (!DateTime.TryParse(strValue, out modifyDate))
                            {
                                modifyDate = DateTime.MinValue;
                            }
                        }
                        else if (name == "UPLOADDATE")
                        {
                            if (!DateTime.TryParse(strValue, out uploadDate))
                            {
                                uploadDate = DateTime.MinValue;
                            }
                        }
                        // An unset DateTime (MinValue) is written as an empty element, which
                        // TurnXmlToEntity then leaves at the property's default. Other values are
                        // written with ToString in the current culture.
                        if (p.PropertyType == typeof(DateTime))
                        {
                            DateTime d = DateTime.MinValue;
                            DateTime.TryParse(strValue, out d);
                            if (d == DateTime.MinValue)
                            {
                                strValue = string.Empty;
                            }
                        }
                        //创建该属性的元素节点
                        XmlElement title = doc.CreateElement(name);
                        //创建该属性的文本节点
                        XmlText titleText = doc.CreateTextNode(strValue);
                        issue.AppendChild(title);
                        title.AppendChild(titleText);
                    }
                    // ACTION is "SET" only when both dates are set and ModifyDate is later than
                    // UploadDate. If UploadDate is unset, or ModifyDate is equal or earlier, the
                    // result is "ADD", which TurnXmlToEntity turns into an insert.
                    issue.AppendChild(doc.CreateElement("ACTION")).InnerText = uploadDate != DateTime.MinValue && modifyDate != DateTime.MinValue && modifyDate > uploadDate ? "SET" : "ADD";
                }
                // The file name keeps the type name's own casing, e.g.
                // "<xmlDir>\<UniqueKey>_Order.txt", even though the elements inside are
                // upper-cased.
                string xmlFileName = OPStaticVar.xmlDir + "\\" + OPStaticVar.UniqueKey
                    + "_" + typeof(T).Name + ".txt";

                // The whole directory is deleted and recreated before saving. Files left there by
                // earlier calls, for any type, are removed, and only this file remains.
                if (Directory.Exists(OPStaticVar.xmlDir))
                {
                    Directory.Delete(OPStaticVar.xmlDir,true);
                }
                Directory.CreateDirectory(OPStaticVar.xmlDir);
                doc.Save(xmlFileName);
                //返回文件路径
                return xmlFileName;

            }
            catch (Exception ex)
            {
                // Any exception yields "", the same value as an empty list, and nothing is logged.
                return "";
            }  
        }



        /// <summary>
        /// 从xml创建指定的一组实体
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="xmlFileName">Xml文件名（全路径）</param>
        /// <returns>List集合</returns>
        public  IList<T> TurnXmlToEntity<T>(string xmlFileName)
        {
            // A null or empty path returns null without reading anything.
            if (string.IsNullOrEmpty(xmlFileName))
            {
                return null;
            }
            //获取新实例的类型
            Type type = typeof(T);
            List<T> lis = new List<T>();
            try
            {
                //创建dom
                XmlDocument doc = new XmlDocument();
                string strResp;
                // The file is decoded as gb2312 text before LoadXml, so an encoding named in the
                // XML declaration does not change how the bytes are read.
                using (StreamReader reader = new StreamReader(xmlFileName, System.Text.Encoding.GetEncoding("gb2312")))
                {
                    strResp = reader.ReadToEnd();
                }
                doc.LoadXml(strResp);
                // When no top-level node matches, getRoot returns null. Reading root.ChildNodes
                // then throws, and the catch block logs the error and returns null.
                XmlNode root = getRoot<T>(doc);

                //获取根节点
                string id = string.Empty;
                string action = string.Empty;

                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                // Each child of the root becomes one new T. Activator.CreateInstance needs a
                // public parameterless constructor, or the whole call fails into the catch.
                foreach (XmlNode node in root.ChildNodes)
                {
                    object obj = Activator.CreateInstance(type);
                    // action is reset for each entity, so an entity without an ACTION element is
                    // inserted.
                    action = string.Empty;
                    //循环内层的每个节点
                    foreach (XmlNode item in node.ChildNodes)
                    {
                        string name = item.Name;
                        string att = item.InnerText;


                        if (item.Name.ToLower() == "id")
                        {
                            id = item.InnerText;
                        }
                        if (item.Name.ToLower() == "action")
                        {
                            action = item.InnerText;
                        }

                        //遍历每个属性
                        foreach (PropertyInfo p in propertyInfos)
                        {
                            // Properties of type byte[] and any property named id (in any case)
                            // are never set from XML, so they keep their defaults.
                            if (p.PropertyType != typeof(byte[]))
                            {
                                // Names match without regard to case, so an element "MODIFYDATE"
                                // written by SaveToXMLFile sets the property ModifyDate. Each
                                // element is compared against every property.
                                if (p.Name.ToLower() == item.Name.ToLower() && p.Name.ToLower() != "id")
                                {
                                    if (p.PropertyType == typeof(DateTime))
                                    {
                                        DateTime d = DateTime.MinValue;
                                        // A DateTime is assigned only when it parses and is later
                                        // than MinValue. The empty elements written for unset
                                        // dates therefore leave the default in place.
                                        if (DateTime.TryParse(att, out d) && d > DateTime.MinValue)
                                        {
                                            p.SetValue(obj, d, null);
                                        }
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(att))
                                        {
                                            // Convert.ChangeType uses the current culture. A value
                                            // that cannot be converted throws, which discards the
                                            // whole list and returns null.
                                            p.SetValue(obj, Convert.ChangeType(att, p.PropertyType), null);
                                        }
                                    }

                                }

                            }
                        }
                    }
                    // The entity is added before it is persisted. If the service call throws, the
                    // list is dropped and null is returned, but the calls for earlier entities
                    // have already run.
                    lis.Add((T)obj);

                    // The comparison ignores case. "SET" leads to UpdateAllRecord; "ADD", an empty
                    // value or anything else leads to InsertRecord. A new service object is
                    // created for each record.
                    if (action.ToLower().Equals("set"))
                    {
                        new MerClientRecordService().UpdateAllRecord<T>((T)obj);
                    }
                    else
                    {
                        new MerClientRecordService().InsertRecord<T>((T)obj);
                    }

                }
                return lis;
            }
            catch (Exception ex)
            {
                //写日志文件
                cErrLog.WriteLog("下载数据失败：" + xmlFileName + ex.ToString());
                // On failure the result is null, whereas a matching root with no children gives an
                // empty list.
                return null;
            }

        }

        /// <summary>
        /// 获取唯一根节点
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="doc"></param>
        /// <returns></returns>
        private XmlNode getRoot<T>(XmlDocument doc)
        {
            // Only top-level nodes are checked, without regard to case. For T = Order, both
            // "ORDERS" and "orders" match, and the first match wins.
            if (null == doc || doc.ChildNodes.Count == 0) return null;
            foreach (XmlNode n in doc.ChildNodes )
            {
                if (n.Name.ToUpper() == typeof(T).Name.ToUpper() + "S")
                { 
                    return n;
                }
            }
            return null;
        } 

        /// <summary>
        /// 将xml字符串转换为实体list列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlcontent"></param>
        /// <returns></returns>
        public XmlListResult TurnXmlToList<T>(string xmlcontent)
        {
            // Null or empty input returns null before any decryption is attempted.
            if (string.IsNullOrEmpty(xmlcontent))
            {
                return null;
            }
            //获取新实例的类型
            Type type = typeof(T);
            // TenPayResponse replies are decrypted with the static auth key and every other T with
            // the dynamic key. Decryption runs outside the try block, so its exceptions reach the
            // caller unlogged.
            if (type == typeof(TenPayResponse))
            {
                xmlcontent = AESHelper.Decrypt(xmlcontent, OPStaticVar.StaticEncriptKeyForAuth);
            }
            else
            {
                xmlcontent = AESHelper.Decrypt(xmlcontent, OPStaticVar.DynamicEncriptKey);
            }
            
            string totalnumber = string.Empty;
            string jurCodeList = string.Empty;
            List<T> lis = new List<T>();
            try
            {
                //创建dom
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlcontent);
                // LastChild selects the root element even after an XML declaration, as long as
                // nothing follows the root.
                XmlNode root = doc.LastChild;

                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                //循环第一层的每个节点
                foreach (XmlNode node in root.ChildNodes)
                {
                    //如果是根节点flag
                    if (node.Name.ToLower() == "flag")
                    {
                        string result = node.InnerText;
                        if (result != "00")
                        {                            
                            return null;
                        }
                    }
                    if (node.Name.ToLower() == "count")
                    {
                        string count = node.InnerText;
                    }
                    if (node.Name.ToLower() == "totalnumber")
                    {
                        totalnumber = node.InnerText;
                    }
                    if (node.Name.ToLower() == "rolecodestr")
                    {
                        jurCodeList = node.InnerText;
                    }
                    if (node.Name.ToLower() == "replylist")
                    {
                        // Each child of replylist becomes one new T, and that child's own children
                        // are mapped to its properties.
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            object obj = Activator.CreateInstance(type);

                            foreach (XmlNode innerNode in item.ChildNodes)
                            {
                                string name = innerNode.Name;
                                // InnerXml keeps entities escaped, e.g. "a&amp;b" stays as
                                // written, and any nested markup is kept as text in the property.
                                string attribute = innerNode.InnerXml;
                                //遍历每个属性
                                foreach (PropertyInfo p in propertyInfos)
                                {
                                    if (p.PropertyType != typeof(byte[]))
                                    {
                                        if (p.Name.ToLower() == name.ToLower() && p.Name.ToLower() != "id")
                                        {
                                            if (p.PropertyType == typeof(DateTime))
                                            {
                                                DateTime d = DateTime.MinValue;
                                                // As elsewhere, a date is set only when it parses
                                                // and is later than MinValue; otherwise the property
                                                // keeps its default.
                                                if (DateTime.TryParse(attribute, out d) && d > DateTime.MinValue)
                                                {
                                                    p.SetValue(obj, d, null);
                                                }
                                            }
                                            else
                                            {
                                                // Besides empty text, the literal "null" in any case
                                                // is treated as missing, so the property keeps its
                                                // default.
                                                if (!string.IsNullOrEmpty(attribute) && !attribute.ToLower().Equals("null"))
                                                {
                                                    p.SetValue(obj, Convert.ChangeType(attribute, p.PropertyType), null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            lis.Add((T)obj);

                        }
                        // Leaving the loop here means totalnumber or rolecodestr elements placed
                        // after replylist are never read and stay empty strings.
                        break;
                    }
                }
                // The result holds the entity list under "list" and the two counters as strings,
                // which are empty when their elements are absent.
                return new XmlListResult() 
                {
                    {"list",lis},
                    {"totalnumber",totalnumber.ToString()},
                   {"rolecodestr",jurCodeList.ToString()}
                    
                };
 

            }
            catch (Exception ex)
            {
                //写日志文件
                cErrLog.WriteLog("数据转换失败：" + ex.ToString());
                // Parse or conversion errors are logged and return null, the same result as a
                // failing flag.
                return null;
            }
        }

        /// <summary>
        /// 销售点列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlcontent"></param>
        /// <returns></returns>
        public Dictionary<string, object> GetChannellist<T>(string xmlcontent)
        {
            // This method repeats TurnXmlToList's parsing without any decryption and returns a
            // plain dictionary, so the input must already be readable XML.
            if (string.IsNullOrEmpty(xmlcontent))
            {
                return null;
            }
            //获取新实例的类型
            Type type = typeof(T);
            string totalnumber = string.Empty;
            string jurCodeList = string.Empty;
            List<T> lis = new List<T>();
            try
            {
                //创建dom
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlcontent);
                // As in TurnXmlToList, the root is the document's last node, and the flag check
                // only applies before replylist.
                XmlNode root = doc.LastChild ;

                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                //循环第一层的每个节点
                foreach (XmlNode node in root.ChildNodes)
                {
                    //如果是根节点flag
                    if (node.Name.ToLower() == "flag")
                    {
                        string result = node.InnerText;
                        if (result != "00")
                        {
                            return null;
                        }
                    }
                    if (node.Name.ToLower() == "count")
                    {
                        string count = node.InnerText;
                    }
                    if (node.Name.ToLower() == "totalnumber")
                    {
                        totalnumber = node.InnerText;
                    }
                    if (node.Name.ToLower() == "rolecodestr")
                    {
                        jurCodeList = node.InnerText;
                    }
                    if (node.Name.ToLower() == "replylist")
                    {
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            object obj = Activator.CreateInstance(type);

                            foreach (XmlNode innerNode in item.ChildNodes)
                            {
                                string name = innerNode.Name;
                                string attribute = innerNode.InnerXml;
                                //遍历每个属性
                                foreach (PropertyInfo p in propertyInfos)
                                {
                                    if (p.PropertyType != typeof(byte[]))
                                    {
                                        if (p.Name.ToLower() == name.ToLower() && p.Name.ToLower() != "id")
                                        {
                                            if (p.PropertyType == typeof(DateTime))
                                            {
                                                DateTime d = DateTime.MinValue;
                                                if (DateTime.TryParse(attribute, out d) && d > DateTime.MinValue)
                                                {
                                                    p.SetValue(obj, d, null);
                                                }
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(attribute) && !attribute.ToLower().Equals("null"))
                                                {
                                                    // Conversion failures throw into the catch, so one
                                                    // bad value discards every entity already built.
                                                    p.SetValue(obj, Convert.ChangeType(attribute, p.PropertyType), null);
                                                }
                                            }
                                        }
                                    }
                                }
                               
                            }
                            lis.Add((T)obj);
 
                        }
                        // Elements after replylist are ignored, so their counters stay empty.
                        break;
                    }
                }
                return new Dictionary<string, object>() 
                {
                    {"list",lis},
                    {"totalnumber",totalnumber.ToString()},
                   {"rolecodestr",jurCodeList.ToString()}

                };


            }
            catch (Exception ex)
            {
                //写日志文件
                cErrLog.WriteLog("数据转换失败：" + ex.ToString());
                return null;
            }
        }


        /// <summary>
        /// 将xml字符串转换为实体（动态密钥解密）
        /// </summary>
        public T TurnXmlToClass<T>(string xmlcontent)
        {
            // The constant is forwarded as postType. Which key the overload uses depends on its
            // value under the 0 / 1 / other rule there.
            return TurnXmlToClass<T>(xmlcontent, com.etnetera.EncodeType.HASH);
        }

        /// <summary>
        /// 将xml字符串转换为实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlcontent"></param>
        /// <returns></returns>
        public T TurnXmlToClass<T>(string xmlcontent,int postType)
        {
            if (string.IsNullOrEmpty(xmlcontent))
            {
                return default(T);
            }
            // A postType of 0 selects the static key, 1 the dynamic key, and any other value the
            // auth key. Decryption runs outside the try block, so its exceptions propagate to the
            // caller.
            if (postType == 0)
            {
                xmlcontent = AESHelper.Decrypt(xmlcontent, OPStaticVar.StaticEncriptKey);
            }
            else if (postType == 1)
            {
                xmlcontent = AESHelper.Decrypt(xmlcontent, OPStaticVar.DynamicEncriptKey);
            }
            else
            {
                xmlcontent = AESHelper.Decrypt(xmlcontent, OPStaticVar.StaticEncriptKeyForAuth);
            }
            //获取新实例的类型
            Type type = typeof(T);
            // The instance is created before parsing and outside the try block, so a T without a
            // public parameterless constructor throws to the caller.
            object obj = Activator.CreateInstance(type);
            try
            {
                //创建dom
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlcontent);
                //获取根节点
                XmlNode root = doc.FirstChild;
                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                //循环第一层的每个节点
                foreach (XmlNode item in root.ChildNodes)
                {
                    string name = item.Name;
                    // InnerText decodes entities, unlike the InnerXml used in the list parsers.
                    // The text "null" is not treated specially here, so a string property receives
                    // it as is.
                    string attribute = item.InnerText;
                    //遍历每个属性
                    foreach (PropertyInfo p in propertyInfos)
                    {
                        if (p.PropertyType != typeof(byte[]))
                        {
                            if (p.Name.ToLower() == name.ToLower() && p.Name.ToLower() != "id")
                            {
                                if (p.PropertyType == typeof(DateTime))
                                {
                                    DateTime d = DateTime.MinValue;
                                    if (DateTime.TryParse(attribute, out d) && d > DateTime.MinValue)
                                    {
                                        p.SetValue(obj, d, null);
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(attribute))
                                    {
                                        p.SetValue(obj, Convert.ChangeType(attribute, p.PropertyType), null);
                                    }
                                }
                                

                            }

                        }
                    }
 
                }
                // Any failure while parsing or converting returns default(T) (null for classes),
                // never a partly filled object.
                return (T)obj;
            }
            catch (Exception ex)
            {
                //写日志文件
                cErrLog.WriteLog("数据转换失败：" + xmlcontent + ex.ToString());
                return default(T);
            }
             
        }

        /// <summary>
        /// 将实体对象转化为认证串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public string GetXMLParameters<T>(T t, int typ)
        {
            try
            {
                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

                //创建新的xml文档
                XmlDocument doc = new XmlDocument();

                //创建根节点
                XmlElement root = doc.CreateElement("xml");
                // The fixed header elements always come first, in order: sztermid, szmerchid,
                // tradedte, attestation, szposcond, szinvoice. After them comes one element per
                // property.
                doc.AppendChild(root);

                //创建终端号节点
                XmlElement TerminalID = doc.CreateElement("sztermid");
                //创建文本节点
                XmlText termidValue = doc.CreateTextNode(OPStaticVar.TermID);
                root.AppendChild(TerminalID);
                TerminalID.AppendChild(termidValue);

                //创建商户号节点
                XmlElement merchantID = doc.CreateElement("szmerchid");
                //创建文本节点
                XmlText merchantValue = doc.CreateTextNode(OPStaticVar.PostMerid);
                root.AppendChild(merchantID);
                merchantID.AppendChild(merchantValue);

                XmlElement tradeDte = doc.CreateElement("tradedte");
                // The timestamp uses local time in the form "yyyyMMdd HHmmss": eight date digits,
                // a space, then six time digits.
                XmlText tradeDteValue = doc.CreateTextNode(DateTime.Now.ToString("yyyyMMdd HHmmss"));
                root.AppendChild(tradeDte);
                tradeDte.AppendChild(tradeDteValue);

                 
                //创建授权码节点
                 
                    string pwd =  FormsAuthentication.HashPasswordForStoringInConfigFile("0123" + "#" + "6789", "MD5");
                 
                //创建授权码
                XmlElement attestation = doc.CreateElement("attestation");
                // HashPasswordForStoringInConfigFile with "MD5" returns an uppercase hex digest.
                // Its input is a fixed literal, so this element has the same text on every call.
                XmlText attestationPwd = doc.CreateTextNode(pwd);
                root.AppendChild(attestation);
                attestation.AppendChild(attestationPwd);



                XmlElement szposcond = doc.CreateElement("szposcond");
                XmlText szposcondPwd = doc.CreateTextNode("crm");
                root.AppendChild(szposcond);
                szposcond.AppendChild(szposcondPwd);

                XmlElement szinvoice = doc.CreateElement("szinvoice");
                // OPCommon.RecordInvoice is called once per request to fill this element.
                XmlText szinvoicemPwd = doc.CreateTextNode(OPCommon.RecordInvoice());
                root.AppendChild(szinvoice);
                szinvoice.AppendChild(szinvoicemPwd);

                //遍历每个属性
                foreach (PropertyInfo p in propertyInfos)
                { 
                    // Null property values become empty elements.
                    object val = p.GetValue(t, null);//获取属性值
                    string strValue = val == null ? "" : val.ToString();//属性值转为字符串   

                    // A DateTime is written as "yyyy-MM-dd HH:mm:ss", or as empty when it is
                    // MinValue, after a round trip through ToString and TryParse in the current
                    // culture.
                    if (p.PropertyType == typeof(DateTime))
                    {
                        DateTime d = DateTime.MinValue;
                        DateTime.TryParse(strValue, out d);
                        if (d == DateTime.MinValue)
                        {
                            strValue = string.Empty;
                        }
                        else
                        {
                            strValue = d.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    //创建该属性的元素节点
                    XmlElement title = doc.CreateElement(p.Name.ToLower());
                    //创建该属性的文本节点
                    XmlText titleText = doc.CreateTextNode(strValue);
                    // Element names are the lower-cased property names. A property whose name
                    // matches a header element, e.g. TradeDte, adds a second element with the same
                    // name.
                    root.AppendChild(title);
                    title.AppendChild(titleText);

                }
                string strPostPara = "";
                // When typ is 0, only the ciphertext under the auth key is returned. Any other
                // value returns "<PostMerid>$<TermID>$" followed by the ciphertext under the
                // dynamic key.
                if (typ == 0)
                {
                    strPostPara = AESHelper.Encrypt(doc.InnerXml, OPStaticVar.StaticEncriptKeyForAuth);
                }
                else
                {
                    strPostPara = OPStaticVar.PostMerid + "$" + OPStaticVar.TermID + "$"
                                        + AESHelper.Encrypt(doc.InnerXml, OPStaticVar.DynamicEncriptKey);
                }
                //返回获得的xml字符串
                return strPostPara;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and callers receive "" instead of a
                // request string.
                cErrLog.WriteLog("数据格式转换错误！" + ex.Message);
                return "";
            }
           
        }
        /// <summary>
        /// 将实体对象转化为认证串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public string GetAuthXml<T>(T t)
        {
            try
            {
                // Properties are read from typeof(T), so a T declared as a base type serialises
                // only that base type's public properties.
                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

                //创建新的xml文档
                XmlDocument doc = new XmlDocument();

                //创建根节点
                XmlElement root = doc.CreateElement("xml");
                // The root holds only attestation and the property elements, with no terminal,
                // merchant or time header.
                doc.AppendChild(root);

                //创建授权码节点

                string pwd = FormsAuthentication.HashPasswordForStoringInConfigFile("0123" + "#" + "6789", "MD5");

                //创建授权码
                XmlElement attestation = doc.CreateElement("attestation");
                XmlText attestationPwd = doc.CreateTextNode(pwd);
                root.AppendChild(attestation);
                attestation.AppendChild(attestationPwd);

                //遍历每个属性
                foreach (PropertyInfo p in propertyInfos)
                {
                    object val = p.GetValue(t, null);//获取属性值
                    string strValue = val == null ? "" : val.ToString();//属性值转为字符串   

                    if (p.PropertyType == typeof(DateTime))
                    {
                        DateTime d = DateTime.MinValue;
                        DateTime.TryParse(strValue, out d);
                        if (d == DateTime.MinValue)
                        {
                            strValue = string.Empty;
                        }
                        else
                        {
                            strValue = d.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    //创建该属性的元素节点
                    XmlElement title = doc.CreateElement(p.Name.ToLower());
                    //创建该属性的文本节点
                    XmlText titleText = doc.CreateTextNode(strValue);
                    root.AppendChild(title);
                    title.AppendChild(titleText);

                }
                // The whole document is always encrypted with the static auth key and returned
                // without a "$"-separated prefix.
                string strPostPara = AESHelper.Encrypt(doc.InnerXml, OPStaticVar.StaticEncriptKeyForAuth);

                //返回获得的xml字符串
                return strPostPara;
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("数据格式转换错误！" + ex.Message);
                return "";
            }

        }

        /// <summary>
        /// 将实体对象转化为上送的xml串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public string TurnEntityToXMLStr<T>(IList<T> t)
        {
            // The output is plain, unencrypted XML: an "xml" root with one "item" element per
            // entity, holding lower-cased property elements.
            try
            {
                PropertyInfo[] propertyInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

                //创建新的xml文档
                XmlDocument doc = new XmlDocument();

                //创建根节点
                XmlElement root = doc.CreateElement("xml");
                doc.AppendChild(root);

                //遍历列表中的每个元素
                foreach (T ti in t)
                {
                    // Items keep the list order. An empty list produces a root with no items,
                    // while a null list throws inside the loop and "" is returned.
                    XmlElement iteme = doc.CreateElement("item");
                    root.AppendChild(iteme);
                    
                    foreach (PropertyInfo p in propertyInfos)
                    {
                        object val = p.GetValue(ti, null);//获取属性值
                        string strValue = val == null ? "" : val.ToString();//属性值转为字符串   

                        // Dates get the same "yyyy-MM-dd HH:mm:ss" or empty treatment as in
                        // GetXMLParameters.
                        if (p.PropertyType == typeof(DateTime))
                        {
                            DateTime d = DateTime.MinValue;
                            DateTime.TryParse(strValue, out d);
                            if (d == DateTime.MinValue)
                            {
                                strValue = string.Empty;
                            }
                            else
                            {
                                strValue = d.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                        }
                        //创建该属性的元素节点
                        XmlElement title = doc.CreateElement(p.Name.ToLower());
                        //创建该属性的文本节点
                        XmlText titleText = doc.CreateTextNode(strValue);
                        iteme.AppendChild(title);
                        title.AppendChild(titleText);

                    }
                }   

                //返回获得的xml字符串
                return doc.InnerXml;
            }
            catch (Exception ex)
            {
                // On failure the message is logged and "" is returned, which callers must check
                // before sending.
                cErrLog.WriteLog("数据格式转换错误！" + ex.Message);
                return "";
            }
        }
    }

}
