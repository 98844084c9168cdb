namespace Toolbert
{
    partial class More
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(More));
            this.layControls = new System.Windows.Forms.TableLayoutPanel();
            this.pushReserved4 = new System.Windows.Forms.Button();
            this.pushReserved3 = new System.Windows.Forms.Button();
            this.pushReserved2 = new System.Windows.Forms.Button();
            this.pushRegisteredOwner = new System.Windows.Forms.Button();
            this.pushReserved5 = new System.Windows.Forms.Button();
            this.pushReserved6 = new System.Windows.Forms.Button();
            this.layControls.SuspendLayout();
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
            this.layControls.Controls.Add(this.pushReserved4, 1, 2);
            this.layControls.Controls.Add(this.pushReserved3, 0, 2);
            this.layControls.Controls.Add(this.pushReserved2, 1, 1);
            this.layControls.Controls.Add(this.pushRegisteredOwner, 0, 1);
            this.layControls.Controls.Add(this.pushReserved5, 0, 3);
            this.layControls.Controls.Add(this.pushReserved6, 1, 3);
            this.layControls.Location = new System.Drawing.Point(12, 12);
            this.layControls.Name = "layControls";
            this.layControls.RowCount = 5;
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.layControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layControls.Size = new System.Drawing.Size(260, 237);
            this.layControls.TabIndex = 1;
            // 
            // pushReserved4
            // 
            this.pushReserved4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushReserved4.Location = new System.Drawing.Point(133, 88);
            this.pushReserved4.Name = "pushReserved4";
            this.pushReserved4.Size = new System.Drawing.Size(124, 59);
            this.pushReserved4.TabIndex = 3;
            this.pushReserved4.TabStop = false;
            this.pushReserved4.Text = "Reserved 4";
            this.pushReserved4.UseVisualStyleBackColor = true;
            this.pushReserved4.Visible = false;
            // 
            // pushReserved3
            // 
            this.pushReserved3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushReserved3.Location = new System.Drawing.Point(3, 88);
            this.pushReserved3.Name = "pushReserved3";
            this.pushReserved3.Size = new System.Drawing.Size(124, 59);
            this.pushReserved3.TabIndex = 2;
            this.pushReserved3.TabStop = false;
            this.pushReserved3.Text = "Reserved 3";
            this.pushReserved3.UseVisualStyleBackColor = true;
            this.pushReserved3.Visible = false;
            // 
            // pushReserved2
            // 
            this.pushReserved2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushReserved2.Location = new System.Drawing.Point(133, 23);
            this.pushReserved2.Name = "pushReserved2";
            this.pushReserved2.Size = new System.Drawing.Size(124, 59);
            this.pushReserved2.TabIndex = 1;
            this.pushReserved2.TabStop = false;
            this.pushReserved2.Text = "Reserved 2";
            this.pushReserved2.UseVisualStyleBackColor = true;
            this.pushReserved2.Visible = false;
            // 
            // pushRegisteredOwner
            // 
            this.pushRegisteredOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushRegisteredOwner.Location = new System.Drawing.Point(3, 23);
            this.pushRegisteredOwner.Name = "pushRegisteredOwner";
            this.pushRegisteredOwner.Size = new System.Drawing.Size(124, 59);
            this.pushRegisteredOwner.TabIndex = 0;
            this.pushRegisteredOwner.TabStop = false;
            this.pushRegisteredOwner.Text = "Set Registered Owner and Organization";
            this.pushRegisteredOwner.UseVisualStyleBackColor = true;
            this.pushRegisteredOwner.Click += new System.EventHandler(this.pushRegisteredOwner_Click);
            // 
            // pushReserved5
            // 
            this.pushReserved5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushReserved5.Location = new System.Drawing.Point(3, 153);
            this.pushReserved5.Name = "pushReserved5";
            this.pushReserved5.Size = new System.Drawing.Size(124, 59);
            this.pushReserved5.TabIndex = 4;
            this.pushReserved5.TabStop = false;
            this.pushReserved5.Text = "Reserved 5";
            this.pushReserved5.UseVisualStyleBackColor = true;
            this.pushReserved5.Visible = false;
            // 
            // pushReserved6
            // 
            this.pushReserved6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pushReserved6.Location = new System.Drawing.Point(133, 153);
            this.pushReserved6.Name = "pushReserved6";
            this.pushReserved6.Size = new System.Drawing.Size(124, 59);
            this.pushReserved6.TabIndex = 5;
            this.pushReserved6.TabStop = false;
            this.pushReserved6.Text = "Reserved 6";
            this.pushReserved6.UseVisualStyleBackColor = true;
            this.pushReserved6.Visible = false;
            // 
            // More
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.layControls);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "More";
            this.Text = "More Toolbert";
            this.layControls.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel layControls;
        private System.Windows.Forms.Button pushReserved4;
        private System.Windows.Forms.Button pushReserved3;
        private System.Windows.Forms.Button pushReserved2;
        private System.Windows.Forms.Button pushRegisteredOwner;
        private System.Windows.Forms.Button pushReserved5;
        private System.Windows.Forms.Button pushReserved6;
    }
}
