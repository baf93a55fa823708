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
    public class MemberCountConsumeSearch : Office2007Form { public MemberCountConsumeSearch(params object[] a) { } }
    public class StoreSearch : Office2007Form { public StoreSearch(params object[] a) { } }
    public class ReportRFMSearch : Office2007Form { public ReportRFMSearch(params object[] a) { } }
    public class ReportIncomeSearch : Office2007Form { public ReportIncomeSearch(params object[] a) { } }
}
namespace TalmeNo.Common.Util
{
}
