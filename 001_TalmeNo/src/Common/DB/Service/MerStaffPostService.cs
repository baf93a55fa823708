/*
 * Creates, reads, updates and deletes staff post rows through SqlMap mapped statements. Reads,
 * updates and deletes set Merid from OPStaticVar.MerID. The two inserts leave Merid as the caller
 * set it but fill an empty client unique key from OPStaticVar.UniqueKey. Lookups by post code use
 * different mapped statements. Two of them share getMerStaffPostByPostCode: one returns a single
 * object and the other returns a list.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using IBatisNet.DataMapper;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public  class MerStaffPostService : BaseService
    {
        /// <summary>
        /// 添加职务
        /// </summary>
        /// <param name="merStaffPost"></param>
        /// <returns></returns>
        public object insertMerStaffPost(MerStaffPost merStaffPost)
        {
            // Only a null or empty key is replaced, so a key the caller already set is kept. The
            // passed object is changed in place.
            if (string.IsNullOrEmpty(merStaffPost.Clientuniquekey)) {
                merStaffPost.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            // Returns whatever the mapped insert yields, such as a generated key, as an untyped
            // object rather than a row count.
            return SqlMap.Insert("insertMerStaffPost", merStaffPost);
        }

        /// <summary>
        ///  添加初始化员工职务
        /// </summary>
        /// <param name="merStaffPost"></param>
        /// <returns></returns>
        public object insertMerStaffPostInit(MerStaffPost merStaffPost)
        {
            if (string.IsNullOrEmpty(merStaffPost.Clientuniquekey))
            {
                merStaffPost.Clientuniquekey = OPStaticVar.UniqueKey;
            }
            // Fills the key the same way as insertMerStaffPost. Only the statement name differs,
            // so any difference in the inserted columns comes from the mapping.
            return SqlMap.Insert("insertMerStaffPostInit", merStaffPost);
        }

        /// <summary>
        /// 查询所有的职务
        /// </summary>
        /// <returns></returns>
        public IList<MerStaffPost> getMerStaffPost()
        {
            // The only filter value passed is the current merchant id.
            MerStaffPost msp = new MerStaffPost();
            msp.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<MerStaffPost>("getMerStaffPost", msp);
        }

        /// <summary>
        /// 根据职务编码查询职务
        /// </summary>
        /// <param name="postCode"></param>
        /// <returns></returns>
        public MerStaffPost getMerStaffPost(string postCode)
        {
            MerStaffPost msp = new MerStaffPost();
            msp.Merid = OPStaticVar.MerID;
            msp.Postcode = postCode;
            // Uses the same statement as GetMerStaffPostListByCode but reads a single object. When
            // one code can match several rows, use the list variant.
            return SqlMap.QueryForObject<MerStaffPost>("getMerStaffPostByPostCode", msp);
        }
        public IList<MerStaffPost> GetMerStaffPostListByCode(string postCode)
        {
            MerStaffPost msp = new MerStaffPost();
            msp.Merid = OPStaticVar.MerID;
            msp.Postcode = postCode;
            // Same statement and parameters as getMerStaffPost(string), but the result is a list,
            // so rows that share a post code come back as separate entries.
            return SqlMap.QueryForList<MerStaffPost>("getMerStaffPostByPostCode", msp);
        }
        /// <summary>
        /// 根据id查询职务
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MerStaffPost getMerStaffPostByid(int id)
        {
            MerStaffPost msp = new MerStaffPost();
            msp.Merid = OPStaticVar.MerID;
            msp.Id = id;
            return SqlMap.QueryForObject<MerStaffPost>("getMerStaffPostById", msp);
        }

        /// <summary>
        /// 根据职务编码查询职务
        /// </summary>
        /// <param name="pCode"></param>
        /// <returns></returns>
        public MerStaffPost getMerStaffPostByCode(string pCode)
        {
            MerStaffPost msp = new MerStaffPost();
            msp.Merid = OPStaticVar.MerID;
            msp.Postcode = pCode;
            // This is the getMerStaffPostByCode statement, not the getMerStaffPostByPostCode
            // statement used by getMerStaffPost(string), although both receive a merchant id and a
            // code.
            return SqlMap.QueryForObject<MerStaffPost>("getMerStaffPostByCode", msp);
        }

        /// <summary>
        /// 根据职务编码和职务名称查询职务信息
        /// </summary>
        /// <param name="pCode"></param>
        /// <param name="pName"></param>
        /// <returns></returns>
        public MerStaffPost getMerStaffPostByCodeandName(string pCode, string pName)
        {
            MerStaffPost msp = new MerStaffPost();
            msp.Merid = OPStaticVar.MerID;
            msp.Postcode = pCode;
            msp.Postname = pName;
            // Sets Postcode and Postname together with Merid. A null code or name is passed
            // through unchanged.
            return SqlMap.QueryForObject<MerStaffPost>("getMerStaffPostByCodeandName", msp);
        }
        /// <summary>
        /// 更新职务信息
        /// </summary>
        /// <param name="msp"></param>
        /// <returns></returns>
        public object updateMerStaffPost(MerStaffPost msp)
        {
            // Merid is replaced with the current merchant id and the other fields come from the
            // caller. The int row count from Update is returned boxed as object.
            msp.Merid = OPStaticVar.MerID;
            return SqlMap.Update("updateStaffPost", msp);
        }

        /// <summary>
        /// 删除职务信息
        /// </summary>
        /// <param name="msp"></param>
        /// <returns></returns>
        public object deleteMerStaffPost(MerStaffPost msp)
        {
            // As in the update, the caller's Merid is replaced. The number of deleted rows comes
            // back boxed as object.
            msp.Merid= OPStaticVar.MerID;
            return SqlMap.Delete("deleteStaffPost", msp);
        }

    }
}
