/*
 * Asks the user for one line of text in a modal dialog. The caller puts the starting text into
 * FormText and shows the form; on an OK result it reads FormText back. Cancel tells the caller to
 * keep its old value.
 */
using System;
using System.Windows.Forms;
using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// TextInputForm 的摘要说明。
	/// </summary>
	public partial class TextInputForm : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.Button Apply;
		private System.Windows.Forms.TextBox txtInput;
		private System.Windows.Forms.GroupBox SelectedLabel;

		public TextInputForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		#region 辅助变量

		/// <summary>
		/// 输入的文本
		/// </summary>
		public string FormText
		{
			set
			{
				// Writes straight into the text box, so the caller can set it any time after
				// construction.
				this.txtInput.Text = value;
			}
			get
			{
				return this.txtInput.Text;
			}
		}
		#endregion


		#region 事件方法
	
		/// <summary>
		/// 按钮【取消】的单击事件程序
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Cancel_Click(object sender, System.EventArgs e)
		{
			// The Cancel result tells the caller to ignore whatever was typed.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// 按钮【确定】的单击事件程序
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion
	}
}
