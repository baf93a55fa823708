/*
 * Reads and writes merchant member records, with one method per named statement run through
 * SqlMap. Most methods first write OPStaticVar.MerID into the Mermemberinfo parameter, so each
 * query or update carries the current merchant's id. When the caller supplies that object, the
 * write stays on the caller's instance afterwards. Paged lists take a skip count and use
 * OPStaticVar.RecordsNumPerPage as the page size. Each paged list has a count method that takes
 * the same filter, so a caller can work out page totals.
 */
using System.Collections;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using TalmeNo.Common.DB;
using TalmeNo.Common.Util;
using TalmeNo.Models;
namespace TalmeNo.Common.DB.Service
{
    public class MemberRegistService : BaseService, TalmeNo.Common.DB.IService.IMemberRegistService
    {
        /// <summary>
        /// 增加会员。
        /// </summary>
        /// <returns>会员号</returns>
        public Object AddMermber(Mermemberinfo merMemberInfo)
        {
            // Clientuniquekey is overwritten unconditionally, even if the caller set one. Merid is
            // not written here, so it goes to the insert as the caller left it.
            merMemberInfo.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerMemberInfo", merMemberInfo);
        }
        /// <summary>
        /// 根据商户号USERNAME获取会员信息-初始化数据使用
        /// </summary>
        public Mermemberinfo getMerMber1(Mermemberinfo mmbi)
        {
            // Only Merid is overwritten. The username and any other filter fields come from the
            // caller's object, which is modified in place.
            mmbi.Merid = OPStaticVar.MerID;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMerMemberByUsernameMerid", mmbi);
        }

        /// <summary>
        /// 根据商户号AND会员卡号及MEMBERID获取会员信息
        /// </summary>
        public Mermemberinfo getExistedMerMember(Mermemberinfo mmbi)
        {
            mmbi.Merid = OPStaticVar.MerID;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetExistedMerMemberByUserName", mmbi);
        }

        /// <summary>
        /// 此为添加会员发着卡操作使用方法，修改会员信息不能修改会员卡号，防止会员卡重复。
        /// </summary>
        public Mermemberinfo getMerMber(string userName)
        {
            // Builds a fresh parameter object, so the caller's data is untouched. Only Username
            // and Merid are set on it.
            Mermemberinfo mmbi = new Mermemberinfo();
            mmbi.Username = userName;
            mmbi.Merid = OPStaticVar.MerID;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMerMemberByUsername", mmbi);
        }

        /// <summary>
        /// 根据等级会员ID获取会员信息。
        /// </summary>
        public IList<Mermemberinfo> getMerMemBerInfoList(string memberLevelid, int skipResults)
        {
            Mermemberinfo mmbi = new Mermemberinfo();
            mmbi.Merid = OPStaticVar.MerID;
            mmbi.SkipResults = skipResults;
            // The string "-1" is sent as an empty level id and any other value passes through as
            // given: "-1" becomes "", "5" stays "5". SkipResults is both stored on the parameter
            // object and passed as the skip argument below.
            if (memberLevelid == "-1")
            {
                mmbi.Memberlevelid = "";
            } 
            else
            {
                mmbi.Memberlevelid = memberLevelid;
            }

            // Skips skipResults rows and returns at most RecordsNumPerPage. For example, with
            // skipResults 20 and a page size of 10, rows 21 to 30 of the statement's result come
            // back.
            return (IList<Mermemberinfo>)SqlMap.QueryForList<Mermemberinfo>("GetMerMemberInfoList", mmbi, skipResults, OPStaticVar.RecordsNumPerPage);
        }

        public IList<Mermemberinfo> GetMemberInfoListForRPT(Mermemberinfo mm, int skipResults)
        {
            // A null filter is replaced with an empty one, so a report with no criteria still
            // runs, scoped to the current merchant, instead of throwing.
            mm = (mm == null) ? new Mermemberinfo() : mm;
            mm.Merid = OPStaticVar.MerID;
            return (IList<Mermemberinfo>)SqlMap.QueryForList<Mermemberinfo>("GetMemberInfoListForRPT", mm, skipResults, OPStaticVar.RecordsNumPerPage);
        }

