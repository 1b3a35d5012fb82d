using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue
{
	partial class BuyNow
	{
		private void InitializeComponent()
		{
			this.lbl_tips = new Label();
			this.webBrowser1 = new WebBrowser();
			this.btnOK = new Button();
			this.SuspendLayout();
			this.lbl_tips.Location = new Point(12, 12);
			this.lbl_tips.Size = new Size(400, 40);
			this.lbl_tips.Text = "This copy of EasyCue is not registered. Please buy a licence to register it.";
			this.webBrowser1.Location = new Point(12, 56);
			this.webBrowser1.Size = new Size(400, 200);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(337, 266);
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.ClientSize = new Size(424, 300);
			this.Controls.AddRange(new Control[] { this.lbl_tips, this.webBrowser1, this.btnOK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Buy EasyCue";
			this.ResumeLayout(false);
		}
	}
}
