namespace fireGTA
{
    partial class frmShopSplash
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
            this.dtaShop = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdReturn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtaShop)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtaShop
            // 
            this.dtaShop.AllowUserToAddRows = false;
            this.dtaShop.AllowUserToDeleteRows = false;
            this.dtaShop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtaShop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtaShop.Location = new System.Drawing.Point(0, 0);
            this.dtaShop.Name = "dtaShop";
            this.dtaShop.ReadOnly = true;
            this.dtaShop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtaShop.Size = new System.Drawing.Size(400, 193);
            this.dtaShop.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdReturn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 193);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 38);
            this.panel1.TabIndex = 1;
            // 
            // cmdReturn
            // 
            this.cmdReturn.Location = new System.Drawing.Point(3, 3);
            this.cmdReturn.Name = "cmdReturn";
            this.cmdReturn.Size = new System.Drawing.Size(120, 23);
            this.cmdReturn.TabIndex = 0;
            this.cmdReturn.Text = "Return To Service";
            this.cmdReturn.UseVisualStyleBackColor = true;
            this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
            // 
            // frmShopSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 231);
            this.Controls.Add(this.dtaShop);
            this.Controls.Add(this.panel1);
            this.Name = "frmShopSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shop Mode";
            this.Load += new System.EventHandler(this.frmShopSplash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtaShop)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dtaShop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmdReturn;
    }
}
