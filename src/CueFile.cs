/*
 * Edits one track in a modal dialog over a CueDataSet shared with the caller. Before showing the
 * form, the caller sets CueDataSet, Sequence (the row's position in the track table), DefaultPath
 * and the title. On load, the track row is copied into ten edit boxes. The folder's audio files,
 * filtered by the ticked types, are listed with their format and duration read by TagLib. The time
 * buttons, the browse button or a double-clicked grid row fill the boxes. OK writes every box back
 * into the same row, found again by its ID, and returns OK so the caller can read that row.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Collections.Generic;

using Mozilla.NUniversalCharDet;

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
        private System.Windows.Forms.BindingSource trackBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The caller sets this before the form is shown. Edits are written into this shared data
        /// set, so the caller sees them in its own table.
        /// </summary>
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
        private System.Windows.Forms.BindingSource fileListBindingSource;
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

        // Columns of the track table, in the order of TrackBoxes.
        private static readonly string[] TrackColumns = { "Title", "Performer", "Songwriter", "ISRC", "DataType", "PreGap", "Index0", "Index1", "PostGap", "DataFile" };

        #endregion

        public EditTrack()
        {
            InitializeComponent();
            // The combo lists every DataType name, so a data type name loaded from the track table
            // matches one of its items.
            Track_DataType.Items.AddRange(Enum.GetNames(typeof(DataType)));
        }

        #region Properties method.

        /// <summary>
        /// ID of current track.
        /// </summary>
        public System.Guid CurrentTrackID
        {
            // Set only when a track is loaded; before the form loads it is the empty Guid.
            get { return _CurrentTrackID; }
        }

        /// <summary>
        /// Track sequence.
        /// </summary>
        public int Sequence
        {
            // Zero-based position of the row in CueDataSet.TrackDataTable. It is read when the
            // form loads, so it must be set before then.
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

        // Boxes that edit the columns of TrackColumns.
        private Control[] TrackBoxes
        {
            // A new array is built on each read. Its order must match TrackColumns entry for
            // entry, since both are walked with the same index; for example, entry 4 pairs
            // Track_DataType with "DataType".
            get { return new Control[] { Record_Track_Title, Record_Track_Performer, txtTrackSongWriter, txtTrackISRC, Track_DataType, txtPreGap, txtIndex00, txtIndex01, txtPostGap, txtDataFile }; }
        }

        #endregion

        #region Track and file list ..

        // Load the track at Sequence from the data set.
        private void LoadTrackInformation()
        {
            // The row is taken by position, so an out-of-range Sequence throws as the form loads.
            DataRow row = CueDataSet.TrackDataTable.Rows[_Sequence];
            // The ID is kept so SaveTrackInformation can find the row again by key rather than by
            // position.
            _CurrentTrackID = (Guid)row["ID"];
            for (int i = 0; i < TrackColumns.Length; i++)
            {
                // A DBNull cell turns into an empty string, so missing values show as empty boxes.
                TrackBoxes[i].Text = row[TrackColumns[i]].ToString();
            }
            fileListBindingSource.DataSource = CueDataSet.FileList;
            dataGridView1.DataSource = fileListBindingSource;
            // Fills CueDataSet.FileList, which the grid shows through fileListBindingSource.
            RefreshFileFilter();
        }

        // Put the values into the track of CurrentTrackID.
        private void SaveTrackInformation()
        {
            // Rows.Find searches the table's primary key, so this finds the row only when ID is
            // that key.
            DataRow row = CueDataSet.TrackDataTable.Rows.Find(_CurrentTrackID);
            for (int i = 0; i < TrackColumns.Length; i++)
            {
                // Every column is written as text from its box, including the times and the data
                // type; the caller parses them when it reads the row.
                row[TrackColumns[i]] = TrackBoxes[i].Text;
            }
        }

        // List the audio files of the default path whose types are ticked.
        private void RefreshFileFilter()
        {
            List<string> types = new List<string>();
            // Each ticked box's Text becomes an extension; for example, "MP3" gives ".MP3".
            foreach (CheckBox type in new CheckBox[] { MP3, WAV, APE, WMA, FLAC })
            {
                if (type.Checked)
                {
                    types.Add("." + type.Text);
                }
            }
            // The list is rebuilt from scratch on every call, so the row numbers restart at 1.
            CueDataSet.FileList.Clear();
            // With CatalogCheck ticked, subfolders are searched too; otherwise only the default
            // folder itself.
            foreach (string path in Directory.GetFiles(_DefaultPath, "*", CatalogCheck.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                // The file's extension is upper-cased but the box text is not, so a type matches
                // only when its box text is in capitals. A file with no extension gives "" and
                // never matches.
                if (!types.Contains(Path.GetExtension(path).ToUpper()))
                {
                    continue;
                }
                string format = "", duration = "";
                bool standard = false;
                try
                {
                    using (TagLib.File media = TagLib.File.Create(path))
                    {
                        TagLib.Properties audio = media.Properties;
                        // Cue times count 75 frames per second, so the duration is first turned
                        // into whole frames; for example, 200.5 s gives 15037 frames.
                        int frames = (int)(audio.Duration.TotalSeconds * 75);
                        format = audio.Description;
                        // The frame count is split into parts. For 15037: 15037/4500 = 3 minutes,
                        // 15037/75 % 60 = 20 seconds and 15037 % 75 = 37 frames, shown as
                        // "03:20:37".
                        duration = new Index(0, frames / 4500, frames / 75 % 60, frames % 75).ToString();
                        // Marks files at 44100 Hz, 16 bits and two channels, the sample layout of
                        // CD audio.
                        standard = audio.AudioSampleRate == 44100 && audio.BitsPerSample == 16 && audio.AudioChannels == 2;
                    }
                }
                catch (Exception)
                {
                    // A file that can not be read is listed without its format.
                }
                // A file TagLib cannot read is still listed, with an empty format and duration and
                // standard false. The sequence number is the count of rows so far plus one.
                CueDataSet.FileList.Rows.Add(path, Path.GetFileName(path), CueDataSet.FileList.Rows.Count + 1, format, duration, standard);
            }
        }

        // The data file as the cue names it: relative to the default path when it lies below it.
        private string DataFileName(string FilePath)
        {
            // Trimming and then adding one separator makes the prefix end in exactly one
            // separator, whether or not the default path had one.
            string folder = _DefaultPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // For example, default path C:\Music and file C:\Music\Disc\a.wav give "Disc\a.wav". A
            // file outside the folder keeps its full path. The prefix test is case-sensitive.
            return FilePath.StartsWith(folder) ? FilePath.Substring(folder.Length) : FilePath;
        }

        #endregion

        #region Handling events ..

        // Load track information when form is shown.
        private void EditTrack_Load(object sender, EventArgs e)
        {
            // Sequence, CueDataSet and DefaultPath are read here, so the caller must set them
            // before the form is shown.
            LoadTrackInformation();
        }

        // Button OK.
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The row is written before closing, so when ShowDialog returns OK the caller can read
            // the edited values from it.
            SaveTrackInformation();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        // Button Cancel.
        private void Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back, so the row keeps its loaded values.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // Ask for the time of the box beside the button.
        private void TimeButton_Click(object sender, EventArgs e)
        {
            // The sender picks the box: the two index buttons, the pregap button, and any other
            // sender falls through to the postgap box.
            TextBox box = sender == btnTrackIndex0 ? txtIndex00 : sender == btnTrackIndex1 ? txtIndex01 : sender == btnTrackPreGap ? txtPreGap : txtPostGap;
            using (TextInputForm input = new TextInputForm())
            {
                input.FormText = box.Text;
                // The box changes only on OK. The typed text is not parsed here, only later when
                // the caller reads the row into a track.
                if (input.ShowDialog(this) == DialogResult.OK)
                {
                    box.Text = input.FormText;
                }
            }
        }

        // Pick the data file.
        private void btnBrowserWav_Click(object sender, EventArgs e)
        {
            // The dialog opens in the default folder; DataFileName then stores the chosen file
            // relative to that folder when it lies inside it.
            BrowseWaveFile.InitialDirectory = _DefaultPath;
            if (BrowseWaveFile.ShowDialog(this) == DialogResult.OK)
            {
                txtDataFile.Text = DataFileName(BrowseWaveFile.FileName);
            }
        }

        // Take the file of the row as the data file.
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which holds no file.
            if (e.RowIndex >= 0)
            {
                // The row is read through the binding source, so the index follows the grid's
                // current order rather than the table's.
                txtDataFile.Text = DataFileName((string)((DataRowView)fileListBindingSource[e.RowIndex])["FilePath"]);
            }
        }

        // Refresh file list when file type was changed.
        private void FileType_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the five type boxes. Each change lists the folder again and reads the tags
            // of every matching file.
            RefreshFileFilter();
        }

        // Refresh file list when catalog option was changed.
        private void CatalogCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between top-level and recursive search rescans the folder.
            RefreshFileFilter();
        }

        #endregion
    }
}
