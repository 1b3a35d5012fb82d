using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Common
{
	partial class ChangeEncodingForm
	{
		private void InitializeComponent()
		{
			this.label16 = new Label();
			this.FileEncoding = new ComboBox();
			this.Ok_btn = new Button();
			this.Cancel_btn = new Button();
			this.Help_btn = new Button();
			this.SuspendLayout();
			this.label16.Location = new Point(12, 15);
			this.label16.Text = "Encoding";
			this.FileEncoding.DropDownStyle = ComboBoxStyle.DropDownList;
			this.FileEncoding.Location = new Point(112, 12);
			this.FileEncoding.Size = new Size(200, 21);
			this.FileEncoding.Sorted = true;
			this.Ok_btn.DialogResult = DialogResult.OK;
			this.Ok_btn.Location = new Point(75, 46);
			this.Ok_btn.Text = "OK";
			this.Ok_btn.Click += new System.EventHandler(this.Ok_btn_Click);
			this.Cancel_btn.DialogResult = DialogResult.Cancel;
			this.Cancel_btn.Location = new Point(156, 46);
			this.Cancel_btn.Text = "Cancel";
			this.Help_btn.Location = new Point(237, 46);
			this.Help_btn.Text = "Help";
			this.Help_btn.Click += new System.EventHandler(this.Help_btn_Click);
			this.AcceptButton = this.Ok_btn;
			this.CancelButton = this.Cancel_btn;
			this.ClientSize = new Size(324, 80);
			this.Controls.AddRange(new Control[] { this.label16, this.FileEncoding, this.Ok_btn, this.Cancel_btn, this.Help_btn });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Change encoding";
			this.Load += new System.EventHandler(this.ChangeEncodingForm_Load);
			this.ResumeLayout(false);
		}
	}
}
