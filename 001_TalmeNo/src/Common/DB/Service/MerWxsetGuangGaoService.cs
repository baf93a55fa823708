/*
 * Runs named statements on the advertisement settings table without setting any client key,
 * merchant or status fields. Inserts and updates pass the caller's object as it is, and lookups
 * filter at most by Gtype. The single and list lookups by type share one statement id.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// 说明：广告页设置表(MER_WXSET_GUANGGAO)的数据访问对象接口实现类。
    /// </summary>
    public class MerWxsetGuangGaoService : BaseService
    {
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="mwgg">对象</param>
        public object InsertAdvertisment(MerWxsetGuangGao mwgg)
        {
            return SqlMap.Insert("InsertAdvertisment", mwgg);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public MerWxsetGuangGao GetAllAdvertisment()
        {
            // A null parameter object is passed, so the statement receives no filter values at
            // all.
            return SqlMap.QueryForObject<MerWxsetGuangGao>("GetAllAdvertisment", null);
        }
        /// <summary>
        /// 根据类型查询
        /// </summary>
        public MerWxsetGuangGao GetAllAdvertismentByGtype(string gtype)
        {
            MerWxsetGuangGao wgg = new MerWxsetGuangGao();
            wgg.Gtype = gtype;
            return SqlMap.QueryForObject<MerWxsetGuangGao>("GetAllAdvertismentByGtype", wgg);
        }

        /// <summary>
        /// 根据类型查询lIST
        /// </summary>
        public IList<MerWxsetGuangGao> GetAllAdvertismentListByGtype(string gtype)
        {
            MerWxsetGuangGao wgg = new MerWxsetGuangGao();
            wgg.Gtype = gtype;
            // Same statement and Gtype filter as GetAllAdvertismentByGtype, returned as a list
            // instead of one object.
            return SqlMap.QueryForList<MerWxsetGuangGao>("GetAllAdvertismentByGtype", wgg);
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public object UpdateAdvertisment(MerWxsetGuangGao mwgg)
        {
            return SqlMap.Update("UpdateAdvertisment", mwgg);
        }
    }
}
