/*
 * Shows and changes the state of the "wuauserv" and "puppet" Windows services, and opens the
 * Store, the Windows Update settings page, a workstation lock and a More dialog. Service state is
 * read on a worker thread into static flags. A timer, switched on with that thread, waits until
 * the thread has ended and then copies the flags into the checkboxes through UpdateWindow. While
 * UpdateWindow runs it sets tfUpdatingWindow, so its own checkbox writes never reach the handlers
 * that start, stop or reconfigure services. Most user actions run on the UI thread between
 * Action(true) and Action(false) and end by reading the service state again.
 */
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices; //lock computer
using System.Diagnostics; //start processes
using System.Configuration; //version info

using Microsoft.Win32; //Regkey

namespace Toolbert
{
    public partial class Toolbert : Form
    {
        /// <summary>
        /// Taken after InitializeComponent so that Action(false) can put back the title that
        /// "Working..." replaces.
        /// </summary>
        private string sOriginalTitle;
        /// <summary>
        /// Created in the constructor before the first background read, because the worker thread
        /// queries services through it straight away.
        /// </summary>
        private Services services;

        /// <summary>
        /// True only while UpdateWindow writes to the checkboxes; every CheckedChanged handler
        /// returns at once when it is set.
        /// </summary>
        private bool tfUpdatingWindow;

        //Threading to update background services
        private System.Threading.Thread thread;
        /// <summary>
        /// These static flags are written by the worker thread and read by UpdateWindow on the UI
        /// thread, but only after the timer sees that the thread has ended.
        /// </summary>
        public static bool tfWuauservRunning;
        public static bool tfWuauservDisabled;
        public static bool tfPuppetChecked;
        public static bool tfPuppetExists;
        public static bool tfPuppetRunning;
        public static bool tfPuppetDisabled;

        /// <summary>
        /// The user32 call that locks the workstation, used by the Lock Screen button.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern Boolean LockWorkStation();
        //End of Calls to Windows DLLs

        public Toolbert()
        {
            InitializeComponent();

            sOriginalTitle = Text;

            // On any platform other than Win32NT the program shows a warning and ends the process.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                MessageBox.Show("This program is really meant for Windows 10.", "Toolbert is really worried...");
                // Application.Exit has no effect before Application.Run starts the message loop.
                System.Environment.Exit(0);
            }
            services = new Services();

            // Starts the first status read, so the checkboxes fill in shortly after the window
            // appears.
            UpdateServicesStatusBackground();
        }

#region Threading
        /// <summary>
        /// Each call starts a new worker and overwrites the thread field, so the timer watches only
        /// the most recent worker.
        /// </summary>
        private void UpdateServicesStatusBackground()
        {
            thread = new System.Threading.Thread(this.UpdateServicesStatus);
            thread.Start();
            timerServices.Enabled = true;
        }

        /// <summary>
        /// Runs on the worker thread, so it sets only the static flags and never touches controls.
        /// </summary>
        protected void UpdateServicesStatus()
        {
            //This code is by definition a race condition, since this "thread" 
            //is the whole program, and it can't wait for Wuauserv to check
            //the values exactly as the user touches the button.
            //So we update the static values in this thread, and then send them
            //into the non-static values that control the Windows during a Timer_Tick.

            //Update the Windows Update service
            tfWuauservRunning = services.QueryServiceStateRunning("wuauserv");
            tfWuauservDisabled = services.QueryServiceStartMode("wuauserv", "Disabled");

            //Update Puppet. If "Checked" - then whatever's there now is what's about to be. ie: don't just bang on it.
            tfPuppetRunning = services.QueryServiceStateRunning("puppet");
            tfPuppetDisabled = services.QueryServiceStartMode("puppet", "Disabled");
            // While tfPuppetChecked is false, each read also asks whether a "puppet" service
            // exists, and UpdateWindow uses the answer to show or hide the Puppet controls.
            if (!tfPuppetChecked)
            {
                tfPuppetExists = services.QueryService("puppet");
            }
        }
#endregion

