using System;
using System.Collections.Generic;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Tests in the "db" collection never run in parallel, since they share one database.
    /// </summary>
    [Collection("db")]
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDb.Fresh();
        }

        /// <summary>Activation saves the server's stores (OPIdentify); start-up and the store list read them back.</summary>
        [Fact]
        public void StoresSavedAtActivationReadBackAndPage()
        {
            // The services read the merchant from this static id.
            OPStaticVar.MerID = "M001";
            MerStorefrontService stores = new MerStorefrontService();
            foreach (string code in new[] { "S1", "S2", "S3" })
            {
                // Only S2 has a parent; S1 and S3 have none.
                stores.InsertMerStorefront(new MerStorefront { Merid = "M001", Storecode = code, Storename = "店" + code, Status = "0", Parentid = code == "S2" ? "S1" : null });
            }

            Assert.Equal("店S2", stores.GetStorefrontByCode("S2").Storename);
            Assert.Null(stores.GetStorefrontByCode("S9"));
            Assert.Equal("S1", stores.GetNullParentidStore().Storecode);
            Assert.Equal("S2", stores.GetCurrentStoreInfo().Storecode);
            Assert.Equal(3, stores.GetAllMerStorefrontRecords().Count);
            // The page size is static, so it is restored in finally even if an assertion fails.
            int perPage = OPStaticVar.RecordsNumPerPage;
            try
            {
                OPStaticVar.RecordsNumPerPage = 2;
                // The argument is a row offset, not a page number: offset 0 gives S1 and S2, and
                // offset 2 gives S3.
                Assert.Equal(new[] { "S1", "S2" }, Codes(stores.GetMerStorefrontRecords(0)));
                Assert.Equal(new[] { "S3" }, Codes(stores.GetMerStorefrontRecords(2)));
            }
            finally
            {
                OPStaticVar.RecordsNumPerPage = perPage;
            }
        }

        /// <summary>First run (OPLoading with no member levels): defaults are seeded once, and the merchant claims the menu.</summary>
        [Fact]
        public void FirstRunSeedsDefaultsOnce()
        {
            OPStaticVar.MerID = "M001";
            // The initialisers run twice, so a second run must add no duplicates.
            for (int run = 0; run < 2; run++)
            {
                OPCommon opc = OPCommon.CreateInstance();
                opc.InitAdminUserInfo();
                opc.InitMermberLevel();
                opc.InitGiftSort();
                opc.InitProSort();
                opc.InitStaffPost();
            }

            IList<MerMemberLevel> levels = new MerLevelService().GetMerMeberLevelRecords();
            Assert.Equal("mrjb010", Assert.Single(levels).Levelcode);
            // The default level's discount of 1.0 means no discount.
            Assert.Equal(1.0, levels[0].Dicount);
            Assert.Equal("mrlplb", Assert.Single(new MerGiftSortService().getGiftSortList()).Sortcode);
            Assert.Equal(2, new MerConsumSortService().getMerConsumSortList().Count);
            Assert.Equal("mr", Assert.Single(new MerStaffPostService().getMerStaffPost()).Postcode);

            // Top-level menu groups of type 1 for the admin role, each stamped with the merchant.
            IList<MerPromission> groups = new MerPromissionService().GetProByPidAndTheType(new MerPromission { Parentid = "0", Thetype = "1", Rolecode = "admin" });
            Assert.Equal(10, groups.Count);
            Assert.All(groups, g => Assert.Equal("M001", g.Merid));
            Assert.Equal(2, new MerReportServices().GetAllReportsByParentID(new MerReports { Parentid = "0" }).Count);
        }

        [Fact]
        public void UnknownStatementIsNamedInTheError()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => new BaseService().SqlMap.QueryForList<Merchant>("GetNoSuchMerchant", null));
            Assert.Contains("GetNoSuchMerchant", error.Message);
        }

        private static List<string> Codes(IList<MerStorefront> list)
        {
            List<string> codes = new List<string>();
            foreach (MerStorefront store in list)
            {
                codes.Add(store.Storecode);
            }
            return codes;
        }
    }
}
