using System;
using System.Windows.Forms;

namespace lib_pr
{
    /// <summary>
    /// Touch tile of one item group. A tap raises ButtonMouseDown with the group id in GID.
    /// </summary>
    public partial class small_uc_PG : UserControl
    {
        public string group_id = "0";

        public event EventHandler<ItemEventArgs> ButtonMouseDown;

        public class ItemEventArgs : EventArgs
        {
            public string GID { get; set; }
        }

        public small_uc_PG()
        {
            InitializeComponent();
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            if (ButtonMouseDown != null)
            {
                ButtonMouseDown(this, new ItemEventArgs { GID = group_id });
            }
        }
    }
}
