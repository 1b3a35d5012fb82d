/*
 * Modal dialog for entering a performer and a song writer, each with its own checkbox. Every
 * property reads or writes its control directly, with no stored copy. A caller sets the values
 * before showing the dialog and reads them back after it closes. The OK and Cancel handlers only
 * set DialogResult and close, which tells the caller whether to use the values.
 */
using System;
using System.Windows.Forms;
using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// BatchModify 的摘要说明。
	/// </summary>
	public partial class BatchModify : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txtSongWriter;
		private System.Windows.Forms.TextBox txtPerformer;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.CheckBox chkEnablePerformer;
		private System.Windows.Forms.CheckBox chkEnableSongWriter;

		public BatchModify()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		#region 辅助变量

		/// <summary>
		/// 演唱者
		/// </summary>
		public string Performer
		{
			set
			{
				// The setter writes straight into the text box, so a value set before ShowDialog
				// appears when the dialog opens.
				this.txtPerformer.Text = value;
			}
			get
			{
				return this.txtPerformer.Text;
			}
		}

		/// <summary>
		/// 作曲者
		/// </summary>
		public string SongWriter
		{
			get
			{
				return this.txtSongWriter.Text;
			}
			set
			{
				this.txtSongWriter.Text = value;
			}
		}
		
		/// <summary>
		/// 演唱者
		/// </summary>
		public bool EnablePerformer
		{
			set
			{
				// Writing here ticks or clears the box shown to the user.
				this.chkEnablePerformer.Checked = value;
			}
			get
			{
				return this.chkEnablePerformer.Checked;
			}
		}

		/// <summary>
		/// 作曲者
		/// </summary>
		public bool EnableSongWriter
		{
			get
			{
				return this.chkEnableSongWriter.Checked;
			}
			set
			{
				this.chkEnableSongWriter.Checked = value;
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
			// The caller's ShowDialog returns Cancel, so it can ignore the fields.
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
			// The caller's ShowDialog returns OK, so it can read the fields.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion
    }
}
