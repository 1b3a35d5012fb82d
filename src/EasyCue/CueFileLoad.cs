using System;
using System.Windows.Forms;


using PelviTec.EasyCue.Common;

namespace PelviTec.EasyCue.Base
{
	/// <summary>
	/// 文件类型
	/// </summary>
	public enum FileType {BINARY, MOTOROLA, AIFF, WAVE, MP3};

	/// <summary>
	/// 跟踪数据类型
	/// </summary>
	public enum DataType {AUDIO, CDG, MODE1_2048, MODE1_2352, MODE2_2336, MODE2_2352, CDI_2336, CDI_2352};

	/// <summary>
	/// 标识位
	/// </summary>
	public enum Flags {DCP, CH4, PRE, SCMS, DATA, NONE};

}

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// 维护操作
	/// </summary>
	public enum MaintenanceOperation
	{
		/// <summary>
		/// 默认
		/// </summary>
		Default = 0,
		/// <summary>
		/// 浏览
		/// </summary>
		Browse,
		/// <summary>
		/// 新增
		/// </summary>
		AddNew,
		/// <summary>
		/// 删除
		/// </summary>
		Delete,
		/// <summary>
		/// 编辑模式
		/// </summary>
		Edit,
	};
}
