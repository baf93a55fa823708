// SKELETON: scaffold only, must be replaced before landing
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public class CustomerAdd : Office2007Form { public CustomerAdd(params object[] a) { } }
    public class WarehouseAdd : Office2007Form { public WarehouseAdd(params object[] a) { } }
    public class TypeCardPassword : Office2007Form { public TypeCardPassword(params object[] a) { } }
    public class SaleCardSucceedly : Office2007Form { public SaleCardSucceedly(params object[] a) { } }
    public class SaleCardFailly : Office2007Form { public SaleCardFailly(params object[] a) { } }
    public class PaConsumList : Office2007Form { public PaConsumList(params object[] a) { } }
    public class NewPictureAndWordsMsg : Office2007Form { public NewPictureAndWordsMsg(params object[] a) { } }
    public class NewMutiMessage : Office2007Form { public NewMutiMessage(params object[] a) { } }
    public class MemberCountConsumeSearch : Office2007Form { public MemberCountConsumeSearch(params object[] a) { } }
    public class CustomerSortAdd : Office2007Form { public CustomerSortAdd(params object[] a) { } }
    public class BindCard : Office2007Form { public BindCard(params object[] a) { } }
    public class UnLockListInfo : Office2007Form { public UnLockListInfo(params object[] a) { } }
    public class TheyShow : Office2007Form { public TheyShow(params object[] a) { } }
    public class SupplierSearch : Office2007Form { public SupplierSearch(params object[] a) { } }
    public class SupplierAdd : Office2007Form { public SupplierAdd(params object[] a) { } }
    public class SelectStaff : Office2007Form { public SelectStaff(params object[] a) { } }
    public class ReportRFMSearch : Office2007Form { public ReportRFMSearch(params object[] a) { } }
    public class ReportIncomeSearch : Office2007Form { public ReportIncomeSearch(params object[] a) { } }
    public class OrderCheck : Office2007Form { public OrderCheck(params object[] a) { } }
    public class MemberRechargePay : Office2007Form { public MemberRechargePay(params object[] a) { } }
    public class InventorylistParameter : Office2007Form { public InventorylistParameter(params object[] a) { } }
    public class InventoryRecordDetials : Office2007Form { public InventoryRecordDetials(params object[] a) { } }
    public class FindLossCard : Office2007Form { public FindLossCard(params object[] a) { } }
    public class CustomerSearch : Office2007Form { public CustomerSearch(params object[] a) { } }
    public class ChangeCardPwd : Office2007Form { public ChangeCardPwd(params object[] a) { } }
    public class LevelList : Office2007Form { }
    public class ProductList : Office2007Form { }
    public static class WXCustomMenuForm { public static bool GenerateCustomMenu(MerWxsetCustomMenu m, List<KeyValuePair<string, string>> l) { return false; } }
    public static class NewComplexMsgType { public static bool ShowDialog(int mode, out string name, out int sort, out string desc) { name = desc = null; sort = 0; return false; } }
    public static class FilterOrder { public static bool DoFilter(out string id, out DateTime? d) { id = null; d = null; return false; } }
    public enum EnumFrmFindLostOrLogOffCard { FrmMemberInfoCommon_CardTuiKa, FrmMemberInfoCommon_Reportloss_JG }
    public enum EnumFrmMemberLogin { FrmMemberInfoCommon_Charge }
    public class SmallMessage : UserControl { }
    public class BigMutiMessage : UserControl { }
    public class ComplexMessage : UserControl { }
    public class CardTemplate : UserControl { }
    public class EditMutiMsg : UserControl { }
    public class EditComplexMsg : UserControl { }
}
namespace TalmeNo.Common.Control
{
    public class PictureTemplate : UserControl { }
}
namespace TalmeNo.Common.Util
{
    public class ICTran { public int Result; public string sBalance; public string sCardNo; }
    public static class ICCardHelper
    {
        public static void InitDev() { } public static void ExitDev() { } public static void ResetRf() { }
        public static ICTran ResetCard() { return null; } public static ICTran WalletQuery() { return null; }
        public static ICTran OffPurchase(string s) { return null; } public static ICTran CashLoad(string s) { return null; }
    }
    public class ConvertNumToChinese { public string ConvertSum(string s) { return s; } }
    public static class ExcelRender
    {
        public static bool HasData(MemoryStream s) { return false; }
        public static DataTable RenderFromExcel(MemoryStream s, int a, int b) { return null; }
    }
}
