/*
 * The main window: a grid of cue files on one side and a CueUserControl on the other, which does
 * all reading, editing and saving. At start the file list is filled from OpenFileList.FileList and
 * its first entry is opened; a chosen folder fills the list later. Clicking a row opens that file.
 * Save, save as, encoding change and refresh are forwarded to the control. Batch modify changes
 * tracks in the control's own array and asks it to rebuild. Layout is suspended during resizing
 * and splitter drags.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using PelviTec.EasyCue.Base;
using PelviTec.EasyCue.Common;

namespace PelviTec.EasyCue
{
    /// <summary>
    /// Main form of the application.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Controls ..

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripButton btnOpenFolder;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowser;
        private System.Windows.Forms.ToolStripButton btnOpenFile;
        private PelviTec.EasyCue.Common.CueUserControl cueUserControl;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.OpenFileDialog OpenCueFile;
        private System.Windows.Forms.DataGridView dgvFiles;
        private System.Windows.Forms.BindingSource fileBindingSource;
        private PelviTec.EasyCue.Data.CueDataSet cueDataSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.SaveFileDialog SaveCueFile;
        private System.Windows.Forms.ToolStripButton btnSaveAs;
        private System.Windows.Forms.ToolStripDropDownButton btnTools;
        private System.Windows.Forms.ToolStripMenuItem menuChangeEncoding;
        private System.Windows.Forms.ToolStripButton btnBatchModify;
        private System.Windows.Forms.ToolStripButton btnAbout;
        private System.Windows.Forms.ToolStripButton btnExit;

        #endregion

        // True between the first splitter moving event and the moved event.
        private bool _SplitterMoving;

        public MainForm()
        {
            InitializeComponent();
            // Every entry of OpenFileList.FileList is listed.
            ListCueFiles(OpenFileList.FileList);
            if (OpenFileList.FileList.Length > 0)
            {
                // The first entry is opened with charset detection; with an empty list nothing is
                // opened.
                cueUserControl.ReadTargetCueSheet(OpenFileList.FileList[0]);
            }
        }

        // Fill the file list with the cue files.
        private void ListCueFiles(string[] Files)
        {
            // The list is rebuilt each time, so numbering restarts.
            cueDataSet.FileList.Clear();
            foreach (string file in Files)
            {
                // Each row gets the full path, the file name and a number counting from 1.
                cueDataSet.FileList.Rows.Add(Path.GetFullPath(file), Path.GetFileName(file), cueDataSet.FileList.Rows.Count + 1);
            }
        }

        // List the cue files of the default path.
        private void ListFolder()
        {
            // While DefaultPath is null no folder has been chosen, and the list stays as it is.
            if (cueUserControl.DefaultPath != null)
            {
                // Only .cue files directly in the folder are listed, not those in subfolders.
                ListCueFiles(Directory.GetFiles(cueUserControl.DefaultPath, "*.cue"));
            }
        }

        #region Handling events ..

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            FolderBrowser.SelectedPath = cueUserControl.DefaultPath;
            if (FolderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                // The folder is kept on the control, where ListFolder and later refreshes read it.
                cueUserControl.DefaultPath = FolderBrowser.SelectedPath;
                ListFolder();
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            if (OpenCueFile.ShowDialog(this) == DialogResult.OK)
            {
                // Opens the chosen file with charset detection.
                cueUserControl.ReadTargetCueSheet(OpenCueFile.FileName);
            }
        }

        // Read the file list and the open file again.
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ListFolder();
            if (cueUserControl.FileFullName.Length > 0)
            {
                // The open sheet is read again in its current encoding. The clone from GetEncoding
                // skips detection, so an encoding the user chose stays in effect.
                cueUserControl.ReadTargetCueSheet(cueUserControl.FileFullName, CueUserControl.GetEncoding(cueUserControl.CueEncoding));
            }
        }

        // Open the cue file picked in the list.
        private void dgvFiles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex >= 0)
            {
                // Opens the file with charset detection; unsaved edits in the control are
                // replaced.
                cueUserControl.ReadTargetCueSheet((string)((DataRowView)fileBindingSource[e.RowIndex])["FilePath"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With nothing open, FileFullName is empty and SaveCueSheet returns without writing.
            cueUserControl.SaveCueSheet(cueUserControl.FileFullName);
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Save As proposes the open sheet's own file name. After saving, the control reads the
            // new file, which becomes the open one.
            SaveCueFile.FileName = cueUserControl.ChildNodeName;
            if (SaveCueFile.ShowDialog(this) == DialogResult.OK)
            {
                cueUserControl.SaveCueSheet(SaveCueFile.FileName);
            }
        }

        private void menuChangeEncoding_Click(object sender, EventArgs e)
        {
            cueUserControl.ChangeEncoding();
        }

        // Set the performer and the songwriter, as ticked, on every track.
        private void btnBatchModify_Click(object sender, EventArgs e)
        {
            using (BatchModify batch = new BatchModify())
            {
                batch.Performer = cueUserControl.Performer;
                batch.SongWriter = cueUserControl.Songwriter;
                if (batch.ShowDialog(this) == DialogResult.OK)
                {
                    // Tracks returns the control's own array, and the loop writes through the
                    // index, so each track struct changes in place; a foreach copy would lose the
                    // change.
                    Track[] tracks = cueUserControl.Tracks;
                    for (int i = 0; i < tracks.Length; i++)
                    {
                        // Each field is replaced on every track, but only when its tick is set.
                        if (batch.EnablePerformer)
                        {
                            tracks[i].Performer = batch.Performer;
                        }
                        if (batch.EnableSongWriter)
                        {
                            tracks[i].Songwriter = batch.SongWriter;
                        }
                    }
                    // Rebuilds the grid and the cue text from the changed tracks.
                    cueUserControl.RefreshTrackInformation();
                }
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (About about = new About())
            {
                about.ShowDialog(this);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Suspend layout while the form is resized.
        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
            // Layout pauses while the user drags the border and resumes in ResizeEnd.
            this.SuspendLayout();
        }

        // Resume layout after the form was resized.
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        // Suspend layout of cue control while the splitter moves.
        private void splitContainer1_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // SplitterMoving fires repeatedly during a drag. Suspend calls nest and each needs its
            // own resume, so the flag makes SuspendLayout run once, matching the single
            // ResumeLayout in SplitterMoved.
            if (!_SplitterMoving)
            {
                _SplitterMoving = true;
                cueUserControl.SuspendLayout();
            }
        }

        // Resume layout of cue control after the splitter moved.
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Cleared so the next drag suspends layout again.
            _SplitterMoving = false;
            cueUserControl.ResumeLayout();
        }

        private void MainToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        #endregion
    }
}
