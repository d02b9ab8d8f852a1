using System;
using System.ComponentModel;
using System.Diagnostics;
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
            Thread convertThread = Gui.Get<Thread>(form, "convertThread");
            return convertThread != null && !convertThread.IsAlive;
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

        // Only the extension changes, whatever its case, and not a ".flv" in the folder's name.
        [Fact]
        public void PrepareNamesTheTargetOfEachFormat()
        {
            string dir = Gui.Videos("a.flv") + ".flv";
            Directory.Move(dir.Remove(dir.Length - 4), dir);
            File.Copy(Path.Combine(dir, "a.flv"), Path.Combine(dir, "B.FLV"));
            Form1 form = new Form1();
            string[] targets = new string[10], results = new string[10];
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, dir), () =>
            {
                typeof(Form1).GetMethod("addfile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Path.Combine(dir, "B.FLV") });
                for (int i = 0; i < 10; i++)
                {
                    ListViewItem row = Gui.Get<ListView>(form, "mainlistView").Items[i / 5];
                    row.SubItems[3].Text = "";
                    Gui.Get<ToolStripComboBox>(form, "typetoolStripComboBox").SelectedIndex = i % 5;
                    typeof(Form1).GetMethod("prepare", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    targets[i] = row.SubItems[2].Text;
                    results[i] = row.SubItems[3].Text;
                }
                return true;
            });

            string[] formats = { ".avi", ".mpeg", ".mp4", ".3gp", ".mp3" };
            Assert.Equal(formats.Select(e => Path.Combine(dir, "a" + e)).Concat(formats.Select(e => Path.Combine(dir, "B" + e))), targets);
            Assert.All(results, r => Assert.Equal("Preparing", r));
        }

        static string[] ConvertFolder(Form1 form, string dir)
        {
            string[] results = null;
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, dir),
                () => Gui.Key(form, Keys.F5),
                () => Gui.Answer("OK") != null,
                () => { results = Gui.Rows(form, 3); return Done(form); });
            return results;
        }

        [Fact]
        public void AFileFfmpegFailsOnOrNoFfmpegBesideTheProgramSaysError()
        {
            string dir = Gui.Videos("a.flv");
            File.WriteAllText(Path.Combine(dir, "a.flv"), "not a video");
            Assert.Equal(new[] { "Error" }, ConvertFolder(new Form1(), dir));

            Form1 form = new Form1();
            typeof(Form1).GetField("ffmpeg", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "missing.exe");
            Assert.Equal(new[] { "Error" }, ConvertFolder(form, Gui.Videos("a.flv")));
        }

        // The first file is a pipe that nothing writes to, so ffmpeg waits on it until it is stopped.
        [Fact]
        public void StopAsksNoGoesOnAndYesEndsFfmpegAndGivesTheButtonsBack()
        {
            string pipe = Gui.Videos("a.flv");
            File.Delete(Path.Combine(pipe, "a.flv"));
            Process.Start("mkfifo", "\"" + Path.Combine(pipe, "a.flv") + "\"").WaitForExit();
            string dir = Gui.Videos("b.flv", "c.flv");
            Form1 form = new Form1();
            string asked = null;
            string[] results = null;
            bool goesOn = false, start = false, stop = true;
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, pipe), Gui.AddFolder(form, dir),
                () => Gui.Key(form, Keys.F5),
                () => Gui.Rows(form, 3)[0] == "Converting.. " && Gui.Key(form, Keys.F4),
                () => (asked = Gui.Answer("No")) != null,
                () =>
                {
                    goesOn = Gui.Rows(form, 3)[0] == "Converting.. " && !Done(form)
                        && !Gui.Get<ToolStripButton>(form, "starttoolStripButton").Enabled
                        && !Gui.Get<ToolStripButton>(form, "addfilestoolStripButton").Enabled
                        && Gui.Get<ToolStripButton>(form, "stoptoolStripButton").Enabled;
                    return Gui.Key(form, Keys.F4);
                },
                () => Gui.Answer("Yes") != null,
                () =>
                {
                    results = Gui.Rows(form, 3);
                    start = Gui.Get<ToolStripButton>(form, "starttoolStripButton").Enabled;
                    stop = Gui.Get<ToolStripButton>(form, "stoptoolStripButton").Enabled;
                    return Done(form);
                });
            // pkill ends an ffmpeg left reading the pipe; exit code 1 says none was left.
            Process left = Process.Start("pkill", "-9 -f \"" + pipe + "\"");
            left.WaitForExit();

            Assert.Equal("Are You Sure You want to Stop the Conversion Process", asked);
            Assert.True(goesOn);
            Assert.Equal(new[] { "Error", "Preparing", "Preparing" }, results);
            Assert.True(start);
            Assert.False(stop);
            Assert.Equal(1, left.ExitCode);
        }
    }
}
