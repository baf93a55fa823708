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
    public class RoleAdd : Office2007Form { public RoleAdd(params object[] a) { } }
    public class UserSearch : Office2007Form { public UserSearch(params object[] a) { } }
    public class NewPictureAndWordsMsg : Office2007Form { public NewPictureAndWordsMsg(params object[] a) { } }
    public class NewMutiMessage : Office2007Form { public NewMutiMessage(params object[] a) { } }
    public class MemberCountConsumeSearch : Office2007Form { public MemberCountConsumeSearch(params object[] a) { } }
    public class StoreSearch : Office2007Form { public StoreSearch(params object[] a) { } }
    public class ReportRFMSearch : Office2007Form { public ReportRFMSearch(params object[] a) { } }
    public class ReportIncomeSearch : Office2007Form { public ReportIncomeSearch(params object[] a) { } }
    public static class WXCustomMenuForm { public static bool GenerateCustomMenu(MerWxsetCustomMenu m, List<KeyValuePair<string, string>> l) { return false; } }
    public static class NewComplexMsgType { public static bool ShowDialog(int mode, out string name, out int sort, out string desc) { name = desc = null; sort = 0; return false; } }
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
