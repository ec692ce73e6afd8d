namespace Addon
{
    /// <summary>
    /// Licence of the Service add-on: a vendor-signed code (as FindApplication.Join checks it) kept as
    /// the company setting ADDON_SERVICE. Without it the Service menu stays hidden.
    /// </summary>
    public static class Service
    {
        private const string Setting = "ADDON_SERVICE";

        public static bool verify()
        {
            return FindApplication.Join.Valid(Setting, FindApplication.Join.Stored(Setting));
        }

        /// <summary>Asks for the add-on's code unless it is registered already.</summary>
        public static void tryRegister()
        {
            if (verify())
            {
                GenConfig.MyMessageBox.ShowMessage("Service Add-on Already Registered", "");
                return;
            }
            new FindApplication.frm_Activate(Setting, "Register Add-on : Service").ShowDialog();
        }
    }
}
