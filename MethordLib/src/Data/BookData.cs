/*
 * Holds one book record for a company: identifiers, title, status text and its creation timestamp.
 */
using System;

namespace MethordLib.Data
{
    public class BookData
    {
        public string company_id { get; set; }
        public string book_id { get; set; }
        public string book_title { get; set; }
        public string status { get; set; }
        public DateTime date_of_creation { get; set; }
    }
}
