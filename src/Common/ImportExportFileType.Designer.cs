using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Common
{
	partial class ImportFileType
	{
		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.MP3FileTypeIsSelected = new CheckBox();
			this.WAVEFileTypeIsSelected = new CheckBox();
			this.WMAFileTypeIsSelected = new CheckBox();
			this.APEFileTypeIsSelected = new CheckBox();
			this.FLACFileTypeIsSelected = new CheckBox();
			this.Apply_FileType = new Button();
			this.Cancel_ExportFileType = new Button();
			this.SuspendLayout();
			this.groupBox1.Location = new Point(12, 8);
			this.groupBox1.Size = new Size(230, 100);
			this.groupBox1.Text = "File types";
			this.groupBox1.Controls.AddRange(new Control[] { this.MP3FileTypeIsSelected, this.WAVEFileTypeIsSelected, this.WMAFileTypeIsSelected, this.APEFileTypeIsSelected, this.FLACFileTypeIsSelected });
			this.MP3FileTypeIsSelected.Location = new Point(12, 20);
			this.MP3FileTypeIsSelected.Text = "MP3";
			this.MP3FileTypeIsSelected.Checked = true;
			this.MP3FileTypeIsSelected.CheckedChanged += new System.EventHandler(this.MP3FileTypeIsSelected_CheckedChanged);
			this.WAVEFileTypeIsSelected.Location = new Point(12, 45);
			this.WAVEFileTypeIsSelected.Text = "WAVE";
			this.WAVEFileTypeIsSelected.Checked = true;
			this.WAVEFileTypeIsSelected.CheckedChanged += new System.EventHandler(this.WAVEFileTypeIsSelected_CheckedChanged);
			this.WMAFileTypeIsSelected.Location = new Point(12, 70);
			this.WMAFileTypeIsSelected.Text = "WMA";
			this.WMAFileTypeIsSelected.Checked = true;
			this.WMAFileTypeIsSelected.CheckedChanged += new System.EventHandler(this.WMAFileTypeIsSelected_CheckedChanged);
			this.APEFileTypeIsSelected.Location = new Point(120, 20);
			this.APEFileTypeIsSelected.Text = "APE";
			this.APEFileTypeIsSelected.Checked = true;
			this.APEFileTypeIsSelected.CheckedChanged += new System.EventHandler(this.APEFileTypeIsSelected_CheckedChanged);
			this.FLACFileTypeIsSelected.Location = new Point(120, 45);
			this.FLACFileTypeIsSelected.Text = "FLAC";
			this.FLACFileTypeIsSelected.Checked = true;
			this.FLACFileTypeIsSelected.CheckedChanged += new System.EventHandler(this.FLACFileTypeIsSelected_CheckedChanged);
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