        /// <summary>
        /// Runs on the UI thread from the timer tick, once a full read has finished.
        /// </summary>
        private void UpdateWindow()
        {
            tfUpdatingWindow = true;

            //Windows Update Service should be on the demand or automatic setting.
            chkUpdateServiceRunning.Checked = tfWuauservRunning;
            // The box shows the inverse of the "Disabled" start mode, so a service set to Manual
            // or Automatic shows as checked.
            chkUpdateServiceEnabled.Checked = !tfWuauservDisabled;

            lblPuppetService.Visible =  tfPuppetExists;
            chkPuppetServiceRunning.Visible = tfPuppetExists;
            chkPuppetServiceEnabled.Visible = tfPuppetExists;

            // Puppet boxes are set only when the service exists, so a missing service leaves their
            // stale values hidden.
            if (tfPuppetExists)
            {
                chkPuppetServiceRunning.Checked = tfPuppetRunning;
                chkPuppetServiceEnabled.Checked = !tfPuppetDisabled;
            }

            // Cleared so that later user clicks reach the handlers again.
            tfUpdatingWindow = false;
        }

       private void StartWindowsUpdateService()
        {
            services.StartService("wuauserv");
            // The box is set from a fresh query rather than from the start call, so it shows the
            // service's real state.
            chkUpdateServiceRunning.Checked = services.QueryServiceStateRunning("wuauserv");
        }

        private void StopWindowsUpdateService()
        {
            services.StopService("wuauserv");
            chkUpdateServiceRunning.Checked = services.QueryServiceStateRunning("wuauserv");
        }

        private void StartPuppetService()
        {
            services.StartService("puppet");
            chkPuppetServiceRunning.Checked = services.QueryServiceStateRunning("puppet");
        }

        private void StopPuppetService()
        {
            services.StopService("puppet");
            chkPuppetServiceRunning.Checked = services.QueryServiceStateRunning("puppet");
        }

        /// <summary>
        /// Passes the string to Process.Start with empty arguments; the callers pass URI schemes,
        /// which the shell opens with their registered handler.
        /// </summary>
        private void Start(string sStart)
        {
            Process.Start(new ProcessStartInfo(sStart, ""));
        }

        private void StartWindowsStore()
        {
            // The Windows Update service is started before the Store opens.
            StartWindowsUpdateService();
            Start("ms-windows-store:");
        }

        private void StartWindowsUpdate()
        {
            StartWindowsUpdateService();
            Start("ms-settings:windowsupdate");
        }

        /// <summary>
        /// Switches the four buttons on or off together; passing true also starts a new background
        /// read.
        /// </summary>
        private void EnableAllButtons(bool tfEnable)
        {
            pushWindowsStore.Enabled = tfEnable;
            pushWindowsUpdate.Enabled = tfEnable;
            pushLockScreen.Enabled = tfEnable;
            pushMore.Enabled = tfEnable;

            // Enabling ends the action with a fresh read of the services, which the timer shows
            // when the worker ends; a read started before the action could only show stale flags.
            if (tfEnable)
            {
                UpdateServicesStatusBackground();
            }
        }

