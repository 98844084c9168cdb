namespace Toolbert
{
    partial class Toolbert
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toolbert));
            this.layControls = new System.Windows.Forms.TableLayoutPanel();
            this.pushLockScreen = new System.Windows.Forms.Button();
            this.pushMore = new System.Windows.Forms.Button();
            this.pushWindowsUpdate = new System.Windows.Forms.Button();
            this.pushWindowsStore = new System.Windows.Forms.Button();
            this.layUpdateService = new System.Windows.Forms.TableLayoutPanel();
            this.chkUpdateServiceRunning = new System.Windows.Forms.CheckBox();
            this.lblUpdateService = new System.Windows.Forms.Label();
            this.chkUpdateServiceEnabled = new System.Windows.Forms.CheckBox();
            this.linkAbout = new System.Windows.Forms.LinkLabel();
            this.layPuppetService = new System.Windows.Forms.TableLayoutPanel();
            this.lblPuppetService = new System.Windows.Forms.Label();
            this.chkPuppetServiceRunning = new System.Windows.Forms.CheckBox();
            this.chkPuppetServiceEnabled = new System.Windows.Forms.CheckBox();
            this.timerServices = new System.Windows.Forms.Timer(this.components);
            this.layControls.SuspendLayout();
            this.layUpdateService.SuspendLayout();
            this.layPuppetService.SuspendLayout();
            this.SuspendLayout();
            // 
            // layControls
            // 
            this.layControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layControls.ColumnCount = 2;
            this.layControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layControls.Controls.Add(this.pushLockScreen, 1, 2);
            this.layControls.Controls.Add(this.pushMore, 0, 2);
            this.layControls.Controls.Add(this.pushWindowsUpdate, 1, 1);
            this.layControls.Controls.Add(this.pushWindowsStore, 0, 1);
            this.layControls.Controls.Add(this.layUpdateService, 0, 0);
            this.layControls.Controls.Add(this.linkAbout, 0, 3);
            this.layControls.Controls.Add(this.layPuppetService, 1, 0);
            this.layControls.Location = new System.Drawing.Point(12, 12);
            this.layControls.Name = "layControls";
            this.layControls.RowCount = 4;
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layControls.Size = new System.Drawing.Size(260, 237);
            this.layControls.TabIndex = 0;
            // 
            // pushLockScreen
            // 
            this.pushLockScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushLockScreen.Location = new System.Drawing.Point(133, 156);
            this.pushLockScreen.Name = "pushLockScreen";
            this.pushLockScreen.Size = new System.Drawing.Size(124, 57);
            this.pushLockScreen.TabIndex = 3;
            this.pushLockScreen.TabStop = false;
            this.pushLockScreen.Text = "Lock Screen";
            this.pushLockScreen.UseVisualStyleBackColor = true;
            this.pushLockScreen.Click += new System.EventHandler(this.pushLockScreen_Click);
            // 
            // pushMore
            // 
            this.pushMore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushMore.Location = new System.Drawing.Point(3, 156);
            this.pushMore.Name = "pushMore";
            this.pushMore.Size = new System.Drawing.Size(124, 57);
            this.pushMore.TabIndex = 2;
            this.pushMore.TabStop = false;
            this.pushMore.Text = "More...";
            this.pushMore.UseVisualStyleBackColor = true;
            this.pushMore.Click += new System.EventHandler(this.pushMore_Click);
            // 
            // pushWindowsUpdate
            // 
            this.pushWindowsUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushWindowsUpdate.Location = new System.Drawing.Point(133, 93);
            this.pushWindowsUpdate.Name = "pushWindowsUpdate";
            this.pushWindowsUpdate.Size = new System.Drawing.Size(124, 57);
            this.pushWindowsUpdate.TabIndex = 1;
            this.pushWindowsUpdate.TabStop = false;
            this.pushWindowsUpdate.Text = "Windows Update";
            this.pushWindowsUpdate.UseVisualStyleBackColor = true;
            this.pushWindowsUpdate.Click += new System.EventHandler(this.pushWindowsUpdate_Click);
            // 
            // pushWindowsStore
            // 
            this.pushWindowsStore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushWindowsStore.Location = new System.Drawing.Point(3, 93);
            this.pushWindowsStore.Name = "pushWindowsStore";
            this.pushWindowsStore.Size = new System.Drawing.Size(124, 57);
            this.pushWindowsStore.TabIndex = 0;
            this.pushWindowsStore.TabStop = false;
            this.pushWindowsStore.Text = "Windows Store";
            this.pushWindowsStore.UseVisualStyleBackColor = true;
            this.pushWindowsStore.Click += new System.EventHandler(this.pushWindowsStore_Click);
            // 
            // layUpdateService
            // 
            this.layUpdateService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layUpdateService.ColumnCount = 1;
            this.layUpdateService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layUpdateService.Controls.Add(this.chkUpdateServiceRunning, 0, 1);
            this.layUpdateService.Controls.Add(this.lblUpdateService, 0, 0);
            this.layUpdateService.Controls.Add(this.chkUpdateServiceEnabled, 0, 2);
            this.layUpdateService.Location = new System.Drawing.Point(3, 3);
            this.layUpdateService.Name = "layUpdateService";
            this.layUpdateService.RowCount = 3;
            this.layUpdateService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layUpdateService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.layUpdateService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.layUpdateService.Size = new System.Drawing.Size(124, 84);
            this.layUpdateService.TabIndex = 4;
            // 
            // chkUpdateServiceRunning
            // 
            this.chkUpdateServiceRunning.AutoSize = true;
            this.chkUpdateServiceRunning.Location = new System.Drawing.Point(3, 30);
            this.chkUpdateServiceRunning.Name = "chkUpdateServiceRunning";
            this.chkUpdateServiceRunning.Size = new System.Drawing.Size(105, 17);
            this.chkUpdateServiceRunning.TabIndex = 0;
            this.chkUpdateServiceRunning.Text = "Service Running";
            this.chkUpdateServiceRunning.UseVisualStyleBackColor = true;
            this.chkUpdateServiceRunning.CheckedChanged += new System.EventHandler(this.chkUpdateServiceRunning_CheckedChanged);
            // 
            // lblUpdateService
            // 
            this.lblUpdateService.AutoSize = true;
            this.lblUpdateService.Location = new System.Drawing.Point(3, 0);
            this.lblUpdateService.Name = "lblUpdateService";
            this.lblUpdateService.Size = new System.Drawing.Size(81, 13);
            this.lblUpdateService.TabIndex = 1;
            this.lblUpdateService.Text = "Update Service";
            // 
            // chkUpdateServiceEnabled
            // 
            this.chkUpdateServiceEnabled.AutoSize = true;
            this.chkUpdateServiceEnabled.Location = new System.Drawing.Point(3, 58);
            this.chkUpdateServiceEnabled.Name = "chkUpdateServiceEnabled";
            this.chkUpdateServiceEnabled.Size = new System.Drawing.Size(104, 17);
            this.chkUpdateServiceEnabled.TabIndex = 1;
            this.chkUpdateServiceEnabled.Text = "Service Enabled";
            this.chkUpdateServiceEnabled.UseVisualStyleBackColor = true;
            this.chkUpdateServiceEnabled.CheckedChanged += new System.EventHandler(this.chkUpdateServiceEnabled_CheckedChanged);
            // 
            // linkAbout
            // 
            this.linkAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkAbout.AutoSize = true;
            this.linkAbout.Location = new System.Drawing.Point(3, 224);
            this.linkAbout.Name = "linkAbout";
            this.linkAbout.Size = new System.Drawing.Size(35, 13);
            this.linkAbout.TabIndex = 5;
            this.linkAbout.TabStop = true;
            this.linkAbout.Text = "About";
            this.linkAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAbout_LinkClicked);
            // 
            // layPuppetService
            // 
            this.layPuppetService.ColumnCount = 1;
            this.layPuppetService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layPuppetService.Controls.Add(this.lblPuppetService, 0, 0);
            this.layPuppetService.Controls.Add(this.chkPuppetServiceRunning, 0, 1);
            this.layPuppetService.Controls.Add(this.chkPuppetServiceEnabled, 0, 2);
            this.layPuppetService.Location = new System.Drawing.Point(133, 3);
            this.layPuppetService.Name = "layPuppetService";
            this.layPuppetService.RowCount = 3;
            this.layPuppetService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layPuppetService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.layPuppetService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.layPuppetService.Size = new System.Drawing.Size(124, 84);
            this.layPuppetService.TabIndex = 6;
            // 
            // lblPuppetService
            // 
            this.lblPuppetService.AutoSize = true;
            this.lblPuppetService.Location = new System.Drawing.Point(3, 0);
            this.lblPuppetService.Name = "lblPuppetService";
            this.lblPuppetService.Size = new System.Drawing.Size(80, 13);
            this.lblPuppetService.TabIndex = 2;
            this.lblPuppetService.Text = "Puppet Service";
            this.lblPuppetService.Visible = false;
            // 
            // chkPuppetServiceRunning
            // 
            this.chkPuppetServiceRunning.AutoSize = true;
            this.chkPuppetServiceRunning.Location = new System.Drawing.Point(3, 30);
            this.chkPuppetServiceRunning.Name = "chkPuppetServiceRunning";
            this.chkPuppetServiceRunning.Size = new System.Drawing.Size(105, 17);
            this.chkPuppetServiceRunning.TabIndex = 0;
            this.chkPuppetServiceRunning.Text = "Service Running";
            this.chkPuppetServiceRunning.UseVisualStyleBackColor = true;
            this.chkPuppetServiceRunning.Visible = false;
            this.chkPuppetServiceRunning.CheckedChanged += new System.EventHandler(this.chkPuppetServiceRunning_CheckedChanged);
            // 
            // chkPuppetServiceEnabled
            // 
            this.chkPuppetServiceEnabled.AutoSize = true;
            this.chkPuppetServiceEnabled.Location = new System.Drawing.Point(3, 58);
            this.chkPuppetServiceEnabled.Name = "chkPuppetServiceEnabled";
            this.chkPuppetServiceEnabled.Size = new System.Drawing.Size(104, 17);
            this.chkPuppetServiceEnabled.TabIndex = 1;
            this.chkPuppetServiceEnabled.Text = "Service Enabled";
            this.chkPuppetServiceEnabled.UseVisualStyleBackColor = true;
            this.chkPuppetServiceEnabled.Visible = false;
            this.chkPuppetServiceEnabled.CheckedChanged += new System.EventHandler(this.chkPuppetServiceEnabled_CheckedChanged);
            // 
            // timerServices
            // 
            this.timerServices.Tick += new System.EventHandler(this.timerServices_Tick);
            // 
            // Toolbert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.layControls);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "Toolbert";
            this.Text = "Toolbert";
            this.layControls.ResumeLayout(false);
            this.layControls.PerformLayout();
            this.layUpdateService.ResumeLayout(false);
            this.layUpdateService.PerformLayout();
            this.layPuppetService.ResumeLayout(false);
            this.layPuppetService.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel layControls;
        private System.Windows.Forms.Button pushLockScreen;
        private System.Windows.Forms.Button pushMore;
        private System.Windows.Forms.Button pushWindowsUpdate;
        private System.Windows.Forms.Button pushWindowsStore;
        private System.Windows.Forms.TableLayoutPanel layUpdateService;
        private System.Windows.Forms.CheckBox chkUpdateServiceRunning;
        private System.Windows.Forms.CheckBox chkUpdateServiceEnabled;
        private System.Windows.Forms.Label lblUpdateService;
        private System.Windows.Forms.LinkLabel linkAbout;
        private System.Windows.Forms.TableLayoutPanel layPuppetService;
        private System.Windows.Forms.CheckBox chkPuppetServiceRunning;
        private System.Windows.Forms.CheckBox chkPuppetServiceEnabled;
        private System.Windows.Forms.Label lblPuppetService;
        private System.Windows.Forms.Timer timerServices;
    }
}
