/*
 * Shows a borderless splash window that plays a colored-square animation, then hides itself, loads
 * the interface language and opens the login dialog. Load sends a welcome message and starts
 * LED.exe, ignoring any failure of either, then hides the seven panels and seeds the hidden label
 * xx with one character. The timer (set in the designer to 50 ms) uses that label's text length as
 * a tick counter to choose which panel to toggle. Mouse down, move and up share mouseDown and
 * lastLocation so the window can be dragged by its body.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Welvetro
{
    public partial class frm_loading : Form
    {
        
        public frm_loading()
        {
            InitializeComponent();
        }

        private void frm_loading_Load(object sender, EventArgs e)
        {
            try {
                // Errors are swallowed so that a failing message call or a missing LED program
                // never stops the splash.
                GenConfig.Config.Show_second_message(" ****WELCOME***** ","     WELVETRO    ");
            }
            catch {
            }
            try
            {
                System.Diagnostics.Process.Start("LED.exe");
            }
            catch
            { 
            }
            // Starts from all panels hidden. The length of xx is the tick counter, and starting it
            // at 1 makes the first tick toggle panel one.
            hideAll();
            xx.Text = "A";
        }
        private void increment()
        {
            xx.Text += "A";
        }
        /// <summary>
        /// True only between MouseDown and MouseUp. lastLocation holds the press point in client
        /// coordinates.
        /// </summary>
        bool mouseDown = false;
        Point lastLocation;
        private void frm_loading_MouseDown(object sender,
            System.Windows.Forms.MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void frm_loading_MouseMove(object sender,
            System.Windows.Forms.MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Moves the form by the cursor's offset from the press point. For example, pressed
                // at (10,10) with the cursor now at (15,12), the form shifts by (5,2).
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X,
                    (this.Location.Y - lastLocation.Y) + e.Y);

                this.Update();
            }
        }

        private void frm_loading_MouseUp(object sender,
            System.Windows.Forms.MouseEventArgs e)
        {
            mouseDown = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs while the length is 1 to 40, which is 40 ticks. Length mod 8 picks the panel: 1
            // to 7 toggle one to seven, and 0 toggles none. Each panel flips five times (panel one
            // at 1, 9, 17, 25 and 33), so all seven end visible.
            if (xx.Text.Length <= 40)
            {
                if (xx.Text.Length % 8 == 1)
                {
                    if (one.Visible)
                    {
                        one.Visible = false;
                    }
                    else
                    {
                        one.Visible = true;
                    }
                }
                else if (xx.Text.Length % 8 == 2)
                {
                    if (two.Visible)
                    {
                        two.Visible = false;
                    }
                    else
                    {
                        two.Visible = true;
                    }
                }
                else if (xx.Text.Length % 8 == 3)
                {
                    if (three.Visible)
                    {
                        three.Visible = false;
                    }
                    else
                    {
                        three.Visible = true;
                    }
                }
                else if (xx.Text.Length % 8 == 4)
                {
                    if (four.Visible)
                    {
                        four.Visible = false;
                    }
                    else
                    {
                        four.Visible = true;
                    }
                }
                else if (xx.Text.Length % 8 == 5)
                {
                    if (five.Visible)
                    {
                        five.Visible = false;
                    }
                    else
                    {
                        five.Visible = true;
                    }
                }
                else if (xx.Text.Length % 8 == 6)
                {
                    if (six.Visible)
                    {
                        six.Visible = false;
                    }
                    else
                    {
                        six.Visible = true;
                    }
                }
                else if (xx.Text.Length % 8 == 7)
                {
                    if (seven.Visible)
                    {
                        seven.Visible = false;
                    }
                    else
                    {
                        seven.Visible = true;
                    }
                }
                increment();
            }
            else
            {
                // The timer is disabled before ShowDialog, which blocks inside this handler until
                // the login form closes, so no further tick re-enters.
                timer1.Enabled = false;
                this.Hide();

                load_language();
                frm_login2 l = new frm_login2();
                l.ShowDialog();
            }
        
        }
        private void load_language()
        {
            try
            {
                // If lang.in cannot be read, the previous language value is kept.
                GenConfig.Language.language = System.IO.File.ReadAllText("lang.in");
            }
            catch { }
            // Only a setting other than "English" loads the language table and applies it.
            if (GenConfig.Language.language != "English")
            {
                DataTable dt = MethordLib.Method.Language.GetLanguage();
                GenConfig.Load_language.load_All(dt);
            }
        }
        private void hideAll() { 
        one.Visible = false;
        two.Visible = false;
        three.Visible = false;
        four.Visible = false;
        five.Visible = false;
        six.Visible = false;
        seven.Visible = false;
        }
    }
}
