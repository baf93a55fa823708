/*
 * Reads and writes template type records through named iBATIS statements. The three queries send
 * only a Status of "0", plus a code for the single lookup. No merchant or client key is set, so
 * these records are read without the per-merchant scope used elsewhere. Insert and update pass the
 * caller's entity to the mapper exactly as built.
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
    /// MerWxsetWsTemplateType服务类
    /// </summary>
    public class MerWxsetWsTemplateTypeService : BaseService
    {
        /// <summary>
        /// 获取模板类型
        /// </summary>
        /// <returns>字段列表</returns>
        public IList<MerWxsetWsTemplateType> GetMerWxsetWsTemplateType()
        {
            MerWxsetWsTemplateType merWxsetWsTemplateType = new MerWxsetWsTemplateType();
            merWxsetWsTemplateType.Status = "0";
            // The parameter object carries only Status "0", so every template type the statement
            // accepts for that status is returned.
            return SqlMap.QueryForList<MerWxsetWsTemplateType>("GetMerWxsetWsTemplateType", merWxsetWsTemplateType);
        }

        /// <summary>
        /// 获取模板类型数据量
        /// </summary>
        /// <returns>数据量</returns>
        public MerWxsetWsTemplateType GetAllWxsetWsTemplateType()
        {
            MerWxsetWsTemplateType merWxsetWsTemplateType = new MerWxsetWsTemplateType();
            merWxsetWsTemplateType.Status = "0";
            // Returns a single mapped entity rather than a list. Any count it holds comes from the
            // statement's own columns.
            return SqlMap.QueryForObject<MerWxsetWsTemplateType>("GetAllWxsetWsTemplateType", merWxsetWsTemplateType);
        }

        /// <summary>
        /// 根据模板类型获取类型名
        /// </summary>
        /// <param name="code">模板类型快码</param>
        /// <returns>返回一个实体类</returns>
        public MerWxsetWsTemplateType GetAllWxsetWsTemplateTypeByCode(string code)
        {
            MerWxsetWsTemplateType merWxsetWsTemplateType = new MerWxsetWsTemplateType();
            merWxsetWsTemplateType.Status = "0";
            merWxsetWsTemplateType.Code = code;
            // Code is added beside Status "0", and the single-row result is null when no type has
            // that code.
            return SqlMap.QueryForObject<MerWxsetWsTemplateType>("GetAllWxsetWsTemplateTypeByCode", merWxsetWsTemplateType);
        }

        /// <summary>
        /// 插入模板类型
        /// </summary>
        /// <param name="merWxsetWsTemplateType"></param>
        /// <returns></returns>
        public object InsertMerWxsetWsTemplateType(MerWxsetWsTemplateType merWxsetWsTemplateType)
        {
            // No Status or scope is set, so the row is written with exactly the values the caller
            // put on the entity.
            return SqlMap.Insert("InsertMerWxsetWsTemplateType", merWxsetWsTemplateType);
        }

        /// <summary>
        /// 跟新模板类型
        /// </summary>
        /// <param name="merWxsetWsTemplateType"></param>
        /// <returns></returns>
        public object UpdateMerWxsetWsTemplateType(MerWxsetWsTemplateType merWxsetWsTemplateType)
        {
            // Like the insert, this passes the entity as given; its keys must already be filled
            // in.
            return SqlMap.Update("UpdateMerWxsetWsTemplateType", merWxsetWsTemplateType);
        }
    }
}
