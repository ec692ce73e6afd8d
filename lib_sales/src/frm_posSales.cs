using System;

namespace lib_sales
{
    /// <summary>
    /// POS: New Sales (frm_Sales) opened in its touch mode (group and item tiles beside the grid),
    /// whatever the TUCHONSCREEN setting says.
    /// </summary>
    public class frm_posSales : frm_Sales
    {
        protected override void OnLoad(EventArgs e)
        {
            string touch = GenConfig.Config.TUCHONSCREEN;
            GenConfig.Config.TUCHONSCREEN = "1";
            try
            {
                base.OnLoad(e);
            }
            finally
            {
                GenConfig.Config.TUCHONSCREEN = touch;
            }
        }
    }
}
