using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Common
{
	partial class TextInputForm
	{
		private void InitializeComponent()
		{
			this.SelectedLabel = new GroupBox();
			this.txtInput = new TextBox();
			this.Apply = new Button();
			this.Cancel = new Button();
			this.SuspendLayout();
			this.SelectedLabel.Location = new Point(12, 8);
			this.SelectedLabel.Size = new Size(230, 50);
			this.SelectedLabel.Text = "Time (mm:ss:ff)";
			this.SelectedLabel.Controls.Add(this.txtInput);
			this.txtInput.Location = new Point(10, 20);
			this.txtInput.Size = new Size(210, 20);
			this.Apply.Location = new Point(86, 66);
			this.Apply.Text = "OK";
			this.Apply.Click += new System.EventHandler(this.OK_Click);
			this.Cancel.Location = new Point(167, 66);
			this.Cancel.Text = "Cancel";
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			this.AcceptButton = this.Apply;
			this.CancelButton = this.Cancel;
			this.ClientSize = new Size(254, 100);
			this.Controls.AddRange(new Control[] { this.SelectedLabel, this.Apply, this.Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Input";
			this.ResumeLayout(false);
		}
	}
}
