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
}
namespace TalmeNo.Common.Util
{
}
