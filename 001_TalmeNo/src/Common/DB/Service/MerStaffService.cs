/*
 * Wraps the staff (MerStaff) statements of the SQL map: insert, lookups, paged lists with matching
 * counts, update and delete. Most methods build a parameter object scoped by OPStaticVar.MerID.
 * The current-user variants also add the logged-in username, so they need
 * OPStaticVar.LoginUserInfo to be set. Each paged list and its count method take the same postid,
 * so a page and its total describe the same filter.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerStaffService:BaseService
    {
        public object addMerStaff(MerStaff merStaff)
        {
            // Only the client key is stamped, and Merid is taken from the caller's object as
            // given.
            merStaff.Clientuniquekey = Util.OPStaticVar.UniqueKey;
            return SqlMap.Insert("insertMerStaff",merStaff);
        }
    
        public IList<MerStaff> getMerStaffList()
        {
            MerStaff ms = new MerStaff();
  
            ms.Merid = OPStaticVar.MerID;
            // Czcommision is fixed to the string "0" and passed to getMerStaff as a filter value
            // alongside the merchant.
            ms.Czcommision = "0";
            return SqlMap.QueryForList<MerStaff>("getMerStaff",ms);
        }

        /// <summary>
        /// 获取所有员工列表
        /// </summary>
        /// <param name="postid"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MerStaff> GetAllStaffList(string postid, int skip)
        {
            MerStaff ms = new MerStaff();

            ms.Merid = OPStaticVar.MerID;
            ms.Staff_post_id = postid;
            ms.StoreCode = "";

            // skip is a row offset. GetAllStaffListCount with the same postid gives the matching
            // total for paging.
            return SqlMap.QueryForList<MerStaff>("GetAllStaffList",ms,skip,Common.Util.OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 获取当前登录用户,员工对应的员工列表
        /// </summary>
        /// <param name="postid"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        public IList<MerStaff> GetCurrentUserStaffList(string postid,int skip)
        {
            MerStaff ms = new MerStaff();
            ms.Merid = OPStaticVar.MerID;
            ms.Staff_post_id = postid;
            // Adds the logged-in username to the filter, and throws NullReferenceException if
            // LoginUserInfo is null. Pair this with GetCurrentUserStaffListCount for the total.
            ms.Username = OPStaticVar.LoginUserInfo.Username;
            return SqlMap.QueryForList<MerStaff>("GetCurrentUserStaffList", ms, skip, Common.Util.OPStaticVar.RecordsNumPerPage);
        }

        /// <summary>
        /// 获取当前登录用户,员工对应的员工列表行数
        /// </summary>
        /// <param name="postid"></param>
        /// <returns></returns>
        public object GetCurrentUserStaffListCount(string postid)
        {
            MerStaff ms = new MerStaff();
            ms.Merid = OPStaticVar.MerID;
            ms.Staff_post_id = postid;
            ms.Username = OPStaticVar.LoginUserInfo.Username;
            // Fills the same merchant, postid and username as GetCurrentUserStaffList, so the
            // count covers the rows that method pages through.
            return SqlMap.QueryForObject("GetCurrentUserStaffListCount", ms);
        }

        /// <summary>
        /// 获取所有员工列表行数
        /// </summary>
        /// <param name="postid"></param>
        /// <returns></returns>
        public object GetAllStaffListCount(string postid)
        {
            MerStaff ms = new MerStaff();
            ms.Merid = OPStaticVar.MerID;
            ms.Staff_post_id = postid; 
            // Uses only merchant and postid, matching the filter fields GetAllStaffList sets.
            return SqlMap.QueryForObject("GetAllStaffListCount", ms);
        }


        /// <summary>
        /// 根据员工ID获取对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MerStaff getMerStaffByid(int id)
        {
            MerStaff ms = new MerStaff();
            ms.Id = id; ;
            // Both the id and the current merchant go into the parameter object.
            ms.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForObject<MerStaff>("getMerStaffById",ms);
        }

        public MerStaff getMerStaffByUserAndTrue(string userName)
        {

            MerStaff ms = new MerStaff();
            ms.Merid = OPStaticVar.MerID;
            // Matches a username supplied by the caller, not necessarily the logged-in one, within
            // the current merchant.
            ms.Username = userName;

            return SqlMap.QueryForObject<MerStaff>("getMerStaffByUserAndTrue", ms); ;
        }


        /// <summary>
        /// 修改员工信息
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public object updateMerStaff(MerStaff ms)
        {
            // Passes the caller's object on unchanged, so Merid and every other key are whatever
            // the caller set.
            return SqlMap.Update("updateStaff", ms);
        }

        public object deleteMerStaff(MerStaff ms)
        {
            // Goes through SqlMap.Delete rather than Update. The caller's Merid is overwritten
            // with the current merchant first.
            ms.Merid = OPStaticVar.MerID;

            return SqlMap.Delete("deleteStaff",ms);
        }


         /// <summary>
       /// 获取员工对应的员工提成设置
       /// </summary>
       /// <param name="merStaff"></param>
       /// <returns></returns>
        public IList<MerStaff> GetStaffJoinCommision(MerStaff merStaff)
        {
            // Mutates the caller's filter to the current merchant. A null argument throws
            // NullReferenceException here.
            merStaff.Merid = Util.OPStaticVar.MerID;
            return SqlMap.QueryForList<MerStaff>("GetStaffJoinCommision",merStaff);
        }
    }
}
