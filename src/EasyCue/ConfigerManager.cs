using System.Runtime;
using System.Configuration;
using System.Windows.Forms;
using System.Security;
using System.Web;

using PelviTec.EasyCue.SyriRex.Register;
using PelviTec.EasyCue.Base;
using PelviTec.EasyCue.Common;

namespace PelviTec.EasyCue.SyriRex
{
	/// <summary>
	/// 系统配置类
	/// </summary>
	public class ConfigerManager : BaseClass
	{
		/// <summary>
		/// 配置配置文件中"注册选项"节点名称
		/// </summary>
		private const string RegisterOptionLocation = "RegisterOptionSection";

		/// <summary>
		/// 配置对象
		/// </summary>
		private Configuration configuration;

		static ConfigerManager()
		{
			SQBase.Startup();
		}
	}
}
