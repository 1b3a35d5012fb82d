using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue
{
	partial class About
	{
		private void InitializeComponent()
		{
			this.ProductName = new Label();
			this.ApplicationVersion = new Label();
			this.CopyRight = new Label();
			this.ProductTitle = new Label();
			this.OK = new Button();
			this.SuspendLayout();
			this.ProductName.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
			this.ProductName.Location = new Point(12, 12);
			this.ProductName.Size = new Size(300, 28);
			this.ApplicationVersion.Location = new Point(12, 48);
			this.ApplicationVersion.Size = new Size(300, 20);
			this.CopyRight.Location = new Point(12, 72);
			this.CopyRight.Size = new Size(300, 20);
			this.ProductTitle.Location = new Point(12, 96);
			this.ProductTitle.Size = new Size(300, 20);
			this.OK.Location = new Point(237, 126);
			this.OK.Text = "OK";
			this.OK.Click += new System.EventHandler(this.OK_Click);
			this.AcceptButton = this.OK;
			this.ClientSize = new Size(324, 160);
			this.Controls.AddRange(new Control[] { this.ProductName, this.ApplicationVersion, this.CopyRight, this.ProductTitle, this.OK });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About EasyCue";
			this.ResumeLayout(false);
		}
	}
}
