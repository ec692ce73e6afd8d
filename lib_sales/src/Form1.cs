/*
 * Hosts one Crystal Reports viewer docked to fill a black window with a fixed starting size. This
 * form assigns no report itself, so the viewer shows whatever a caller hands it.
 */
namespace lib_sales
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.Windows.Forms;

    public class Form1 : Form
    {
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;

        public Form1()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose, not from
            // the finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.crystalReportViewer1 = new CrystalReportViewer();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new Size(0x11c, 0x106);
            this.crystalReportViewer1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x11c, 0x106);
            this.BackColor = System.Drawing.Color.Black;
            base.Controls.Add(this.crystalReportViewer1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "Form1";
            this.Text = "Form1";
            base.ResumeLayout(false);
        }
    }
}
