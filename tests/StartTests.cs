using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Hash_FLV_Converter.Properties;
using Xunit;

namespace Hash_FLV_Converter.Tests
{
    public class StartTests : FreshSettings
    {
        /// <summary>
        /// Title of the register window that an unregistered start opens.
        /// </summary>
        const string Register = "Register Hash FLV Converter";

        [Fact]
        public void TryOpensTheUnregisteredWindowAndSpendsOneTrial()
        {
            Form1 form = new Form1();
            string title = null, trials = null;
            bool offered = false;
            Gui.Run(form, Gui.Try, () =>
            {
                title = form.Text;
                trials = Gui.Get<ToolStripMenuItem>(form, "trialsLeftToolStripMenuItem").Text;
                offered = Gui.Get<ToolStripMenuItem>(form, "registerToolStripMenuItem").Available;
                // Repeats until the form has its icon, so the title and menu items are read only
                // after that.
                return form.Icon != null;
            });

            Assert.Equal("Hash FLV Converter :: UNREGISTERED VERSION", title);
            Assert.Equal("19 Trials Left", trials);
            Assert.True(offered);
            // Reload shows that the count of 19 was saved, not only changed in memory.
            Settings.Default.Reload();
            Assert.Equal(19, Settings.Default.trials);
        }

        [Fact]
        public void NoTrialLeftOrDialogClosedEndsTheStart()
        {
            // Set in memory only. Dispose restores the defaults and saves them after the test.
            Settings.Default.trials = 0;
            Form1 spent = new Form1();
            string told = null;
            // The last step never completes, so the run can end only by the program closing the
            // form. If it does not, the deadline fails the test.
            Gui.Run(spent, Gui.Try, () => (told = Gui.Answer("OK")) != null, () => false);
            Assert.StartsWith("The Trial Limit of the Software has Finished.", told);
            Assert.True(spent.IsDisposed);

            Settings.Default.trials = 20;
            Form1 closed = new Form1();
            told = null;
            // Closing the register window instead of pressing Try gives the same message and
            // spends no trial.
            Gui.Run(closed, () => Gui.Close(Register), () => (told = Gui.Answer("OK")) != null, () => false);
            Assert.StartsWith("The Trial Limit of the Software has Finished.", told);
            Assert.Equal(20, Settings.Default.trials);
        }

        [Fact]
        public void RegisterRefusesAnEmptyAndAMadeUpKey()
        {
            Form1 form = new Form1();
            string empty = null, madeUp = null, title = null;
            bool stayed = false;
            // The first Register press has an empty key box. The second press has a key that is
            // well formed but made up.
            Gui.Run(form, Gui.Try,
                () => Gui.Click(form, "registerToolStripMenuItem"),
                () => Gui.Click(Gui.Window(Register), "registerbutton"),
                () => (empty = Gui.Answer("OK")) != null,
                () =>
                {
                    Gui.Get<TextBox>(Gui.Window(Register), "keytextBox").Text = "ABCD-EFGH-1234";
                    return Gui.Click(Gui.Window(Register), "registerbutton");
                },
                () => (madeUp = Gui.Answer("OK")) != null,
                () => stayed = Gui.Close(Register),
                () => { title = form.Text; return Gui.Window(Register) == null; });

            Assert.Equal("Enter the Registration Key First.", empty);
            Assert.Equal("The Registration Key is Invalid.", madeUp);
            Assert.True(stayed);
            Assert.Equal("Hash FLV Converter :: UNREGISTERED VERSION", title);
            Settings.Default.Reload();
            Assert.False(Settings.Default.register);
        }

        [Fact]
        public void RegisteredStartShowsNoDialogAndHidesTheTrialItems()
        {
            Settings.Default.register = true;
            Form1 form = new Form1();
            bool dialog = true, shown = true;
            string title = null;
            // No Gui.Try step, because a registered start is expected to open no register window.
            Gui.Run(form, () =>
            {
                dialog = Gui.Window(Register) != null;
                title = form.Text;
                shown = Gui.Get<ToolStripMenuItem>(form, "registerToolStripMenuItem").Available
                    || Gui.Get<ToolStripMenuItem>(form, "trialsLeftToolStripMenuItem").Available
                    || Gui.Get<ToolStripMenuItem>(form, "buyNowToolStripMenuItem").Available;
                return true;
            });

            Assert.False(dialog);
            Assert.Equal("Hash FLV Converter :: Registered Version", title);
            Assert.False(shown);
            // A registered start spends no trial.
            Assert.Equal(20, Settings.Default.trials);
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkClosesIt()
        {
            Form1 form = new Form1();
            string name = null, version = null;
            Gui.Run(form, Gui.Try,
                () => Gui.Click(form, "aboutToolStripMenuItem"),
                () =>
                {
                    Form about = Gui.Window("About Hash FLV Converter");
                    if (about == null)
                        return false;
                    name = Gui.Get<Label>(about, "productlabel").Text;
                    version = Gui.Get<Label>(about, "versionlabel").Text;
                    return Gui.Click(about, "okbutton");
                },
                () => Gui.Window("About Hash FLV Converter") == null);

            Assert.Equal("Hash FLV Converter", name);
            // Under the test host Mono takes ProductVersion from the calling assembly: here, the program's.
            Assert.Equal("Version " + typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, version);
        }

        [Fact]
        public void BuyNowHandsThePageToTheDesktop()
        {
            Form1 form = new Form1();
            Exception handed = null;
            Gui.Run(form, Gui.Try, () =>
            {
                // Record.Exception catches what PerformClick throws, so the step still returns
                // true and the run ends normally.
                handed = Record.Exception(() => Gui.Get<ToolStripMenuItem>(form, "buyNowToolStripMenuItem").PerformClick());
                return true;
            });

            // Mono on Linux does not hand a web page to the desktop: Process.Start throws there.
            Assert.IsType<Win32Exception>(handed);
        }
    }
}
