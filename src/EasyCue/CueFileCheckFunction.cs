/*
 * Static holder whose type initializer runs SQBase.Startup on first access.
 */
using System.Windows.Forms;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// 静态类，用于检测cue文件是否正常
	/// </summary>
	public static class CueFileCheckFunction
	{
		static CueFileCheckFunction()
		{
			SQBase.Startup();
		}
	}
}
