namespace fireGTA {
    partial class frmEditList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditList));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.flwMain = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdBack = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.flwMain);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(745, 274);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            // 
            // flwMain
            // 
            this.flwMain.AutoScroll = true;
            this.flwMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flwMain.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flwMain.Location = new System.Drawing.Point(3, 16);
            this.flwMain.Name = "flwMain";
            this.flwMain.Size = new System.Drawing.Size(739, 255);
            this.flwMain.TabIndex = 1;
            this.flwMain.WrapContents = false;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new System.Drawing.Point(12, 280);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(101, 23);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "Add Address";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdBack
            // 
            this.cmdBack.Location = new System.Drawing.Point(226, 280);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(101, 23);
            this.cmdBack.TabIndex = 2;
            this.cmdBack.Text = "Back";
            this.cmdBack.UseVisualStyleBackColor = true;
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(119, 280);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(101, 23);
            this.cmdSave.TabIndex = 3;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // frmEditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.ClientSize = new System.Drawing.Size(745, 308);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdBack);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.grpMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEditList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit by List";
            this.Load += new System.EventHandler(this.frmEditList_Load);
            this.grpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.FlowLayoutPanel flwMain;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdBack;
        private System.Windows.Forms.Button cmdSave;
    }
}
