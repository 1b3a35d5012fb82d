using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue
{
	partial class MainForm
	{
		private void InitializeComponent()
		{
			this.MainToolStrip = new ToolStrip();
			this.btnOpenFolder = new ToolStripButton();
			this.btnOpenFile = new ToolStripButton();
			this.btnRefresh = new ToolStripButton();
			this.btnSave = new ToolStripButton();
			this.btnSaveAs = new ToolStripButton();
			this.btnTools = new ToolStripDropDownButton();
			this.menuChangeEncoding = new ToolStripMenuItem();
			this.btnBatchModify = new ToolStripButton();
			this.btnAbout = new ToolStripButton();
			this.btnExit = new ToolStripButton();
			this.splitContainer1 = new SplitContainer();
			this.groupBox1 = new GroupBox();
			this.dgvFiles = new DataGridView();
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			this.fileBindingSource = new BindingSource();
			this.cueDataSet = new PelviTec.EasyCue.Data.CueDataSet();
			this.cueUserControl = new PelviTec.EasyCue.Common.CueUserControl();
			this.statusStrip1 = new StatusStrip();
			this.FolderBrowser = new FolderBrowserDialog();
			this.OpenCueFile = new OpenFileDialog();
			this.SaveCueFile = new SaveFileDialog();
			this.SuspendLayout();
			this.MainToolStrip.Items.AddRange(new ToolStripItem[] { this.btnOpenFolder, this.btnOpenFile, this.btnRefresh, this.btnSave, this.btnSaveAs, this.btnTools, this.btnBatchModify, this.btnAbout, this.btnExit });
			this.MainToolStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.MainToolStrip_ItemClicked);
			this.btnOpenFolder.Text = "Open Folder";
			this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
			this.btnOpenFile.Text = "Open File";
			this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnSaveAs.Text = "Save As";
			this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
			this.btnTools.DropDownItems.Add(this.menuChangeEncoding);
			this.btnTools.Text = "Tools";
			this.menuChangeEncoding.Text = "Change Encoding...";
			this.menuChangeEncoding.Click += new System.EventHandler(this.menuChangeEncoding_Click);
			this.btnBatchModify.Text = "Batch Modify";
			this.btnBatchModify.Click += new System.EventHandler(this.btnBatchModify_Click);
			this.btnAbout.Text = "About";
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Size = new Size(960, 560);
			this.splitContainer1.SplitterDistance = 260;
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.cueUserControl);
			this.splitContainer1.SplitterMoving += new SplitterCancelEventHandler(this.splitContainer1_SplitterMoving);
			this.splitContainer1.SplitterMoved += new SplitterEventHandler(this.splitContainer1_SplitterMoved);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Text = "Cue files";
			this.groupBox1.Controls.Add(this.dgvFiles);
			this.fileBindingSource.DataMember = "FileList";
			this.fileBindingSource.DataSource = this.cueDataSet;
			this.dgvFiles.AllowUserToAddRows = false;
			this.dgvFiles.AutoGenerateColumns = false;
			this.dgvFiles.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3 });
			this.dgvFiles.DataSource = this.fileBindingSource;
			this.dgvFiles.Dock = DockStyle.Fill;
			this.dgvFiles.ReadOnly = true;
			this.dgvFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvFiles.CellClick += new DataGridViewCellEventHandler(this.dgvFiles_CellClick);
			this.dataGridViewTextBoxColumn1.DataPropertyName = "MediaIndex";
			this.dataGridViewTextBoxColumn1.HeaderText = "No.";
			this.dataGridViewTextBoxColumn2.DataPropertyName = "FileName";
			this.dataGridViewTextBoxColumn2.HeaderText = "File";
			this.dataGridViewTextBoxColumn3.DataPropertyName = "FilePath";
			this.dataGridViewTextBoxColumn3.HeaderText = "Path";
			this.cueUserControl.Dock = DockStyle.Fill;
			this.OpenCueFile.Filter = "Cue files|*.cue|All files|*.*";
			this.SaveCueFile.Filter = "Cue files|*.cue";
			this.ClientSize = new Size(960, 600);
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.statusStrip1, this.MainToolStrip });
			this.Text = "EasyCue";
			this.ResizeBegin += new System.EventHandler(this.MainForm_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
