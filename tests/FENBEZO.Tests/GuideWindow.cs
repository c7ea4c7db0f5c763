using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FENBEZO.Tests
{
    /// <summary>
    /// DemoGuideMainForm as Program.Main creates it, shown with a temporary copy of stubs/install as
    /// the current directory. Reads the form's controls and closes its message boxes.
    /// </summary>
    internal class GuideWindow : IDisposable
    {
        private readonly string previousDirectory = Environment.CurrentDirectory;
        private string installPath;
        private DemoGuideMainForm form;
        private string startMessage;
        private string lastMessage;
        private Timer closer = new Timer();

        public string InstallPath { get { return installPath; } }
        public DemoGuideMainForm Form { get { return form; } }
        /// <summary>
        /// The message box that loading the window showed, or null.
        /// </summary>
        public string StartMessage { get { return startMessage; } }

        public GuideWindow()
        {
            installPath = Path.Combine(Path.GetTempPath(), "guide-" + Guid.NewGuid().ToString("N"));
            CopyDirectory(Path.Combine(RepositoryRoot(), "stubs", "install"), installPath);
            Environment.CurrentDirectory = installPath;
            closer.Interval = 50;
            closer.Tick += CloseMessageBoxes;
            closer.Start();
            form = new DemoGuideMainForm();
            startMessage = MessageOf(form.Show);
        }

        /// <summary>
        /// Shows the Samples tab with the given sample type button checked.
        /// </summary>
        public TreeView ShowSamples(string typeButton)
        {
            Get<TabControl>("tabControlEx").SelectedIndex = 1;
            Get<RadioButton>(typeButton).Checked = true;
            Application.DoEvents();
            return Get<TreeView>("tvSamples");
        }

        public T Get<T>(string field)
        {
            return (T)typeof(DemoGuideMainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Raises the control's Click event, as a mouse click on it does.
        /// </summary>
        public void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action and returns the text of the last message box it showed, or null when it
        /// showed none.
        /// </summary>
        public string MessageOf(Action action)
        {
            lastMessage = null;
            action();
            Application.DoEvents();
            return lastMessage;
        }

        /// <summary>
        /// Closes any message box as soon as it opens, keeping its text.
        /// </summary>
        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms)
            {
                FieldInfo field = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    lastMessage = (string)field.GetValue(open);
                    open.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Sends the key to the control's window procedure, as a key press does.
        /// </summary>
        public void PressKey(Control control, Keys key)
        {
            object[] message = { Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero) };
            control.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, message);
        }

        /// <summary>
        /// The lines that started demos have written to demo-runs.log in the install, waiting up to
        /// ten seconds for the first.
        /// </summary>
        public string DemoRuns()
        {
            string log = Path.Combine(installPath, "demo-runs.log");
            for (int i = 0; i < 100 && !File.Exists(log); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return File.Exists(log) ? File.ReadAllText(log) : string.Empty;
        }

        public void Dispose()
        {
            closer.Dispose();
            form.Close();
            form.Dispose();
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(installPath, true);
        }

        private static string RepositoryRoot()
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(directory, "stubs")))
            {
                directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
            }
            return directory;
        }

        private static void CopyDirectory(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            foreach (string directory in Directory.GetDirectories(source))
            {
                CopyDirectory(directory, Path.Combine(target, Path.GetFileName(directory)));
            }
        }
    }
}