        public IList<Mermemberinfo> GetAllMemberInfoListForRPT(Mermemberinfo mm)
        {
            mm = (mm == null) ? new Mermemberinfo() : mm;
            mm.Merid = OPStaticVar.MerID;
            // Runs the same statement as GetMemberInfoListForRPT but with no skip or max, so every
            // matching row is returned in one list.
            return (IList<Mermemberinfo>)SqlMap.QueryForList<Mermemberinfo>("GetMemberInfoListForRPT", mm);
        }

        public Object GetMemberInfoListCountForRPT(Mermemberinfo mm)
        {
            mm = (mm == null) ? new Mermemberinfo() : mm;
            
            mm.Merid = OPStaticVar.MerID;
            // The count comes back as an untyped object and needs converting before arithmetic.
            // With the same filter it sizes the paged report: a count of 95 at 10 rows per page
            // means skip values 0, 10, up to 90.
            return SqlMap.QueryForObject("GetMemberInfoListCountForRPT", mm);
        }

        /// <summary>
        /// 根据等级代码获取会员信息数量。
        /// </summary>
        public Object GetMerMemberByLevelCodecount(string memberLevelid)
        {
            Mermemberinfo mmbi = new Mermemberinfo();
            mmbi.Merid = OPStaticVar.MerID;
            // Applies the same "-1" to "" mapping as getMerMemBerInfoList, so this count matches
            // that list's filter.
            if (memberLevelid == "-1")
            {
                mmbi.Memberlevelid = "";
            }
            else
            {
                mmbi.Memberlevelid = memberLevelid;
            }
            return SqlMap.QueryForObject("GetMerMemberByLevelCodecount", mmbi);
        }
        /// <summary>
        /// 根据会员号得到会员的信息。
        /// </summary>
        public Mermemberinfo getMerBerById(string membercode)
        {
            // The membercode argument is stored in Username, so the lookup matches on that field.
            Mermemberinfo mmbi = new Mermemberinfo();
            mmbi.Merid = OPStaticVar.MerID;
            mmbi.Username = membercode;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMerMemberById", mmbi);
        }
        /// <summary> 
        /// 根据username查询会员卡的信息
        /// </summary>
        public Mermemberinfo getMerBerByUsername(string username)
        {
            Mermemberinfo mmbi = new Mermemberinfo();
            mmbi.Merid = OPStaticVar.MerID;
            mmbi.Username = username;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMerMemberByUsername123", mmbi);
        }

        /// <summary>
        /// 删除会员信息。
        /// </summary>
        public int DeleteMerMeberInfo(Mermemberinfo merberinfo)
        {
            // Deletion runs through SqlMap.Update, and the int returned is whatever that update
            // call reports.
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("DeleteMerMberInfo", merberinfo);
        }

        /// <summary>
        /// 修改会员信息
        /// </summary>
        public int UpdateMerMbernfo(Mermemberinfo merberinfo)
        {
            // This method and the next two do not write Merid. The caller's object is sent exactly
            // as it is.
            return SqlMap.Update("UpdateMerMeberInfo", merberinfo);


        }
        /// <summary>
        /// 修改会员的等级
        /// </summary>
        public int UpdateMemberLevel(Mermemberinfo merberinfo)
        {
            return SqlMap.Update("UpdateMemberLevel", merberinfo);
        }

        /// <summary>
        /// 修改会员的积分
        /// </summary>
        public int UpdateMenberSumscore(Mermemberinfo merberinfo)
        {
            return SqlMap.Update("UpdateMenberSumscore", merberinfo);
        }
        /// <summary>
        /// 修改会员的状态
        /// </summary>
        public int UpdateMerMberInfoSatus(Mermemberinfo merberinfo)
        {
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMerMeberInfoById", merberinfo);
        }

        public int UpdateCreditScore(Mermemberinfo merberinfo)
        {
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateCreditScore", merberinfo);
        }

        //根据会员等级
        public IList<Mermemberinfo> GetMebByLevelCode(string Code)
        {
            Mermemberinfo merberinfo = new Mermemberinfo();
            merberinfo.Merid = OPStaticVar.MerID;
            merberinfo.Memberlevelid = Code;
            return SqlMap.QueryForList<Mermemberinfo>("GetMerMemberByLevelCode", merberinfo);
        }

