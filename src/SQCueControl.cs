/*
 * Loads, shows, edits and saves a cue sheet. LoadCueSheet reads the file, detecting its charset
 * when asked for the default encoding. It splits each line into a keyword and a value and fills
 * the sheet's text boxes and a Track array; lines before the first TRACK belong to the sheet,
 * later lines to the latest track. RefreshTrackInformation copies the tracks into the table behind
 * the grid. ToString writes the sheet back as cue text, which is shown in txtContent and saved by
 * SaveCueSheet. The edit button lends a table row to EditTrack and reads it back into the matching
 * track, so table row order must match the track array.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Collections.Generic;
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
        /// <summary>
        /// Web name of the encoding the sheet was last read with. Saving and re-reading turn this
        /// name back into an Encoding.
        /// </summary>
        private string _CueEncoding = "";
        private string _Content = "";
        private string _CueFileContent = "";
        /// <summary>
        /// Full path of the open sheet. Empty means nothing is loaded, which SaveCueSheet,
        /// ChangeEncoding and the main form check.
        /// </summary>
        private string _FileFullName = "";
        private string _Codes = "";
        /// <summary>
        /// File-name part of _FileFullName; CurrentDirectory cuts it off the full path.
        /// </summary>
        private string _FileName = "";
        /// <summary>
        /// Raw lines of the last file read, in file order.
        /// </summary>
        private string[] _Lines = new string[0];
        /// <summary>
        /// Comment lines found before the first TRACK; each track keeps its own.
        /// </summary>
        private string[] _Comments = new string[0];
        /// <summary>
        /// Lines before the first TRACK that could not be read; each track keeps its own.
        /// </summary>
        private string[] _Garbage = new string[0];
        /// <summary>
        /// Tracks in file order; the rows of the track table follow this same order.
        /// </summary>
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
        /// <summary>
        /// Holds the track table the grid shows. It is rebuilt from _Tracks and lent to EditTrack.
        /// </summary>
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

        public CueUserControl()
        {
            InitializeComponent();
        }

        public string FileFullName
        {
            get { return _FileFullName; }
        }

        private string CurrentDirectory
        {
            get
            {
                // Removing the name leaves the folder with its trailing separator; for example,
                // C:\Cues\a.cue minus a.cue gives C:\Cues\. With nothing loaded both strings are
                // empty, and so is the result.
                return this.FileFullName.Substring(0, this.FileFullName.Length - this.ChildNodeName.Length);
            }
        }

        // Name of the cue file itself.
        public string ChildNodeName
        {
            get { return _FileName; }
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
                // Keeps the shown cue text equal to the stored one; every rebuild of the text goes
                // through this setter.
                txtContent.Text = value;
            }
        }

        #region Standard control event methods <DataGridView>

        /// <summary>
        /// Designed for standard control method in DataGridView.
        /// </summary>
        public void RunStandardDataGridViewEndEdit(DataGridView Instance)
        {
            // Commits a pending cell edit of that grid to its data source.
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
                // Returns a copy of the track, so changes to it reach the array only through the
                // setter.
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
            // Sheet-level fields live only in their text boxes, so ToString writes exactly what
            // the user typed.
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
            // EndOfTrack assigns this when the first TRACK line appears or the file ends.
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
            // The getter hands out the array itself, so a caller that changes elements by index
            // changes these tracks directly.
            set { _Tracks = value; }
        }

        #region Default path -- SQFile

        private string _DefaultPath;

        /// <summary>
        /// Give a default path when user open a cue file.
        /// </summary>
        public string DefaultPath
        {
            // Folder the main form lists cue files from; it stays null until a folder is chosen.
            get { return _DefaultPath; }
            set { _DefaultPath = value; }
        }

        /// <summary>
        /// Read target cue sheet with default encoding.
        /// </summary>
        /// <param name="InputFileName"></param>
        public void ReadTargetCueSheet(string InputFileName)
        {
            // Passes the Encoding.Default instance itself, which is the one value LoadCueSheet
            // treats as a request for charset detection.
            ReadTargetCueSheet(InputFileName, Encoding.Default);
        }

        /// <summary>
        /// Read target cue sheet with specified encoding.
        /// </summary>
        /// <param name="InputFileName"></param>
        public void ReadTargetCueSheet(string InputFileName, Encoding EncodingName)
        {
            LoadCueSheet(InputFileName, EncodingName);
        }

        // Read the cue sheet; the default encoding asks for its charset to be detected.
        private void LoadCueSheet(string InputFileName, Encoding EncodingName)
        {
            // Encoding defines no == operator, so this is a reference test. Only the
            // Encoding.Default instance triggers detection; a clone from GetEncoding is used as
            // given.
            if (EncodingName == Encoding.Default)
            {
                byte[] data = File.ReadAllBytes(InputFileName);
                CharsetListener listener = new CharsetListener();
                UniversalDetector detector = new UniversalDetector(listener);
                // The whole file is fed to the detector at once; DataEnd makes it report its best
                // guess to the listener.
                detector.HandleData(data, 0, data.Length);
                detector.DataEnd();
                // With no guess, or plain ASCII, the default encoding is kept.
                if (listener.Charset != null && listener.Charset != "ASCII")
                {
                    EncodingName = Encoding.GetEncoding(listener.Charset);
                }
            }
            _FileFullName = Path.GetFullPath(InputFileName);
            _FileName = Path.GetFileName(_FileFullName);
            // The web name, for example "utf-8", is what is kept and shown, and what later calls
            // turn back into an Encoding.
            _CueEncoding = EncodingName.WebName;
            _Lines = File.ReadAllLines(InputFileName, EncodingName);
            // Sheet fields are cleared first, so values from the previous sheet do not remain when
            // the new sheet lacks them.
            Title = Performer = Songwriter = Catalog = ISRC = CDTextFile = "";

            List<Track> tracks = new List<Track>();
            List<string> comments = new List<string>();
            List<string> garbage = new List<string>();
            List<Index> indices = new List<Index>();
            Track track = new Track();
            AudioFile dataFile = new AudioFile();
            // False until the first TRACK line. It decides whether TITLE, PERFORMER, SONGWRITER
            // and ISRC go to the sheet or to the current track.
            bool inTrack = false;
            foreach (string line in _Lines)
            {
                string text = line.Trim();
                int space = text.IndexOf(' ');
                // The keyword is the first word in capitals and the value is the rest. For
                // example, TITLE "Blue Sky" gives key TITLE, value "Blue Sky" with its quotes, and
                // field Blue Sky without them.
                string key = space < 0 ? text.ToUpper() : text.Substring(0, space).ToUpper();
                string value = space < 0 ? "" : text.Substring(space + 1).Trim();
                string field = value.Trim('"');
                // Words are split on single spaces, so doubled spaces produce empty words.
                string[] words = value.Split(' ');
                try
                {
                    switch (key)
                    {
                        // Blank lines are dropped and not kept anywhere.
                        case "": break;
                        // The whole REM line is kept, keyword included, and ToString writes it
                        // back as it stands.
                        case "REM": comments.Add(text); break;
                        case "TITLE": if (inTrack) track.Title = field; else Title = field; break;
                        case "PERFORMER": if (inTrack) track.Performer = field; else Performer = field; break;
                        case "SONGWRITER": if (inTrack) track.Songwriter = field; else Songwriter = field; break;
                        case "ISRC": if (inTrack) track.ISRC = field; else ISRC = field; break;
                        case "CATALOG": Catalog = field; break;
                        case "CDTEXTFILE": CDTextFile = field; break;
                        case "FILE":
                            // The type is the last word and the name is everything before it, so
                            // names with spaces survive: FILE "My Song.wav" WAVE gives My Song.wav
                            // and WAVE. A FILE line with no space makes Substring throw, and the
                            // line becomes garbage.
                            int last = value.LastIndexOf(' ');
                            // The type word must spell a FileType name exactly; a mismatch throws
                            // and the line is kept as garbage.
                            dataFile = new AudioFile(value.Substring(0, last).Trim().Trim('"'), (FileType)Enum.Parse(typeof(FileType), value.Substring(last + 1)));
                            break;
                        case "TRACK":
                            Track next = new Track();
                            next.TrackNumber = Int32.Parse(words[0]);
                            // DataType names cannot contain '/', so MODE1/2352, for example, is
                            // looked up as MODE1_2352; ToString turns it back.
                            next.TrackDataType = (DataType)Enum.Parse(typeof(DataType), words[words.Length - 1].Replace('/', '_'));
                            // Each track takes the data file of the latest FILE line above it.
                            next.DataFile = dataFile;
                            // The new track is fully parsed before the previous section is closed.
                            // A bad TRACK line therefore throws before EndOfTrack and becomes
                            // garbage of the section still open.
                            EndOfTrack(inTrack, ref track, tracks, comments, garbage, indices);
                            track = next;
                            inTrack = true;
                            break;
                        case "FLAGS":
                            // Enum names cannot start with a digit, so the 4CH flag maps to CH4;
                            // FlagsText maps it back.
                            track.TrackFlags = Array.ConvertAll(words, delegate(string flag) { return (Flags)Enum.Parse(typeof(Flags), flag == "4CH" ? "CH4" : flag); });
                            break;
                        case "INDEX":
                            // The number is the first word and the time the last. For example,
                            // INDEX 01 00:02:33 gives index 1 at 0 minutes, 2 seconds, 33 frames.
                            // Indices collect until the next TRACK or the end of the file closes
                            // the track.
                            indices.Add(Index.Parse(Int32.Parse(words[0]), words[words.Length - 1]));
                            break;
                        // Before the first TRACK, PREGAP, POSTGAP and FLAGS go to a placeholder
                        // track that the first TRACK replaces. INDEX lines there are cleared by
                        // EndOfTrack, so none of these are kept.
                        case "PREGAP": track.PreGap = Index.Parse(0, value); break;
                        case "POSTGAP": track.PostGap = Index.Parse(0, value); break;
                        // Any other keyword is kept unchanged in the garbage of the open section.
                        default: garbage.Add(text); break;
                    }
                }
                catch (Exception)
                {
                    // A line that can not be read is kept as garbage.
                    garbage.Add(text);
                }
            }
            // Closes the last track. With no TRACK line at all, everything read goes to the
            // sheet's comments and garbage.
            EndOfTrack(inTrack, ref track, tracks, comments, garbage, indices);
            _Tracks = tracks.ToArray();
            txtCueFileName.Text = _FileName;
            lblEncoding.Text = _CueEncoding;
            RefreshEditBox();
            // Rebuilds the grid and the cue text from the tracks just read.
            RefreshTrackInformation();
        }

        // Hand the lines gathered so far to the sheet (before the first track) or to the track.
        private void EndOfTrack(bool inTrack, ref Track track, List<Track> tracks, List<string> comments, List<string> garbage, List<Index> indices)
        {
            if (inTrack)
            {
                // ToArray copies, so clearing the shared lists below leaves the stored arrays
                // intact.
                track.Comments = comments.ToArray();
                track.Garbage = garbage.ToArray();
                track.Indices = indices.ToArray();
                // The track comes in by ref, so the list receives it with these arrays set.
                tracks.Add(track);
            }
            else
            {
                Comments = comments.ToArray();
                Garbage = garbage.ToArray();
            }
            // The caller reuses these lists for the next section, so they must be empty when this
            // returns.
            comments.Clear();
            garbage.Clear();
            indices.Clear();
        }

        // Show the comments of the sheet and its tracks.
        private void RefreshBasicInformationEditBox()
        {
            txtBasicInformation.Text = JoinLines(_Comments, delegate(Track track) { return track.Comments; });
        }

        // Show the lines of the sheet and its tracks that were not understood.
        private void RefreshGarbageInformationEditBox()
        {
            txtGarbageInformation.Text = JoinLines(_Garbage, delegate(Track track) { return track.Garbage; });
        }

        private string JoinLines(string[] SheetLines, Converter<Track, string[]> TrackLines)
        {
            // Sheet lines come first, then each track's lines in track order.
            List<string> lines = new List<string>(SheetLines);
            foreach (Track track in _Tracks)
            {
                lines.AddRange(TrackLines(track));
            }
            return String.Join(Environment.NewLine, lines.ToArray());
        }

        // Show the tracks in the grid and the cue text.
        public void RefreshTrackInformation()
        {
            // The position is saved because clearing the table resets it. Restoring it keeps the
            // same track selected while the row count allows.
            int position = trackBindingSource.Position;
            cueDataSet.TrackDataTable.Clear();
            foreach (Track track in _Tracks)
            {
                // Each row gets a new Guid on every refresh, so a row's ID lasts only until the
                // next refresh; its position ties it to its track in _Tracks. Values are added in
                // the table's column order.
                cueDataSet.TrackDataTable.Rows.Add(Guid.NewGuid(), track.TrackNumber, track.TrackDataType.ToString(), track.Title, track.Performer, track.Songwriter, track.ISRC,
                    GapText(track.PreGap), IndexText(track, 0), IndexText(track, 1), GapText(track.PostGap), FlagsText(track.TrackFlags), track.DataFile.FileName);
            }
            trackBindingSource.Position = position;
            // Rebuilds the shown cue text from the same tracks.
            Content = ToString();
        }

        // Take the values of a row of the track table into the track.
        private static void ReadTrackRow(DataRow Row, ref Track Track)
        {
            Track.Title = Row["Title"].ToString();
            Track.Performer = Row["Performer"].ToString();
            Track.Songwriter = Row["Songwriter"].ToString();
            Track.ISRC = Row["ISRC"].ToString();
            // The row's DataType text must be an exact DataType name, or Enum.Parse throws.
            Track.TrackDataType = (DataType)Enum.Parse(typeof(DataType), Row["DataType"].ToString());
            // An empty gap text parses to a zero time, which GapText later hides.
            Track.PreGap = Index.Parse(0, Row["PreGap"].ToString());
            Track.PostGap = Index.Parse(0, Row["PostGap"].ToString());
            // Index 0 is set first and index 1 second; any other index numbers the track had are
            // kept.
            Track.Indices = SetIndex(SetIndex(Track.Indices, 0, Row["Index0"].ToString()), 1, Row["Index1"].ToString());
            string file = Row["DataFile"].ToString();
            // The data file is rebuilt only when its name changed, so an unchanged name keeps its
            // type.
            if (file != Track.DataFile.FileName)
            {
                // A new .mp3 name gets MP3. Any other new name keeps the old type, except that an
                // old MP3 type becomes WAVE. For example, a.mp3 (MP3) changed to a.flac gives
                // WAVE; a.wav (WAVE) changed to b.ape stays WAVE.
                FileType type = Track.DataFile.FileType == FileType.MP3 ? FileType.WAVE : Track.DataFile.FileType;
                Track.DataFile = new AudioFile(file, Path.GetExtension(file).ToUpper() == ".MP3" ? FileType.MP3 : type);
            }
        }

        // Replace the index of that number; an empty text removes it.
        private static Index[] SetIndex(Index[] Indices, int Number, string Text)
        {
            List<Index> list = new List<Index>(Indices);
            // Every entry with that number is removed, so duplicates collapse to at most one.
            list.RemoveAll(delegate(Index index) { return index.Number == Number; });
            if (Text.Length > 0)
            {
                list.Add(Index.Parse(Number, Text));
            }
            // Sorted by number, so ToString writes INDEX 00 before INDEX 01 whatever the order of
            // edits; for example, {1, 2} plus 0 gives {0, 1, 2}.
            list.Sort(delegate(Index a, Index b) { return a.Number.CompareTo(b.Number); });
            return list.ToArray();
        }

        private static string IndexText(Track Track, int Number)
        {
            // Returns the first index with that number, or "" when there is none; a track without
            // INDEX 00 shows an empty Index0 cell.
            foreach (Index index in Track.Indices)
            {
                if (index.Number == Number)
                {
                    return index.ToString();
                }
            }
            return "";
        }

        // A gap of no time is no gap.
        private static string GapText(Index Gap)
        {
            // Adds the three parts: 00:02:00 sums to 2 and is shown, while 00:00:00 gives "", and
            // AppendField then writes no line.
            return Gap.Minutes + Gap.Seconds + Gap.Frames == 0 ? "" : Gap.ToString();
        }

        private static string FlagsText(Flags[] TrackFlags)
        {
            // Null, meaning no FLAGS line, gives "", so no FLAGS line is written. For example, DCP
            // and CH4 give "DCP 4CH".
            return TrackFlags == null ? "" : String.Join(" ", Array.ConvertAll(TrackFlags, delegate(Flags flag) { return flag == Flags.CH4 ? "4CH" : flag.ToString(); }));
        }

        private static void AppendField(StringBuilder Text, string Indent, string Key, string Value, bool Quoted)
        {
            // An empty value writes nothing, so a field the user cleared disappears from the text.
            if (!String.IsNullOrEmpty(Value))
            {
                // Quoted fields get double quotes around the value, for example TITLE "Blue";
                // CATALOG, ISRC, FLAGS and times are written bare.
                Text.AppendLine(Indent + Key + (Quoted ? " \"" + Value + "\"" : " " + Value));
            }
        }

        // The cue text of the sheet.
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            // Sheet comments go first, in file order; lines kept as garbage are not part of this
            // text.
            foreach (string comment in _Comments)
            {
                text.AppendLine(comment);
            }
            AppendField(text, "", "CATALOG", Catalog, false);
            AppendField(text, "", "CDTEXTFILE", CDTextFile, true);
            AppendField(text, "", "PERFORMER", Performer, true);
            AppendField(text, "", "SONGWRITER", Songwriter, true);
            AppendField(text, "", "TITLE", Title, true);
            AppendField(text, "", "ISRC", ISRC, false);
            string file = null;
            foreach (Track track in _Tracks)
            {
                // A FILE line is written only when a track's file differs from the one before, so
                // consecutive tracks on one file share a single FILE line.
                if (track.DataFile.FileName != file)
                {
                    file = track.DataFile.FileName;
                    text.AppendLine("FILE \"" + file + "\" " + track.DataFile.FileType);
                }
                // Track numbers get two digits, so 3 gives TRACK 03 AUDIO, and '_' in the type
                // name goes back to '/'.
                text.AppendLine(String.Format("  TRACK {0:00} {1}", track.TrackNumber, track.TrackDataType.ToString().Replace('_', '/')));
                foreach (string comment in track.Comments)
                {
                    text.AppendLine("    " + comment);
                }
                AppendField(text, "    ", "TITLE", track.Title, true);
                AppendField(text, "    ", "PERFORMER", track.Performer, true);
                AppendField(text, "    ", "SONGWRITER", track.Songwriter, true);
                AppendField(text, "    ", "ISRC", track.ISRC, false);
                AppendField(text, "    ", "FLAGS", FlagsText(track.TrackFlags), false);
                AppendField(text, "    ", "PREGAP", GapText(track.PreGap), false);
                foreach (Index index in track.Indices)
                {
                    // The number is padded to two digits and the time comes from Index.ToString,
                    // for example INDEX 01 00:02:33.
                    text.AppendLine(String.Format("    INDEX {0:00} {1}", index.Number, index));
                }
                AppendField(text, "    ", "POSTGAP", GapText(track.PostGap), false);
            }
            return text.ToString();
        }

        // Write the cue text to the file in the encoding of the sheet; the file becomes the open one.
        public void SaveCueSheet(string FileName)
        {
            // With no sheet loaded there is nothing to write, so the call does nothing.
            if (_FileFullName.Length == 0)
            {
                return;
            }
            Content = ToString();
            // The file is written in the encoding the sheet was read with, looked up again by its
            // web name.
            File.WriteAllText(FileName, Content, GetEncoding(_CueEncoding));
            // Reading the written file back makes it the open sheet, so Save As switches to the
            // new file. Grid and text are rebuilt from what is on disk, and the clone from
            // GetEncoding skips charset detection.
            ReadTargetCueSheet(FileName, GetEncoding(_CueEncoding));
        }

        // Read the sheet again in the encoding the user chooses.
        public void ChangeEncoding()
        {
            if (_FileFullName.Length == 0)
            {
                return;
            }
            using (ChangeEncodingForm form = new ChangeEncodingForm())
            {
                form.SelectedEncoding = _CueEncoding;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // The sheet is read again from disk in the chosen encoding, so the file's
                    // content replaces unsaved edits.
                    ReadTargetCueSheet(_FileFullName, GetEncoding(form.SelectedEncoding));
                }
            }
        }

        // The encoding of that name as a copy of its own: the default encoding itself asks for detection.
        public static Encoding GetEncoding(string Name)
        {
            // The clone is a separate instance, so it never matches Encoding.Default by reference,
            // even for the default code page's own name.
            return (Encoding)Encoding.GetEncoding(Name).Clone();
        }

        private void GoToFirstRecord()
        {
            trackBindingSource.MoveFirst();
        }

        private void GoToLastRecord()
        {
            trackBindingSource.MoveLast();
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

        private void btnGoPrev_Click(object sender, EventArgs e)
        {
            trackBindingSource.MovePrevious();
        }

        private void btnGoNext_Click(object sender, EventArgs e)
        {
            trackBindingSource.MoveNext();
        }

        // Edit the current track.
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no current row, as in an empty grid, there is nothing to edit.
            if (trackBindingSource.Current == null)
            {
                return;
            }
            // A row's position in the table equals its track's index in _Tracks, because
            // RefreshTrackInformation adds rows in track order. Sorting the grid does not change
            // table positions.
            int sequence = cueDataSet.TrackDataTable.Rows.IndexOf(((DataRowView)trackBindingSource.Current).Row);
            using (EditTrack editor = new EditTrack())
            {
                editor.Sequence = sequence;
                // The editor lists audio files from the cue file's own folder and stores data-file
                // names relative to it.
                editor.DefaultPath = CurrentDirectory;
                // Uses the track number, for example "Track 3", not the position.
                editor.MaintenaceTittle = "Track " + _Tracks[sequence].TrackNumber;
                editor.CueDataSet = cueDataSet;
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // The editor wrote its values into this same shared row. Passing the array
                    // element by ref makes the changes land in the element, not a copy. The grid
                    // is not rebuilt, because the table already holds the edits.
                    ReadTrackRow(cueDataSet.TrackDataTable.Rows[sequence], ref _Tracks[sequence]);
                    Content = ToString();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Overwrites the open file; SaveCueSheet then reads it back.
            SaveCueSheet(_FileFullName);
        }

        private void btnChangeEncoding_Click(object sender, EventArgs e)
        {
            ChangeEncoding();
        }

        // Refresh information of Cue.
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the text from the current fields and tracks without reading the file.
            Content = ToString();
        }

        #region Changed event of textbox ...

        private void Performer_TextChanged(object sender, EventArgs e)
        {
            // Each edit of a sheet field rebuilds the whole cue text, so the text view follows the
            // typing.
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
