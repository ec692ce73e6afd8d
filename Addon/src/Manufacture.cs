namespace Addon
{
    /// <summary>
    /// Licence of the Production (manufacture) add-on: a vendor-signed code (as FindApplication.Join
    /// checks it) kept as the company setting ADDON_MANUFACTURE.
    /// </summary>
    public static class Manufacture
    {
        private const string Setting = "ADDON_MANUFACTURE";

        public static bool verify()
        {
            return FindApplication.Join.Valid(Setting, FindApplication.Join.Stored(Setting));
        }

        /// <summary>Asks for the add-on's code unless it is registered already.</summary>
        public static void tryRegister()
        {
            if (verify())
            {
                GenConfig.MyMessageBox.ShowMessage("Production Add-on Already Registered", "");
                return;
            }
            new FindApplication.frm_Activate(Setting, "Register Add-on : Production").ShowDialog();
        }
    }
}
