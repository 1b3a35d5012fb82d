/*
 * Opens the executable's configuration file and exposes its RegisterOption section, creating that
 * section in memory when it is missing, for Save to write out.
 */
using System.Runtime;
using System.Configuration;
using System.Windows.Forms;
using System.Security;
using System.Web;

using PelviTec.EasyCue.SyriRex.Register;
using PelviTec.EasyCue.SyriRex.Base;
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

		public ConfigerManager()
		{
			// ConfigurationUserLevel.None opens the configuration file beside the executable, not
			// a per-user file.
			configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		}

		/// <summary>
		/// 注册选项，没有时新建
		/// </summary>
		public RegisterOption RegisterOption
		{
			get
			{
				RegisterOption option = configuration.GetSection(RegisterOptionLocation) as RegisterOption;
				if (option == null)
				{
					option = new RegisterOption();
					// Adding the section to this Configuration lets later reads return the same
					// object and lets Save persist it.
					configuration.Sections.Add(RegisterOptionLocation, option);
				}
				return option;
			}
		}

		/// <summary>
		/// 保存配置文件
		/// </summary>
		public void Save()
		{
			// Modified mode writes only changed sections, such as one the getter added.
			configuration.Save(ConfigurationSaveMode.Modified);
		}
	}
}
