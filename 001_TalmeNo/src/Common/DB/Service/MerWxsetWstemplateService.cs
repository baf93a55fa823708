/*
 * Tracks the template currently applied for a merchant and client key through named iBATIS
 * statements. Insert and the two lookups stamp OPStaticVar.UniqueKey and MerID, and the lookups
 * also send Status "0". DeleteWXtempleteSet sends no parameter object. UpdateWXtempleteSet passes
 * the caller's entity as given. Status is not set on insert, so it is whatever the caller
 * supplied.
 */
using System.Data.OleDb;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using IBatisNet.DataMapper;
 
namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// MerWxsetWstemplate服务类
    /// </summary>
    public class MerWxsetWstemplateService : BaseService
    {
        /// <summary>
        /// 插入一条模板记录Weixin_MerWxsetWstemplate
        /// </summary>
        /// <param name="merWxsetWstemplate"></param>
        /// <returns></returns>
        public object InsertWxTemplateSet(MerWxsetWstemplate merWxsetWstemplate)
        {
            // The caller's entity receives the current client key and merchant in place before the
            // insert.
            merWxsetWstemplate.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetWstemplate.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxTemplateSet", merWxsetWstemplate);
        }

        /// <summary>
        /// 当插入新模板时，将原来的模板删除
        /// </summary>
        /// <returns></returns>
        public object DeleteWXtempleteSet()
        {
            // A null parameter object means the statement gets no merchant, client key or code
            // from this call. The result is the affected-row count.
            return SqlMap.Update("DeleteWXtempleteSet",null);
        }


        /// <summary>
        /// 跟新当前模板的码值和名字
        /// </summary>
        /// <param name="mww"></param>
        /// <returns></returns>
        public object UpdateWXtempleteSet(MerWxsetWstemplate mww)
        {
            // No scope is stamped here, so the caller's entity must already carry the keys the
            // statement matches on.
            return SqlMap.Update("UpdateWXtempleteSet",mww);
        }

        /// <summary>
        /// 获取当前模板，在操作功能列表时候用
        /// </summary>
        /// <returns></returns>
        public MerWxsetWstemplate Getwxsetwstemplate()
        {
            MerWxsetWstemplate merWxsetWstemplate = new MerWxsetWstemplate();
            merWxsetWstemplate.Status = "0";
            merWxsetWstemplate.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetWstemplate.Merid = OPStaticVar.MerID;
            // Returns the merchant's template with Status "0", or null when there is none.
            return SqlMap.QueryForObject<MerWxsetWstemplate>("Getwxsetwstemplate", merWxsetWstemplate);
        }

        /// <summary>
        /// 根据模板编码获取模板
        /// </summary>
        /// <returns></returns>
        public MerWxsetWstemplate GetWXSetWSTemplateByCode(string code)
        {
            MerWxsetWstemplate merWxsetWstemplate = new MerWxsetWstemplate();
            merWxsetWstemplate.Status = "0";
            merWxsetWstemplate.Clientuniquekey = OPStaticVar.UniqueKey;
            merWxsetWstemplate.Merid = OPStaticVar.MerID;
            // Adds the template code to the same scope and status used by Getwxsetwstemplate.
            merWxsetWstemplate.Code = code;
            return SqlMap.QueryForObject<MerWxsetWstemplate>("GetWXSetWSTemplateByCode", merWxsetWstemplate);
        }

    }
}
