using System.Drawing;
using System.Windows.Forms;

namespace PelviTec.EasyCue.Common
{
    partial class CueUserControl
    {
        private Label lblCueFileName;
        private Label lblTitle;
        private Label lblPerformer;
        private Label lblSongWriter;
        private Label lblCatalog;
        private Label lblISRC;
        private Label lblCDTextFile;

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btnRefresh = new ToolStripButton();
            this.btnSave = new ToolStripButton();
            this.btnChangeEncoding = new ToolStripButton();
            this.lblEncoding = new ToolStripLabel();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.grpBasic = new GroupBox();
            this.lblCueFileName = new Label();
            this.txtCueFileName = new TextBox();
            this.lblTitle = new Label();
            this.txtTitle = new TextBox();
            this.lblPerformer = new Label();
            this.txtPerformer = new TextBox();
            this.lblSongWriter = new Label();
            this.txtSongWriter = new TextBox();
            this.lblCatalog = new Label();
            this.txtCatalog = new TextBox();
            this.lblISRC = new Label();
            this.txtISRC = new TextBox();
            this.lblCDTextFile = new Label();
            this.txtCDTextFile = new TextBox();
            this.grpTracks = new GroupBox();
            this.toolStrip2 = new ToolStrip();
            this.btnGoHead = new ToolStripButton();
            this.btnGoPrev = new ToolStripButton();
            this.btnGoNext = new ToolStripButton();
            this.btnGoLast = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.dgvTracks = new DataGridView();
            this.colTrackNumber = new DataGridViewTextBoxColumn();
            this.colDataType = new DataGridViewTextBoxColumn();
            this.colTitle = new DataGridViewTextBoxColumn();
            this.colPerformer = new DataGridViewTextBoxColumn();
            this.colSongwriter = new DataGridViewTextBoxColumn();
            this.colISRC = new DataGridViewTextBoxColumn();
            this.colPreGap = new DataGridViewTextBoxColumn();
            this.colIndex0 = new DataGridViewTextBoxColumn();
            this.colIndex1 = new DataGridViewTextBoxColumn();
            this.colPostGap = new DataGridViewTextBoxColumn();
            this.colFlags = new DataGridViewTextBoxColumn();
            this.trackBindingSource = new BindingSource();
            this.cueDataSet = new PelviTec.EasyCue.Data.CueDataSet();
            this.txtContent = new TextBox();
            this.grpOther = new GroupBox();
            this.txtBasicInformation = new ICSharpCode.TextEditor.TextEditorControl();
            this.label1 = new Label();
            this.txtGarbageInformation = new ICSharpCode.TextEditor.TextEditorControl();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnRefresh, this.btnSave, this.btnChangeEncoding, this.lblEncoding });
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnChangeEncoding.Text = "Encoding...";
            this.btnChangeEncoding.Click += new System.EventHandler(this.btnChangeEncoding_Click);
            // tabControl1
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Controls.AddRange(new Control[] { this.tabPage1, this.tabPage2, this.tabPage3 });
            this.tabPage1.Text = "Cue sheet";
            this.tabPage1.Controls.AddRange(new Control[] { this.grpTracks, this.grpBasic });
            this.tabPage2.Text = "Cue text";
            this.tabPage2.Controls.Add(this.txtContent);
            this.tabPage3.Text = "Other";
            this.tabPage3.Controls.AddRange(new Control[] { this.txtGarbageInformation, this.label1, this.grpOther });
            // grpBasic
            this.grpBasic.Dock = DockStyle.Top;
            this.grpBasic.Height = 130;
            this.grpBasic.Text = "Disc";
            this.grpBasic.Controls.AddRange(new Control[] { this.lblCueFileName, this.txtCueFileName, this.lblTitle, this.txtTitle, this.lblPerformer, this.txtPerformer, this.lblSongWriter, this.txtSongWriter, this.lblCatalog, this.txtCatalog, this.lblISRC, this.txtISRC, this.lblCDTextFile, this.txtCDTextFile });
            this.lblCueFileName.Location = new Point(8, 22);
            this.lblCueFileName.Text = "Cue file";
            this.txtCueFileName.Location = new Point(100, 20);
            this.txtCueFileName.ReadOnly = true;
            this.txtCueFileName.Size = new Size(240, 20);
            this.lblTitle.Location = new Point(8, 48);
            this.lblTitle.Text = "Title";
            this.txtTitle.Location = new Point(100, 46);
            this.txtTitle.Size = new Size(240, 20);
            this.lblPerformer.Location = new Point(8, 74);
            this.lblPerformer.Text = "Performer";
            this.txtPerformer.Location = new Point(100, 72);
            this.txtPerformer.Size = new Size(240, 20);
            this.txtPerformer.TextChanged += new System.EventHandler(this.Performer_TextChanged);
            this.lblSongWriter.Location = new Point(8, 100);
            this.lblSongWriter.Text = "Songwriter";
            this.txtSongWriter.Location = new Point(100, 98);
            this.txtSongWriter.Size = new Size(240, 20);
            this.txtSongWriter.TextChanged += new System.EventHandler(this.Songwriter_TextChanged);
            this.lblCatalog.Location = new Point(356, 22);
            this.lblCatalog.Text = "Catalog";
            this.txtCatalog.Location = new Point(448, 20);
            this.txtCatalog.Size = new Size(160, 20);
            this.txtCatalog.TextChanged += new System.EventHandler(this.Catalog_TextChanged);
            this.lblISRC.Location = new Point(356, 48);
            this.lblISRC.Text = "ISRC";
            this.txtISRC.Location = new Point(448, 46);
            this.txtISRC.Size = new Size(160, 20);
            this.txtISRC.TextChanged += new System.EventHandler(this.ISRC_TextChanged);
            this.lblCDTextFile.Location = new Point(356, 74);
            this.lblCDTextFile.Text = "CD-Text file";
            this.txtCDTextFile.Location = new Point(448, 72);
            this.txtCDTextFile.Size = new Size(160, 20);
            // grpTracks
            this.grpTracks.Dock = DockStyle.Fill;
            this.grpTracks.Text = "Tracks";
            this.grpTracks.Controls.AddRange(new Control[] { this.dgvTracks, this.toolStrip2 });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.btnGoHead, this.btnGoPrev, this.btnGoNext, this.btnGoLast, this.btnEdit });
            this.btnGoHead.Text = "First";
            this.btnGoHead.Click += new System.EventHandler(this.btnGoHead_Click);
            this.btnGoPrev.Text = "Previous";
            this.btnGoPrev.Click += new System.EventHandler(this.btnGoPrev_Click);
            this.btnGoNext.Text = "Next";
            this.btnGoNext.Click += new System.EventHandler(this.btnGoNext_Click);
            this.btnGoLast.Text = "Last";
            this.btnGoLast.Click += new System.EventHandler(this.btnGoLast_Click);
            this.btnEdit.Text = "Edit...";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // dgvTracks
            this.trackBindingSource.DataMember = "TrackDataTable";
            this.trackBindingSource.DataSource = this.cueDataSet;
            this.dgvTracks.AllowUserToAddRows = false;
            this.dgvTracks.AutoGenerateColumns = false;
            this.dgvTracks.Columns.AddRange(new DataGridViewColumn[] { this.colTrackNumber, this.colDataType, this.colTitle, this.colPerformer, this.colSongwriter, this.colISRC, this.colPreGap, this.colIndex0, this.colIndex1, this.colPostGap, this.colFlags });
            this.dgvTracks.DataSource = this.trackBindingSource;
            this.dgvTracks.Dock = DockStyle.Fill;
            this.dgvTracks.ReadOnly = true;
            this.dgvTracks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.colTrackNumber.DataPropertyName = "TrackNumber";
            this.colTrackNumber.HeaderText = "No.";
            this.colTrackNumber.Width = 40;
            this.colDataType.DataPropertyName = "DataType";
            this.colDataType.HeaderText = "Type";
            this.colDataType.Width = 60;
            this.colTitle.DataPropertyName = "Title";
            this.colTitle.HeaderText = "Title";
            this.colPerformer.DataPropertyName = "Performer";
            this.colPerformer.HeaderText = "Performer";
            this.colSongwriter.DataPropertyName = "Songwriter";
            this.colSongwriter.HeaderText = "Songwriter";
            this.colISRC.DataPropertyName = "ISRC";
            this.colISRC.HeaderText = "ISRC";
            this.colPreGap.DataPropertyName = "PreGap";
            this.colPreGap.HeaderText = "PREGAP";
            this.colPreGap.Width = 70;
            this.colIndex0.DataPropertyName = "Index0";
            this.colIndex0.HeaderText = "INDEX 00";
            this.colIndex0.Width = 70;
            this.colIndex1.DataPropertyName = "Index1";
            this.colIndex1.HeaderText = "INDEX 01";
            this.colIndex1.Width = 70;
            this.colPostGap.DataPropertyName = "PostGap";
            this.colPostGap.HeaderText = "POSTGAP";
            this.colPostGap.Width = 70;
            this.colFlags.DataPropertyName = "Flags";
            this.colFlags.HeaderText = "FLAGS";
            // txtContent
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.txtContent.Multiline = true;
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = ScrollBars.Both;
            // tabPage3
            this.grpOther.Dock = DockStyle.Top;
            this.grpOther.Height = 160;
            this.grpOther.Text = "Comments (REM)";
            this.grpOther.Controls.Add(this.txtBasicInformation);
            this.txtBasicInformation.Dock = DockStyle.Fill;
            this.label1.Dock = DockStyle.Top;
            this.label1.Text = "Lines not understood";
            this.txtGarbageInformation.Dock = DockStyle.Fill;
            // CueUserControl
            this.Controls.AddRange(new Control[] { this.tabControl1, this.toolStrip1 });
            this.Size = new Size(640, 480);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