        /// <summary>
        /// The order matters: the form is disabled, the launch runs, any exception is shown as a
        /// message, and the form is enabled again whether or not the launch failed.
        /// </summary>
        private void pushWindowsStore_Click(object sender, EventArgs e)
        {
            Action(true);
            EnableAllButtons(false);

            try
            {
                StartWindowsStore();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            EnableAllButtons(true);
            Action(false);
        }

        private void pushWindowsUpdate_Click(object sender, EventArgs e)
        {
            Action(true);
            EnableAllButtons(false);

            try
            {
                StartWindowsUpdate();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            EnableAllButtons(true);
            Action(false);
        }

        /// <summary>
        /// Runs outside Action and starts no status read, because locking changes no service.
        /// </summary>
        private void pushLockScreen_Click(object sender, EventArgs e)
        {
            try
            {
                LockWorkStation();
             }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void pushMore_Click(object sender, EventArgs e)
        {
            More morewindow = new More();
            // ShowDialog blocks until the dialog closes; the dialog is then disposed and the
            // service state read again.
            morewindow.ShowDialog();
            morewindow.Dispose();
            UpdateServicesStatusBackground();
        }

        /// <summary>
        /// Example: ticking the box makes Checked true, so the service is started; the box is then
        /// set from the queried state, so if the start failed it goes back to unchecked.
        /// </summary>
        private void chkUpdateServiceRunning_CheckedChanged(object sender, EventArgs e)
        {
            if (tfUpdatingWindow) return;

            Action(true);

            try
            {
                if (chkUpdateServiceRunning.Checked)
                {
                    StartWindowsUpdateService();
                }
                else
                {
                    StopWindowsUpdateService();
                }
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            chkUpdateServiceRunning.Checked = services.QueryServiceStateRunning("wuauserv");
            Action(false);
        }

        /// <summary>
        /// Enabling sets the start mode to "Manual" and disabling sets it to "Disabled"; the box is
        /// then set from a fresh query of the start mode.
        /// </summary>
        private void chkUpdateServiceEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (tfUpdatingWindow) return;
            Action(true);

            try
            {
                if (chkUpdateServiceEnabled.Checked)
                {
                    services.SetServiceStartMode("wuauserv", "Manual");
                }
                else
                {
                    services.SetServiceStartMode("wuauserv", "Disabled");
                }
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            chkUpdateServiceEnabled.Checked = !services.QueryServiceStartMode("wuauserv", "Disabled");
            Action(false);
        }

        private void linkAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            About();
        }

        /// <summary>
        /// Shows release, date and author from the application settings, each on its own line.
        /// </summary>
        private void About()
        {
            MessageBox.Show(string.Format("Toolbert Release {0}{1}Date: {2}{1}Author: {3}",
                Properties.Settings.Default.Release,
                Environment.NewLine,
                Properties.Settings.Default.Date,
                Properties.Settings.Default.Author));
        }

        private void chkPuppetServiceRunning_CheckedChanged(object sender, EventArgs e)
        {
            if (tfUpdatingWindow) return;
            Action(true);

            try
            {
                if (chkPuppetServiceRunning.Checked)
                {
                    StartPuppetService();
                }
                else
                {
                    StopPuppetService();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            chkPuppetServiceRunning.Checked = services.QueryServiceStateRunning("puppet");
            Action(false);
        }

        private void chkPuppetServiceEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (tfUpdatingWindow) return;
            Action(true);

            try
            {
                if (chkPuppetServiceEnabled.Checked)
                {
                    // Unlike wuauserv, Puppet is set back to "Automatic" when it is enabled.
                    services.SetServiceStartMode("puppet", "Automatic");
                }
                else
                {
                    services.SetServiceStartMode("puppet", "Disabled");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            chkPuppetServiceEnabled.Checked = !services.QueryServiceStartMode("puppet", "Disabled");
            Action(false);
        }

        /// <summary>
        /// Disabling the form also disables all its child controls, so no second action can start
        /// while one is running.
        /// </summary>
        private void Action(bool tfStart)
        {
            if (tfStart)
            {
                Text = "Working...";
                Enabled = false;
            }
            else
            {
                Text = sOriginalTitle;
                Enabled = true;
            }
        }

        private void timerServices_Tick(object sender, EventArgs e)
        {
            // Waits while the worker is still running; once it has ended, the flags are applied
            // one time and the timer is stopped until the next background read switches it on.
            if (thread.IsAlive == false)
            {
                UpdateWindow();
                timerServices.Enabled = false;
            }
        }
    } //of class
} //of namespace
