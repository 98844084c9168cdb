namespace Toolbert
{
    partial class RegisteredOwner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisteredOwner));
            this.lblRegisteredOrganization = new System.Windows.Forms.Label();
            this.textRegisteredOrganization = new System.Windows.Forms.TextBox();
            this.layButtons = new System.Windows.Forms.TableLayoutPanel();
            this.pushQuit = new System.Windows.Forms.Button();
            this.pushEdit = new System.Windows.Forms.Button();
            this.pushReadRegisteredOwner = new System.Windows.Forms.Button();
            this.pushSwitch = new System.Windows.Forms.Button();
            this.textRegisteredOwner = new System.Windows.Forms.TextBox();
            this.lblRegisteredOwner = new System.Windows.Forms.Label();
            this.layButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRegisteredOrganization
            // 
            this.lblRegisteredOrganization.AutoSize = true;
            this.lblRegisteredOrganization.Location = new System.Drawing.Point(12, 48);
            this.lblRegisteredOrganization.Name = "lblRegisteredOrganization";
            this.lblRegisteredOrganization.Size = new System.Drawing.Size(120, 13);
            this.lblRegisteredOrganization.TabIndex = 0;
            this.lblRegisteredOrganization.Text = "Registered Organization";
            // 
            // textRegisteredOrganization
            // 
            this.textRegisteredOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textRegisteredOrganization.Location = new System.Drawing.Point(12, 64);
            this.textRegisteredOrganization.Name = "textRegisteredOrganization";
            this.textRegisteredOrganization.ReadOnly = true;
            this.textRegisteredOrganization.Size = new System.Drawing.Size(260, 20);
            this.textRegisteredOrganization.TabIndex = 1;
            this.textRegisteredOrganization.TabStop = false;
            this.textRegisteredOrganization.TextChanged += new System.EventHandler(this.textRegistered_TextChanged);
            // 
            // layButtons
            // 
            this.layButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layButtons.ColumnCount = 2;
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layButtons.Controls.Add(this.pushQuit, 1, 1);
            this.layButtons.Controls.Add(this.pushEdit, 1, 0);
            this.layButtons.Controls.Add(this.pushReadRegisteredOwner, 0, 0);
            this.layButtons.Controls.Add(this.pushSwitch, 0, 1);
            this.layButtons.Location = new System.Drawing.Point(12, 90);
            this.layButtons.Name = "layButtons";
            this.layButtons.RowCount = 2;
            this.layButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layButtons.Size = new System.Drawing.Size(260, 159);
            this.layButtons.TabIndex = 4;
            // 
            // pushQuit
            // 
            this.pushQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushQuit.Location = new System.Drawing.Point(133, 82);
            this.pushQuit.Name = "pushQuit";
            this.pushQuit.Size = new System.Drawing.Size(124, 74);
            this.pushQuit.TabIndex = 4;
            this.pushQuit.Text = "Quit Toolbert";
            this.pushQuit.UseVisualStyleBackColor = true;
            this.pushQuit.Click += new System.EventHandler(this.pushQuit_Click);
            // 
            // pushEdit
            // 
            this.pushEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushEdit.Location = new System.Drawing.Point(133, 3);
            this.pushEdit.Name = "pushEdit";
            this.pushEdit.Size = new System.Drawing.Size(124, 73);
            this.pushEdit.TabIndex = 1;
            this.pushEdit.Text = "Edit";
            this.pushEdit.UseVisualStyleBackColor = true;
            this.pushEdit.Click += new System.EventHandler(this.pushEdit_Click);
            // 
            // pushReadRegisteredOwner
            // 
            this.pushReadRegisteredOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushReadRegisteredOwner.Location = new System.Drawing.Point(3, 3);
            this.pushReadRegisteredOwner.Name = "pushReadRegisteredOwner";
            this.pushReadRegisteredOwner.Size = new System.Drawing.Size(124, 73);
            this.pushReadRegisteredOwner.TabIndex = 0;
            this.pushReadRegisteredOwner.Text = "Read Registered Owner and Organization";
            this.pushReadRegisteredOwner.UseVisualStyleBackColor = true;
            this.pushReadRegisteredOwner.Click += new System.EventHandler(this.pushReadRegisteredOwner_Click);
            // 
            // pushSwitch
            // 
            this.pushSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushSwitch.Enabled = false;
            this.pushSwitch.Location = new System.Drawing.Point(3, 82);
            this.pushSwitch.Name = "pushSwitch";
            this.pushSwitch.Size = new System.Drawing.Size(124, 74);
            this.pushSwitch.TabIndex = 3;
            this.pushSwitch.Text = "Switch to 32 Bit View";
            this.pushSwitch.UseVisualStyleBackColor = true;
            this.pushSwitch.Click += new System.EventHandler(this.pushSwitch_Click);
            // 
            // textRegisteredOwner
            // 
            this.textRegisteredOwner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textRegisteredOwner.Location = new System.Drawing.Point(12, 25);
            this.textRegisteredOwner.Name = "textRegisteredOwner";
            this.textRegisteredOwner.ReadOnly = true;
            this.textRegisteredOwner.Size = new System.Drawing.Size(260, 20);
            this.textRegisteredOwner.TabIndex = 6;
            this.textRegisteredOwner.TabStop = false;
            this.textRegisteredOwner.TextChanged += new System.EventHandler(this.textRegistered_TextChanged);
            // 
            // lblRegisteredOwner
            // 
            this.lblRegisteredOwner.AutoSize = true;
            this.lblRegisteredOwner.Location = new System.Drawing.Point(12, 9);
            this.lblRegisteredOwner.Name = "lblRegisteredOwner";
            this.lblRegisteredOwner.Size = new System.Drawing.Size(92, 13);
            this.lblRegisteredOwner.TabIndex = 5;
            this.lblRegisteredOwner.Text = "Registered Owner";
            // 
            // RegisteredOwner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.textRegisteredOwner);
            this.Controls.Add(this.lblRegisteredOwner);
            this.Controls.Add(this.layButtons);
            this.Controls.Add(this.textRegisteredOrganization);
            this.Controls.Add(this.lblRegisteredOrganization);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "RegisteredOwner";
            this.Text = "Registered Owner";
            this.layButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRegisteredOrganization;
        private System.Windows.Forms.TextBox textRegisteredOrganization;
        private System.Windows.Forms.TableLayoutPanel layButtons;
        private System.Windows.Forms.Button pushSwitch;
        private System.Windows.Forms.Button pushEdit;
        private System.Windows.Forms.Button pushReadRegisteredOwner;
        private System.Windows.Forms.Button pushQuit;
        private System.Windows.Forms.TextBox textRegisteredOwner;
        private System.Windows.Forms.Label lblRegisteredOwner;
    }
}
