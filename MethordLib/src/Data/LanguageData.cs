/*
 * Holds one text entry by ID with its wording in five languages, as one string property per
 * language.
 */
namespace MethordLib.Data
{
    public class LanguageData
    {
        public string ID { get; set; }
        public string English { get; set; }
        public string Malayalam { get; set; }
        public string Hindi { get; set; }
        public string Tamil { get; set; }
        public string Arabic { get; set; }
    }
}
