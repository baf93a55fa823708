/*
 * Lists, creates, looks up and verifies preorders for the current merchant through named SqlMap
 * statements. The list queries combine OPStaticVar.MerID with the logged-in user's store code.
 * OPStaticVar.LoginUserInfo must therefore be set before the list methods or UpdatePreorder are
 * called.
 */
using System;
using System.Collections.Generic;
using TalmeNo.Common.Util;
using TalmeNo.Models; 

namespace TalmeNo.Common.DB.Service
{
    public class MerPreorderServcie : BaseService
    {
        public IList<MerPreOrder> GetMerPreorderList()
        {
            MerPreOrder mpo = new MerPreOrder();
            mpo.Merid = OPStaticVar.MerID;
            // If LoginUserInfo is null, this line throws NullReferenceException before the query
            // runs.
            mpo.Reservationstore = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForList<MerPreOrder>("GetMerPreorderList", mpo);
        }


        public IList<MerPreOrder> GetMerPreorderListCurrentMem(string membercode)
        {
            MerPreOrder mpo = new MerPreOrder();
            mpo.Merid = OPStaticVar.MerID;
            mpo.Membercode=membercode;
            mpo.Reservationstore = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForList<MerPreOrder>("GetMerPreorderListCurrentMem", mpo);
        }

        public Object InsertMerPreorder(MerPreOrder mpo)
        {
            mpo.Merid=OPStaticVar.MerID;
            return SqlMap.Insert("InsertMerPreorder", mpo);
        }

        public MerPreOrder GetMerPreorderByCode(string code)
        {
            MerPreOrder mpo = new MerPreOrder();
            mpo.Merid = OPStaticVar.MerID;
            mpo.Code = code;
            return SqlMap.QueryForObject<MerPreOrder>("GetMerPreorderByCode", mpo);
        }

        /// <summary>
        /// Uses no filter except the merchant id and returns the single object the
        /// GetMerPreorderDESC statement yields.
        /// </summary>
        public MerPreOrder GetMerPreorderDESC()
        {
            MerPreOrder mpo = new MerPreOrder();
            mpo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject<MerPreOrder>("GetMerPreorderDESC", mpo);
        }

        /// <summary>
        /// Stamps the verifier user name and store from the login session onto the caller's object,
        /// then runs the statement through QueryForObject and returns that result.
        /// </summary>
        public Object UpdatePreorder(MerPreOrder mo)
        {
            mo.Merid = OPStaticVar.MerID;
            mo.Verifyuser = OPStaticVar.LoginUserInfo.Username;
            mo.Verifystore = OPStaticVar.LoginUserInfo.Storecode;
            return SqlMap.QueryForObject< MerPreOrder>("UpdatePreorder", mo);
        }
    }
}
