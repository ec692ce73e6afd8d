using System;
using System.Text;

namespace GenConfig
{
    /// <summary>
    /// The encoding in which user names and passwords are stored and compared. Codo encodes,
    /// Codox undoes it. The key's characters (in any order) pick the byte mask, so the login's
    /// keys "1+1=1" and "1=1+1" are the same key.
    /// </summary>
    public static class RPY
    {
        private static int Seed(string key)
        {
            int s = 0;
            foreach (char c in key ?? "")
                s += c;
            return s;
        }

        /// <summary>Encodes text as upper-case hexadecimal; the same text always gives the same code.</summary>
        public static string Codo(string plain, string key)
        {
            byte[] b = Encoding.UTF8.GetBytes(plain ?? "");
            int seed = Seed(key);
            StringBuilder sb = new StringBuilder(b.Length * 2);
            for (int i = 0; i < b.Length; i++)
                sb.Append(((byte)(b[i] ^ ((seed + i * 31) & 0xFF))).ToString("X2"));
            return sb.ToString();
        }

        /// <summary>Decodes what Codo encoded.</summary>
        public static string Codox(string encoded, string key)
        {
            encoded = encoded ?? "";
            int seed = Seed(key);
            byte[] b = new byte[encoded.Length / 2];
            for (int i = 0; i < b.Length; i++)
                b[i] = (byte)(Convert.ToByte(encoded.Substring(i * 2, 2), 16) ^ ((seed + i * 31) & 0xFF));
            return Encoding.UTF8.GetString(b);
        }
    }
}
