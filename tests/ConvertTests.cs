using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Hash_FLV_Converter.Tests
{
    public class ConvertTests : FreshSettings
    {
        // The program runs ffmpeg.exe from its own folder, which under the test host is the host's folder.
        public ConvertTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ffmpeg.exe"), Path.Combine(Application.StartupPath, "ffmpeg.exe"), true);
        }

        static bool Done(Form1 form)
        {
            Thread t1 = Gui.Get<Thread>(form, "t1");
            return t1 != null && !t1.IsAlive;
        }

        [Fact]
        public void StartConvertsEveryListedFileAndPlayFileAndShowFilesHandThemOn()
        {
            string dir = Gui.Videos("a.flv", "b.flv");
            Form1 form = new Form1();
            string told = null, status = null;
            string[] results = null;
            bool again = false;
            Exception play = null, show = null;
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, dir),
                () => Gui.Key(form, Keys.F5),
                () => (told = Gui.Answer("OK")) != null,
                () =>
                {
                    if (!Done(form))
                        return false;
                    results = Gui.Rows(form, 3);
                    status = Gui.Get<ToolStripStatusLabel>(form, "statustoolStripStatusLabel").Text;
                    again = Gui.Get<ToolStripButton>(form, "addfilestoolStripButton").Enabled;
                    Gui.Get<ListView>(form, "mainlistView").Items[0].Selected = true;
                    play = Record.Exception(() => Gui.Get<ToolStripMenuItem>(form, "playFileToolStripMenuItem").PerformClick());
                    show = Record.Exception(() => Gui.Get<ToolStripMenuItem>(form, "showFilesToolStripMenuItem").PerformClick());
                    return true;
                });

            Assert.Equal("Conversion Of All Files Completed.", told);
            Assert.Equal(new[] { "Completed", "Completed" }, results);
            Assert.Equal("Conversion Completed.", status);
            Assert.True(again);
            Assert.True(new FileInfo(Path.Combine(dir, "a.avi")).Length > 0);
            Assert.True(new FileInfo(Path.Combine(dir, "b.avi")).Length > 0);
            // Mono on Linux does not hand a file or folder to the desktop: Process.Start throws there.
            Assert.IsType<Win32Exception>(play);
            Assert.IsType<Win32Exception>(show);
        }

        [Fact]
        public void PrepareNamesTheTargetOfEachFormat()
        {
            string dir = Gui.Videos("a.flv");
            Form1 form = new Form1();
            string[] targets = new string[5], results = new string[5];
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, dir), () =>
            {
                ListViewItem row = Gui.Get<ListView>(form, "mainlistView").Items[0];
                for (int i = 0; i < 5; i++)
                {
                    row.SubItems[3].Text = "";
                    Gui.Get<ToolStripComboBox>(form, "typetoolStripComboBox").SelectedIndex = i;
                    typeof(Form1).GetMethod("prepare", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    targets[i] = row.SubItems[2].Text;
                    results[i] = row.SubItems[3].Text;
                }
                return true;
            });

            Assert.Equal(new[] { ".avi", ".mpeg", ".mp4", ".3gp", ".mp3" }.Select(e => Path.Combine(dir, "a" + e)), targets);
            Assert.All(results, r => Assert.Equal("Preparing", r));
        }

        [Fact]
        public void WithoutFfmpegBesideTheProgramTheRowSaysError()
        {
            string dir = Gui.Videos("a.flv");
            Form1 form = new Form1();
            typeof(Form1).GetField("ffmpeg", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "missing.exe");
            string[] results = null;
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, dir),
                () => Gui.Key(form, Keys.F5),
                () => Gui.Answer("OK") != null,
                () => { results = Gui.Rows(form, 3); return Done(form); });

            Assert.Equal(new[] { "Error" }, results);
        }

        [Fact]
        public void StopAsksAndYesAbortsTheConversionAndGivesTheButtonsBack()
        {
            string dir = Gui.Videos(Enumerable.Range(1, 20).Select(i => i + ".flv").ToArray());
            Form1 form = new Form1();
            string asked = null;
            string[] results = null;
            bool start = false, stop = true;
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, dir),
                () => Gui.Key(form, Keys.F5),
                () => Gui.Rows(form, 3).Contains("Completed") && Gui.Key(form, Keys.F4),
                () => (asked = Gui.Answer("Yes")) != null,
                () =>
                {
                    results = Gui.Rows(form, 3);
                    start = Gui.Get<ToolStripButton>(form, "starttoolStripButton").Enabled;
                    stop = Gui.Get<ToolStripButton>(form, "stoptoolStripButton").Enabled;
                    return Done(form);
                });

            Assert.Equal("Are You Sure You want to Stop the Conversion Process", asked);
            Assert.Contains("Preparing", results);
            Assert.True(start);
            Assert.False(stop);
        }
    }
}
