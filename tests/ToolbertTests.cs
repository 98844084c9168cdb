/*
 * Runs the program's main window and its Registered Owner window under NUnit and checks what they
 * do to the service table read by ManagementClass and to the Mono registry. Each test gets a fresh
 * folder with the services.txt table, which TOOLBERT_SERVICE_TABLE points at, and two links on
 * PATH named like the URIs the buttons open. The registry folder is created once for the fixture.
 * Helpers pump the Windows Forms message loop so that timers fire and modal dialogs close, and
 * they capture descriptor 2 so the output of started processes can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Toolbert.Tests
{
    // Drives the program's own forms on the Windows 10 stand-in: each test has its own service
    // table and Settings and Store apps on PATH; the registry folder is the fixture's.
    [TestFixture]
    public class ToolbertTests
    {
        /// <summary>
        /// Key under LocalMachine that SetOwner and GetOwnerValue use; SetUpRegistry creates its
        /// folder, because OpenSubKey returns null for a missing key and the using body would then
        /// throw.
        /// </summary>
        private const string sCurrentVersion = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";
        /// <summary>
        /// Captured once, before any test prepends its folder, so TearDown can restore it and
        /// FailingActionIsReportedAndLeavesFormEnabled can drop the links mid-test.
        /// </summary>
        private static readonly string sPath = Environment.GetEnvironmentVariable("PATH");
        private string sRegistry;
        private string sDir;
        private Toolbert main;

        /// <summary>
        /// libc descriptor calls; only swapping descriptor 2 itself reaches processes the program
        /// starts, since they inherit descriptors, not Console.Error.
        /// </summary>
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int creat(string sFile, int nMode);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int symlink(string sTarget, string sLink);

        [TestFixtureSetUp]
        public void SetUpRegistry()
        {
            // A random folder per fixture run, deleted with all keys in TearDownRegistry.
            sRegistry = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(sRegistry, "LocalMachine/software/microsoft/windows nt/currentversion"));
            // Mono keeps its registry under the folder this variable names, so SetOwner and the
            // forms all read and write inside sRegistry.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", sRegistry);
        }

        [TestFixtureTearDown]
        public void TearDownRegistry()
        {
            Directory.Delete(sRegistry, true);
        }

        [SetUp]
        public void SetUp()
        {
            sDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(sDir);
            // Resolved from the test assembly's folder three levels up, so it depends on the build
            // output layout.
            string sApp = Path.Combine(Path.GetDirectoryName(typeof(ToolbertTests).Assembly.Location), "../../../stubs/open-app");
            // Links named exactly like the targets, so starting that name finds open-app through
            // PATH; the button tests expect it to write "opened " plus the target on standard
            // error.
            symlink(Path.GetFullPath(sApp), Path.Combine(sDir, "ms-settings:windowsupdate"));
            symlink(Path.GetFullPath(sApp), Path.Combine(sDir, "ms-windows-store:"));
            // Colon is the Unix PATH separator; the test folder comes first so its links win.
            Environment.SetEnvironmentVariable("PATH", sDir + ":" + sPath);
            Environment.SetEnvironmentVariable("TOOLBERT_SERVICE_TABLE", Path.Combine(sDir, "services.txt"));
            // Default table: wuauserv stopped and Manual, puppet stopped and Automatic; tests that
            // need other states overwrite it before Open.
            Table("wuauserv\tStopped\tManual", "puppet\tStopped\tAutomatic");
        }

        [TearDown]
        public void TearDown()
        {
            // main persists across Open calls within a test, so only the last window is left to
            // dispose here.
            if (main != null)
                main.Dispose();
            Environment.SetEnvironmentVariable("PATH", sPath);
            Directory.Delete(sDir, true);
        }

        private void Table(params string[] services)
        {
            File.WriteAllLines(Path.Combine(sDir, "services.txt"), services);
        }

        private string Service(string sName)
        {
            // Matches the name plus a tab, case-sensitively, so "puppet" does not find "PUPPET";
            // returns null when no line matches.
            return Array.Find(File.ReadAllLines(Path.Combine(sDir, "services.txt")), s => s.StartsWith(sName + "\t"));
        }

        private static T Find<T>(Control form, string sName) where T : Control
        {
            // Searches all descendants; throws IndexOutOfRangeException when no control has that
            // name.
            return (T)form.Controls.Find(sName, true)[0];
        }

        // Opens the main window as Program does and pumps until the status timer has filled it.
        private void Open()
        {
            // A second Open in one test disposes the earlier window first so its timer stops.
            if (main != null)
                main.Dispose();
            main = new Toolbert();
            main.Show();
            WaitForStatus();
        }

        private void WaitForStatus()
        {
            // Reads the form's private timerServices; the window counts as filled once that timer
            // is disabled.
            Timer timer = (Timer)typeof(Toolbert).GetField("timerServices", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            // Up to 100 rounds of 50 ms, about 5 seconds, pumping messages so the timer can tick.
            for (int i = 0; i < 100 && timer.Enabled; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.IsFalse(timer.Enabled, "the status timer never filled the window");
        }

        // Clicks a button; a timer hands each window that the click opens modally to answer, which
        // must close it, so no test waits on a dialog. Returns the titles of the windows answered.
        private static List<string> Click(Control form, string sButton, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            // Counted before the click, so only windows opened by this click count.
            int nOpen = Application.OpenForms.Count;
            Timer timer = new Timer();
            // A Windows Forms timer ticks on the message loop that the modal dialog runs inside
            // PerformClick, so it fires while PerformClick still blocks.
            timer.Tick += delegate
            {
                if (Application.OpenForms.Count > nOpen)
                {
                    // Taken as the newest window; an answer that leaves it open gets it again on
                    // the next tick and adds its title once more.
                    Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                    shown.Add(dialog.Text);
                    if (answer != null)
                        answer(dialog);
                    else
                        dialog.Close();
                }
            };
            timer.Start();
            Find<Button>(form, sButton).PerformClick();
            // Disposed only after PerformClick returns, that is after every modal window has
            // closed.
            timer.Dispose();
            return shown;
        }

        // What the program and the stand-ins that it starts write on standard error during action.
        private string StandardError(Action action, string sAwaited)
        {
            string sFile = Path.Combine(sDir, "stderr.txt");
            // Created empty each call, so earlier output does not count.
            int fd = creat(sFile, 420);
            int fdSaved = dup(2);
            dup2(fd, 2);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally so a failed assertion inside action does not leave
                // descriptor 2 pointing at the file.
                dup2(fdSaved, 2);
                close(fdSaved);
                close(fd);
            }
            // Started processes may write after action returns, so this polls up to 50 rounds of
            // 100 ms for sAwaited; the last read returns even if it never appears.
            for (int i = 0; i < 50 && !File.ReadAllText(sFile).Contains(sAwaited); i++)
                Thread.Sleep(100);
            return File.ReadAllText(sFile);
        }

        private static void SetOwner(string sOwner, string sOrganization)
        {
            // Opened writable; GetOwnerValue opens the same key read-only.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(sCurrentVersion, true))
            {
                key.SetValue("RegisteredOwner", sOwner);
                key.SetValue("RegisteredOrganization", sOrganization);
            }
        }

        private static string GetOwnerValue(string sName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(sCurrentVersion))
            {
                return (string)key.GetValue(sName);
            }
        }

        [Test]
        public void StartShowsServicesFromTable()
        {
            Table("wuauserv\tRunning\tManual", "puppet\tStopped\tDisabled");
            Open();
            Assert.IsTrue(Find<CheckBox>(main, "chkUpdateServiceRunning").Checked);
            Assert.IsTrue(Find<CheckBox>(main, "chkUpdateServiceEnabled").Checked);
            Assert.IsTrue(Find<CheckBox>(main, "chkPuppetServiceRunning").Visible);
            Assert.IsFalse(Find<CheckBox>(main, "chkPuppetServiceRunning").Checked);
            Assert.IsFalse(Find<CheckBox>(main, "chkPuppetServiceEnabled").Checked);

            // The table without puppet: the window must hide the puppet label and both boxes.
            Table("wuauserv\tStopped\tDisabled");
            Open();
            Assert.IsFalse(Find<CheckBox>(main, "chkUpdateServiceRunning").Checked);
            Assert.IsFalse(Find<CheckBox>(main, "chkUpdateServiceEnabled").Checked);
            Assert.IsFalse(Find<Label>(main, "lblPuppetService").Visible);
            Assert.IsFalse(Find<CheckBox>(main, "chkPuppetServiceRunning").Visible);
            Assert.IsFalse(Find<CheckBox>(main, "chkPuppetServiceEnabled").Visible);
        }

        /// <summary>
        /// Each case lists the table line expected while the box is checked and while it is
        /// unchecked.
        /// </summary>
        [TestCase("chkUpdateServiceRunning", "wuauserv\tRunning\tManual", "wuauserv\tStopped\tManual")]
        [TestCase("chkUpdateServiceEnabled", "wuauserv\tStopped\tManual", "wuauserv\tStopped\tDisabled")]
        [TestCase("chkPuppetServiceRunning", "puppet\tRunning\tAutomatic", "puppet\tStopped\tAutomatic")]
        [TestCase("chkPuppetServiceEnabled", "puppet\tStopped\tAutomatic", "puppet\tStopped\tDisabled")]
        public void BoxSwitchesService(string sBox, string sChecked, string sUnchecked)
        {
            Open();
            CheckBox box = Find<CheckBox>(main, sBox);
            string sName = sChecked.Split('\t')[0];
            // Toggles twice from whatever state Open showed, so both directions are checked; for
            // chkUpdateServiceEnabled on the default Manual line the box starts checked, the first
            // toggle expects Disabled and the second Manual again.
            for (int i = 0; i < 2; i++)
            {
                box.Checked = !box.Checked;
                Assert.AreEqual(box.Checked ? sChecked : sUnchecked, Service(sName));
            }
        }

        [TestCase("pushWindowsStore", "ms-windows-store:")]
        [TestCase("pushWindowsUpdate", "ms-settings:windowsupdate")]
        public void ButtonStartsUpdateServiceAndOpensTarget(string sButton, string sTarget)
        {
            Open();
            // Empty list: the button must open no dialog on success.
            string sError = StandardError(() => Assert.IsEmpty(Click(main, sButton)), "opened " + sTarget);
            StringAssert.Contains("opened " + sTarget, sError);
            // Default table has wuauserv stopped, so the button must start it before opening the
            // target.
            Assert.AreEqual("wuauserv\tRunning\tManual", Service("wuauserv"));
            WaitForStatus();
            Assert.IsTrue(Find<CheckBox>(main, "chkUpdateServiceRunning").Checked);
        }

        [Test]
        public void LockScreenLocksWorkstation()
        {
            Open();
            string sError = StandardError(() => Assert.IsEmpty(Click(main, "pushLockScreen")), "workstation locked");
            StringAssert.Contains("workstation locked", sError);
        }

        [Test]
        public void MoreOpensRegisteredOwnerAndKeepsStatus()
        {
            Open();
            Find<CheckBox>(main, "chkUpdateServiceRunning").Checked = true;
            List<string> shown = new List<string>();
            // Nested Click: the inner one runs inside the More dialog's modal loop; More is
            // recorded by Name, Registered Owner by its Text.
            Click(main, "pushMore", more =>
            {
                shown.Add(more.Name);
                shown.AddRange(Click(more, "pushRegisteredOwner"));
                more.Close();
            });
            // Closing More must not leave the main window's boxes showing stale states.
            Assert.AreEqual(new[] { "More", "Registered Owner" }, shown);
            WaitForStatus();
            Assert.IsTrue(Find<CheckBox>(main, "chkUpdateServiceRunning").Checked);
        }

        [Test]
        public void RegisteredOwnerReadsOnOpenAndOnRead()
        {
            SetOwner("Ada Admin", "Example Org");
            using (RegisteredOwner owner = new RegisteredOwner())
            {
                owner.Show();
                Assert.AreEqual("Ada Admin", Find<TextBox>(owner, "textRegisteredOwner").Text);
                Assert.AreEqual("Example Org", Find<TextBox>(owner, "textRegisteredOrganization").Text);

                SetOwner("Bob Builder", "Other Org");
                Click(owner, "pushReadRegisteredOwner");
                Assert.AreEqual("Bob Builder", Find<TextBox>(owner, "textRegisteredOwner").Text);
                Assert.AreEqual("Other Org", Find<TextBox>(owner, "textRegisteredOrganization").Text);
            }
        }

        [Test]
        public void RegisteredOwnerEditSavesOnYes()
        {
            SetOwner("Ada Admin", "Example Org");
            using (RegisteredOwner owner = new RegisteredOwner())
            {
                owner.Show();
                TextBox textOwner = Find<TextBox>(owner, "textRegisteredOwner");
                TextBox textOrganization = Find<TextBox>(owner, "textRegisteredOrganization");
                // First press enters edit mode: fields writable and reading disabled.
                Click(owner, "pushEdit");
                Assert.IsFalse(textOwner.ReadOnly);
                Assert.IsFalse(Find<Button>(owner, "pushReadRegisteredOwner").Enabled);

                textOwner.Text = "Eve Editor";
                textOrganization.Text = "";
                // Switching view in edit mode must keep the edited text.
                Click(owner, "pushSwitch");
                // Setting DialogResult on a modal form closes it, answering the confirmation with
                // Yes.
                List<string> shown = Click(owner, "pushEdit", prompt => prompt.DialogResult = DialogResult.Yes);
                Assert.AreEqual(new[] { "Toolbert is wondering..." }, shown);
                Assert.AreEqual("Eve Editor", GetOwnerValue("RegisteredOwner"));
                // An empty field is saved as an empty string, not skipped.
                Assert.AreEqual("", GetOwnerValue("RegisteredOrganization"));
                Assert.AreEqual("Eve Editor", textOwner.Text);
                Assert.IsTrue(textOwner.ReadOnly);
            }
        }

        [Test]
        public void SwitchSwapsViewAndLabels()
        {
            SetOwner("Ada Admin", "Example Org");
            using (RegisteredOwner owner = new RegisteredOwner())
            {
                owner.Show();
                FieldInfo view = typeof(RegisteredOwner).GetField("view", BindingFlags.NonPublic | BindingFlags.Instance);
                Click(owner, "pushSwitch");
                // The form starts in the 64-bit view; each press toggles the view and both labels.
                Assert.AreEqual(RegistryView.Registry32, view.GetValue(owner));
                Assert.AreEqual("Registered Owner (32 Bit)", Find<Label>(owner, "lblRegisteredOwner").Text);
                Assert.AreEqual("Switch to 64 Bit View", Find<Button>(owner, "pushSwitch").Text);

                Click(owner, "pushSwitch");
                Assert.AreEqual(RegistryView.Registry64, view.GetValue(owner));
                Assert.AreEqual("Registered Organization", Find<Label>(owner, "lblRegisteredOrganization").Text);
                Assert.AreEqual("Switch to 32 Bit View", Find<Button>(owner, "pushSwitch").Text);
            }
        }

        [Test]
        public void StartingDisabledServiceLeavesItDisabled()
        {
            Table("wuauserv\tStopped\tDisabled");
            Open();
            Find<CheckBox>(main, "chkUpdateServiceRunning").Checked = true;
            // The table's StartService returns 14 and leaves a Disabled service stopped, so
            // Running with Disabled kept means the program changes the start mode, starts, and
            // sets Disabled back.
            Assert.AreEqual("wuauserv\tRunning\tDisabled", Service("wuauserv"));
            Assert.IsTrue(Find<CheckBox>(main, "chkUpdateServiceRunning").Checked);
        }

        [Test]
        public void QueryIgnoresCaseWhereStartDoesNot()
        {
            // Upper-case name in the table while the program asks for puppet.
            Table("wuauserv\tStopped\tManual", "PUPPET\tStopped\tAutomatic");
            Open();
            CheckBox box = Find<CheckBox>(main, "chkPuppetServiceRunning");
            Assert.IsTrue(box.Visible);
            box.Checked = true;
            // The table finds services by exact Name, so start reaches no line and leaves it
            // stopped, and the box must fall back to unchecked.
            Assert.AreEqual("PUPPET\tStopped\tAutomatic", Service("PUPPET"));
            Assert.IsFalse(box.Checked);
        }

        [Test]
        public void FailingActionIsReportedAndLeavesFormEnabled()
        {
            Open();
            // Drops the test folder from PATH, so the update target no longer resolves and the
            // start fails.
            Environment.SetEnvironmentVariable("PATH", sPath);
            // Exactly one dialog, the error report, is answered by closing it.
            Assert.AreEqual(1, Click(main, "pushWindowsUpdate").Count);
            Assert.IsTrue(main.Enabled);
            // The title must be back to plain "Toolbert" after the failed action.
            Assert.AreEqual("Toolbert", main.Text);
            Assert.IsTrue(Find<Button>(main, "pushMore").Enabled);
        }
    }
}
