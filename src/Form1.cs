/*
 * Converts FLV files in batch by running ffmpeg.exe from the application folder, one file at a
 * time, on a background thread. Each list row stores a serial number, a source path, a target path
 * and a status text. prepare fills in the targets and marks pending rows "Preparing", and
 * startconvert then walks the rows, calling convert for each one and writing "Completed" or
 * "Error". The status column is the shared state that decides which rows get converted. The chosen
 * extension in types is set on the UI thread before the worker starts and is read by the worker.
 * At load, a registration flag and a trial counter in the application settings decide whether the
 * form stays open.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;


namespace Hash_FLV_Converter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stays null here, so the Dispose override in the designer part skips it unless something
        /// assigns it.
        /// </summary>
        private IContainer components = null;

        public Form1()
        {
            // Must run before anything else so that the controls the rest of the class touches
            // exist.
            InitializeComponent();

            this.ffmpeg = "ffmpeg.exe";
            this.directory = "";
            this.cmd = "";
            // String.Format in convert replaces {0} and {1} with the source and target paths,
            // which the quotes keep intact when they contain spaces. -y lets ffmpeg overwrite an
            // existing target without asking, which matters because no console window is shown to
            // answer a prompt.
            this.FLVToAVICmdLine = "-y -i \"{0}\" -vcodec msmpeg4v2 -acodec mp3 -sameq -ab 128 \"{1}\"";
            this.FLVToMPEGCmdLine = "-y -i \"{0}\" -vcodec mpeg1video -acodec mp3 -sameq -ab 64 \"{1}\"";
            this.FLVTo3gp = "-y -i \"{0}\" -acodec amr_nb -ab 64 -ac 1 -ar 8000 -vcodec h263 -s qcif -r 10 \"{1}\"";
            this.FLVToMp4 = "-y -i \"{0}\" -ar 22050 \"{1}\"";
            // -vn drops the video stream, and -acodec copy writes the audio stream out without
            // re-encoding it.
            this.FLVToMP3CmdLine = "-y -i \"{0}\" -f mp3 -vn -acodec copy \"{1}\"";
            // convert joins this folder with the ffmpeg name, so the executable is found next to
            // the program rather than in the working directory.
            this.toolPath = Application.StartupPath;
            // startconvert and convert run on the worker thread and write directly to the list
            // view, status label and buttons. This turns off the InvalidOperationException that
            // WinForms raises for such cross-thread access when the check is on.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// There are four outcomes. If the stored flag is set, the registered UI is shown.
        /// Otherwise the regsiter dialog is shown: OK with the flag now set gives the registered
        /// UI, and OK without the flag spends one trial. Running out of trials, or any result other
        /// than OK, shows the limit message and closes. Example: trials 3 becomes 2, is saved, and
        /// the menu reads "2 Trials Left". Trials 0 closes the form.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (Hash_FLV_Converter.Properties.Settings.Default.register == true)
            {
                this.Text = "Hash FLV Converter :: Registered Version";
                this.registertoolStripStatusLabel.Visible = false;
                this.registerToolStripMenuItem.Visible = false;
                this.trialsLeftToolStripMenuItem.Visible = false;
                this.buyNowToolStripMenuItem.Visible = false;
                // The list is empty at startup, so Start, Stop and Remove stay off until an add
                // handler turns Start and Remove on. Index 0 selects AVI, so prepare has a valid
                // format from the start.
                this.stoptoolStripButton.Enabled = false;
                this.removetoolStripButton.Enabled = false;
                this.starttoolStripButton.Enabled = false;
                this.typetoolStripComboBox.SelectedIndex = 0;
            }
            else
            {
                regsiter reg = new regsiter();
                if (reg.ShowDialog() == DialogResult.OK)
                {
                    if (Hash_FLV_Converter.Properties.Settings.Default.register == true)
                    {
                        this.Text = "Hash FLV Converter :: Registered Version";
                        this.registertoolStripStatusLabel.Visible = false;
                        this.registerToolStripMenuItem.Visible = false;
                        this.trialsLeftToolStripMenuItem.Visible = false;
                        this.buyNowToolStripMenuItem.Visible = false;
                        this.stoptoolStripButton.Enabled = false;
                        this.removetoolStripButton.Enabled = false;
                        this.starttoolStripButton.Enabled = false;
                        this.typetoolStripComboBox.SelectedIndex = 0;
                    }
                    else
                    {
                        // This branch runs on every unregistered launch, so each start of the
                        // program uses up one trial.
                        int set = Hash_FLV_Converter.Properties.Settings.Default.trials;
                        if (set > 0)
                        {
                            set--;
                            Hash_FLV_Converter.Properties.Settings.Default.trials = set;
                            // Without Save, the decrement would only live in memory and the same
                            // trial count would return on the next launch.
                            Hash_FLV_Converter.Properties.Settings.Default.Save();
                            this.trialsLeftToolStripMenuItem.Text = set.ToString() + " Trials Left";
                            this.Text = "Hash FLV Converter :: UNREGISTERED VERSION";
                            this.registertoolStripStatusLabel.Visible = true;
                            this.registerToolStripMenuItem.Visible = true;
                            this.trialsLeftToolStripMenuItem.Visible = true;
                            this.buyNowToolStripMenuItem.Visible = true;
                            this.stoptoolStripButton.Enabled = false;
                            this.removetoolStripButton.Enabled = false;
                            this.starttoolStripButton.Enabled = false;
                            this.typetoolStripComboBox.SelectedIndex = 0;
                        }
                        else
                        {
                            MessageBox.Show("The Trial Limit of the Software has Finished.\nYou Need to Register First to Use it.", "Hash FLV Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Closing from within Load ends the form before it is ever used.
                            this.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("The Trial Limit of the Software has Finished.\nYou Need to Register First to Use it.", "Hash FLV Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The row Text is the serial number, which is count + 1. The subitems are source, target
        /// (empty) and status (empty). The empty status is what prepare looks for. Example: with
        /// two rows present, the new row is numbered "3". Adding the same path twice gives two rows
        /// that both convert to the same target.
        /// </summary>
        private void addfile(string filename)
        {
            string[] str = new string[] { "", "", "" };
            str[0] = filename;
            int n = this.mainlistView.Items.Count;
            n++;
            this.mainlistView.Items.Add(n.ToString()).SubItems.AddRange(str);
        }

        /// <summary>
        /// Only the top level of the folder is searched. The Windows pattern "*.flv" is
        /// case-insensitive and also matches longer extensions such as ".flvx". The Extension check
        /// below is an exact, case-sensitive comparison, so it drops ".flvx" and also "CLIP.FLV".
        /// </summary>
        private void addfolder(string foldername)
        {
            DirectoryInfo dir = new DirectoryInfo(foldername);
            FileInfo[] fileinfo = dir.GetFiles("*.flv");
            foreach (FileInfo file in fileinfo)
            {
                if (file.Exists)
                {
                    if (file.Extension == ".flv")
                    {
                        this.addfile(file.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// Only the single FileName is added. Start and Remove are recomputed from the row count
        /// even when the dialog is cancelled.
        /// </summary>
        private void addfilestoolStripButton_Click(object sender, EventArgs e)
        {
            this.fileopenFileDialog.Filter = "Flash Video Files(.flv)|*.flv";
            this.fileopenFileDialog.FilterIndex = 1;
            this.fileopenFileDialog.InitialDirectory = "Desktop";
            this.fileopenFileDialog.RestoreDirectory = false;
            if (this.fileopenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.addfile(this.fileopenFileDialog.FileName);
            }
            if (this.mainlistView.Items.Count > 0)
            {
                this.starttoolStripButton.Enabled = true;
                this.removetoolStripButton.Enabled = true;
            }
            else
            {
                this.starttoolStripButton.Enabled = false;
                this.removetoolStripButton.Enabled = false;
            }
        }

        private void addfoldertoolStripButton_Click(object sender, EventArgs e)
        {
            // Sets the top of the browse tree to the desktop, so folders outside it cannot be
            // picked.
            this.folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.addfolder(this.folderBrowserDialog1.SelectedPath);
            }
            if (this.mainlistView.Items.Count > 0)
            {
                this.starttoolStripButton.Enabled = true;
                this.removetoolStripButton.Enabled = true;
            }
            else
            {
                this.starttoolStripButton.Enabled = false;
                this.removetoolStripButton.Enabled = false;
            }

        }

        private void removetoolStripButton_Click(object sender, EventArgs e)
        {

            // The designer sets MultiSelect to false, so index 0 is the only possible selection.
            if (this.mainlistView.SelectedIndices.Count > 0)
            {
                this.mainlistView.Items.RemoveAt(this.mainlistView.SelectedIndices[0]);
            }
            // Removing a row leaves a gap in the serial numbers, so the numbers are rewritten.
            this.resetnumber();
            if (this.mainlistView.Items.Count > 0)
            {
                this.starttoolStripButton.Enabled = true;
                this.removetoolStripButton.Enabled = true;
            }
            else
            {
                this.starttoolStripButton.Enabled = false;
                this.removetoolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// Numbers the rows from their position. Example: rows "1" and "3" left after a removal
        /// become "1" and "2".
        /// </summary>
        private void resetnumber()
        {
            for (int i = 0; i < this.mainlistView.Items.Count; i++)
            {
                this.mainlistView.Items[i].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// The combo index maps to the designer item order: AVI, MPEG, MP4, 3GP, MP3. Only rows
        /// with an empty status get a target and "Preparing", so "Completed" and "Error" rows are
        /// left alone. The target keeps the source folder and swaps the extension: with MP4,
        /// "C:\v\a.flv" becomes "C:\v\a.mp4". With no format or no rows, the method shows a message
        /// and returns "".
        /// </summary>
        private string prepare()
        {
            string ty = "";
            if (((this.typetoolStripComboBox.SelectedIndex) >= 0) && (this.mainlistView.Items.Count > 0))
            {
                switch (this.typetoolStripComboBox.SelectedIndex)
                {
                    case 0: ty = ".avi"; break;
                    case 1: ty = ".mpeg"; break;
                    case 2: ty = ".mp4"; break;
                    case 3: ty = ".3gp"; break;
                    case 4: ty = ".mp3"; break;
                }
                if (ty != "")
                {
                    for (int i = 0; i <= (this.mainlistView.Items.Count) - 1; i++)
                    {
                        if (this.mainlistView.Items[i].SubItems[3].Text == "")
                        {
                            this.mainlistView.Items[i].SubItems[2].Text = Path.ChangeExtension(this.mainlistView.Items[i].SubItems[1].Text, ty);
                            this.mainlistView.Items[i].SubItems[3].Text = "Preparing";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("First Select Files and the Format for Conversion.", "Hash FLV Converter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return ty;
        }

        private void starttoolStripButton_Click(object sender, EventArgs e)
        {
            // The controls are disabled before the worker starts so the list and the format cannot
            // change while the worker reads them by index.
            this.addfilestoolStripButton.Enabled = false;
            this.addfoldertoolStripButton.Enabled = false;
            this.typetoolStripComboBox.Enabled = false;
            this.stoptoolStripButton.Enabled = true;
            this.removetoolStripButton.Enabled = false;
            this.starttoolStripButton.Enabled = false;
            this.clearlisttoolStripButton.Enabled = false;
            // types must be assigned before the thread starts, since startconvert and convert read
            // it.
            types = this.prepare();
            this.ts = new ThreadStart(this.startconvert);
            this.convertThread = new Thread(ts);
            this.convertThread.Start();
        }

        /// <summary>
        /// Does nothing when types is "". Each convert call blocks until ffmpeg exits, so files are
        /// done strictly in row order. A thrown exception marks only that row as "Error" and the
        /// loop moves on to the next row. The final message and label report completion even when
        /// some rows failed.
        /// </summary>
        private void startconvert()
        {
            if (types != "")
            {
                for (int i = 0; i < this.mainlistView.Items.Count; i++)
                {
                    this.statustoolStripStatusLabel.Text = "Conversion in Process .. ";
                    if (this.mainlistView.Items[i].SubItems[3].Text == "Preparing")
                    {
                        try
                        {
                            this.mainlistView.Items[i].SubItems[3].Text = "Converting.. ";

                            convert(this.mainlistView.Items[i].SubItems[1].Text, this.mainlistView.Items[i].SubItems[2].Text);
                            this.mainlistView.Items[i].SubItems[3].Text = "Completed";
                            this.statustoolStripStatusLabel.Text = "Conversion Completed.";
                        }
                        catch
                        {
                            this.statustoolStripStatusLabel.Text = "Error in Conversion .. ";
                            this.mainlistView.Items[i].SubItems[3].Text = "Error";
                        }
                    }
                }
                MessageBox.Show("Conversion Of All Files Completed.", "Hash FLV Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.statustoolStripStatusLabel.Text = "Conversion Completed.";
                this.addfilestoolStripButton.Enabled = true;
                this.addfoldertoolStripButton.Enabled = true;
                this.typetoolStripComboBox.Enabled = true;
                this.stoptoolStripButton.Enabled = false;
                this.removetoolStripButton.Enabled = true;
                this.clearlisttoolStripButton.Enabled = true;
            }
        }

        /// <summary>
        /// Set once in the constructor. The templates are read-only afterwards, while cmd and
        /// directory are overwritten on each convert call.
        /// </summary>
        private string ffmpeg;
        private string directory;
        private string cmd;
        private string FLVToAVICmdLine;
        private string FLVToMPEGCmdLine;
        private string FLVTo3gp;
        private string FLVToMp4;
        private string FLVToMP3CmdLine;
        private string toolPath;

        /// <summary>
        /// Picks the template that matches types and fills in both paths. Example: "C:\v\a.flv" to
        /// "C:\v\a.avi" gives -y -i "C:\v\a.flv" -vcodec msmpeg4v2 -acodec mp3 -sameq -ab 128
        /// "C:\v\a.avi". Failing to start the process or a nonzero exit code throws, and
        /// startconvert turns that into "Error".
        /// </summary>
        private void convert(string source, string target)
        {
            cmd = "";

            if (types == ".avi")
            {
                cmd = FLVToAVICmdLine;
            }
            if (types == ".mpeg")
            {
                cmd = FLVToMPEGCmdLine;
            }
            if (types == ".mp4")
            {
                cmd = FLVToMp4;
            }
            if (types == ".3gp")
            {
                cmd = FLVTo3gp;
            }
            if (types == ".mp3")
            {
                cmd = FLVToMP3CmdLine;
            }
            // The target folder becomes ffmpeg's working directory.
            directory = Path.GetDirectoryName(target);
            cmd = String.Format(cmd, source, target);

            ProcessStartInfo si = new ProcessStartInfo(toolPath + "\\" + ffmpeg, this.cmd);
            // CreateNoWindow is only honoured when UseShellExecute is false.
            si.UseShellExecute = false;
            si.CreateNoWindow = true; 
            si.WorkingDirectory = directory;
            using (var process = Process.Start(si))
            {
                try
                {
                    process.WaitForExit();
                }
                catch (ThreadAbortException)
                {
                    // Stop aborts this thread; ffmpeg must not go on converting unattended.
                    process.Kill();
                    throw;
                }
                // ExitCode is only valid after WaitForExit and before the using block disposes the
                // process.
                if (process.ExitCode != 0)
                    throw new Exception("ffmpeg failed with exit code " + process.ExitCode);
            }
        }

        /// <summary>
        /// Holds the dotted extension that prepare returned, such as ".avi".
        /// </summary>
        private string types;
        private ThreadStart ts;
        private Thread convertThread;

        /// <summary>
        /// Only Yes stops the run; No and Cancel leave the worker going. Abort raises
        /// ThreadAbortException on the worker, and the handler in convert reacts to it. The loop
        /// spins while the worker is still Running, and the controls are re-enabled afterwards.
        /// </summary>
        private void stoptoolStripButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You Sure You want to Stop the Conversion Process", "Hash FLV Converter", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.convertThread.Abort();
                while (this.convertThread.ThreadState == System.Threading.ThreadState.Running) ;
                {
                    this.addfilestoolStripButton.Enabled = true;
                    this.addfoldertoolStripButton.Enabled = true;
                    this.typetoolStripComboBox.Enabled = true;
                    this.stoptoolStripButton.Enabled = false;
                    this.removetoolStripButton.Enabled = true;
                    this.clearlisttoolStripButton.Enabled = true;
                    this.starttoolStripButton.Enabled = true;
                }
            }
        }

        private void clearlisttoolStripButton_Click(object sender, EventArgs e)
        {
            // After Clear the count is always 0, so the else branch runs and Start and Remove end
            // up disabled.
            this.mainlistView.Items.Clear();
            if (this.mainlistView.Items.Count > 0)
            {
                this.starttoolStripButton.Enabled = true;
                this.removetoolStripButton.Enabled = true;
            }
            else
            {
                this.starttoolStripButton.Enabled = false;
                this.removetoolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the folder of the target path (subitem 2) through the shell, not the folder of the
        /// source. When no row is selected, the first row is selected after the message so that a
        /// second try works.
        /// </summary>
        private void showFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.mainlistView.SelectedItems != null)
            {
                if (this.mainlistView.SelectedIndices.Count > 0)
                {
                    Process.Start(new FileInfo(this.mainlistView.SelectedItems[0].SubItems[2].Text).Directory.ToString());
                }
                else
                {
                    MessageBox.Show("Select a File First", "Hash FLV Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (this.mainlistView.Items.Count > 0)
                        this.mainlistView.Items[0].Selected = true;
                }
            }
        }

        private void playFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.mainlistView.SelectedItems != null)
            {
                if (this.mainlistView.SelectedIndices.Count > 0)
                {
                    // Hands the target file to the shell, which opens it with the program
                    // associated with its extension. Nothing happens when no row is selected.
                    Process.Start(new FileInfo(this.mainlistView.SelectedItems[0].SubItems[2].Text).FullName);
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees keys before the focused control does.
        /// Each shortcut checks the button's Enabled state, so for example F5 cannot start a second
        /// run while one is going. Ctrl+O, Ctrl+P and Ctrl+R are handled by the menu ShortcutKeys
        /// instead.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.A)
                {
                    if (this.addfilestoolStripButton.Enabled)
                        this.addfilestoolStripButton_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F)
                {
                    if (this.addfoldertoolStripButton.Enabled)
                        this.addfoldertoolStripButton_Click(sender, e);
                }
                else if (e.KeyCode == Keys.X)
                {
                    if (this.clearlisttoolStripButton.Enabled)
                        this.clearlisttoolStripButton_Click(sender, e);
                }
            }
            else
            {
                if (e.KeyCode == Keys.F5)
                {
                    if (this.starttoolStripButton.Enabled)
                        this.starttoolStripButton_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F4)
                {
                    if (this.stoptoolStripButton.Enabled)
                        this.stoptoolStripButton_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    if (this.removetoolStripButton.Enabled)
                        this.removetoolStripButton_Click(sender, e);
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main form waits until it is closed.
            about ab = new about();
            ab.ShowDialog();
        }

        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passing a web address to Process.Start opens it in the default browser.
            Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
        }

        /// <summary>
        /// Uses the same dialog as Form1_Load but never spends a trial. Both branches disable
        /// Start, Stop and Remove and reset the format to AVI, whatever rows are currently in the
        /// list.
        /// </summary>
        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            regsiter reg = new regsiter();
            if (reg.ShowDialog() == DialogResult.OK)
            {
                if (Hash_FLV_Converter.Properties.Settings.Default.register == true)
                {
                    this.Text = "Hash FLV Converter :: Registered Version";
                    this.registertoolStripStatusLabel.Visible = false;
                    this.registerToolStripMenuItem.Visible = false;
                    this.trialsLeftToolStripMenuItem.Visible = false;
                    this.buyNowToolStripMenuItem.Visible = false;
                    this.stoptoolStripButton.Enabled = false;
                    this.removetoolStripButton.Enabled = false;
                    this.starttoolStripButton.Enabled = false;
                    this.typetoolStripComboBox.SelectedIndex = 0;
                }
                else
                {
                    this.Text = "Hash FLV Converter :: UNREGISTERED VERSION";
                    this.registertoolStripStatusLabel.Visible = true;
                    this.registerToolStripMenuItem.Visible = true;
                    this.trialsLeftToolStripMenuItem.Visible = true;
                    this.buyNowToolStripMenuItem.Visible = true;
                    this.stoptoolStripButton.Enabled = false;
                    this.removetoolStripButton.Enabled = false;
                    this.starttoolStripButton.Enabled = false;
                    this.typetoolStripComboBox.SelectedIndex = 0;
                }
            }
        }
    }
}
