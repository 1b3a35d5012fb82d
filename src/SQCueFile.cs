using System;
using System.Windows.Forms;
using PelviTec.EasyCue.Base;

namespace PelviTec.EasyCue
{
    /// <summary>
    /// Main form of the application.
    /// </summary>
    public class MainForm : BaseForm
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

        #region Handling events ..

        // Suspend layout while the form is resized.
        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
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
            cueUserControl.SuspendLayout();
        }

        // Resume layout of cue control after the splitter moved.
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            cueUserControl.ResumeLayout();
        }

        private void MainToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        #endregion
    }
}
