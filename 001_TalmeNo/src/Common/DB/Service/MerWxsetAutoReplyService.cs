/*
 * Wraps named SQL map statements for the auto-reply, message, message-type, complex-message and
 * multi-article tables, one thin method per statement. Most methods fill or build a parameter
 * object with OPStaticVar.UniqueKey and OPStaticVar.MerID, so reads and writes carry the current
 * client key and merchant; no other state is shared between calls. Inserts, normal updates and
 * queries send Status "0". The Delete methods and the two status-changing auto-reply updates send
 * Status "1" through SqlMap.Update. Codes for new menu types and multi-article types are generated
 * here from the clock; other inserts send whatever Code the object already holds.
 */
using System;
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;
namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 说明：自动回复关键词、回复信息表(MER_WXSET_AUTO_REPLY)的数据访问对象接口实现类。
    /// </summary>
    public class MerWxsetAutoReplyService : BaseService
    {
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="merWxsetAutoReply">对象</param>
        public object InsertWxsetAutoReply(MerWxsetAutoReply merWxsetAutoReply)
        {
            // The client key, Status and merchant are overwritten here, so any values the caller
            // placed in these fields are replaced and the insert is sent with Status "0".
            merWxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetAutoReply.Status = "0";
            merWxsetAutoReply.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxsetAutoReply", merWxsetAutoReply);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        public IList<MerWxsetAutoReply> GetWxsetAutoReply()
        {
            // Only the client key, Status "0" and merchant are set, with no Code or Artype, so
            // nothing beyond the scope and status narrows the list.
            MerWxsetAutoReply wxsetAutoReply = new MerWxsetAutoReply();
            wxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetAutoReply.Status = "0";
            wxsetAutoReply.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetAutoReply>("GetWxsetAutoReply", wxsetAutoReply);
        }
        /// <summary>
        /// 修改非使用状态的订阅请求
        /// </summary>
        public object UpdateWxsetAutoReplyByArtype(string artype)
        {
            MerWxsetAutoReply wxsetAutoReply = new MerWxsetAutoReply();
            wxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            // Sends Status "1", the same value the Delete methods below send, together with the
            // given Artype. No Code is set, unlike UpdateWxsetAutoReplyBycode, so Artype and the
            // scope are the only filter values passed.
            wxsetAutoReply.Status = "1";
            wxsetAutoReply.Artype = artype;
            wxsetAutoReply.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateWxsetAutoReplyByArtype", wxsetAutoReply);
        }

        /// <summary>
        /// 修改自动回复信息
        /// </summary>
        public object UpdateWxsetAutoReply(MerWxsetAutoReply merWxsetAutoReply)
        {
            // Same overwrite as the insert: whatever status the caller set, the update always goes
            // out with Status "0" and the current client key and merchant.
            merWxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetAutoReply.Status = "0";
            merWxsetAutoReply.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateWxsetAutoReply", merWxsetAutoReply);
        }
        /// <summary>
        /// 修改自动回复信息
        /// </summary>
        public object UpdateWxsetAutoReplyBycode(string artype, string code)
        {
            MerWxsetAutoReply wxsetAutoReply = new MerWxsetAutoReply();
            wxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            // Same as UpdateWxsetAutoReplyByArtype with Status "1", but Code is passed as well, so
            // the statement receives both Artype and Code.
            wxsetAutoReply.Status = "1";
            wxsetAutoReply.Code = code;
            wxsetAutoReply.Artype = artype;
            wxsetAutoReply.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateWxsetAutoReplyBycode", wxsetAutoReply);
        }

        /// <summary>
        /// 根据code查询
        /// </summary>
        public MerWxsetAutoReply GetAutoreplyByCode(string code)
        {
            // A new filter object is built, so the caller only supplies the code; the scope and
            // Status "0" are added here.
            MerWxsetAutoReply wxsetAutoReply = new MerWxsetAutoReply();
            wxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetAutoReply.Status = "0";
            wxsetAutoReply.Code = code;
            wxsetAutoReply.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetAutoReply>("GetAutoreplyByCode", wxsetAutoReply);
        }
        /// <summary>
        /// 根据code查询
        /// </summary>
        public MerWxsetAutoReply GetAutoreplyByStatusAndCode(string code)
        {
            MerWxsetAutoReply wxsetAutoReply = new MerWxsetAutoReply();
            // Unlike GetAutoreplyByCode, Status is not assigned, so the statement receives Code
            // and scope with the status field left at the model's default.
            wxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetAutoReply.Code = code;
            wxsetAutoReply.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetAutoReply>("GetAutoreplyByStatusAndCode", wxsetAutoReply);
        }

        /// <summary>
        /// 外部访问根据类别查找
        /// </summary>
        public MerWxsetAutoReply GetWxsetComplexMsgAutoReply(string artype)
        {
            MerWxsetAutoReply wxsetAutoReply = new MerWxsetAutoReply();
            wxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetAutoReply.Status = "0";
            wxsetAutoReply.Artype = artype;
            wxsetAutoReply.Merid = OPStaticVar.MerID;
            // QueryForObject returns a single object. GetWxsetComplexMsgAutoReplyList runs the
            // same statement id through QueryForList and returns every match.
            return SqlMap.QueryForObject<MerWxsetAutoReply>("GetWxsetComplexMsgAutoReply", wxsetAutoReply);
        }

        /// <summary>
        /// 外部访问根据类别查找
        /// </summary>
        public IList<MerWxsetAutoReply> GetWxsetComplexMsgAutoReplyList(string artype)
        {
            MerWxsetAutoReply wxsetAutoReply = new MerWxsetAutoReply();
            wxsetAutoReply.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetAutoReply.Status = "0";
            wxsetAutoReply.Artype = artype;
            wxsetAutoReply.Merid = OPStaticVar.MerID;
            // Same parameters and statement as GetWxsetComplexMsgAutoReply; only the list form of
            // the result differs.
            return SqlMap.QueryForList<MerWxsetAutoReply>("GetWxsetComplexMsgAutoReply", wxsetAutoReply);
        }

        /// <summary>
        /// 增加消息（菜单及分类共用）（向消息表中插入数据，code和typecode都是刚创建的code）
        /// </summary>
        /// <param name="merWxsetMessage">对象</param>
        public object InsertWxsetMessage(MerWxsetMessage merWxsetMessage)
        {
            // Scope and Status "0" are stamped before the insert, as with the auto-reply insert
            // above.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxsetMessage", merWxsetMessage);
        }
        /// <summary>
        /// 修改消息（菜单及分类共用）
        /// </summary>
        public object UpdateWxsetMessage(MerWxsetMessage merWxsetMessage)
        {
            // The object is passed unchanged: unlike InsertWxsetMessage, no client key, merchant
            // or status is stamped, so the caller's own values reach the statement.
            return SqlMap.Update("UpdateWxsetMessage", merWxsetMessage);
        }

        /// <summary>
        /// 查询消息和菜单及分类
        /// </summary>
        public object GetWxsetMessage(MerWxsetMessage merWxsetMessage)
        {
            // Fills the caller's object with scope and Status "0" before the query, replacing any
            // values already in those fields.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetMessage>("GetWxsetMessage", merWxsetMessage);
        }
        /// <summary>
        /// 查询消息和菜单及分类
        /// </summary>
        public MerWxsetMessage GetWxsetMessageByCode(string code)
        {
            // Builds its own filter with just Code plus scope and Status "0".
            MerWxsetMessage wxsetMessage = new MerWxsetMessage();
            wxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessage.Status = "0";
            wxsetMessage.Code = code;
            wxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetMessage>("GetWxsetMessageByCode", wxsetMessage);
        }

        /// <summary>
        /// 增加消息(向消息类型表中插入数据)
        /// </summary>
        /// <param name="merWxsetMessage">对象</param>
        public object InsertWxsetMessageType(MerWxsetMessageType merWxsetMessage)
        {
            // Stamps scope and Status "0" the same way InsertWxsetMessage does.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxsetMessageType", merWxsetMessage);
        }

        /// <summary>
        /// 修改消息（消息类型表）
        /// </summary>
        public object UpdateWxsetMessageType(MerWxsetMessageType merWxsetMessage)
        {
            // Like UpdateWxsetMessage, the object goes to the statement as given, with no scope or
            // status stamped here.
            return SqlMap.Update("UpdateWxsetMessageType", merWxsetMessage);
        }

        /// <summary>
        /// 查询消息类型表
        /// </summary>
        public MerWxsetMessageType GetWxsetMessageType(MerWxsetMessageType merWxsetMessage)
        {
            // Scope and Status "0" overwrite the caller's fields before the single-row query.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetMessageType>("GetWxsetMessageType", merWxsetMessage);
        }
        /// <summary>
        /// 查询消息类型表根据code
        /// </summary>
        public MerWxsetMessageType GetWxsetMessageTypeByCode(string code)
        {
            // Filter holds Code plus scope and Status "0", mirroring GetWxsetMessageByCode for the
            // type table.
            MerWxsetMessageType wxsetMessageType = new MerWxsetMessageType();
            wxsetMessageType.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessageType.Status = "0";
            wxsetMessageType.Code = code;
            wxsetMessageType.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetMessageType>("GetWxsetMessageTypeByCode", wxsetMessageType);
        }



        //************************自定义菜单DB**********************************************
        /// <summary>
        ///增加(分)
        /// </summary>
        /// <param name="merWxsetMessage">对象</param>
        public object InsertWxsetComplexMessage(MerWxsetComplexMessage merWxsetMessage)
        {
            // Scope and Status "0" are stamped. The Code is not generated here, unlike
            // InsertWxsetComplexMessageType.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxsetComplexMessage", merWxsetMessage);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public object UpdateWxsetComplexMessage(MerWxsetComplexMessage merWxsetMessage)
        {
            // Unlike the message and message-type updates, this update stamps scope and Status
            // "0", so the caller cannot change the status through it.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateWxsetComplexMessage", merWxsetMessage);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public IList<MerWxsetComplexMessage> GetWxsetComplexMessage(string typecode)
        {
            MerWxsetComplexMessage wxsetMessageType = new MerWxsetComplexMessage();
            wxsetMessageType.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessageType.Status = "0";
            // The value "-1" is turned into an empty Typecode before the query; any other value,
            // including null, is passed as is. For example, "-1" sends "" and "3" sends "3".
            wxsetMessageType.Typecode = typecode == "-1" ? "" : typecode;
            wxsetMessageType.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetComplexMessage>("GetWxsetComplexMessage", wxsetMessageType);
        }

        /// <summary>
        /// 查询theCode
        /// </summary>
        public MerWxsetComplexMessage GetWxsetComplexMessageByCode(string code)
        {
            // Single-row lookup by Code with scope and Status "0";
            // GetWxsetComplexMessageByMultCode sends the same fields through a list query.
            MerWxsetComplexMessage wxsetMessageType = new MerWxsetComplexMessage();
            wxsetMessageType.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessageType.Status = "0";
            wxsetMessageType.Code = code;
            wxsetMessageType.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetComplexMessage>("GetWxsetComplexMessageByCode", wxsetMessageType);
        }

        /// <summary>
        /// 根据多个Code查询
        /// </summary>
        public IList<MerWxsetComplexMessage> GetWxsetComplexMessageByMultCode(string code)
        {
            MerWxsetComplexMessage wxsetMessageType = new MerWxsetComplexMessage();
            wxsetMessageType.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessageType.Status = "0";
            // The whole argument goes into the single Code field and no splitting is done here.
            // How several codes are matched depends on the statement
            // GetWxsetComplexMessageByMultCode.
            wxsetMessageType.Code = code;
            wxsetMessageType.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetComplexMessage>("GetWxsetComplexMessageByMultCode", wxsetMessageType);
        }

        /// <summary>
        /// 增加菜单
        /// </summary>
        /// <param name="merWxsetMessage">对象</param>
        public object InsertWxsetComplexMessageType(MerWxsetComplexMessageType merWxsetMessage)
        {
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            // The code is the local time as yyyyMMddHHmmss followed by the millisecond without
            // padding. For example, 7 ms adds "7" and gives 15 characters, while 250 ms adds "250"
            // and gives 17, so code lengths vary. Any Code the caller set is replaced.
            merWxsetMessage.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
            return SqlMap.Insert("InsertWxsetComplexMessageType", merWxsetMessage);
        }


        /// <summary>
        /// 删除菜单
        /// </summary>
        public object DeleteWxsetComplexMessageType(string code)
        {
            MerWxsetComplexMessageType merWxsetMessage = new MerWxsetComplexMessageType();
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            // Deletion is done by sending Status "1" with the menu Code through SqlMap.Update, not
            // through SqlMap.Delete.
            merWxsetMessage.Status = "1";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            merWxsetMessage.Code = code;
            return SqlMap.Update("DeleteWxsetComplexMessageType", merWxsetMessage);
        }

        /// <summary>
        /// 删除菜单消息
        /// </summary>
        public object DeleteWxsetComplexMessage(string code)
        {
            // Builds the same Status "1" update parameter as DeleteWxsetComplexMessageType, but
            // with the complex-message model.
            MerWxsetComplexMessage merWxsetMessage = new MerWxsetComplexMessage();
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "1";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            merWxsetMessage.Code = code;
            // The statement id DeleteWxsetComplexMessageByCode differs from the method name; Code
            // and scope are the values passed.
            return SqlMap.Update("DeleteWxsetComplexMessageByCode", merWxsetMessage);
        }

        /// <summary>
        /// 显示菜单
        /// </summary>
        public IList<MerWxsetComplexMessageType> GetWxsetComplexMessageType()
        {
            // No Code or Typename is set, so the list is filtered only by scope and Status "0".
            MerWxsetComplexMessageType wxsetMessageType = new MerWxsetComplexMessageType();
            wxsetMessageType.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessageType.Status = "0";
            wxsetMessageType.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetComplexMessageType>("GetWxsetComplexMessageType", wxsetMessageType);
        }

        /// <summary>
        /// 查询菜单名称
        /// </summary>
        public MerWxsetComplexMessageType GetWxsetComplexMessageTypeByTitle(string typename)
        {
            MerWxsetComplexMessageType wxsetMessageType = new MerWxsetComplexMessageType();
            wxsetMessageType.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessageType.Status = "0";
            // Filters by Typename rather than Code, together with scope and Status "0", and
            // returns a single object.
            wxsetMessageType.Typename = typename;
            wxsetMessageType.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerWxsetComplexMessageType>("GetWxsetComplexMessageTypeByTitle", wxsetMessageType);
        }


        //************************自定义多图文DB**********************************************
        /// <summary>
        ///增加(增加一篇图文)
        /// </summary>
        /// <param name="merWxsetMessage">对象</param>
        public object InsertWxsetMultMessage(MerWxsetMultMessage merWxsetMessage)
        {
            // Scope and Status "0" are stamped before the article row is inserted. Code and
            // Submsgcode are left as the caller set them.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxsetMultMessage", merWxsetMessage);
        }

        /// <summary>
        /// 根据code修改(修改单篇图文)
        /// </summary>
        public object UpdateWxsetMultMessageByCode(MerWxsetMultMessage merWxsetMessage)
        {
            // Stamps scope and Status "0" like the insert; the Code that picks the row comes from
            // the caller's object.
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateWxsetMultMessageByCode", merWxsetMessage);
        }

        /// <summary>
        /// 查询(查询大图文，展示内容用，所有code及subcode都是0的图文)
        /// </summary>
        public IList<MerWxsetMultMessage> GetWxsetMultMessage(string typecode)
        {
            MerWxsetMultMessage wxsetMessage = new MerWxsetMultMessage();
            // Same "-1" to empty-string mapping as GetWxsetComplexMessage: "-1" sends "", and
            // other values pass unchanged.
            wxsetMessage.Typecode = typecode == "-1" ? "" : typecode;
            wxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessage.Status = "0";
            wxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetMultMessage>("GetWxsetMultMessage", wxsetMessage);
        }

        /// <summary>
        /// 查询(查询大图文，编辑时展示用，所有code都是0的图文)
        /// </summary>
        public IList<MerWxsetMultMessage> GetWxsetMultMessageDisCode(string typecode)
        {
            MerWxsetMultMessage wxsetMessage = new MerWxsetMultMessage();
            // Parameters are identical to GetWxsetMultMessage, including the "-1" mapping. Only
            // the statement id GetWxsetMultMessageDisCode differs.
            wxsetMessage.Typecode = typecode == "-1" ? "" : typecode;
            wxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessage.Status = "0";
            wxsetMessage.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetMultMessage>("GetWxsetMultMessageDisCode", wxsetMessage);
        }


        /// <summary>
        /// 根据Code查询子图文(查询小图文，只需要查询消息表，typecode=1，code！=0，subcode=0的条目)
        /// </summary>
        public IList<MerWxsetMultMessage> GetWxsetMultMessageByCode(string code)
        {
            MerWxsetMultMessage wxsetMessage = new MerWxsetMultMessage();
            wxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessage.Status = "0";
            wxsetMessage.Merid = OPStaticVar.MerID;
            // Only Code is added to scope and Status "0"; Submsgcode stays unset.
            wxsetMessage.Code = code;
            return SqlMap.QueryForList<MerWxsetMultMessage>("GetWxsetMultMessageByCode", wxsetMessage);
        }

        /// <summary>
        /// 查询大图文
        /// </summary>
        public MerWxsetMultMessageType GetWxsetMultMessageTypeByTitle(string title)
        {
            MerWxsetMultMessageType wxsetMessage = new MerWxsetMultMessageType();
            wxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessage.Status = "0";
            wxsetMessage.Merid = OPStaticVar.MerID;
            wxsetMessage.Typename = title;
            return SqlMap.QueryForObject<MerWxsetMultMessageType>("GetWxsetMultMessageTypeByTitle", wxsetMessage);
        }

        /// <summary>
        /// 根据subcode查询图文
        /// </summary>
        public IList<MerWxsetMultMessage> GetWxsetMultMessageBySubCode(string subcode)
        {
            MerWxsetMultMessage wxsetMessage = new MerWxsetMultMessage();
            wxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessage.Status = "0";
            wxsetMessage.Merid = OPStaticVar.MerID;
            // The subcode argument is stored in the Submsgcode property; Code is left unset.
            wxsetMessage.Submsgcode = subcode;
            return SqlMap.QueryForList<MerWxsetMultMessage>("GetWxsetMultMessageBySubCode", wxsetMessage);

        }

        /// <summary>
        /// 根据code和subcode查询图文
        /// </summary>
        public MerWxsetMultMessage GetWxsetMultMessageByCodeAndSubCode(string code, string subcode)
        {
            MerWxsetMultMessage wxsetMessage = new MerWxsetMultMessage();
            wxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessage.Status = "0";
            wxsetMessage.Merid = OPStaticVar.MerID;
            wxsetMessage.Code = code;
            wxsetMessage.Submsgcode = subcode;
            // Both Code and Submsgcode are set, and a single object is returned rather than a
            // list.
            return SqlMap.QueryForObject<MerWxsetMultMessage>("GetWxsetMultMessageByCodeAndSubCode", wxsetMessage);
        }

        /// <summary>
        /// 创建大图文
        /// </summary>
        /// <param name="merWxsetMessage">对象</param>
        public object InsertWxsetMultMessageType(MerWxsetMultMessageType merWxsetMessage)
        {
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetMessage.Status = "0";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            // Same clock-based code as InsertWxsetComplexMessageType: yyyyMMddHHmmss plus the
            // unpadded millisecond, 15 to 17 characters, replacing any caller Code.
            merWxsetMessage.Code = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + DateTime.Now.Millisecond.ToString();
            return SqlMap.Insert("InsertWxsetMultMessageType", merWxsetMessage);
        }


        /// <summary>
        /// 删除大图文
        /// </summary>
        public object DeleteWxsetMultMessageType(string code)
        {
            MerWxsetMultMessageType merWxsetMessage = new MerWxsetMultMessageType();
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            // As with the menu delete, removal sends Status "1" and the Code through
            // SqlMap.Update.
            merWxsetMessage.Status = "1";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            merWxsetMessage.Code = code;
            return SqlMap.Update("DeleteWxsetMultMessageType", merWxsetMessage);
        }

        /// <summary>
        /// 删除图文
        /// </summary>
        public object DeleteWxsetMultMessageBycode(string code)
        {
            MerWxsetMultMessage merWxsetMessage = new MerWxsetMultMessage();
            merWxsetMessage.Clientuniquekey = OPStaticVar.UniqueKey;
            // Status "1" update keyed by Code on the article model, pairing with
            // DeleteWxsetMultMessageType for the type table.
            merWxsetMessage.Status = "1";
            merWxsetMessage.Merid = OPStaticVar.MerID;
            merWxsetMessage.Code = code;
            return SqlMap.Update("DeleteWxsetMultMessageBycode", merWxsetMessage);
        }

        /// <summary>
        /// 显示大图文
        /// </summary>
        public IList<MerWxsetMultMessageType> GetWxsetMultMessageType()
        {
            // Lists multi-article types filtered only by scope and Status "0".
            MerWxsetMultMessageType wxsetMessageType = new MerWxsetMultMessageType();
            wxsetMessageType.Clientuniquekey = OPStaticVar.UniqueKey;
            wxsetMessageType.Status = "0";
            wxsetMessageType.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerWxsetMultMessageType>("GetWxsetMultMessageType", wxsetMessageType);
        }

        private TalmeNo.com.mirolio.cloud.Monitor mon = new TalmeNo.com.mirolio.cloud.Monitor();
    }
   
}
