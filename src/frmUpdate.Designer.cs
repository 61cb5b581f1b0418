namespace vlc {
    partial class frmUpdate {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.btnOK = new System.Windows.Forms.Button();
            this.ll1 = new System.Windows.Forms.Label();
            this.ll2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.plConf = new System.Windows.Forms.Panel();
            this.lb1 = new System.Windows.Forms.Label();
            this.plConf.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightBlue;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(282, 115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(50, 50);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "Update";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ll1
            // 
            this.ll1.BackColor = System.Drawing.Color.LightBlue;
            this.ll1.Location = new System.Drawing.Point(45, 10);
            this.ll1.Name = "ll1";
            this.ll1.Size = new System.Drawing.Size(120, 20);
            this.ll1.TabIndex = 37;
            this.ll1.Text = "You have version:";
            this.ll1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ll2
            // 
            this.ll2.BackColor = System.Drawing.Color.LightBlue;
            this.ll2.Location = new System.Drawing.Point(45, 40);
            this.ll2.Name = "ll2";
            this.ll2.Size = new System.Drawing.Size(120, 20);
            this.ll2.TabIndex = 43;
            this.ll2.Text = "Found new version:";
            this.ll2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.LightBlue;
            this.textBox1.Location = new System.Drawing.Point(170, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(222, 20);
            this.textBox1.TabIndex = 50;
            this.textBox1.Text = "1.1.11.11111";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.LightBlue;
            this.textBox2.Location = new System.Drawing.Point(170, 40);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(222, 20);
            this.textBox2.TabIndex = 51;
            this.textBox2.Text = "1.1.11.11111";
            // 
            // plConf
            // 
            this.plConf.BackColor = System.Drawing.Color.Silver;
            this.plConf.Controls.Add(this.ll1);
            this.plConf.Controls.Add(this.textBox2);
            this.plConf.Controls.Add(this.ll2);
            this.plConf.Controls.Add(this.textBox1);
            this.plConf.Location = new System.Drawing.Point(6, 12);
            this.plConf.Name = "plConf";
            this.plConf.Size = new System.Drawing.Size(437, 73);
            this.plConf.TabIndex = 61;
            // 
            // lb1
            // 
            this.lb1.AutoEllipsis = true;
            this.lb1.BackColor = System.Drawing.Color.White;
            this.lb1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lb1.ForeColor = System.Drawing.Color.DarkOrchid;
            this.lb1.Location = new System.Drawing.Point(12, 108);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(425, 65);
            this.lb1.TabIndex = 153;
            this.lb1.Text = "For proper updating the program,\r\ncheck if the installation folder \r\nis writable!";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(449, 212);
            this.Controls.Add(this.plConf);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lb1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(465, 250);
            this.MinimumSize = new System.Drawing.Size(420, 165);
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updating to new version!";
            this.TopMost = true;
            this.plConf.ResumeLayout(false);
            this.plConf.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label ll1;
        private System.Windows.Forms.Label ll2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel plConf;
        private System.Windows.Forms.Label lb1;
    }
}
