/*
 * Reads permission trees, role-to-permission links and permission events for the current merchant
 * through named SqlMap statements. Most methods overwrite Merid on the caller's object with
 * OPStaticVar.MerID, so callers fill in only keys such as parent id, permission code or role code.
 * The two link inserts keep a client unique key the caller already supplied and fall back to
 * OPStaticVar.UniqueKey only when it is null or empty. updateMerPromissionBycode is the only
 * method that sets no merchant id.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerPromissionService : BaseService
    {

        public IList<MerPromission>  GetAllPromission()
        {
            MerPromission mps = new MerPromission();
            mps.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPromission>("GetAllPromission", mps);
        }

        public IList<MerPromission> GetAllPromissionByParentID(MerPromission promission)
        {
            promission.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPromission>("GetAllPromissionByParentID", promission);
        }

        /// <summary>
        /// The parameter and result types differ: the shortcut object serves only as the filter,
        /// with its Merid overwritten, and rows come back as MerPromission.
        /// </summary>
        public IList<MerPromission> GetAllPromissionPart(MerUserShortCut mus)
        {
            mus.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPromission>("GetAllPromissionByPAndAlredy", mus);
        }

        public IList<MerPromission> GetPromissionByPromissioncode(MerPromission promission)
        {
            promission.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPromission>("GetPromissionByPromissioncode", promission);
        }

        public MerPromission GetPromissionByAction(MerPromission promission)
        {
            promission.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerPromission>("GetPromissionByAction", promission);
        }

        /// <summary>
        /// Returns the count from SqlMap.Delete; the caller's role and permission fields are sent
        /// along with the stamped merchant id.
        /// </summary>
        public int DeleteRoleLinkPromission(MerRolePromission promission)
        {
            promission.Merid = OPStaticVar.MerID;
            return SqlMap.Delete("DeleteRoleLinkPromission", promission);
        }

        /// <summary>
        /// A non-empty Clientuniquekey from the caller is kept, while null or "" is replaced by
        /// OPStaticVar.UniqueKey before the insert.
        /// </summary>
        public Object InsertRoleLinkPromission(MerRolePromission promission)
        {
            promission.Merid = OPStaticVar.MerID;
            if (string.IsNullOrEmpty(promission.Clientuniquekey))
            {
                promission.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            return SqlMap.Insert("InsertRoleLinkPromission", promission);
        }

        /// <summary>
        /// Applies the same key defaulting as InsertRoleLinkPromission but sends the row to the
        /// INIT statement.
        /// </summary>
        public Object InsertRoleLinkPromissionINIT(MerRolePromission promission)
        {
            promission.Merid = OPStaticVar.MerID;
            if (string.IsNullOrEmpty(promission.Clientuniquekey))
            {
                promission.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            return SqlMap.Insert("InsertRoleLinkPromissionINIT", promission);
        }

        public IList<MerRolePromission> GetMerPromissionByRolecode(MerRolePromission promission)
        {
            promission.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerRolePromission>("SelectPromissionByRolecode", promission);
        }

        /// <summary>
        /// Uses no filter except the merchant id and returns the single link row the statement
        /// produces.
        /// </summary>
        public MerRolePromission GetMerPromissionByUploaddate()
        {
            MerRolePromission mrp = new MerRolePromission();
            mrp.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerRolePromission>("GetMerPromissionByUploaddate", mrp);
        }


        public IList<MerPromissionEvent> GetEventByPromissioncode(MerPromissionEvent promissionEvent)
        {
            promissionEvent.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPromissionEvent>("GetEventByPromissioncode", promissionEvent);
        }

        public IList<MerPromission> GetProByPidAndTheType(MerPromission mp)
        {
            mp.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPromission>("GetAllPromissionByPIDAndType", mp);
        }

        public IList<MerPromission> GetFunByPidAndType(MerPromission mp)
        {
            mp.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerPromission>("GetAllPFunByPIDAndType", mp);
        }

        /// <summary>
        /// Looks up a fixed permission code with type "0" for the current merchant; the code is set
        /// here rather than passed in.
        /// </summary>
        public MerPromission GetPromissionByPremissionCode()
        {
            MerPromission mp = new MerPromission();
            mp.Promissioncode = "QX386";
            mp.Thetype = "0";
            mp.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForObject<MerPromission>("GetPromissionByPremissionCode",mp);
        }
        /// <summary>
        /// Sends only the code and type, so Merid keeps whatever a new MerPromission holds.
        /// </summary>
        public Object updateMerPromissionBycode(string promissioncode, string thetype)
        {
            MerPromission mp = new MerPromission();
            mp.Promissioncode = promissioncode;
            mp.Thetype = thetype;

            return SqlMap.Update("updateMerPromissionBycode", mp);
        }

        /// <summary>
        /// Passes only the current merchant id to UpdatePromissionMeridIsNull; no other field of
        /// the parameter is set.
        /// </summary>
        public Object UpdatePromissionMerid()
        {
            MerPromission mp = new MerPromission();
            mp.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdatePromissionMeridIsNull", mp);
        }
    }
}
