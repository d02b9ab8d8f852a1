using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hash_FLV_Converter.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hash_FLV_Converter.Tests
{
    // Each test starts, and leaves, with the settings of a new install.
    public abstract class FreshSettings : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so resetting here
        /// too keeps one test's settings from leaking into the next.
        /// </summary>
        protected FreshSettings()
        {
            Dispose();
        }

        public void Dispose()
        {
            Settings.Default.register = false;
            Settings.Default.trials = 20;
            // Saved, not only set, so a test that calls Reload reads these defaults rather than
            // values stored by an earlier test.
            Settings.Default.Save();
        }
    }

    // Runs a form in its own message loop as the program does. A timer takes the steps one by one inside
    // whatever modal loop is open; a step returns false to be tried again on the next tick.
    static class Gui
    {
        /// <summary>
        /// Steps run in order on the UI thread, at most one call per 50 ms tick. The 60 second
        /// deadline covers the whole run, not each step: about 1200 ticks in all.
        /// </summary>
        public static void Run(Form form, params Func<bool>[] steps)
        {
            int next = 0;
            Exception error = null;
            DateTime deadline = DateTime.Now.AddSeconds(60);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Once a step has thrown, every later tick keeps closing forms and ending the loop
                // until Application.Run returns. The error is then rethrown as the inner
                // exception.
                if (error != null)
                {
                    // Failed: close whatever the program still opens, on whichever thread it runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                        f.BeginInvoke(new MethodInvoker(f.Close));
                    Application.ExitThread();
                    return;
                }
                try
                {
                    // next already names the step still pending, because it is only advanced when
                    // a step returns true.
                    if (DateTime.Now > deadline)
                        throw new TimeoutException("step " + next + " never came to pass");
                    if (next == steps.Length)
                    {
                        // The timer is stopped before the form is closed so that no later tick
                        // runs a step against a closing form.
                        timer.Stop();
                        form.Close();
                    }
                    else if (!steps[next++]())
                        next--;
                }
                catch (Exception e)
                {
                    error = e;
                }
            };
            timer.Start();
            // Blocks until the form closes, whether a step closed it, the program did, or
            // ExitThread ended the loop.
            Application.Run(form);
            timer.Dispose();
            if (error != null)
                throw new Exception("GUI step failed", error);
        }

        public static Form Window(string title)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
        }

        // Clicks a button or menu item (a field of owner) from the message loop, so that a modal box it opens
        // does not hold up the timer; false while owner is null.
        public static bool Click(object owner, string name)
        {
            if (owner == null)
                return false;
            // Throws MissingFieldException while the window is open but has no such field; Run
            // turns that into a failed test.
            object item = Get<object>(owner, name);
            // A dialog is not a Control, so its window is reached through its "form" field.
            Control form = owner as Control ?? Get<Form>(owner, "form");
            form.BeginInvoke(new MethodInvoker(delegate { item.GetType().GetMethod("PerformClick").Invoke(item, null); }));
            return true;
        }

        // Closes the window of that title as its close box does; false while none is open.
        public static bool Close(string title)
        {
            Form form = Window(title);
            if (form == null)
                return false;
            // Queued rather than called, so the close runs after this tick has returned.
            form.BeginInvoke(new MethodInvoker(form.Close));
            return true;
        }

        /// <summary>
        /// False until the register window is open.
        /// </summary>
        public static Func<bool> Try = () => Click(Window("Register Hash FLV Converter"), "trybutton");

        // Answers the open message box (Mono's MessageBoxForm) with the button of that text and returns its
        // message; null while none is open.
        public static string Answer(string button)
        {
            // Matched by type name, because that type is internal to Mono.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
            if (box == null)
                return null;
            // First throws if no visible button has that text.
            Button b = Get<Button[]>(box, "buttons").First(x => x != null && x.Text == button);
            box.BeginInvoke(new MethodInvoker(b.PerformClick));
            // The queued click has not run yet, so the text is still there to read.
            return Get<string>(box, "msgbox_text");
        }

        // One column of the list: 0 number, 1 source, 2 target, 3 result.
        public static string[] Rows(Form1 form, int column)
        {
            return Get<ListView>(form, "mainlistView").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        /// <summary>
        /// Walks base types because GetField on a derived type does not return private fields
        /// declared in a base class.
        /// </summary>
        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        // Presses a key on the form (it previews every key) from the message loop.
        public static bool Key(Form form, Keys keys)
        {
            // Invoked by reflection because OnKeyDown is protected.
            MethodInfo down = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            form.BeginInvoke(new MethodInvoker(delegate { down.Invoke(form, new object[] { new KeyEventArgs(keys) }); }));
            return true;
        }

        // Whether the window of a file or folder dialog (Mono's CommonDialog.form) is open.
        public static bool Open(CommonDialog dialog)
        {
            return Get<Form>(dialog, "form").Visible;
        }

        // Ctrl+F, then the folder dialog answered with dir; done when the dialog has closed.
        public static Func<bool> AddFolder(Form1 form, string dir)
        {
            // Phase 0 sends Ctrl+F, 1 waits for the dialog and clicks OK, 2 waits for it to close.
            // The phase lives in the closure, so each returned step belongs to one run only.
            int phase = 0;
            return () =>
            {
                // Looked up on every call, so a dialog the form creates or replaces later is still
                // found.
                FolderBrowserDialog dialog = Get<FolderBrowserDialog>(form, "folderBrowserDialog1");
                if (phase == 0)
                    phase = Key(form, Keys.Control | Keys.F) ? 1 : 0;
                else if (phase == 1 && Open(dialog))
                {
                    dialog.SelectedPath = dir;
                    phase = Click(dialog, "okButton") ? 2 : 1;
                }
                return phase == 2 && !Open(dialog);
            };
        }

        // A new folder with copies of a small FLV (flv1 video, MP3 audio) made by ffmpeg, and a text file.
        public static string Videos(params string[] names)
        {
            // A random name keeps separate runs from sharing a folder.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string first = Path.Combine(dir, names[0]);
            Process ffmpeg = Process.Start("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=duration=1:size=176x144:rate=25 -f lavfi -i sine=duration=1 -c:v flv1 -c:a libmp3lame -ar 22050 \"" + first + "\"");
            // The copies are made only after ffmpeg exits, so they copy the finished file.
            ffmpeg.WaitForExit();
            foreach (string name in names.Skip(1))
                File.Copy(first, Path.Combine(dir, name));
            // The text file lets a test show that files other than FLV are left out of the list.
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not a video");
            return dir;
        }
    }
}
