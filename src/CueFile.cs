using System;
using System.Windows.Forms;
using System.IO;

using Mozilla.NUniversalCharDet;
using SQDirectory = System.IO.Directory;

using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue.Common
{
    /// <summary>
    /// Form for editing a track.
    /// </summary>
    public partial class EditTrack : BaseForm
    {
        #region Controls ..

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ComboBox Track_DataType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label _SQTitle;
        private System.Windows.Forms.BindingSource cueSetBindingSource;
        private System.Windows.Forms.TextBox txtTrackISRC;
        private System.Windows.Forms.TextBox Record_Track_Performer;
        private System.Windows.Forms.TextBox txtTrackSongWriter;
        private System.Windows.Forms.TextBox Record_Track_Title;
        private System.Windows.Forms.TextBox txtPostGap;
        private System.Windows.Forms.TextBox txtPreGap;
        private System.Windows.Forms.TextBox txtIndex01;
        private System.Windows.Forms.TextBox txtIndex00;
        private System.Windows.Forms.TextBox txtDataFile;
        private System.Windows.Forms.BindingSource track_16BindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator ToolSeparand13;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox3;
        public PelviTec.EasyCue.Data.CueDataSet CueDataSet;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox FLAC;
        private System.Windows.Forms.CheckBox WMA;
        private System.Windows.Forms.CheckBox APE;
        private System.Windows.Forms.CheckBox WAV;
        private System.Windows.Forms.CheckBox MP3;
        private System.Windows.Forms.CheckBox CatalogCheck;
        private OpenFileDialog BrowseWaveFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnTrackIndex0;
        private System.Windows.Forms.Button btnBrowserWav;
        private System.Windows.Forms.Button btnTrackPostGap;
        private System.Windows.Forms.Button btnTrackPreGap;
        private System.Windows.Forms.BindingSource cueFileInfo_03BindingSource;
        private System.Windows.Forms.Button btnTrackIndex1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDurationAsString;
        private System.Windows.Forms.DataGridViewTextBoxColumn MediaIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Standard;


        #endregion 

        #region Appended global variables ..

        // ID of current track.
        private System.Guid _CurrentTrackID;

        // Sequence number.
        private int _Sequence = 0;

        private MaintenanceOperation _Operation = new MaintenanceOperation();

        /// <summary>
        /// Set a default path.
        /// </summary>
        private string _DefaultPath;

        #endregion

        #region Properties method.

        /// <summary>
        /// ID of current track.
        /// </summary>
        public System.Guid CurrentTrackID
        {
            get { return _CurrentTrackID; }
        }

        /// <summary>
        /// Track sequence.
        /// </summary>
        public int Sequence
        {
            set { _Sequence = value; }
            get { return _Sequence; }
        }

        /// <summary>
        /// Type of maintenance title.
        /// </summary>
        public string MaintenaceTittle
        {
            get { return _SQTitle.Text; }
            set { _SQTitle.Text = value; }
        }

        public MaintenanceOperation MaintenanceOperationMethod
        {
            get { return _Operation; }
        }

        public string DefaultPath
        {
            get { return _DefaultPath; }
            set { _DefaultPath = value; }
        }

        #endregion

        #region Handling events ..

        // Load track information when form is shown.
        private void EditTrack_Load(object sender, EventArgs e)
        {
            LoadTrackInformation();
        }

        // Button OK.
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        // Button Cancel.
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // Refresh file list when file type was changed.
        private void FileType_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFileFilter();
        }

        // Refresh file list when catalog option was changed.
        private void CatalogCheck_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFileFilter();
        }

        #endregion
    }
}
