/*
 * Exercises the EasyCue windows end to end with xUnit. Most tests write a cue sheet in GB18030 to
 * a fresh temp folder, open it by setting OpenFileList.FileList and constructing MainForm, then
 * reach private controls and handlers through reflection. Modal dialogs are handled by Answer,
 * which must be queued before the click that opens the dialog. Parallel runs are turned off for
 * the whole assembly because tests share static state such as OpenFileList.FileList, the registry
 * and the exe config file.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using PelviTec.EasyCue;
using PelviTec.EasyCue.Common;
using PelviTec.EasyCue.Data;
using PelviTec.EasyCue.SyriRex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyCue.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own dir, and Dispose
    /// removes that dir afterwards.
    /// </summary>
    public class EasyCueTests : IDisposable
    {
        /// <summary>
        /// Covers every part the reader is checked on. The REM lines become basic information and
        /// STRANGE LINE becomes garbage. Track 2 carries PREGAP, INDEX 00, INDEX 01 and POSTGAP.
        /// The non-ASCII titles give encoding detection something to find.
        /// </summary>
        const string Cue = "REM DATE 2001\nPERFORMER \"周杰伦\"\nTITLE \"范特西\"\nFILE \"a.wav\" WAVE\n TRACK 01 AUDIO\n TITLE \"爱在西元前\"\n FLAGS DCP 4CH\n INDEX 01 00:00:00\n"
            + " TRACK 02 AUDIO\n REM GAIN -3 dB\n TITLE \"爸我回来了\"\n PREGAP 00:02:00\n INDEX 00 03:50:00\n INDEX 01 03:52:10\n POSTGAP 00:01:00\nSTRANGE LINE\n";
        /// <summary>
        /// Tests compare its WebName with the detected encoding case-insensitively.
        /// </summary>
        static readonly Encoding Gbk = Encoding.GetEncoding("gb18030");
        /// <summary>
        /// The trailing slash lets file names be joined by plain concatenation, as in dir + name.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + "/";

        public void Dispose()
        {
            // The recursive delete also removes the subfolder made by the edit-track test.
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            File.WriteAllText(dir + name, text, Gbk);
            return dir + name;
        }

        static T F<T>(object o, string name)
        {
            // GetField with these flags finds only private fields declared on the object's runtime
            // type, not on its base types. A wrong name gives a NullReferenceException, and a
            // wrong type gives an InvalidCastException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(object o, string name)
        {
            // PerformClick raises Click, so the handlers wired in InitializeComponent run just as
            // they would for a user click.
            F<ToolStripItem>(o, name).PerformClick();
        }

        // Answers the next dialog of type T once it shows.
        static void Answer<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks only while a message loop runs, such as the loop of the modal
            // dialog the following click opens. That is why Answer is called first.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // This picks the first open form of type T. A dialog already open before the one
                // wanted would be answered instead.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form != null)
                {
                    // The timer stops before act runs, because act may open nested modal loops in
                    // which this timer would otherwise tick again and repeat the answer.
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
        }

        CueUserControl Open(string name, string text = Cue)
        {
            // The MainForm constructor is expected to open the listed file, and the form is never
            // shown.
            OpenFileList.FileList = new[] { Write(name, text) };
            // The control sits in Panel2 of splitContainer1, which sits in MainForm, so three
            // Parent steps lead back to the form.
            return F<CueUserControl>(new MainForm(), "cueUserControl");
        }

        [Fact]
        public void OpenDetectsGbkAndReadsEveryPart()
        {
            CueUserControl cue = Open("a.cue");
            Assert.Equal(Gbk.WebName, cue.CueEncoding, true);
            Assert.Equal("范特西 周杰伦 a.cue", string.Join(" ", cue.Title, cue.Performer, cue.ChildNodeName));
            Assert.Equal(new[] { "爱在西元前", "爸我回来了" }, cue.Tracks.Select(t => t.Title));
            // cue[1] is the second track. Its [0] and [1] are INDEX 00 and INDEX 01, giving
            // 03:50:00 and 03:52:10.
            Assert.Equal("00:02:00 03:50:00 03:52:10 00:01:00", string.Join(" ", cue[1].PreGap, cue[1][0], cue[1][1], cue[1].PostGap));
            Assert.Equal("REM DATE 2001\nREM GAIN -3 dB", F<Control>(cue, "txtBasicInformation").Text);
            Assert.Equal("STRANGE LINE", F<Control>(cue, "txtGarbageInformation").Text);
        }

        [Fact]
        public void CueTextReadsBackToTheSameSheetAndFollowsEdits()
        {
            CueUserControl cue = Open("a.cue");
            Assert.Contains("FLAGS DCP 4CH", cue.Content);
            // The generated text is written to b.cue and reopened, and it must produce the same
            // text again.
            Assert.Equal(cue.Content, Open("b.cue", cue.Content).Content);
            F<TextBox>(cue, "txtPerformer").Text = "X";
            Assert.Contains("PERFORMER \"X\"", F<TextBox>(cue, "txtContent").Text);
        }

        [Fact]
        public void NavigationButtonsMoveTheCurrentTrack()
        {
            CueUserControl cue = Open("a.cue");
            string seen = "";
            foreach (string button in new[] { "btnGoLast", "btnGoPrev", "btnGoNext", "btnGoHead" })
            {
                Click(cue, button);
                seen += F<BindingSource>(cue, "trackBindingSource").Position;
            }
            // With two tracks, Last, Prev, Next and Head give positions 1, 0, 1, 0.
            Assert.Equal("1010", seen);
        }

        [Fact]
        public void EditTrackTakesTitleTimeAndListedFileAndCancelKeepsThem()
        {
            // A short WAV file is placed in the folder, with a copy in a subfolder, so the file
            // list has something to show.
            File.WriteAllBytes(dir + "b.wav", Convert.FromBase64String("UklGRiwAAABXQVZFZm10IBAAAAABAAIARKwAABCxAgAEABAAZGF0YQgAAAAAAAAAAAAAAA=="));
            Directory.CreateDirectory(dir + "sub");
            File.Copy(dir + "b.wav", dir + "sub/c.wav");
            CueUserControl cue = Open("a.cue");
            string counts = "", listed = "";
            Answer<EditTrack>(edit =>
            {
                Func<int> count = () => edit.CueDataSet.FileList.Rows.Count;
                listed = string.Join("|", edit.CueDataSet.FileList.Rows[0].ItemArray);
                counts += count();
                edit.GetType().GetMethod("dataGridView1_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                F<CheckBox>(edit, "CatalogCheck").Checked = true;
                counts += count();
                F<CheckBox>(edit, "WAV").Checked = false;
                counts += count();
                F<TextBox>(edit, "Record_Track_Title").Text = "New";
                // This is queued before btnTrackIndex1 opens the input box, and it answers
                // 01:02:03 as INDEX 01.
                Answer<TextInputForm>(input => { input.FormText = "01:02:03"; F<Button>(input, "Apply").PerformClick(); });
                F<Button>(edit, "btnTrackIndex1").PerformClick();
                F<Button>(edit, "btnOk").PerformClick();
            });
            Click(cue, "btnEdit");
            // The counts trace 1 row (b.wav only), then 2 once CatalogCheck also lists sub/c.wav,
            // then 0 once WAV files are unticked.
            Assert.Equal("120", counts);
            Assert.Equal(dir + "b.wav|b.wav|1|PCM Audio|00:00:00|True", listed);
            Assert.Equal("New 01:02:03 b.wav", string.Join(" ", cue[0].Title, cue[0][0], cue[0].DataFile.FileName));
            Assert.Contains("FILE \"b.wav\" WAVE", cue.Content);
            Assert.Contains("INDEX 01 01:02:03", cue.Content);
            string text = cue.Content;
            Answer<EditTrack>(edit => { F<TextBox>(edit, "Record_Track_Title").Text = "Not"; F<Button>(edit, "Cancel").PerformClick(); });
            Click(cue, "btnEdit");
            // Cancel must leave the sheet text unchanged even though the title box was edited.
            Assert.Equal(text, cue.Content);
        }

        [Fact]
        public void ChangeEncodingReadsTheFileAgainInTheChosenOne()
        {
            CueUserControl cue = Open("a.cue");
            string offered = null;
            Answer<ChangeEncodingForm>(form =>
            {
                ComboBox box = F<ComboBox>(form, "FileEncoding");
                offered = box.Text;
                box.SelectedIndex = box.FindStringExact("utf-8");
                F<Button>(form, "Ok_btn").PerformClick();
            });
            Click(cue, "btnChangeEncoding");
            // The dialog first offers the encoding detected when the file was opened.
            Assert.Equal(Gbk.WebName, offered, true);
            Assert.Equal("utf-8", cue.CueEncoding);
            // Rereading GB18030 bytes as UTF-8 changes the title.
            Assert.NotEqual("范特西", cue.Title);
        }

        [Fact]
        public void RefreshListsTheFolderAndAPickedRowOpens()
        {
            CueUserControl cue = Open("b.cue", Cue.Replace("范特西", "B"));
            MainForm main = (MainForm)cue.Parent.Parent.Parent;
            string a = Write("a.cue", Cue);
            cue.DefaultPath = dir;
            Click(main, "btnRefresh");
            CueDataSet set = F<CueDataSet>(main, "cueDataSet");
            // The row is found by name because the test does not rely on the order of the file
            // list.
            int row = set.FileList.Rows.IndexOf(set.FileList.Select("FileName = 'a.cue'")[0]);
            main.GetType().GetMethod("dgvFiles_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, new DataGridViewCellEventArgs(0, row) });
            Assert.Equal(2, set.FileList.Rows.Count);
            Assert.Equal(a, cue.FileFullName);
            foreach (string step in new[] { "Moving", "Moving", "Moving", "Moved" })
            {
                // This simulates a drag with three Moving calls followed by Moved, using null
                // arguments.
                main.GetType().GetMethod("splitContainer1_Splitter" + step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
            }
            F<SplitContainer>(main, "splitContainer1").SplitterDistance += 100;
            // After the splitter moves, tabControl1 must still fill the cue control's width.
            Assert.Equal(cue.ClientSize.Width, F<Control>(cue, "tabControl1").Width);
        }

        [Fact]
        public void BatchModifySetsOnlyTheTickedField()
        {
            CueUserControl cue = Open("a.cue");
            Answer<BatchModify>(batch => { batch.Performer = "P"; batch.SongWriter = "S"; batch.EnableSongWriter = true; F<Button>(batch, "OK").PerformClick(); });
            Click(cue.Parent.Parent.Parent, "btnBatchModify");
            // Only the songwriter box is enabled, so both tracks get S while the performer P is
            // ignored.
            Assert.Equal("S S", string.Join(" ", cue.Tracks.Select(t => t.Songwriter)));
            Assert.DoesNotContain(cue.Tracks, t => t.Performer == "P");
        }

        [Fact]
        public void SaveWritesInTheFileEncodingAndSaveAsMovesTheOpenFile()
        {
            CueUserControl cue = Open("a.cue");
            cue.Title = "T2";
            Click(cue.Parent.Parent.Parent, "btnSave");
            Assert.Contains("TITLE \"T2\"", File.ReadAllText(dir + "a.cue", Gbk));
            Assert.Contains("周杰伦", File.ReadAllText(dir + "a.cue", Gbk));
            cue.SaveCueSheet(dir + "c.cue");
            // SaveCueSheet to a new path also makes that path the open file.
            Assert.Equal(dir + "c.cue", cue.FileFullName);
        }

        [Fact]
        public void StartShowsPurchaseThenMainWindowAboutAndExitSavesRegistration()
        {
            // The config write time is recorded before the run so the test can show that exit
            // rewrote the file.
            string config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath, shown = null;
            DateTime before = File.GetLastWriteTimeUtc(config);
            Answer<BuyNow>(buy =>
            {
                Answer<MainForm>(main =>
                {
                    Answer<About>(about => { shown = F<Label>(about, "CopyRight").Text + F<Label>(about, "ProductTitle").Text; F<Button>(about, "OK").PerformClick(); });
                    Click(main, "btnAbout");
                    shown += F<CueDataSet>(main, "cueDataSet").FileList.Rows.Count;
                    Click(main, "btnExit");
                });
                F<Button>(buy, "btnOK").PerformClick();
            });
            // Main shows BuyNow first for an unregistered copy. Clicking its OK lets MainForm
            // open, and the nested Answer calls drive About and Exit.
            typeof(MainForm).Assembly.GetType("PelviTec.EasyCue.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { Write("a.cue", Cue) } });
            Assert.Equal(ApplicationInfor.CopyRight + "Unregistered copy1", shown);
            Assert.True(File.GetLastWriteTimeUtc(config) > before);
            Assert.Contains("RegisterCode=\"" + ApplicationInfor.RegisterCode, File.ReadAllText(config));
            ApplicationInfor.GetRegisterInformation();
            Assert.False(ApplicationInfor.IsRegistered);
        }

        [Fact]
        public void ImportFileTypeAppliesOnlyWithATypeTicked()
        {
            ImportFileType types = new ImportFileType();
            types.MP3 = types.WAVE = types.WMA = types.APE = false;
            bool one = F<Button>(types, "Apply_FileType").Enabled;
            types.FLAC = false;
            // Apply is still enabled while FLAC alone is ticked, and it is disabled once no type
            // is ticked.
            Assert.True(one);
            Assert.False(F<Button>(types, "Apply_FileType").Enabled);
        }

        [Fact]
        public void DeleteAssociateRemovesTheExtensionKey()
        {
            Registry.ClassesRoot.CreateSubKey(".easycuetest").Close();
            FileAssociation.DeleteAssociate(".easycuetest");
            Assert.Null(Registry.ClassesRoot.OpenSubKey(".easycuetest"));
        }
    }
}
