namespace fireGTA
{
    partial class Form1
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("ACTIVE FIRE CALLS");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tmrRandEvent = new System.Windows.Forms.Timer(this.components);
            this.cmdForceEmer = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdDismiss = new System.Windows.Forms.Button();
            this.cmdTmrCh = new System.Windows.Forms.Button();
            this.cmdViewCalls = new System.Windows.Forms.Button();
            this.cmdEngines = new System.Windows.Forms.Button();
            this.cmdUpdate = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.cmdCustom = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdShop = new System.Windows.Forms.Button();
            this.lblEditLabel = new System.Windows.Forms.Label();
            this.ctxEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editAddressesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editIntersectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEmergenciesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdReset = new System.Windows.Forms.Button();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tmrTime = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.ctxEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.treeView1.Location = new System.Drawing.Point(964, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "nodMain";
            treeNode1.Text = "ACTIVE FIRE CALLS";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView1.Size = new System.Drawing.Size(179, 623);
            this.treeView1.TabIndex = 1;
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // tmrRandEvent
            // 
            this.tmrRandEvent.Enabled = true;
            this.tmrRandEvent.Interval = 420000;
            this.tmrRandEvent.Tick += new System.EventHandler(this.tmrRandEvent_Tick);
            // 
            // cmdForceEmer
            // 
            this.cmdForceEmer.Location = new System.Drawing.Point(11, 37);
            this.cmdForceEmer.Name = "cmdForceEmer";
            this.cmdForceEmer.Size = new System.Drawing.Size(75, 38);
            this.cmdForceEmer.TabIndex = 0;
            this.cmdForceEmer.Text = "Force Emergency";
            this.cmdForceEmer.UseVisualStyleBackColor = true;
            this.cmdForceEmer.Click += new System.EventHandler(this.cmdForceEmer_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Other Options";
            // 
            // cmdDismiss
            // 
            this.cmdDismiss.Location = new System.Drawing.Point(11, 125);
            this.cmdDismiss.Name = "cmdDismiss";
            this.cmdDismiss.Size = new System.Drawing.Size(75, 38);
            this.cmdDismiss.TabIndex = 2;
            this.cmdDismiss.Text = "Dismiss Calls";
            this.cmdDismiss.UseVisualStyleBackColor = true;
            this.cmdDismiss.Click += new System.EventHandler(this.cmdDismiss_Click);
            // 
            // cmdTmrCh
            // 
            this.cmdTmrCh.Location = new System.Drawing.Point(11, 169);
            this.cmdTmrCh.Name = "cmdTmrCh";
            this.cmdTmrCh.Size = new System.Drawing.Size(75, 38);
            this.cmdTmrCh.TabIndex = 3;
            this.cmdTmrCh.Text = "Turn Event Timer Off";
            this.cmdTmrCh.UseVisualStyleBackColor = true;
            this.cmdTmrCh.Click += new System.EventHandler(this.cmdTmrCh_Click);
            // 
            // cmdViewCalls
            // 
            this.cmdViewCalls.Location = new System.Drawing.Point(11, 213);
            this.cmdViewCalls.Name = "cmdViewCalls";
            this.cmdViewCalls.Size = new System.Drawing.Size(75, 38);
            this.cmdViewCalls.TabIndex = 4;
            this.cmdViewCalls.Text = "View Call Records";
            this.cmdViewCalls.UseVisualStyleBackColor = true;
            this.cmdViewCalls.Click += new System.EventHandler(this.cmdViewCalls_Click);
            // 
            // cmdEngines
            // 
            this.cmdEngines.Location = new System.Drawing.Point(11, 257);
            this.cmdEngines.Name = "cmdEngines";
            this.cmdEngines.Size = new System.Drawing.Size(75, 38);
            this.cmdEngines.TabIndex = 5;
            this.cmdEngines.Text = "Fire Engines";
            this.cmdEngines.UseVisualStyleBackColor = true;
            this.cmdEngines.Click += new System.EventHandler(this.cmdEngines_Click);
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Location = new System.Drawing.Point(11, 345);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(75, 38);
            this.cmdUpdate.TabIndex = 7;
            this.cmdUpdate.Text = "Update Program";
            this.cmdUpdate.UseVisualStyleBackColor = true;
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new System.Drawing.Point(10, 389);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(75, 38);
            this.cmdExit.TabIndex = 8;
            this.cmdExit.Text = "Exit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdCustom
            // 
            this.cmdCustom.Location = new System.Drawing.Point(11, 81);
            this.cmdCustom.Name = "cmdCustom";
            this.cmdCustom.Size = new System.Drawing.Size(75, 38);
            this.cmdCustom.TabIndex = 10;
            this.cmdCustom.Text = "Custom Emergency";
            this.cmdCustom.UseVisualStyleBackColor = true;
            this.cmdCustom.Click += new System.EventHandler(this.cmdCustom_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdShop);
            this.panel1.Controls.Add(this.lblEditLabel);
            this.panel1.Controls.Add(this.cmdReset);
            this.panel1.Controls.Add(this.txtDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmdCustom);
            this.panel1.Controls.Add(this.cmdExit);
            this.panel1.Controls.Add(this.cmdUpdate);
            this.panel1.Controls.Add(this.cmdEngines);
            this.panel1.Controls.Add(this.cmdViewCalls);
            this.panel1.Controls.Add(this.cmdTmrCh);
            this.panel1.Controls.Add(this.cmdDismiss);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmdForceEmer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 623);
            this.panel1.TabIndex = 3;
            // 
            // cmdShop
            // 
            this.cmdShop.Location = new System.Drawing.Point(10, 433);
            this.cmdShop.Name = "cmdShop";
            this.cmdShop.Size = new System.Drawing.Size(75, 38);
            this.cmdShop.TabIndex = 15;
            this.cmdShop.Text = "Enter Shop Mode";
            this.cmdShop.UseVisualStyleBackColor = true;
            this.cmdShop.Click += new System.EventHandler(this.cmdShop_Click);
            // 
            // lblEditLabel
            // 
            this.lblEditLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEditLabel.ContextMenuStrip = this.ctxEdit;
            this.lblEditLabel.Location = new System.Drawing.Point(13, 513);
            this.lblEditLabel.Name = "lblEditLabel";
            this.lblEditLabel.Size = new System.Drawing.Size(76, 38);
            this.lblEditLabel.TabIndex = 14;
            this.lblEditLabel.Text = "Right Click Here To Edit";
            this.lblEditLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctxEdit
            // 
            this.ctxEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editAddressesToolStripMenuItem,
            this.editIntersectionsToolStripMenuItem,
            this.editEmergenciesToolStripMenuItem});
            this.ctxEdit.Name = "ctxEdit";
            this.ctxEdit.Size = new System.Drawing.Size(165, 70);
            // 
            // editAddressesToolStripMenuItem
            // 
            this.editAddressesToolStripMenuItem.Name = "editAddressesToolStripMenuItem";
            this.editAddressesToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editAddressesToolStripMenuItem.Text = "Edit Addresses";
            this.editAddressesToolStripMenuItem.Click += new System.EventHandler(this.editAddressesToolStripMenuItem_Click);
            // 
            // editIntersectionsToolStripMenuItem
            // 
            this.editIntersectionsToolStripMenuItem.Name = "editIntersectionsToolStripMenuItem";
            this.editIntersectionsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editIntersectionsToolStripMenuItem.Text = "Edit Intersections";
            this.editIntersectionsToolStripMenuItem.Click += new System.EventHandler(this.editIntersectionsToolStripMenuItem_Click);
            // 
            // editEmergenciesToolStripMenuItem
            // 
            this.editEmergenciesToolStripMenuItem.Name = "editEmergenciesToolStripMenuItem";
            this.editEmergenciesToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editEmergenciesToolStripMenuItem.Text = "Edit Emergencies";
            this.editEmergenciesToolStripMenuItem.Click += new System.EventHandler(this.editEmergenciesToolStripMenuItem_Click);
            // 
            // cmdReset
            // 
            this.cmdReset.Location = new System.Drawing.Point(11, 301);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(75, 38);
            this.cmdReset.TabIndex = 13;
            this.cmdReset.Text = "Reset Entire Database";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(14, 490);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(81, 20);
            this.txtDate.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 474);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Time:";
            // 
            // tmrTime
            // 
            this.tmrTime.Enabled = true;
            this.tmrTime.Interval = 1000;
            this.tmrTime.Tick += new System.EventHandler(this.tmrTime_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 623);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ctxEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button cmdForceEmer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdDismiss;
        private System.Windows.Forms.Button cmdTmrCh;
        private System.Windows.Forms.Button cmdViewCalls;
        private System.Windows.Forms.Button cmdEngines;
        private System.Windows.Forms.Button cmdUpdate;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button cmdCustom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer tmrTime;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Label lblEditLabel;
        private System.Windows.Forms.ContextMenuStrip ctxEdit;
        private System.Windows.Forms.ToolStripMenuItem editAddressesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editIntersectionsToolStripMenuItem;
        public System.Windows.Forms.Timer tmrRandEvent;
        private System.Windows.Forms.ToolStripMenuItem editEmergenciesToolStripMenuItem;
        private System.Windows.Forms.Button cmdShop;
    }
}
