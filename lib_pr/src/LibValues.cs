namespace lib_pr
{
    /// <summary>
    /// Touch-screen state shared by the bill forms and the tiles of lib_pr.
    /// </summary>
    public static class LibValues
    {
        /// <summary>
        /// Id of the item tile tapped last; the bill forms set it back to "0" once the tap is
        /// handled.
        /// </summary>
        public static string touch_item_id = "0";
    }
}
