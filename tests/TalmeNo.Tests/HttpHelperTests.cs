using System;
using System.Collections.Generic;
using BackOffice;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using Xunit;

namespace TalmeNo.Tests
{
    [Collection("BackOffice")]
    public class HttpHelperTests
    {
        private readonly TestBackOffice backOffice;

        public HttpHelperTests(TestBackOffice backOffice)
        {
            this.backOffice = backOffice;
        }

        [Fact]
        public void SignInThenRolePermissionsAsOPLoadingAsksForThem()
        {
            BackOfficeServer server = backOffice.Server;
            Dictionary<string, string> row = Row.New();
            row["merid"] = "M1";
            row["rolecode"] = "R1";
            row["promissioncode"] = "P1";
            row["uploaddate"] = "2024-01-01 10:00:00";
            server.Store.Table("rolepromission").Add(row);

            string first = HttpHelper.SendLoginRequest();
            OPStaticVar.DynamicEncriptKey = HttpHelper.SendLoginRequest();
            Assert.False(string.IsNullOrEmpty(OPStaticVar.DynamicEncriptKey));
            Assert.NotEqual(first, OPStaticVar.DynamicEncriptKey);

            // The request OPLoading.LoadPromissionData sends when the local rows have no upload date.
            MerRolePromission qc = new MerRolePromission();
            qc.Uploaddate = Convert.ToDateTime("1000/10/10 00:00:00");
            qc.Merid = "M1";
            qc.Storecode = "S1";
            string res = HttpHelper.SendPostHttpRequest<MerRolePromission>(OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getRolePromissionByUploaddate.do", qc);

            XmlListResult result = XmlHelper.GetInstance().TurnXmlToList<MerRolePromission>(res);
            Assert.NotNull(result);
            IList<MerRolePromission> list = result["list"];
            Assert.Single(list);
            Assert.Equal("P1", list[0].Promissioncode);
            Assert.Equal("R1", Convert.ToString(result["rolecodestr"]));
        }

        [Fact]
        public void ActivationIsRefusedByTheLicenceServer()
        {
            // The request OPIdentify.GetClientInfo sends, read back the way it reads it.
            MerAuthorizeInfo merAuthorizeInfo = new MerAuthorizeInfo();
            merAuthorizeInfo.Merchantid = "123456789012345678";
            merAuthorizeInfo.Authorizecode = "0123456789abcdef0123456789abcdef";
            merAuthorizeInfo.Mac = "00-11-22-33-44-55";
            merAuthorizeInfo.Devicetype = "01";
            string xmlHtml = HttpHelper.SendPostHttpRequest<MerAuthorizeInfo>(OPStaticVar.ServiceOnlineUrl + "queryauthorizes/queryAuthorize.do", merAuthorizeInfo);

            MerAuthroizeReturn mar = XmlHelper.GetInstance().TurnXmlToClass<MerAuthroizeReturn>(xmlHtml, 2);
            Assert.NotNull(mar);
            Assert.Equal("062", mar.Flag);
        }
    }
}
