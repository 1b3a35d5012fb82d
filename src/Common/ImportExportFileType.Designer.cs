using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Common
{
	partial class ImportFileType
	{
		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.MP3FileTypeIsSeleted = new CheckBox();
			this.WAVEFileTypeIsSeleted = new CheckBox();
			this.WMAFileTypeIsSeleted = new CheckBox();
			this.APEFileTypeIsSeleted = new CheckBox();
			this.FLACFileTypeIsSeleted = new CheckBox();
			this.Apply_FileType = new Button();
			this.Cancel_ExportFileType = new Button();
			this.SuspendLayout();
			this.groupBox1.Location = new Point(12, 8);
			this.groupBox1.Size = new Size(230, 100);
			this.groupBox1.Text = "File types";
			this.groupBox1.Controls.AddRange(new Control[] { this.MP3FileTypeIsSeleted, this.WAVEFileTypeIsSeleted, this.WMAFileTypeIsSeleted, this.APEFileTypeIsSeleted, this.FLACFileTypeIsSeleted });
			this.MP3FileTypeIsSeleted.Location = new Point(12, 20);
			this.MP3FileTypeIsSeleted.Text = "MP3";
			this.MP3FileTypeIsSeleted.Checked = true;
			this.MP3FileTypeIsSeleted.CheckedChanged += new System.EventHandler(this.MP3FileTypeIsSelected_CheckedChanged);
			this.WAVEFileTypeIsSeleted.Location = new Point(12, 45);
			this.WAVEFileTypeIsSeleted.Text = "WAVE";
			this.WAVEFileTypeIsSeleted.Checked = true;
			this.WAVEFileTypeIsSeleted.CheckedChanged += new System.EventHandler(this.WAVEFileTypeIsSelected_CheckedChanged);
			this.WMAFileTypeIsSeleted.Location = new Point(12, 70);
			this.WMAFileTypeIsSeleted.Text = "WMA";
			this.WMAFileTypeIsSeleted.Checked = true;
			this.WMAFileTypeIsSeleted.CheckedChanged += new System.EventHandler(this.WMAFileTypeIsSelected_CheckedChanged);
			this.APEFileTypeIsSeleted.Location = new Point(120, 20);
			this.APEFileTypeIsSeleted.Text = "APE";
			this.APEFileTypeIsSeleted.Checked = true;
			this.APEFileTypeIsSeleted.CheckedChanged += new System.EventHandler(this.APEFileTypeIsSelected_CheckedChanged);
			this.FLACFileTypeIsSeleted.Location = new Point(120, 45);
			this.FLACFileTypeIsSeleted.Text = "FLAC";
			this.FLACFileTypeIsSeleted.Checked = true;
			this.FLACFileTypeIsSeleted.CheckedChanged += new System.EventHandler(this.FLACFileTypeIsSelected_CheckedChanged);
			this.Apply_FileType.DialogResult = DialogResult.OK;
			this.Apply_FileType.Location = new Point(86, 116);
			this.Apply_FileType.Text = "Apply";
			this.Cancel_ExportFileType.DialogResult = DialogResult.Cancel;
			this.Cancel_ExportFileType.Location = new Point(167, 116);
			this.Cancel_ExportFileType.Text = "Cancel";
			this.AcceptButton = this.Apply_FileType;
			this.CancelButton = this.Cancel_ExportFileType;
			this.ClientSize = new Size(254, 150);
			this.Controls.AddRange(new Control[] { this.groupBox1, this.Apply_FileType, this.Cancel_ExportFileType });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "File types";
			this.ResumeLayout(false);
		}
	}
}
