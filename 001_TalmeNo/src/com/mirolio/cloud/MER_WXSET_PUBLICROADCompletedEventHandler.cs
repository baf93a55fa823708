using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace TalmeNo.com.mirolio.cloud
{
	[GeneratedCode("System.Web.Services", "4.0.30319.17929")]
	public delegate void MER_WXSET_PUBLICROADCompletedEventHandler(object sender, MER_WXSET_PUBLICROADCompletedEventArgs e);
}
