using System;
using System.Windows.Forms;

namespace Welvetro
{
    static class Program
    {
        /// <summary>
        /// The splash hides itself and opens the login modally, so its ShowDialog returns once the
        /// login has closed. Only a successful login sets Config.Display; after Exit on the login
        /// the program ends here.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new frm_loading().ShowDialog();
            if (GenConfig.Config.Display != "")
                Application.Run(new frm_main());
        }
    }
}
