namespace Welvetro
{
    partial class frm_loading
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_loading));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.xx = new System.Windows.Forms.Label();
            this.one = new System.Windows.Forms.Panel();
            this.two = new System.Windows.Forms.Panel();
            this.three = new System.Windows.Forms.Panel();
            this.four = new System.Windows.Forms.Panel();
            this.five = new System.Windows.Forms.Panel();
            this.seven = new System.Windows.Forms.Panel();
            this.six = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xx
            // 
            this.xx.AutoSize = true;
            this.xx.Location = new System.Drawing.Point(402, 57);
            this.xx.Name = "xx";
            this.xx.Size = new System.Drawing.Size(0, 13);
            this.xx.TabIndex = 0;
            this.xx.Visible = false;
            // 
            // one
            // 
            this.one.BackColor = System.Drawing.Color.Red;
            this.one.Location = new System.Drawing.Point(205, 135);
            this.one.Name = "one";
            this.one.Size = new System.Drawing.Size(14, 14);
            this.one.TabIndex = 6;
            // 
            // two
            // 
            this.two.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.two.Location = new System.Drawing.Point(226, 135);
            this.two.Name = "two";
            this.two.Size = new System.Drawing.Size(14, 14);
            this.two.TabIndex = 7;
            // 
            // three
            // 
            this.three.BackColor = System.Drawing.Color.Yellow;
            this.three.Location = new System.Drawing.Point(247, 135);
            this.three.Name = "three";
            this.three.Size = new System.Drawing.Size(14, 14);
            this.three.TabIndex = 7;
            // 
            // four
            // 
            this.four.BackColor = System.Drawing.Color.Lime;
            this.four.Location = new System.Drawing.Point(268, 135);
            this.four.Name = "four";
            this.four.Size = new System.Drawing.Size(14, 14);
            this.four.TabIndex = 7;
            // 
            // five
            // 
            this.five.BackColor = System.Drawing.Color.Aqua;
            this.five.Location = new System.Drawing.Point(289, 135);
            this.five.Name = "five";
            this.five.Size = new System.Drawing.Size(14, 14);
            this.five.TabIndex = 7;
            // 
            // seven
            // 
            this.seven.BackColor = System.Drawing.Color.Fuchsia;
            this.seven.Location = new System.Drawing.Point(331, 135);
            this.seven.Name = "seven";
            this.seven.Size = new System.Drawing.Size(14, 14);
            this.seven.TabIndex = 8;
            // 
            // six
            // 
            this.six.BackColor = System.Drawing.Color.Blue;
            this.six.Location = new System.Drawing.Point(310, 135);
            this.six.Name = "six";
            this.six.Size = new System.Drawing.Size(14, 14);
            this.six.TabIndex = 9;
            // 
            // frm_loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BackgroundImage = global::Welvetro.Properties.Resources.loading;
            this.ClientSize = new System.Drawing.Size(516, 202);
            this.Controls.Add(this.seven);
            this.Controls.Add(this.five);
            this.Controls.Add(this.six);
            this.Controls.Add(this.four);
            this.Controls.Add(this.three);
            this.Controls.Add(this.two);
            this.Controls.Add(this.one);
            this.Controls.Add(this.xx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(516, 202);
            this.MinimumSize = new System.Drawing.Size(516, 202);
            this.Name = "frm_loading";
            this.Opacity = 0.7D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading...";
            this.TransparencyKey = System.Drawing.SystemColors.ActiveBorder;
            this.Load += new System.EventHandler(this.frm_loading_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frm_loading_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frm_loading_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frm_loading_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label xx;
        private System.Windows.Forms.Panel one;
        private System.Windows.Forms.Panel two;
        private System.Windows.Forms.Panel three;
        private System.Windows.Forms.Panel four;
        private System.Windows.Forms.Panel five;
        private System.Windows.Forms.Panel seven;
        private System.Windows.Forms.Panel six;
    }
}
