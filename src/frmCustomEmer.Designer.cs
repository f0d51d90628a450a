namespace fireGTA
{
    partial class frmCustomEmer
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVehicles = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVictims = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBat = new System.Windows.Forms.TextBox();
            this.cmdDispatch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Type:";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(120, 6);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(150, 20);
            this.txtType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Location:";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(120, 32);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(150, 20);
            this.txtLocation.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "# of Vehicles:";
            // 
            // txtVehicles
            // 
            this.txtVehicles.Location = new System.Drawing.Point(120, 58);
            this.txtVehicles.Name = "txtVehicles";
            this.txtVehicles.Size = new System.Drawing.Size(150, 20);
            this.txtVehicles.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 87);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "# of Victims:";
            // 
            // txtVictims
            // 
            this.txtVictims.Location = new System.Drawing.Point(120, 84);
            this.txtVictims.Name = "txtVictims";
            this.txtVictims.Size = new System.Drawing.Size(150, 20);
            this.txtVictims.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 113);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Requested Battalion:";
            // 
            // txtBat
            // 
            this.txtBat.Location = new System.Drawing.Point(120, 110);
            this.txtBat.Name = "txtBat";
            this.txtBat.Size = new System.Drawing.Size(150, 20);
            this.txtBat.TabIndex = 9;
            // 
            // cmdDispatch
            // 
            this.cmdDispatch.Location = new System.Drawing.Point(180, 136);
            this.cmdDispatch.Name = "cmdDispatch";
            this.cmdDispatch.Size = new System.Drawing.Size(90, 23);
            this.cmdDispatch.TabIndex = 10;
            this.cmdDispatch.Text = "Dispatch";
            this.cmdDispatch.UseVisualStyleBackColor = true;
            this.cmdDispatch.Click += new System.EventHandler(this.cmdDispatch_Click);
            // 
            // frmCustomEmer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 171);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtVehicles);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtVictims);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBat);
            this.Controls.Add(this.cmdDispatch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCustomEmer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Emergency";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVehicles;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtVictims;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBat;
        private System.Windows.Forms.Button cmdDispatch;
    }
}
