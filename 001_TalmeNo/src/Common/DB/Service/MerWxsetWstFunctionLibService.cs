/*
 * Reads and writes template function library records through named iBATIS statements, without any
 * merchant or client scope. Two queries send no parameter object at all. The others filter on a
 * single field, Extent2 or Code, the latter together with Status "0". Insert and update hand the
 * caller's entity straight to the mapper.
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
    /// MerWxsetWstFunctionLib服务类
    /// </summary>
    public class MerWxsetWstFunctionLibService : BaseService
    {
        /// <summary>
        /// 获取模板功能列表
        /// </summary>
        /// <returns>模板功能列表</returns>
        public IList<MerWxsetWstFunctionLib> GetWxsetWstFunctionLib()
        {
            // A null parameter object means the statement receives no filter values.
            return SqlMap.QueryForList<MerWxsetWstFunctionLib>("GetWxsetWstFunctionLib", null);
        }
        public IList<MerWxsetWstFunctionLib> GetWxsetWstFunctionLib1(string extent2)
        {
            // Only Extent2 is set, so Status is not sent and the statement filters on that one
            // value.
            MerWxsetWstFunctionLib merWxsetWstFunctionLib = new MerWxsetWstFunctionLib();
            merWxsetWstFunctionLib.Extent2 = extent2;
            return SqlMap.QueryForList<MerWxsetWstFunctionLib>("GetWxsetWstFunctionLib1", merWxsetWstFunctionLib);
        }
        /// <summary>
        /// 根据模板功能编码获取模板库对象数据
        /// </summary>
        /// <param name="code">code</param>
        /// <returns>返回实体类</returns>
        public MerWxsetWstFunctionLib GetWxsetWstFunctionLibByCode(string code)
        {
            MerWxsetWstFunctionLib merWxsetWstFunctionLib = new MerWxsetWstFunctionLib();
            merWxsetWstFunctionLib.Code = code;
            // Status "0" is sent alongside the code. The result is null when no function entry
            // matches.
            merWxsetWstFunctionLib.Status = "0";
            return SqlMap.QueryForObject<MerWxsetWstFunctionLib>("GetWxsetWstFunctionLibByCode", merWxsetWstFunctionLib);
        }

        /// <summary>
        /// 查找模板库数据量
        /// </summary>
        /// <returns>数据量</returns>
        public MerWxsetWstFunctionLib GetAllWxsetWstFunctionLib()
        {
            // Returns a single mapped entity from a statement that receives no parameters.
            return SqlMap.QueryForObject<MerWxsetWstFunctionLib>("GetAllWxsetWstFunctionLib", null);
        }

        /// <summary>
        /// 插入模板功能库
        /// </summary>
        /// <param name="mwwfl"></param>
        /// <returns></returns>
        public object InsertWxsetFunctionLib(MerWxsetWstFunctionLib mwwfl)
        {
            // The entity is inserted exactly as the caller built it; no fields are filled in here.
            return SqlMap.Insert("InsertWxsetFunctionLib", mwwfl);
        }

        /// <summary>
        /// 更新模板功能库
        /// </summary>
        /// <param name="mwwfl"></param>
        /// <returns></returns>
        public object UpdateWxsetFunctionLib(MerWxsetWstFunctionLib mwwfl)
        {
            return SqlMap.Update("UpdateWxsetFunctionLib", mwwfl);
        }

    }
}
