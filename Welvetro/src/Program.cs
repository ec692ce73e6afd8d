using System;

namespace Welvetro
{
    static class Program
    {
        /// <summary>
        /// The splash hides itself and opens the login modally, so its ShowDialog returns once the
        /// login has closed. Only a successful login sets Config.Display; after Exit on the login
        /// the program ends here. The main window runs modally too: when the activation check
        /// closes it inside Load, Mono's Application.Run would still try to show the disposed form.
        /// Disposing it at the end lets go of the dialogs it owned before their finalizers run.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new frm_loading().ShowDialog();
            if (GenConfig.Config.Display != "")
                using (frm_main main = new frm_main())
                    main.ShowDialog();
        }
    }
}
