using System.Windows.Forms;
using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// 改变cue文件编码格式。
	/// </summary>
	public class ChangeEncodingForm : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button Ok_btn;
		private System.Windows.Forms.Button Cancel_btn;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button Help_btn;
		private System.Windows.Forms.ComboBox FileEncoding;

		// 选中的编码。
		private string _SelectedEncoding;

		public string SelectedEncoding
		{
			get
			{
				return this._SelectedEncoding;
			}
			set
			{
				this._SelectedEncoding = value;
			}
		}
	}
}
