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
    public class MemberCountConsumeSearch : Office2007Form { public MemberCountConsumeSearch(params object[] a) { } }
    public class ReportRFMSearch : Office2007Form { public ReportRFMSearch(params object[] a) { } }
    public class ReportIncomeSearch : Office2007Form { public ReportIncomeSearch(params object[] a) { } }
}
namespace TalmeNo.Common.Util
{
}
