/*
 * A fixed 385x40 row control that shows a site name, a status word, and an ad name and time.
 * Callers push values through write-only properties. Setting Status chooses the status text and
 * shows or hides the ad name and time labels, clearing them whenever they are hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace vlc {
    public class ucAdgrid : UserControl {
        private int id;
        private int status;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pl0 = new System.Windows.Forms.Panel();
            this.lbT0 = new System.Windows.Forms.Label();
            this.lbN0 = new System.Windows.Forms.Label();
            this.lbG0 = new System.Windows.Forms.Label();
            this.lbA0 = new System.Windows.Forms.Label();
            this.lbP0 = new System.Windows.Forms.Label();
            this.pl0.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl0
            // 
            this.pl0.BackColor = System.Drawing.Color.Gold;
            this.pl0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl0.Controls.Add(this.lbT0);
            this.pl0.Controls.Add(this.lbN0);
            this.pl0.Controls.Add(this.lbG0);
            this.pl0.Controls.Add(this.lbA0);
            this.pl0.Controls.Add(this.lbP0);
            this.pl0.Location = new System.Drawing.Point(0, 0);
            this.pl0.Name = "pl0";
            this.pl0.Size = new System.Drawing.Size(385, 40);
            this.pl0.TabIndex = 160;
            // 
            // lbT0
            // 
            this.lbT0.AutoEllipsis = true;
            this.lbT0.BackColor = System.Drawing.Color.White;
            this.lbT0.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT0.Location = new System.Drawing.Point(80, 3);
            this.lbT0.Name = "lbT0";
            this.lbT0.Size = new System.Drawing.Size(155, 15);
            this.lbT0.TabIndex = 155;
            this.lbT0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbN0
            // 
            this.lbN0.AutoEllipsis = true;
            this.lbN0.BackColor = System.Drawing.Color.White;
            this.lbN0.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbN0.Location = new System.Drawing.Point(80, 21);
            this.lbN0.Name = "lbN0";
            this.lbN0.Size = new System.Drawing.Size(295, 15);
            this.lbN0.TabIndex = 158;
            this.lbN0.Text = "100\r\n200\r\n300";
            this.lbN0.Visible = false;
            // 
            // lbG0
            // 
            this.lbG0.BackColor = System.Drawing.Color.Transparent;
            this.lbG0.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbG0.ForeColor = System.Drawing.Color.DimGray;
            this.lbG0.Location = new System.Drawing.Point(0, -4);
            this.lbG0.Name = "lbG0";
            this.lbG0.Size = new System.Drawing.Size(79, 45);
            this.lbG0.TabIndex = 160;
            this.lbG0.Text = "adgrid";
            this.lbG0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbA0
            // 
            this.lbA0.BackColor = System.Drawing.Color.White;
            this.lbA0.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbA0.Location = new System.Drawing.Point(238, 3);
            this.lbA0.Name = "lbA0";
            this.lbA0.Size = new System.Drawing.Size(100, 15);
            this.lbA0.TabIndex = 159;
            this.lbA0.Text = "--";
            this.lbA0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbP0
            // 
            this.lbP0.BackColor = System.Drawing.Color.White;
            this.lbP0.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbP0.Location = new System.Drawing.Point(341, 3);
            this.lbP0.Name = "lbP0";
            this.lbP0.Size = new System.Drawing.Size(35, 15);
            this.lbP0.TabIndex = 156;
            this.lbP0.Text = "100";
            this.lbP0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbP0.Visible = false;
            // 
            // ucAdgrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pl0);
            this.Name = "ucAdgrid";
            this.Size = new System.Drawing.Size(385, 40);
            this.pl0.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public ucAdgrid() {
            InitializeComponent();
        }

        private void VisibleUpgrade(bool stat) {

        }

        public void ClearADZone() {
            lbN0.Text = "";
            lbP0.Text = "";
        }

        /// <summary>
        /// Hiding also empties both labels, so text from an earlier processing run is not shown
        /// again when the zone reappears.
        /// </summary>
        private void VisibleADZone(bool viz) {
            lbN0.Visible = viz;
            lbP0.Visible = viz;

            if(!viz) {
                ClearADZone();
            }
        }

        public string SiteName {
            set { lbT0.Text = value; }
        }

        /// <summary>
        /// Displayed as plain digits with no unit; for example, 45 becomes "45".
        /// </summary>
        public int Time {
            set { lbP0.Text = value.ToString(); }
        }

        public string ADName {
            set { lbN0.Text = value; }
        }

        /// <summary>
        /// Values -1, 1 and 3 hide and clear the ad zone, and only 2 shows it. Any other value
        /// leaves the previous text and visibility unchanged. For example, setting 2 and then 1
        /// empties both labels, so a later 2 shows blank labels until ADName and Time are set
        /// again.
        /// </summary>
        public int Status {
            set {
                status = value;

                if(status == -1) {
                    VisibleADZone(false);
                    lbA0.Text = "NOT ACTIVE";
                }

                if(status == 1) {
                    VisibleADZone(false);
                    lbA0.Text = "IDLE";
                }

                if(status == 3) {
                    VisibleADZone(false);
                    lbA0.Text = "FINISHING";
                }

                if(status == 2) {
                    VisibleADZone(true);
                    lbA0.Text = "PROCESSING";
                }
            }
        }

        /// <summary>
        /// Builds an address under StartURL, with the UserSigno value as the last path segment, and
        /// passes it to Process.Start, which opens it with the system's default handler.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e) {
            string url = Program.configurator.StartURL + string.Format("index.php/mship-info/{0}", Program.hp.UserSigno());
            System.Diagnostics.Process.Start(url);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pl0;
        private System.Windows.Forms.Label lbA0;
        private System.Windows.Forms.Label lbN0;
        private System.Windows.Forms.Label lbP0;
        private System.Windows.Forms.Label lbT0;
        private System.Windows.Forms.Label lbG0;
    }
}
