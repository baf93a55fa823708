/*
 * Inserts, lists and deletes merchant barcode rows, always scoping them to the current merchant id
 * and client unique key held in OPStaticVar. The insert stamps these two keys onto the caller's
 * object. The reads and the delete build a fresh parameter object that carries them, plus the
 * product id or the code when filtering.
 */
using System.Collections.Generic;
using TalmeNo.Models;
using TalmeNo.Common.Util;

namespace TalmeNo.Common.DB.Service
{
    public class MerBarcodeService : BaseService
    {
        public object InsertMerBarcode(MerBarcode mb)
        {
            mb.Merid = OPStaticVar.MerID;
            mb.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Insert("InsertMerBarcode", mb);
        }
        public IList<MerBarcode> GetMerBarcodeList()
        {
            MerBarcode mb = new MerBarcode();
            mb.Merid = OPStaticVar.MerID;
            mb.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerBarcode>("GetMerBarcodeList", mb);
        }
        public IList<MerBarcode> GetMerBarcodeListByProid(string proid)
        {
            MerBarcode mb = new MerBarcode();
            mb.Merid = OPStaticVar.MerID;
            mb.Proid = proid;
            mb.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.QueryForList<MerBarcode>("GetMerBarcodeListByProid", mb);
        }
        /// <summary>
        /// Runs the mapped statement through SqlMap.Update, so the boxed result is the affected-row
        /// count, with 0 meaning no barcode with this code matched for this merchant and client.
        /// </summary>
        public object DeleteMerBarcode(string code)
        {
            MerBarcode mb = new MerBarcode();
            mb.Code = code;
            mb.Merid = OPStaticVar.MerID;
            mb.Clientuniquekey = OPStaticVar.UniqueKey;
            return SqlMap.Update("DeleteMerBarcode", mb);
        }
    }
}