        //根据ID或者级别查询会员信息
        public IList<Mermemberinfo> GetMebByidOrLevel(Mermemberinfo merberinfo, int skip)
        {
            // Throws on a null merberinfo, because Merid is written before the query.
            // GetMebByidOrLevelCount below takes the same filter for the total.
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForList<Mermemberinfo>("GetMerMemberByUsernameandL", merberinfo, skip, OPStaticVar.RecordsNumPerPage);
        }

        public Object GetMebByidOrLevelCount(Mermemberinfo merberinfo)
        {
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.QueryForObject("GetMebByidOrLevelCount", merberinfo);
        }
        //获取会员按消费次数排名
        public IList<Mermemberinfo> GetMemInfoByOrderTimes(string sql)
        {
            // The string argument itself is the statement's parameter object, and no merchant id
            // is added to it.
            return SqlMap.QueryForList<Mermemberinfo>("GetMemInfoByOrderTimes", sql);
        }
        //修改卡号
        public int UpdateMemberCardtrk2(Mermemberinfo merberinfo)
        {
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMemberCardtrk2", merberinfo);
        }


        /// <summary>
        /// 根据username查询会员及会员级别等信息 用于权限验证
        /// </summary>
        public Mermemberinfo GetMemberInfoAndLevelByUsername(Mermemberinfo memInfo)
        {
            // The caller's object is scoped to the current merchant in place before the lookup.
            memInfo.Merid = OPStaticVar.MerID;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMemberInfoAndLevelByUsername", memInfo);
        }

        /// <summary>
        /// 修改会员的IC卡。
        /// </summary>
        public int UpdateMemberICCard(Mermemberinfo merberinfo)
        {
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMemberICCard", merberinfo);
        }

        /// <summary>
        /// 修改会员的总积分。
        /// </summary>
        public int UpdateMemberTotalscore(Mermemberinfo merberinfo)
        {
            merberinfo.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMemberTotalscore", merberinfo);
        }

        /// <summary>
        /// 根据IC卡号获取会员信息。
        /// </summary>
        public Mermemberinfo GetMemberInfoByICCardNo(string ICcardno)
        {
            // This method and the mobile and track-2 lookups below each build a new parameter
            // object. Only Merid and the single key field are set on it.
            Mermemberinfo merberinfo = new Mermemberinfo();
            merberinfo.Merid = OPStaticVar.MerID;
            merberinfo.Iccardno = ICcardno;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMemberInfoByICCardNo", merberinfo);
        }

        /// <summary>
        /// 根据手机号获取会员信息。
        /// </summary>
        public Mermemberinfo GetMemberInfoByMobile(string mobile)
        {
            Mermemberinfo merberinfo = new Mermemberinfo();
            merberinfo.Merid = OPStaticVar.MerID;
            merberinfo.Mobile = mobile;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMemberInfoByMobile", merberinfo);
        }


        /// <summary>
        /// 根据卡2 获取会员信息。
        /// </summary>
        public Mermemberinfo GetMemberInfoByCardTk2(string cardtk2)
        {
            Mermemberinfo merberinfo = new Mermemberinfo();
            merberinfo.Merid = OPStaticVar.MerID;
            merberinfo.Cardtrk2 = cardtk2;
            return (Mermemberinfo)SqlMap.QueryForObject<Mermemberinfo>("GetMemberInfoByCardTk2", merberinfo);
        }

        /// <summary>
        /// 获取所有会员的信息及级别。
        /// </summary>
        public IList<Mermemberinfo> GetAllMemberInfoAndLevel()
        {
            // No paging here: every row the statement returns for the merchant is loaded into one
            // list. GetAllMemberInfoRecords below works the same way with another statement.
            Mermemberinfo merberinfo = new Mermemberinfo();
            merberinfo.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForList<Mermemberinfo>("GetAllMemberInfoAndLevel", merberinfo);
        }

        public IList<Mermemberinfo> GetAllMemberInfoRecords()
        {
            Mermemberinfo merberinfo = new Mermemberinfo();
            merberinfo.Merid = OPStaticVar.MerID;

            return SqlMap.QueryForList<Mermemberinfo>("GetAllMemberInfoRecords", merberinfo);
        }

        public Object UpdateMemberHBValue(Mermemberinfo mem)
        {
            // Returns the Update result boxed as Object, not as int.
            mem.Merid = OPStaticVar.MerID;
            return SqlMap.Update("UpdateMemberHBValue", mem);
        }
    }
}
