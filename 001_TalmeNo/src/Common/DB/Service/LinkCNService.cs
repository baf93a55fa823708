/*
 * Reads the LinkCN rows whose parent id equals pid through GetLinkCN, passing a new LinkCN with
 * only Parentid set as the parameter.
 */
using System.Collections.Generic;
using TalmeNo.Models;

namespace TalmeNo.Common.DB.Service
{
    public class LinkCNService : BaseService
    {
        public IList<LinkCN> LinkCNList(int pid)
        {
            LinkCN linkCN = new LinkCN();
            linkCN.Parentid = pid;
            return SqlMap.QueryForList<LinkCN>("GetLinkCN", linkCN);
        }
    }
}
