using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Common
{
	partial class BatchModify
	{
		private void InitializeComponent()
		{
			this.chkEnablePerformer = new CheckBox();
			this.txtPerformer = new TextBox();
			this.chkEnableSongWriter = new CheckBox();
			this.txtSongWriter = new TextBox();
			this.OK = new Button();
			this.Cancel = new Button();
			this.SuspendLayout();
			this.chkEnablePerformer.Location = new Point(12, 12);
			this.chkEnablePerformer.Text = "Performer";
			this.txtPerformer.Location = new Point(120, 14);
			this.txtPerformer.Size = new Size(220, 20);
			this.chkEnableSongWriter.Location = new Point(12, 42);
			this.chkEnableSongWriter.Text = "Songwriter";
			this.txtSongWriter.Location = new Point(120, 44);
			this.txtSongWriter.Size = new Size(220, 20);
			this.OK.Location = new Point(184, 78);
			this.OK.Text = "OK";
			this.OK.Click += new System.EventHandler(this.OK_Click);
			this.Cancel.Location = new Point(265, 78);
			this.Cancel.Text = "Cancel";
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			this.AcceptButton = this.OK;
			this.CancelButton = this.Cancel;
			this.ClientSize = new Size(352, 113);
			this.Controls.AddRange(new Control[] { this.chkEnablePerformer, this.txtPerformer, this.chkEnableSongWriter, this.txtSongWriter, this.OK, this.Cancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Batch modify";
			this.ResumeLayout(false);
		}
	}
}
