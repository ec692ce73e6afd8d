using System.Collections.Generic;
using System.Data;

namespace GenConfig
{
    /// <summary>The UI language and the fixed UI strings / user-type names.</summary>
    public static class Language
    {
        /// <summary>Name of the UI language: "English" or a column of the language table.</summary>
        public static string language = "English";
        public static string welcome = "Welcome";
        public static string Welvetro = "Welvetro";
        // user_info.user_type values of the three roles.
        public static string useradmin = "admin";
        public static string useradministrator = "Administrator";
        public static string userguest = "Guest";
    }

    /// <summary>The loaded translations, keyed by the English text.</summary>
    public static class Load_language
    {
        private static Dictionary<string, string> words = new Dictionary<string, string>();

        /// <summary>Keeps the translations of Language.language from the language table.</summary>
        public static void load_All(DataTable translations)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // lang.in may end with a line break.
            string column = (Language.language ?? "").Trim();
            if (translations != null && translations.Columns.Contains("English") && translations.Columns.Contains(column))
            {
                foreach (DataRow row in translations.Rows)
                {
                    string en = row["English"].ToString();
                    string tr = row[column].ToString();
                    if (en.Length > 0 && tr.Length > 0)
                        d[en] = tr;
                }
            }
            words = d;
        }

        /// <summary>The translation of a word, or the word itself when there is none.</summary>
        public static string getWord(string englishText)
        {
            string tr;
            if (englishText != null && (Language.language ?? "").Trim() != "English" && words.TryGetValue(englishText, out tr))
                return tr;
            return englishText;
        }
    }
}
