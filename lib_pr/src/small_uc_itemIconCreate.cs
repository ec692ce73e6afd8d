using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace lib_pr
{
    /// <summary>
    /// Touch tile of one item. A tap raises ButtonMouseDown with the item id in ITemID. With create
    /// set, a tap instead picks the picture shown for the item, kept as IMG/&lt;item_id&gt;.jpg
    /// under the working directory, where the bill forms read it.
    /// </summary>
    public partial class small_uc_itemIconCreate : UserControl
    {
        public string item_id = "0";
        public bool create = false;

        public event EventHandler<ItemEventArgs> ButtonMouseDown;

        public class ItemEventArgs : EventArgs
        {
            public string ITemID { get; set; }
        }

        public small_uc_itemIconCreate()
        {
            InitializeComponent();
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            if (create)
            {
                set_image();
                return;
            }
            LibValues.touch_item_id = item_id;
            if (ButtonMouseDown != null)
            {
                ButtonMouseDown(this, new ItemEventArgs { ITemID = item_id });
            }
        }

        private void set_image()
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string dir = Directory.GetCurrentDirectory() + "/IMG/";
                    Directory.CreateDirectory(dir);
                    // The tile's old picture may hold the file open, so it is released first.
                    if (button1.BackgroundImage != null)
                    {
                        button1.BackgroundImage.Dispose();
                        button1.BackgroundImage = null;
                    }
                    using (Image img = Image.FromFile(dlg.FileName))
                    {
                        img.Save(dir + item_id + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    using (Image img = Image.FromFile(dir + item_id + ".jpg"))
                    {
                        button1.BackgroundImage = new Bitmap(img);
                    }
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
    }
}
