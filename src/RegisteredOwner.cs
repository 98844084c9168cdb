/*
 * Shows and edits the registered owner and organization stored under the local machine's Windows
 * NT CurrentVersion key. Every read and save goes through ReadRegisteredOwner, using the registry
 * view held in view. The switch button flips that view between 64-bit and 32-bit and rereads. Edit
 * toggles a mode that unlocks the text boxes and blocks rereading. On leaving that mode, tfEdited
 * decides whether to offer a save.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Toolbert
{
    public partial class RegisteredOwner : Form
    {
        /// <summary>
        /// True while the text boxes are unlocked for editing; only Edit flips it.
        /// </summary>
        private bool tfEdit;
        /// <summary>
        /// Set by any change to either text box and cleared after each read, so it is true only
        /// when text changed since the last read.
        /// </summary>
        private bool tfEdited;

        // By default, we use the 64bit registry view.
        private RegistryView view = RegistryView.Registry64;

        public RegisteredOwner()
        {
            InitializeComponent();
            ReadRegisteredOwner(false);
            // The designer leaves the switch disabled; it is enabled only on a 64-bit system,
            // where a separate 32-bit view exists.
            pushSwitch.Enabled = Environment.Is64BitOperatingSystem;
        }
        

        private void pushReadRegisteredOwner_Click(object sender, EventArgs e)
        {
            ReadRegisteredOwner(false);
        }

        // true writes the text box values to the registry before reading
        private void ReadRegisteredOwner(bool tfWriteRegisteredOwner)
        {
            try
            {
                string strKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";
                RegistryKey rKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                // The subkey opens writable only when saving, so a plain read needs no write
                // rights. If the key cannot be opened, the null result throws on its next use and
                // lands in the catch.
                rKey = rKey.OpenSubKey(strKey, tfWriteRegisteredOwner);

                if (tfWriteRegisteredOwner)
                {
                    rKey.SetValue(@"RegisteredOwner",      textRegisteredOwner.Text);
                    rKey.SetValue(@"RegisteredOrganization", textRegisteredOrganization.Text);
                }

                // Values are read back even right after a write, so the boxes show what the
                // registry now holds.
                textRegisteredOwner.Text        = (String)rKey.GetValue(@"RegisteredOwner");
                textRegisteredOrganization.Text = (String)rKey.GetValue("RegisteredOrganization");

                rKey.Close();
            }
            catch (Exception ex)
            {
                // Any failure, such as lacking rights to write, is shown in a dialog and never
                // lands in a text box, from where a later save would write it.
                MessageBox.Show(ex.Message);
            }
    
            // This must follow the Text assignments above, because they raise TextChanged and set
            // tfEdited. It also runs after a failed read.
            tfEdited = false;

        }

        // toggle
        private void pushSwitch_Click(object sender, EventArgs e)
        {
            if (view == RegistryView.Registry64)
            {
                SwitchToWow64(true);
            }
            else
            {
                SwitchToWow64(false);
            }
        }

        // view is either full 64bit view, or wow64 32bit compatibility view
        private void SwitchToWow64(bool tfSwitchToWow64)
        {
            if (tfSwitchToWow64)
            {
                // Registry32 selects the 32-bit compatibility view, and the labels mark that the
                // shown values come from it.
                view                         = RegistryView.Registry32;
                pushSwitch.Text              = "Switch to 64 Bit View";
                lblRegisteredOwner.Text      = "Registered Owner (32 Bit)";
                lblRegisteredOrganization.Text = "Registered Organization (32 Bit)";
            }
            else
            {
                view                         = RegistryView.Registry64;
                pushSwitch.Text              = "Switch to 32 Bit View";
                lblRegisteredOwner.Text      = "Registered Owner";
                lblRegisteredOrganization.Text = "Registered Organization";
            }

            // Rereads at once so the boxes match the newly chosen view.
            ReadRegisteredOwner(false);
        }

        // editing switch
        private void pushEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        // called by click
        private void Edit()
        {
            // super toggle
            if (tfEdit)
            {
                pushReadRegisteredOwner.Enabled = true;
                // Restores the switch by the same rule as the constructor.
                pushSwitch.Enabled = Environment.Is64BitOperatingSystem;
                textRegisteredOrganization.ReadOnly = true;
                textRegisteredOwner.ReadOnly = true;

                tfEdit = false;
                pushEdit.Text = "Edit";

                // write back data?
                if (tfEdited)
                {
                    // Only Yes writes. No and Cancel both leave the typed text in the boxes
                    // unsaved until the next read.
                    DialogResult dialogResult = MessageBox.Show("Save changes to registry?", "Toolbert is wondering...", MessageBoxButtons.YesNoCancel);

                    if (dialogResult == DialogResult.Yes)
                    {
                        ReadRegisteredOwner(true);
                    }
                }
            }
            else
            {
                // These tab stops stay on after editing ends, since nothing turns them off again.
                textRegisteredOrganization.TabStop = true;
                textRegisteredOwner.TabStop = true;

                // Reading and switching the view, which rereads, are blocked while editing so
                // neither can overwrite unsaved text.
                pushReadRegisteredOwner.Enabled = false;
                pushSwitch.Enabled = false;
                textRegisteredOrganization.ReadOnly = false;
                textRegisteredOwner.ReadOnly = false;

                pushEdit.Text = "Save Edits or Cancel";
                tfEdit = true;
            }
        }


        private void textRegistered_TextChanged(object sender, EventArgs e)
        {
            // Both boxes share this handler, and programmatic reads fire it too, which is why
            // ReadRegisteredOwner clears the flag afterwards.
            tfEdited = true;
        }

      
        private void pushQuit_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not only this dialog.
            Application.Exit();
        }
    }
}
