using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hash_FLV_Converter.Tests
{
    /// <summary>
    /// Each test starts unregistered with 20 trials, so every run has to get past the register
    /// window with Gui.Try first.
    /// </summary>
    public class ListTests : FreshSettings
    {
        [Fact]
        public void AddFilesAndAddFolderListOnlyFlvFilesNumberedFromOne()
        {
            // One file comes from its own folder through Ctrl+A, and two more come through the
            // folder dialog.
            string one = Gui.Videos("one.flv");
            string dir = Gui.Videos("a.flv", "b.flv");
            Form1 form = new Form1();
            string[] numbers = null, files = null;
            bool start = false;
            Gui.Run(form, Gui.Try,
                () => Gui.Key(form, Keys.Control | Keys.A),
                () =>
                {
                    OpenFileDialog dialog = Gui.Get<OpenFileDialog>(form, "fileopenFileDialog");
                    // Returning false keeps this step pending until the dialog is open.
                    if (!Gui.Open(dialog))
                        return false;
                    // The path is typed into the name box, as a user would type it.
                    Gui.Get<ComboBox>(dialog, "fileNameComboBox").Text = Path.Combine(one, "one.flv");
                    return Gui.Click(dialog, "openSaveButton");
                },
                () => !Gui.Open(Gui.Get<OpenFileDialog>(form, "fileopenFileDialog")),
                Gui.AddFolder(form, dir),
                () =>
                {
                    numbers = Gui.Rows(form, 0);
                    files = Gui.Rows(form, 1);
                    start = Gui.Get<ToolStripButton>(form, "starttoolStripButton").Enabled;
                    return true;
                });

            // Three rows, numbered from 1 across both additions. notes.txt is not listed.
            Assert.Equal(new[] { "1", "2", "3" }, numbers);
            Assert.Equal(Path.Combine(one, "one.flv"), files[0]);
            // The order of files read from a folder is not fixed, so they are sorted before
            // comparing.
            Assert.Equal(new[] { Path.Combine(dir, "a.flv"), Path.Combine(dir, "b.flv") }, files.Skip(1).OrderBy(f => f));
            Assert.True(start);
        }

        [Fact]
        public void ShowFilesAsksForASelectionRemoveRenumbersAndClearListEmptiesTheList()
        {
            string dir = Gui.Videos("a.flv", "b.flv", "c.flv");
            Form1 form = new Form1();
            string asked = null;
            string[] before = null, after = null, numbers = null;
            bool selected = false, cleared = false;
            Gui.Run(form, Gui.Try, Gui.AddFolder(form, dir),
                () => { before = Gui.Rows(form, 1); return Gui.Click(form, "showFilesToolStripMenuItem"); },
                () => (asked = Gui.Answer("OK")) != null,
                () => selected = Gui.Get<ListView>(form, "mainlistView").SelectedIndices.Contains(0),
                () => Gui.Key(form, Keys.Delete),
                () =>
                {
                    after = Gui.Rows(form, 1);
                    numbers = Gui.Rows(form, 0);
                    // Ctrl+X empties the list. The Start and Remove buttons must then be disabled.
                    return Gui.Key(form, Keys.Control | Keys.X);
                },
                () => cleared = Gui.Rows(form, 0).Length == 0
                    && !Gui.Get<ToolStripButton>(form, "starttoolStripButton").Enabled
                    && !Gui.Get<ToolStripButton>(form, "removetoolStripButton").Enabled);

            Assert.Equal("Select a File First", asked);
            Assert.True(selected);
            Assert.Equal(before.Skip(1), after);
            Assert.Equal(new[] { "1", "2" }, numbers);
            Assert.True(cleared);
        }
    }
}
