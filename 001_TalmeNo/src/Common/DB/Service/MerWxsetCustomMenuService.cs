/*
 * Maintains custom menu entries through named iBATIS statements. Most methods write the current
 * merchant ID and OPStaticVar.UniqueKey onto the parameter object, and several also send Status
 * "0". UpdateWxsetCustomMenu and DeleteWxsetCustomMenu instead pass the caller's entity unchanged.
 * The delete pairs its statement with a reorder statement on the same entity. The delete, the list
 * load and the count catch every exception and return 0 or an empty list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    /// <summary>
    /// MerWxsetCustomMenu服务类
    /// </summary>
    public class MerWxsetCustomMenuService : BaseService
    {
        /// <summary>
        /// 添加自定义菜单信息
        /// </summary>
        /// <param name="customMenu"></param>
        /// <returns></returns>
        public object InsertWxsetCustomMenu(MerWxsetCustomMenu customMenu)
        {
            // Every new entry gets Status "0", the same value the list, name and count queries
            // send, plus the current client key and merchant.
            customMenu.Clientuniquekey = OPStaticVar.UniqueKey;
            customMenu.Status = "0";
            customMenu.Merid = OPStaticVar.MerID;
            return SqlMap.Insert("InsertWxsetCustomMenu", customMenu);
        }

        /// <summary>
        /// 修改自定义菜单信息
        /// </summary>
        /// <param name="customMenu"></param>
        /// <returns></returns>
        public int UpdateWxsetCustomMenu(MerWxsetCustomMenu customMenu)
        {

            // No scope fields are set here, so the caller's entity must already carry the keys the
            // statement matches on. The result is the mapper's affected-row count.
            int updateDate = SqlMap.Update("UpdateWxsetCustomMenu", customMenu);

            return updateDate;
        }

        /// <summary>
        /// 删除自定义菜单
        /// </summary>
        /// <param name="customMenu"></param>
        /// <returns></returns>
        public int DeleteWxsetCustomMenu(MerWxsetCustomMenu customMenu)
        {
            try
            {

                // The delete runs first, then UpdateWxsetCustomMenuOrder runs with the same
                // entity. The reorder's row count is discarded, and only the delete count is
                // returned.
                int deleteDate = SqlMap.Update("DeleteWxsetCustomMenu", customMenu);
                SqlMap.Update("UpdateWxsetCustomMenuOrder", customMenu);

                return deleteDate;

            }
            catch (Exception)
            {

                // A failure in either statement returns 0, including when the delete has already
                // run, so callers see the same value as when no row matched.
                return 0;
            }

        }

        /// <summary>
        /// 加载自定义菜单
        /// </summary>
        /// <returns></returns>
        public IList<MerWxsetCustomMenu> LoadWxsetCustomMenuList()
        {
            MerWxsetCustomMenu customMenu = new MerWxsetCustomMenu();
            customMenu.Clientuniquekey =OPStaticVar.UniqueKey;
            customMenu.Status = "0";
            customMenu.Merid = OPStaticVar.MerID;
            try
            {
                // Returns every entry matching merchant, client key and Status "0".
                return SqlMap.QueryForList<MerWxsetCustomMenu>("GetWxsetCustomMenu", customMenu);
            }
            catch (Exception)
            {

                // On any exception the caller gets an empty list, so an empty result can mean
                // either no entries or a failed query.
                return new List<MerWxsetCustomMenu>();
            }

        }

        /// <summary>
        /// 根据菜单名称获取自定义菜单
        /// </summary>
        /// <returns></returns>
        public MerWxsetCustomMenu GetWxsetCustomMenuByName(string title)
        {
            MerWxsetCustomMenu customMenu = new MerWxsetCustomMenu();
            customMenu.Clientuniquekey = OPStaticVar.UniqueKey;
            customMenu.Status = "0";
            customMenu.Merid = OPStaticVar.MerID;
            // The title is added as the only filter beyond the scope and Status "0". The
            // single-row result is null when nothing matches.
            customMenu.Title = title;
            return SqlMap.QueryForObject<MerWxsetCustomMenu>("GetWxsetCustomMenuByName", customMenu);

        }

        /// <summary>
        /// 获取最小的自定义菜单的排序数
        /// </summary>
        /// <returns></returns>
        public MerWxsetCustomMenu GetAllWxsetCustomMenu()
        {
            MerWxsetCustomMenu customMenu = new MerWxsetCustomMenu();
            customMenu.Clientuniquekey =OPStaticVar.UniqueKey;
            customMenu.Status = "0";
            // The scope set here matches LoadWxsetCustomMenuList field for field.
            customMenu.Merid = OPStaticVar.MerID;
            // Uses the same list statement as LoadWxsetCustomMenuList and returns its first row,
            // or null when there is none.
            IList<MerWxsetCustomMenu> menus = SqlMap.QueryForList<MerWxsetCustomMenu>("GetWxsetCustomMenu", customMenu);
            return menus != null && menus.Count > 0 ? menus[0] : null;

        }
        /// <summary>
        /// 获取菜单明细数量
        /// </summary>
        /// <returns></returns>
        public int GetWxsetCustomMenuCount(string parentCode)
        {
            MerWxsetCustomMenu customMenu = new MerWxsetCustomMenu();
            customMenu.Clientuniquekey = OPStaticVar.UniqueKey;
            customMenu.Status = "0";
            customMenu.Merid = OPStaticVar.MerID;
            // Parentcode narrows the count to entries under one parent code. An exception yields
            // 0, the same value as no child entries.
            customMenu.Parentcode = parentCode;
            try
            {
                return SqlMap.QueryForObject<int>("GetWxsetCustomMenuCount", customMenu);
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// 更新一个微信公众平台自定义菜单
        /// </summary>
        /// <param name="merWxsetCustomMenu"></param>
        /// <returns></returns>
        public object UpdateWxsetCustomMenuByCode(MerWxsetCustomMenu merWxsetCustomMenu)
        {
            // Unlike UpdateWxsetCustomMenu, this stamps the merchant and client key onto the
            // caller's entity, but Status is left as supplied.
            merWxsetCustomMenu.Merid = OPStaticVar.MerID;
            merWxsetCustomMenu.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("UpdateWxsetCustomMenuByCode", merWxsetCustomMenu);
        }
        /// <summary>
        /// 根据商户ID客户端与编码获的菜单
        /// </summary>
        /// <param name="code">菜单编码</param>
        /// <returns></returns>
        public MerWxsetCustomMenu GetWxSetCustomMenuByCode(string code)
        {
            MerWxsetCustomMenu customMenu = new MerWxsetCustomMenu();
            customMenu.Merid = OPStaticVar.MerID;
            customMenu.Clientuniquekey = OPStaticVar.UniqueKey;
            // No Status is set for this lookup, unlike the name lookup, so only merchant, client
            // key and Code are sent. The result is null when nothing matches.
            customMenu.Code = code;
            return SqlMap.QueryForObject<MerWxsetCustomMenu>("GetWxSetCustomMenuByCode", customMenu);
        }
        /// <summary>
        /// 根据父菜单编码获取子菜单对象
        /// </summary>
        /// <param name="parentcode">父菜单编码</param>
        /// <returns></returns>
        public MerWxsetCustomMenu GetWxSetCustomMenuByParentCode(string parentcode)
        {
            MerWxsetCustomMenu customMenu = new MerWxsetCustomMenu();
            customMenu.Merid = OPStaticVar.MerID;
            customMenu.Clientuniquekey = OPStaticVar.UniqueKey;
            // Looks up a single entry by its parent code within the current merchant and client
            // key; the result is null when none matches.
            customMenu.Parentcode = parentcode;
            return SqlMap.QueryForObject<MerWxsetCustomMenu>("GetWxSetCustomMenuByParentCode", customMenu);
        }
    }

}
