using System.Drawing;
using System.Drawing.Printing;

namespace lib_sales
{
    /// <summary>
    /// Line-print state of frm_Sales.Print and Special_print: the trimmed text of the exported
    /// bill, the font size from FontSize.dll and the PrintDocument. z (Print) and aa
    /// (Special_print) draw the whole text at the top-left corner of one page, as
    /// frm_EditSales.LinePrintState does.
    /// </summary>
    internal class p_s
    {
        internal string body2;
        internal int fontSize_;
        internal PrintDocument p;

        internal void z(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawString(body2, new Font("Verdana", (float)fontSize_), Brushes.Black, 0f, 0f);
        }

        internal void aa(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawString(body2, new Font("Verdana", (float)fontSize_), Brushes.Black, 0f, 0f);
        }
    }
}
