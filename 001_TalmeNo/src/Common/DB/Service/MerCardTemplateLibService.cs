/*
 * Reads and writes card template library entries. No method sets a merchant or client key;
 * filtering is by type code, status and code only.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerCardTemplateLibService : BaseService
    {
        public IList<MerCardTemplateLib> GetMerCardTemplateLib(string typecode)
        {
            MerCardTemplateLib mca = new MerCardTemplateLib();
            // A type code of "-1" is sent as an empty string, and any other value, null included,
            // passes unchanged: "-1" becomes "", while "05" stays "05". Status is fixed to "0".
            mca.Typecode = typecode == "-1" ? "" : typecode;
            mca.Status = "0";
            return SqlMap.QueryForList<MerCardTemplateLib>("GetMerCardTemplateLib", mca);
        }

        /// <summary>
        /// Passes a null parameter, so the statement receives no filter values.
        /// </summary>
        public MerCardTemplateLib GetAllCardTemplateLib()
        {
            return SqlMap.QueryForObject<MerCardTemplateLib>("GetAllCardTemplateLib", null);
        }


        public MerCardTemplateLib GetMerCardTemplateLibByCode(string code)
        {
            MerCardTemplateLib mca = new MerCardTemplateLib();
            mca.Code = code;
            return SqlMap.QueryForObject<MerCardTemplateLib>("GetMerCardTemplateLibByCode", mca);
        }

        public object InsertCardTemplateLib(MerCardTemplateLib mca)
        {
            return SqlMap.Insert("InsertCardTemplateLib", mca);
        }

        public object UpdateCardTemplateLib(MerCardTemplateLib mca)
        {
            return SqlMap.Update("UpdateCardTemplateLib", mca);
        }
    }
}
