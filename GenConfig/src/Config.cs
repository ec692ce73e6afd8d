/*
 * Holds the process-wide session values and feature settings as static strings, with helpers used
 * by every form. genID and GetHexa both draw from NextTicks, which shares the single counter
 * lastId, so ids and batch codes come from one increasing sequence. write_Tables passes each table
 * through write_File into TempFolder, and TempFolder creates that folder when it is first needed.
 * Error, showWinKeyBoard and Show_second_message catch every exception, so the caller is never
 * interrupted by a failed log, keyboard or display.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace GenConfig
{
    /// <summary>
    /// Session values set at login, the settings frm_login2 loads from the company's config rows,
    /// and the small services every form calls.
    /// </summary>
    public static class Config
    {
        // Session values (frm_login2).
        public static string comp_id = "";
        public static string user_id = "";
        public static string user_type = "";
        public static string username = "";
        public static string book_no = "";
        public static string Display = "";

        // Read but never set by the program: fixed here.
        public static string VERTION = "1.0";
        // am_id of the Cash and Bank groups of the account master (first data).
        public static string cashAccountID = "1";
        public static string BankAccountID = "2";

        // Settings (config table, loaded at login; "" keeps a feature off / the designer state).
        public static string ADVANCEDPURCHASE = "";
        public static string ALLACCOUNTS = "";
        public static string AUTOBACKUP = "";
        public static string AUTODAYRESET = "";
        public static string AUTOPRINT = "";
        public static string AutoBatching = "";
        public static string BARCODEFOCUS = "";
        public static string BATCH = "";
        public static string BATCHSTOCK = "";
        public static string BCPB = "";
        public static string BCPE = "";
        public static string BCQB = "";
        public static string BCQDB = "";
        public static string BCQDE = "";
        public static string BCQE = "";
        public static string BCRB = "";
        public static string BCRDB = "";
        public static string BCRDE = "";
        public static string BCRE = "";
        public static string BCTABCOUNT = "";
        public static string BackupLocation = "";
        public static string CESS = "";
        public static string CESSDEDUCTION = "";
        public static string CODE = "";
        public static string CUSTOMERGROUP = "";
        public static string CUSTOMEROUTSTANDING = "";
        public static string DATE = "";
        public static string DATENAME = "";
        /// <summary>
        /// This one starts as "1" rather than "", so its default differs from the settings around
        /// it until the config rows replace it.
        /// </summary>
        public static string DATEONLYSEARCH = "1";
        public static string DATEPICKER = "";
        public static string DEALERNONZERORATE = "";
        public static string DIGIT4 = "";
        public static string DIGITALLINEPRINT = "";
        public static string DISABLERATEEDIT = "";
        public static string DISABLEREADONLY = "";
        public static string DUPLICATE = "";
        public static string EDITDATE = "";
        public static string ESTDUPLICATE = "";
        public static string ESTHIDEMRP = "";
        public static string ESTHIDERATE = "";
        public static string ESTHIDEREMARK = "";
        public static string ESTHIDESL = "";
        public static string ESTHIDESLNOS = "";
        public static string ESTHIDETAX = "";
        public static string ESTIMATE2AUTORATE = "";
        public static string ESTIMATEAUTORATE = "";
        public static string ESTMINTAB = "";
        public static string ESTMRP2RATE = "";
        public static string ESTNEXTLINE = "";
        public static string ESTRATETAXNAME = "";
        public static string EXPENCEBYDEALER = "";
        public static string EXPIRE = "";
        public static string FIXEDSALES = "";
        public static string FIXEDSALESCOUNT = "";
        public static string FREE = "";
        public static string FULLSCREENSALES = "";
        public static string HIDERATE = "";
        public static string HIDESL = "";
        public static string HIDESTOCKBALANCE = "";
        public static string HIDETAXPER = "";
        public static string IMAGE = "";
        public static string INTRACESS = "";
        public static string INVALIDSTOCK = "";
        public static string ITEMDISC = "";
        public static string ITEMDISC2 = "";
        public static string ITEMFONTCOLOR = "";
        public static string ITEMFONTSIZE = "";
        public static string ITEMUPDATE = "";
        public static string LARGEFONT = "";
        public static string LASTEST = "";
        public static string LASTMRP = "";
        public static string LASTSR = "";
        public static string LEDDISPITEM = "";
        public static string LNVISIBLE = "";
        public static string LinePrinter = "";
        public static string MINITAB = "";
        public static string MINRATENAME = "";
        public static string MINWITHEST = "";
        public static string MINWITHOUTEST = "";
        public static string MRP = "";
        public static string MRPCHECK = "";
        public static string MRPDiscount = "";
        public static string MRPDiscountPer = "";
        public static string MRPNAME = "";
        public static string MRPSPECIALPER = "";
        public static string MRWITH = "";
        public static string MRWITHOUT = "";
        /// <summary>
        /// This starts as "0", not "", so a check against "" treats it as set before the config
        /// rows are loaded.
        /// </summary>
        public static string MULTIWINDOW = "0";
        public static string NEXTCUSTOMER = "";
        public static string NEXTTOLINE = "";
        public static string NOGSTIN = "";
        public static string NOROUNDOFF = "";
        public static string ONSCREENNOIMAGE = "";
        public static string OUTERUNIT = "";
        public static string PARTIALPAYMENT = "";
        public static string PASSWORD = "";
        public static string PAYMENT = "";
        public static string PRVISIBLEBDATE = "";
        public static string PRVISIBLEDISAMOUNT = "";
        public static string PRVISIBLEDISCPER = "";
        public static string PRVISIBLEDISCRIPTION = "";
        public static string PRVISIBLEEMDATE = "";
        public static string PRVISIBLEMDATE = "";
        public static string PRVISIBLEPK = "";
        public static string PRVISIBLEREMARK = "";
        public static string PRVISIBLESRPERCENTAGE = "";
        public static string PRVISIBLESRWITHOUT = "";
        public static string PURCHSEONSALES = "";
        public static string PUREST = "";
        public static string Profit = "";
        public static string QTYTOBARCODE = "";
        public static string RATE1 = "";
        public static string RATE1CHECK = "";
        public static string RATE1NAME = "";
        public static string RATE1TOMRP = "";
        public static string RATE3UPDATEWITHPURCHASE = "";
        public static string RATETAXNAME = "";
        public static string REMARK = "";
        public static string REMARKNAME = "";
        public static string REMARKSELECT = "";
        public static string REMARKWINDOW = "";
        public static string ROUNDOFF = "";
        public static string SECONDBILL = "";
        public static string SIMPLESEARCH = "";
        public static string SL = "";
        public static string SLOWCONFIG = "";
        public static string SMALLGROUP = "";
        public static string SOFTKEYBOARD = "";
        public static string SOFTKEYPAD = "";
        public static string SPECIALBARCODE = "";
        public static string STOCK = "";
        public static string SalesDiscount = "";
        public static string SalesDiscountPer = "";
        public static string Search = "";
        public static string TAXNO = "";
        public static string TAXSUMMERY = "";
        public static string TEXTFONTSIZE = "";
        public static string TOKEN = "";
        public static string TRADEDISCOUNT = "";
        public static string TUCHCUSTOMER = "";
        public static string TUCHONSCREEN = "";
        public static string USERNAME = "";
        public static string WINDOWSKEYBOARD = "";
        public static string ZEROAMOUNT = "";

        /// <summary>
        /// The last number NextTicks handed out, shared by genID and GetHexa, so no two calls in
        /// this process get the same value.
        /// </summary>
        private static long lastId;

        /// <summary>Reports an error: logs it to the error log and shows it. Never throws.</summary>
        public static void Error(string formTitle, string message)
        {
            // The log write and the message box are in separate try blocks, so a failed database
            // write still lets the user see the message.
            try
            {
                // genID gives the error log row its key.
                MethordLib.Method.SpecialMethod.InsertErrorLog(comp_id, genID(), formTitle, message);
            }
            catch { }
            try
            {
                MyMessageBox.ShowMessage(message, "error");
            }
            catch { }
        }

        /// <summary>A new unique key (digits, 18 characters) on every call.</summary>
        public static string genID()
        {
            // The decimal text of the NextTicks value, so ids issued later compare greater when
            // read as numbers.
            return NextTicks().ToString();
        }

        /// <summary>A new unique batch code (hexadecimal).</summary>
        public static string GetHexa()
        {
            // The same sequence as genID written in upper-case hexadecimal with no prefix, so a
            // batch code never repeats an id's value; for example 255 would give "FF".
            return NextTicks().ToString("X");
        }

        /// <summary>
        /// Returns a value strictly greater than every earlier one, even when the clock has not
        /// moved on since the last call or has been set back.
        /// </summary>
        private static long NextTicks()
        {
            while (true)
            {
                // Interlocked.Read keeps the 64-bit read whole on a 32-bit process, where a plain
                // read of a long could see half of another thread's write.
                long last = Interlocked.Read(ref lastId);
                long now = DateTime.Now.Ticks;
                // With last = 1000: a clock reading of 1200 gives 1200; a reading of 1000 (same
                // tick) or 900 (clock set back) gives 1001.
                long next = now > last ? now : last + 1;
                // The value is stored only if no other thread has changed lastId since it was
                // read; otherwise the loop reads again, so two threads calling at once get
                // different numbers.
                if (Interlocked.CompareExchange(ref lastId, next, last) == last)
                    return next;
            }
        }

        /// <summary>The folder of the report data files (MZ1.xml ...), shared with the report engine.</summary>
        internal static string TempFolder
        {
            get
            {
                // The WELVETRO_TEMP environment variable, when set, chooses the folder and
                // overrides both defaults.
                string dir = Environment.GetEnvironmentVariable("WELVETRO_TEMP");
                if (string.IsNullOrEmpty(dir))
                {
                    // A backslash separator means Windows, where the fixed folder C:\temp\ is
                    // used; elsewhere a welvetro folder under the system temp folder is used.
                    if (Path.DirectorySeparatorChar == '\\')
                        dir = "C:\\temp\\";
                    else
                        dir = Path.Combine(Path.GetTempPath(), "welvetro");
                }
                // Checked on every read, so callers never need to create the folder first;
                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                return dir;
            }
        }

        /// <summary>Writes a report data file; the writer is left open for the caller.</summary>
        public static void write_File(StringWriter xml, string fileName)
        {
            // WriteAllText replaces any file of the same name, so data from an earlier report is
            // overwritten.
            File.WriteAllText(Path.Combine(TempFolder, fileName), xml.ToString());
        }

        /// <summary>
        /// Hands tables to a report: each written with its schema as MZ1.xml, MZ2.xml ... in order
        /// (a table with no name is named Table1, Table2 ... by its place, as XML needs a name).
        /// </summary>
        public static void write_Tables(params System.Data.DataTable[] tables)
        {
            // The order of the arguments fixes the file names: the first table becomes MZ1.xml,
            // the second MZ2.xml.
            for (int i = 0; i < tables.Length; i++)
            {
                // The name is set on the caller's own table, so it keeps Table1, Table2 ... after
                // the call.
                if (tables[i].TableName == "") tables[i].TableName = "Table" + (i + 1);
                // A new writer for each table, so each file holds one table only.
                StringWriter sw = new StringWriter();
                // WriteSchema puts the column types in the file with the rows, and true also
                // writes any child tables joined to this one by relations.
                tables[i].WriteXml(sw, System.Data.XmlWriteMode.WriteSchema, true);
                write_File(sw, "MZ" + (i + 1) + ".xml");
            }
        }

        /// <summary>Starts the system's on-screen keyboard, if there is one.</summary>
        public static void showWinKeyBoard()
        {
            try
            {
                // A backslash separator is taken to mean Windows, whose osk.exe is started by
                // name.
                if (Path.DirectorySeparatorChar == '\\')
                {
                    Process.Start("osk.exe");
                    return;
                }
                // Elsewhere onboard is looked for before florence, and the first one found is
                // started.
                foreach (string name in new[] { "onboard", "florence" })
                {
                    // PATH is split on ':', the Unix separator; an unset PATH gives one empty
                    // entry, which the length check skips.
                    foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':'))
                    {
                        // Empty entries are skipped so Path.Combine does not resolve a bare name
                        // against the working folder.
                        if (dir.Length > 0 && File.Exists(Path.Combine(dir, name)))
                        {
                            Process.Start(Path.Combine(dir, name));
                            return;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows two lines on the customer (pole) display, whose serial port is named by the
        /// application setting "CustomerDisplayPort". Does nothing when no display is attached.
        /// </summary>
        public static void Show_second_message(string line1, string line2)
        {
            try
            {
                // No value in the application settings means no display, and the method returns
                // without touching any serial port.
                string port = System.Configuration.ConfigurationManager.AppSettings["CustomerDisplayPort"];
                if (string.IsNullOrEmpty(port))
                    return;
                // The port is opened at 9600 baud, 8 data bits, no parity and one stop bit, and
                // disposed after each message, so it is not held open between calls.
                using (SerialPort sp = new SerialPort(port, 9600, Parity.None, 8, StopBits.One))
                {
                    // The write timeout limits how long a display that does not take data can
                    // block the form; the timeout exception is caught below.
                    sp.WriteTimeout = 500;
                    // Open throws when the port is missing or in use; the catch turns that into
                    // showing nothing.
                    sp.Open();
                    // Clear the display, then write both 20-character lines.
                    sp.Write("\x0C");
                    // Each line is cut or padded to exactly 20 characters, so the second line
                    // always starts at the 21st character sent.
                    sp.Write(Fit(line1) + Fit(line2));
                }
            }
            catch { }
        }

        /// <summary>
        /// null becomes 20 spaces; "Total" gets 15 spaces added; a 25-character text keeps only its
        /// first 20 characters.
        /// </summary>
        private static string Fit(string s)
        {
            s = s ?? "";
            return s.Length > 20 ? s.Substring(0, 20) : s.PadRight(20);
        }
    }
}
