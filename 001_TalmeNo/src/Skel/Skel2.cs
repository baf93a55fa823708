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
    public class RoleAdd : Office2007Form { public RoleAdd(params object[] a) { } }
    public class PaConsumList : Office2007Form { public PaConsumList(params object[] a) { } }
    public class NewPictureAndWordsMsg : Office2007Form { public NewPictureAndWordsMsg(params object[] a) { } }
    public class NewMutiMessage : Office2007Form { public NewMutiMessage(params object[] a) { } }
    public class CustomerSortAdd : Office2007Form { public CustomerSortAdd(params object[] a) { } }
    public class UserSearch : Office2007Form { public UserSearch(params object[] a) { } }
    public class SupplierSearch : Office2007Form { public SupplierSearch(params object[] a) { } }
    public class SupplierAdd : Office2007Form { public SupplierAdd(params object[] a) { } }
    public class StoreSearch : Office2007Form { public StoreSearch(params object[] a) { } }
    public class OrderCheck : Office2007Form { public OrderCheck(params object[] a) { } }
    public class InventorylistParameter : Office2007Form { public InventorylistParameter(params object[] a) { } }
    public class InventoryRecordDetials : Office2007Form { public InventoryRecordDetials(params object[] a) { } }
    public class CustomerSearch : Office2007Form { public CustomerSearch(params object[] a) { } }
    public class ProductList : Office2007Form { }
    public static class WXCustomMenuForm { public static bool GenerateCustomMenu(MerWxsetCustomMenu m, List<KeyValuePair<string, string>> l) { return false; } }
    public static class NewComplexMsgType { public static bool ShowDialog(int mode, out string name, out int sort, out string desc) { name = desc = null; sort = 0; return false; } }
    public static class FilterOrder { public static bool DoFilter(out string id, out DateTime? d) { id = null; d = null; return false; } }
    public class SmallMessage : UserControl { }
    public class BigMutiMessage : UserControl { }
    public class ComplexMessage : UserControl { }
    public class EditMutiMsg : UserControl { }
    public class EditComplexMsg : UserControl { }
}
namespace TalmeNo.Common.Control
{
    public class PictureTemplate : UserControl { }
}
namespace TalmeNo.Common.Util
{
}
