using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using SQDirectory = System.IO.Directory;
using Mozilla.NUniversalCharDet;
using PelviTec.EasyCue.SyriRex;
using PelviTec.EasyCue.Base;
using SQApp = PelviTec.EasyCue.SyriRex.ApplicationInfor;


namespace PelviTec.EasyCue.Common
{
    /// <summary>
    /// SQSet Read or write Cue file.
    /// </summary>
    public partial class CueUserControl : BaseUserControl
    {
        private string _CueEncoding = "";
        private string _Content = "";
        private string _CueFileContent = "";
        private string _FileFullName = "";
        private string _Codes = "";
        private string _FileName = "";
        private string[] _Lines = new string[0];
        private string[] _Comments = new string[0];
        private string[] _Garbage = new string[0];
        private Track[] _Tracks = new Track[0];
        private string _Default;

        #region Controls ..

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.GroupBox grpBasic;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtCatalog;
        private System.Windows.Forms.TextBox txtISRC;
        private System.Windows.Forms.TextBox txtCueFileName;
        private System.Windows.Forms.TextBox txtCDTextFile;
        private System.Windows.Forms.TextBox txtPerformer;
        private System.Windows.Forms.GroupBox grpTracks;
        private System.Windows.Forms.DataGridView dgvTracks;
        private System.Windows.Forms.BindingSource trackBindingSource;
        private PelviTec.EasyCue.Data.CueDataSet cueDataSet;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox grpOther;
        private System.Windows.Forms.TextBox txtSongWriter;
        private System.Windows.Forms.ToolStripButton btnGoHead;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnGoPrev;
        private System.Windows.Forms.ToolStripButton btnGoNext;
        private System.Windows.Forms.ToolStripButton btnGoLast;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrackNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPerformer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSongwriter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colISRC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreGap;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex0;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPostGap;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlags;
        private ICSharpCode.TextEditor.TextEditorControl txtBasicInformation;
        private ICSharpCode.TextEditor.TextEditorControl txtGarbageInformation;
        private System.Windows.Forms.ToolStripLabel lblEncoding;
        private System.Windows.Forms.ToolStripButton btnChangeEncoding;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion

        public string FileFullName
        {
            get { return _FileFullName; }
        }

        private string CurrentDirectory
        {
            get
            {
                return this.FileFullName.Substring(0, this.FileFullName.Length - this.ChildNodeName.Length);
            }
        }

        /// <summary>
        /// CueEncoding.
        /// </summary>
        public string CueEncoding
        {
            get { return _CueEncoding; }
        }

        /// <summary>
        /// CueFileConent.
        /// </summary>
        public string Content
        {
            get { return _CueFileContent; }
            private set
            {
                _CueFileContent = value;
            }
        }

        #region Standard control event methods <DataGridView>

        /// <summary>
        /// Designed for standard control method in DataGridView.
        /// </summary>
        public void RunStandardDataGridViewEndEdit(DataGridView Instance)
        {
            Instance.EndEdit();
        }

        #endregion

        /// <summary>
        /// Refresh the content of text file.
        /// </summary>
        private void RefreshEditBox()
        {
            RefreshBasicInformationEditBox();
            RefreshGarbageInformationEditBox();
        }

        /// <summary>
        /// Get or set the information of track.
        /// </summary>
        public Track this[int SQIndex]
        {
            get
            {
                return _Tracks[SQIndex];
            }
            set
            {
                _Tracks[SQIndex] = value;
            }
        }

        #region CueClass strudture.

        #region Common Information of Cue 

        /// <summary>
        /// ISRC of specify information.
        /// </summary>
        public string ISRC
        {
            get { return txtISRC.Text; }
            set { txtISRC.Text = value; }
        }

        /// <summary>
        /// Catalog of specify information.
        /// </summary>
        public string Catalog
        {
            get { return txtCatalog.Text; }
            set { txtCatalog.Text = value; }
        }

        /// <summary>
        /// Title of specify information.
        /// </summary>
        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        #endregion

        /// <summary>
        /// Performer of Cue.
        /// </summary>
        public string Performer
        {
            get { return txtPerformer.Text; }
            set { txtPerformer.Text = value; }
        }

        /// <summary>
        /// Songwriter of Cue.
        /// </summary>
        public string Songwriter
        {
            get { return txtSongWriter.Text; }
            set { txtSongWriter.Text = value; }
        }

        /// <summary>
        /// CDTextFile of Cue.
        /// </summary>
        public string CDTextFile
        {
            get { return txtCDTextFile.Text; }
            set { txtCDTextFile.Text = value; }
        }

        /// <summary>
        /// ALL COMMENTS INFORMATION LIST
        /// </summary>
        public string[] Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }

        /// <summary>
        /// The garbage list of Cue.
        /// </summary>
        public string[] Garbage
        {
            get
            {
                return _Garbage;
            }
            set
            {
                _Garbage = value;
            }
        }

        /// <summary>
        /// Track information
        /// </summary>
        public Track[] Tracks
        {
            get { return _Tracks; }
            set { _Tracks = value; }
        }

        #region Default path -- SQFile

        private string _DefaultPath;

        /// <summary>
        /// Give a default path when user open a cue file.
        /// </summary>
        public string DefaultPath
        {
            get { return _DefaultPath; }
            set { _DefaultPath = value; }
        }

        /// <summary>
        /// Read target cue sheet with default encoding.
        /// </summary>
        /// <param name="InputFileName"></param>
        public void ReaTargetCueSheet(string InputFileName)
        {
            ReaTargetCueSheet(InputFileName, Encoding.Default);
        }

        /// <summary>
        /// Read target cue sheet with specified encoding.
        /// </summary>
        /// <param name="InputFileName"></param>
        public void ReaTargetCueSheet(string InputFileName, Encoding EncodingName)
        {
            ReaTargetCueSheet_phase2(InputFileName, EncodingName);
        }

        #endregion

        #endregion

        #region Handling events ..

        /// <summary>
        /// Select first file of cue.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoHead_Click(object sender, EventArgs e)
        {
            GoToFirstRecord();
        }

        /// <summary>
        /// Select the last file of cue.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoLast_Click(object sender, EventArgs e)
        {
            GoToLastRecord();
        }

        // Refresh information of Cue.
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Content = ToString();
        }

        #region Changed event of textbox ...

        private void Performer_TextChanged(object sender, EventArgs e)
        {
            Content = ToString();
        }

        private void Songwriter_TextChanged(object sender, EventArgs e)
        {
            Content = ToString();
        }

        private void ISRC_TextChanged(object sender, EventArgs e)
        {
            Content = ToString();
        }

        private void Catalog_TextChanged(object sender, EventArgs e)
        {
            Content = ToString();
        }

        #endregion
        #endregion
    }
}
