/*
 * Dialog that lists every encoding name the runtime reports and returns the one picked. The caller
 * sets SelectedEncoding before showing it, and Load selects the matching entry. OK copies the
 * combo box text back into the same field, which the caller reads afterwards.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// 改变cue文件编码格式。
	/// </summary>
	public partial class ChangeEncodingForm : BaseForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button Ok_btn;
		private System.Windows.Forms.Button Cancel_btn;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button Help_btn;
		private System.Windows.Forms.ComboBox FileEncoding;

		// 选中的编码。
		private string _SelectedEncoding;

		public ChangeEncodingForm()
		{
			InitializeComponent();
			// The list is filled once, in the constructor, from each EncodingInfo.Name.
			foreach (EncodingInfo encoding in Encoding.GetEncodings())
			{
				FileEncoding.Items.Add(encoding.Name);
			}
		}

		// 选中当前的编码。
		private void ChangeEncodingForm_Load(object sender, EventArgs e)
		{
			// If the preset name matches no entry exactly, FindStringExact gives -1 and no item is
			// selected.
			FileEncoding.SelectedIndex = FileEncoding.FindStringExact(_SelectedEncoding);
		}

		private void Ok_btn_Click(object sender, EventArgs e)
		{
			// Takes the box's text, not its selected item.
			_SelectedEncoding = FileEncoding.Text;
		}

		private void Help_btn_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "Choose the encoding in which the cue file is read again.", this.Text);
		}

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
