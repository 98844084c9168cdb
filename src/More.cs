/*
 * Provides an extra-tools window whose one visible button opens the registered-owner dialog
 * modally and disposes it once closed.
 */
using System;
using System.Windows.Forms;

namespace Toolbert
{
    public partial class More : Form
    {
        public More()
        {
            InitializeComponent();
        }

        private void pushRegisteredOwner_Click(object sender, EventArgs e)
        {
            RegisteredOwner registeredowner = new RegisteredOwner();
            registeredowner.ShowDialog();
            registeredowner.Dispose();
        }
    }
}
