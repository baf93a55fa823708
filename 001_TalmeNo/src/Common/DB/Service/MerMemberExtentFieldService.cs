/*
 * Manages the merchant's definitions of extra member fields. Every method sets Merid from
 * OPStaticVar, so all reads and writes stay with the current merchant; only the insert also stamps
 * the client key. A definition can be found by code, by field value or by name.
 * GetTOP1MerMemberExtentField returns the single record the statement ranks first by sort code.
 * Delete takes a status value from the caller and runs as an update.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 商家端会员扩展字段信息服务类
    /// </summary>
    public class MerMemberExtentFieldService : BaseService
    {
        /// <summary>
        /// 新增会员扩展字段信息
        /// </summary>
        /// <param name="mmef"></param>
        /// <returns></returns>
        public object InsertMerMemberExtentField(MerMemberExtentField mmef)
        {
            // Both values overwrite whatever the caller set, and the rest of mmef is inserted as
            // given.
            mmef.Merid = OPStaticVar.MerID;
            mmef.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerMemberExtentField", mmef);
        }

        /// <summary>
        /// 修改会员扩展字段信息
        /// </summary>
        /// <param name="mmef"></param>
        /// <returns></returns>
        public object UpdateMerMemberExtentField(MerMemberExtentField mmef)
        {
            mmef.Merid = OPStaticVar.MerID;
            // Only Merid is forced here; the client key is not touched on update.
            return SqlMap.Update("UpdateMerMemberExtentField", mmef);
        }

        /// <summary>
        /// 删除会员扩展字段信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public object DeleteMerMemberExtentField(string code, string status)
        {
            // Delete is a status change. The given status is sent with the code, and the statement
            // runs through Update.
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Code = code;
            mmef.Status = status;
            mmef.Merid = OPStaticVar.MerID;
            return SqlMap.Update("DeleteMerMemberExtentField", mmef);
        }

        /// <summary>
        /// 只修改字段名称
        /// </summary>
        /// <param name="code"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        public object JustUpdateMemberExtentField(string code, string field)
        {
            // Only the code and field are set on a fresh object, so no other columns reach the
            // statement. This differs from UpdateMerMemberExtentField, which sends the whole
            // object.
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Code = code;
            mmef.Field = field;
            mmef.Merid = OPStaticVar.MerID;
            return SqlMap.Update("JustUpdateMemberExtentField", mmef);
        }

        /// <summary>
        /// 查询商家端会员扩展字段信息列表
        /// </summary>
        /// <returns></returns>
        public IList<MerMemberExtentField> GetMerMemberExtentField()
        {
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Merid = OPStaticVar.MerID;
            // The full list for the merchant; only Merid is set as a filter.
            return SqlMap.QueryForList<MerMemberExtentField>("GetMerMemberExtentField", mmef);
        }

        /// <summary>
        /// 根据Code查询商家端会员扩展字段信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public MerMemberExtentField GetMerMemberExtentFieldByCode(string code)
        {
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Merid = OPStaticVar.MerID;
            mmef.Code = code;
            return SqlMap.QueryForObject<MerMemberExtentField>("GetMerMemberExtentFieldByCode", mmef);
        }

        /// <summary>
        /// 获得已经创建的扩展字段
        /// </summary>
        /// <returns></returns>
        public IList<MerMemberExtentField> GetCreatedExtendField()
        {
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Merid = OPStaticVar.MerID;
            // This differs from GetMerMemberExtentField only in the statement it runs; no extra
            // filter is set here.
            return SqlMap.QueryForList<MerMemberExtentField>("GetCreatedExtendField", mmef);
        }

        /// <summary>
        /// 根据字段查询商家端会员扩展字段信息
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public MerMemberExtentField GetMemberExtendInfoByField(string field)
        {
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Merid = OPStaticVar.MerID;
            mmef.Field = field;
            // Here the key is the Field value rather than the code, and the result is a single
            // object.
            return SqlMap.QueryForObject<MerMemberExtentField>("GetMemberExtendInfoByField", mmef);
        }

        /// <summary>
        /// 根据字段名查询商家端会员扩展字段信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public MerMemberExtentField GetMerMemberExtentFieldByName(string name)
        {
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Merid = OPStaticVar.MerID;
            mmef.Names = name;
            // Here the key is Names within the current merchant.
            return SqlMap.QueryForObject<MerMemberExtentField>("GetMerMemberExtentFieldByName", mmef);
        }

        /// <summary>
        /// 获取排序代码最大的值
        /// </summary>
        /// <returns></returns>
        public MerMemberExtentField GetTOP1MerMemberExtentField()
        {
            MerMemberExtentField mmef = new MerMemberExtentField();
            mmef.Merid = OPStaticVar.MerID;
            // Only the merchant is set, so the highest sort code is taken across all of that
            // merchant's fields.
            return SqlMap.QueryForObject<MerMemberExtentField>("GetTOP1MerMemberExtentField", mmef);
        }
    }
}
