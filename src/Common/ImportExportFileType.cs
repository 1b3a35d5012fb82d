using System;
using System.Windows.Forms;
using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue.Common
{
	/// <summary>
	/// ImportExportFileType 的摘要说明。
	/// </summary>
	public partial class ImportFileType : BaseForm
	{
		#region IsSelectedColumn Controls ..
		// IsSelected column.
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Each check box backs one of the properties below, and the set of ticked boxes decides
		/// whether Apply is enabled.
		/// </summary>
		private System.Windows.Forms.CheckBox APEFileTypeIsSelected;
		private System.Windows.Forms.CheckBox WMAFileTypeIsSelected;
		private System.Windows.Forms.CheckBox WAVEFileTypeIsSelected;
		private System.Windows.Forms.CheckBox MP3FileTypeIsSelected;
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button Apply_FileType;
		private System.Windows.Forms.Button Cancel_ExportFileType;
		private System.Windows.Forms.CheckBox FLACFileTypeIsSelected;

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public ImportFileType()
		{
            InitializeComponent();
		}

		#endregion

		#region properties

		/// <summary>
		/// MP3 IsSelected column.
		/// </summary>
		public bool MP3
		{
			get{return MP3FileTypeIsSelected.Checked;}
			// Setting the property changes the box, so its CheckedChanged handler runs when the
			// value differs and Apply is checked again.
			set{MP3FileTypeIsSelected.Checked = value;}
		}

		/// <summary>
		/// WAVE IsSelected column.
		/// </summary>
		public bool WAVE
		{
			get{return WAVEFileTypeIsSelected.Checked;}
			set{WAVEFileTypeIsSelected.Checked = value;}
		}

		/// <summary>
		/// WMA IsSelected column.
		/// </summary>
		public bool WMA
		{
			get{return WMAFileTypeIsSelected.Checked;}
			set{WMAFileTypeIsSelected.Checked = value;}
		}

		/// <summary>
		/// APE IsSelected column.
		/// </summary>
		public bool APE
		{
			get{return APEFileTypeIsSelected.Checked;}
			set{APEFileTypeIsSelected.Checked = value;}
		}

		/// <summary>
		/// FLAC IsSelected column.
		/// </summary>
		public bool FLAC
		{
			get{return FLACFileTypeIsSelected.Checked;}
			set{FLACFileTypeIsSelected.Checked = value;}
		}

		#endregion

		#region Hanlde events ...

		// If value of one filetype was changed, recalculate its relative value.
		private void MP3FileTypeIsSelected_CheckedChanged(object sender, System.EventArgs e)
		{
			this.AllFileTypeSelected();
		}

		// If value of one filetype was changed, recalculate its relative value.
		private void WAVEFileTypeIsSelected_CheckedChanged(object sender, System.EventArgs e)
		{
			this.AllFileTypeSelected();
		}

		// If value of one filetype was changed, recalculate its relative value.
		private void WMAFileTypeIsSelected_CheckedChanged(object sender, System.EventArgs e)
		{
			this.AllFileTypeSelected();
		}

		// If value of one filetype was changed, recalculate its relative value.
		private void APEFileTypeIsSelected_CheckedChanged(object sender, System.EventArgs e)
		{
			this.AllFileTypeSelected();
		}

		// If value of one filetype was changed, recalculate its relative value.
		private void FLACFileTypeIsSelected_CheckedChanged(object sender, System.EventArgs e)
		{
			this.AllFileTypeSelected();
		}

		#endregion

		// Apply stays enabled only while at least one file type is selected.
		private void AllFileTypeSelected()
		{
			// This runs only when a box changes, so the enabled state set in the designer holds
			// until the first change.
			this.Apply_FileType.Enabled = MP3 || WAVE || WMA || APE || FLAC;
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the Dispose path, not from a finalizer,
            // where they may already be gone.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
