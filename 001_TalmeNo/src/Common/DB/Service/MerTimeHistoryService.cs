/*
 * Stores and queries MerTimeHistory records through SQL map statements, looked up by id, Hcode,
 * Proid or member code. Most queries scope the parameter with OPStaticVar.MerID. The insert stamps
 * only the client key, and the sum query also needs the logged-in user's store code. The member
 * and Hcode list queries always pass State "0" as part of their filter, so the caller cannot
 * choose the state.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    public class MerTimeHistoryService : BaseService
    {
        /// <summary>
        /// 添加待处理项
        /// </summary>
        /// <param name="mgh"></param>
        /// <returns></returns>
        public object AddMerTimeHistory(MerTimeHistory mgh)
        {
            // Only the client key is stamped, and Merid and the other fields come from the
            // caller's object.
            mgh.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerTimeHistory",mgh);
        }

        /// <summary>
        /// 修改待处理项
        /// </summary>
        /// <param name="mgh"></param>
        /// <returns></returns>
        public int UpdateMerTimeHistory(MerTimeHistory mgh)
        {
            // Overwrites Merid with the current merchant. The id and the changed fields come from
            // the caller.
            mgh.Merid = Util.OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerTimeHistory",mgh);
        
        }

        /// <summary>
        /// 根据ID查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MerTimeHistory GetIdMerTimeHistory(int id)
        {
            MerTimeHistory mgh = new MerTimeHistory();
            // Only Id is placed on the parameter; no merchant ID or client key is added for this
            // lookup.
            mgh.Id=id;

            return SqlMap.QueryForObject<MerTimeHistory>("GetMerTimeHistoryById",mgh);
        }

        /// <summary>
        /// 根据喜喜单号查找
        /// </summary>
        /// <param name="chode"></param>
        /// <returns></returns>
        public MerTimeHistory GetIdMerTimeHistoryBychode(string chode)
        {
            MerTimeHistory mgh = new MerTimeHistory();
         
            mgh.Merid = Util.OPStaticVar.MerID;
            // The chode argument fills the Hcode field, and Merid comes from the static state.
            mgh.Hcode = chode;
            return SqlMap.QueryForObject<MerTimeHistory>("GetMerTimeHistoryBycode", mgh);
        }

        /// <summary>
        /// 根据商品ID查询
        /// </summary>
        /// <param name="proid"></param>
        /// <returns></returns>
        public MerTimeHistory GetIdMerTimeHistoryByProid(string proid)
        {
            MerTimeHistory mgh = new MerTimeHistory();

            mgh.Merid = Util.OPStaticVar.MerID;
            // Returns one object for the product id within the current merchant, through
            // QueryForObject.
            mgh.Proid = proid;
            return SqlMap.QueryForObject<MerTimeHistory>("GetIdMerTimeHistoryByProid", mgh);
        
        }

        /// <summary>
        /// 查询待处理项集合
        /// </summary>
        /// <returns></returns>
        public IList<MerTimeHistory> GetMerTimeHistoryList()
        {
            MerTimeHistory merv = new MerTimeHistory();
            // Unpaged list for the whole current merchant, with no state or member filter.
            merv.Merid = Util.OPStaticVar.MerID;
            return SqlMap.QueryForList<MerTimeHistory>("GetMerTimeHistoryList", merv);
        }

        /// <summary>
        /// 根据状态与会员查找
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public IList<MerTimeHistory> GetMerTimeHistoryListByState(string member)
        {
            MerTimeHistory mgh = new MerTimeHistory();

            mgh.Merid = Util.OPStaticVar.MerID;
            // State is fixed to "0", and the caller chooses only the member code.
            mgh.State = "0";
            mgh.Membercode = member;

            return SqlMap.QueryForList<MerTimeHistory>("GetMerTimeHistoryListByState", mgh);
        
        }

        /// <summary>
        /// 查询商品数量
        /// </summary>
        /// <returns></returns>
        public object GetSumcash()
        {
            MerTimeHistory mgh = new MerTimeHistory();
            mgh.Merid = Util.OPStaticVar.MerID;
            mgh.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            // Reads LoginUserInfo.Storecode, so a null LoginUserInfo throws
            // NullReferenceException. The untyped result is returned as the statement maps it, and
            // callers cast it.
            mgh.Storecode = Util.OPStaticVar.LoginUserInfo.Storecode;

            return SqlMap.QueryForObject("GetSumcash", mgh);
        }


        /// <summary>
        /// 根据喜喜单号查询对应的商品信息
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public IList<MerTimeHistory> GetMerTimeHistoryAndProduct(string orderid)
        {
            MerTimeHistory mgh = new MerTimeHistory();

            mgh.Merid = Util.OPStaticVar.MerID;
            // Uses the same fixed State "0" as GetMerTimeHistoryListByState, combined here with
            // the order id in Hcode to return a list of records.
            mgh.State = "0";
            mgh.Hcode = orderid;

            return SqlMap.QueryForList<MerTimeHistory>("GetMerTimeHistoryAndProduct", mgh);

        }
    }
}
