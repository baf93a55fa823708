/*
 * Reads and maintains merchant roles through named mapped statements, limited to
 * OPStaticVar.MerID. The two inserts keep a Clientuniquekey the caller supplies and fall back to
 * OPStaticVar.UniqueKey only when it is null or empty.
 */
namespace TalmeNo.Common.DB.Service
{
    using TalmeNo.Common.Util;
    using TalmeNo.Models;
    using System.Collections.Generic;

    public class MerRoleServices : BaseService
    {
        public IList<MerRole> GetAllRole()
        {
            MerRole parameterObject = new MerRole();
            parameterObject.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForList<MerRole>("GetAllRole", parameterObject);
        }

        public object InsertMerRole(MerRole merRole)
        {
            merRole.Merid = OPStaticVar.MerID;
            merRole.Clientuniquekey = string.IsNullOrEmpty(merRole.Clientuniquekey) ? OPStaticVar.UniqueKey : merRole.Clientuniquekey;
            return base.SqlMap.Insert("InsertMerRole", merRole);
        }

        /// <summary>
        /// Stamps the same fields as InsertMerRole but sends them to a separate statement id.
        /// </summary>
        public object InsertMerRoleINIT(MerRole merRole)
        {
            merRole.Merid = OPStaticVar.MerID;
            merRole.Clientuniquekey = string.IsNullOrEmpty(merRole.Clientuniquekey) ? OPStaticVar.UniqueKey : merRole.Clientuniquekey;
            return base.SqlMap.Insert("InsertMerRoleINIT", merRole);
        }

        public MerRole GetRoleByCode(MerRole mr)
        {
            mr.Merid = OPStaticVar.MerID;
            return base.SqlMap.QueryForObject<MerRole>("GetRoleByCode", mr);
        }

        /// <summary>
        /// Nothing is stamped here, so Merid and every key field must already be set on the object
        /// by the caller.
        /// </summary>
        public int UpdateMerRole(MerRole merRole)
        {
            return base.SqlMap.Update("UpdateMerRole", merRole);
        }

        public int DeleteMerRole(MerRole merRole)
        {
            merRole.Merid = OPStaticVar.MerID;
            return base.SqlMap.Delete("DeleteMerRole", merRole);
        }
    }
}
