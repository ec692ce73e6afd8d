/*
 * Holds five strings, dates included, so date text keeps whatever format its writer used.
 */
namespace MethordLib.Data
{
    public class ValidityData
    {
        public string code { get; set; }
        public string date  { get; set; }
        public string ActivationCode { get; set; }
        public string keyCode { get; set; }
        public string lastDate { get; set; }

    }
}
