using System;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace GenConfig
{
    /// <summary>
    /// Null-safe conversions and money formatting used by every form. The name matches the
    /// alias <c>using Math = GenConfig.Math;</c> in the forms.
    /// </summary>
    public static class Math
    {
        private static bool TryNumber(object value, out double d)
        {
            d = 0;
            if (value == null || value is DBNull)
                return false;
            if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool) && !(value is char))
            {
                try { d = Convert.ToDouble(value, CultureInfo.InvariantCulture); return true; }
                catch { return false; }
            }
            string s = value.ToString().Trim();
            if (s.Length == 0)
                return false;
            return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>The value as a float; 0 when it is empty or not a number.</summary>
        public static float RetrunFloat(object value)
        {
            double d;
            return TryNumber(value, out d) ? (float)d : 0f;
        }

        /// <summary>The value as an int; 0 when it is empty or not a number.</summary>
        public static int RetrunInt(string value)
        {
            int i;
            if (value != null && int.TryParse(value.Trim(), out i))
                return i;
            double d;
            return TryNumber(value, out d) ? (int)d : 0;
        }

        private static bool TryDecimal(object value, out decimal m)
        {
            string s = Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out m) || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out m);
        }

        /// <summary>The value as a decimal, exact for money of any size; 0 when it is empty or not a number.</summary>
        public static decimal RetrunDecimal(object value)
        {
            decimal m;
            double d;
            return TryNumber(value, out d) && TryDecimal(value, out m) ? m : 0m;
        }

        /// <summary>The value as number text for the database; "0" when empty or not a number.</summary>
        public static string RetrunStingInt(object value)
        {
            double d;
            if (!TryNumber(value, out d))
                return "0";
            // Through decimal where it can hold the number, so a long id (a tax group's) stays exact.
            decimal m;
            if (TryDecimal(value, out m))
                return m.ToString("0.############################", CultureInfo.InvariantCulture);
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The value as text; "" for null or DBNull.</summary>
        public static string RetrunStingString(object value)
        {
            if (value == null || value is DBNull)
                return "";
            return value.ToString();
        }

        /// <summary>The value as a date; today when it is empty or not a date.</summary>
        public static DateTime RetrunDate(object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            DateTime dt;
            if (value != null && !(value is DBNull) && DateTime.TryParse(value.ToString(), out dt))
                return dt;
            return DateTime.Now;
        }

        /// <summary>A money amount rounded to two decimals, e.g. "84.75".</summary>
        public static string Ruppes(object value)
        {
            double d;
            TryNumber(value, out d);
            return System.Math.Round(d, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Draws the QR code of the amount into qr.png in the report data folder, where the
        /// bill template shows it.
        /// </summary>
        public static void RenderQrCode(string amountText)
        {
            try
            {
                QrImage.Write(amountText ?? "", Path.Combine(Config.TempFolder, "qr.png"));
            }
            catch { }
        }
    }
}
