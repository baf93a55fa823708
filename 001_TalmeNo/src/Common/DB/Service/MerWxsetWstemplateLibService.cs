/*
 * Serves template library records and the function entries attached to a template, through named
 * iBATIS statements. Every filtered query sends Status "0". The list query turns a type code of
 * "-1" into an empty string before sending it. The function entries are fetched as
 * MerWxsetWstFunctionLib objects keyed by Templatecode. Insert and update pass the caller's entity
 * unchanged.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using IBatisNet.DataMapper;
using System.Collections;
 
namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// MerWxsetWstemplateLib服务类
    /// </summary>
    public class MerWxsetWstemplateLibService : BaseService
    {

        /// <summary>
        /// 根据模板类型获取模型库
        /// </summary>
        /// <param name="typecode">模板类型快码</param>
        /// <returns>返回一个数据列表</returns>
        public IList<MerWxsetWstemplateLib> GetMerWxsetWstemplateLib(string typecode)
        {
            MerWxsetWstemplateLib merWxsetWstemplateLib = new MerWxsetWstemplateLib();
            merWxsetWstemplateLib.Status = "0";
            // Only the exact string "-1" becomes an empty string. Any other value, including null,
            // is sent as given, and the statement decides what an empty Typecode selects.
            merWxsetWstemplateLib.Typecode = typecode=="-1"?"":typecode;
            return SqlMap.QueryForList<MerWxsetWstemplateLib>("GetMerWxsetWstemplateLib", merWxsetWstemplateLib);
        }

        /// <summary>
        /// 根据模板编码获取模型
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public MerWxsetWstemplateLib GetMerWxsetWstemplateLibByCode(string code)
        {
            MerWxsetWstemplateLib merWxsetWstemplateLib = new MerWxsetWstemplateLib();
            merWxsetWstemplateLib.Status = "0";
            merWxsetWstemplateLib.Code = code;
            // Returns the template with that code and Status "0", or null when none matches.
            return SqlMap.QueryForObject<MerWxsetWstemplateLib>("GetMerWxsetWstemplateLibByCode", merWxsetWstemplateLib);
        }

        /// <summary>
        /// 获取模板库数据量
        /// </summary>
        /// <returns>数据量</returns>
        public MerWxsetWstemplateLib GetAllWxSettemplateLib()
        {
            // Runs with no parameter object and maps one result row to a template library entity.
            return SqlMap.QueryForObject<MerWxsetWstemplateLib>("GetAllWxSettemplateLib", null);
        }

        /// <summary>
        /// 根据模板编码查找模板对应的功能库
        /// </summary>
        /// <param name="templatecode"></param>
        /// <returns></returns>
        public IList<MerWxsetWstFunctionLib> GetMerWxsetWstfunctionlibByCode(string templatecode)
        {
            MerWxsetWstFunctionLib merWxsetWstFunctionLib = new MerWxsetWstFunctionLib();
            merWxsetWstFunctionLib.Status = "0";
            // The template code goes into Templatecode on a function library entity, so the list
            // holds function entries, not templates.
            merWxsetWstFunctionLib.Templatecode = templatecode;
            return SqlMap.QueryForList<MerWxsetWstFunctionLib>("GetMerWxsetWstfunctionlibByCode", merWxsetWstFunctionLib);
        }

        /// <summary>
        /// 插入模板库
        /// </summary>
        /// <param name="mwwll"></param>
        /// <returns></returns>
        public object InsertMerWxsetWstemplateLib(MerWxsetWstemplateLib mwwll)
        {
            // The entity is inserted exactly as the caller built it; no scope or status is filled
            // in here.
            return SqlMap.Insert("InsertMerWxsetWstemplateLib", mwwll);
        }

        /// <summary>
        /// 更新模板库
        /// </summary>
        /// <param name="mwwll"></param>
        /// <returns></returns>
        public object UpdateMerWxsetWstemplateLib(MerWxsetWstemplateLib mwwll)
        {
            return SqlMap.Update("UpdateMerWxsetWstemplateLib", mwwll);
        }
    }
}
