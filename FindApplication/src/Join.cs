using System;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace FindApplication
{
    /// <summary>
    /// Activation as a subscription. A subscription code is "yyyyMMdd:" + the vendor's signature of
    /// the kind, the company's product code and product id and that end date; it is kept as a company
    /// setting and counts until its end date. Only the vendor's public key is held here.
    /// </summary>
    public static class Join
    {
        private const string VendorKey = "<RSAKeyValue><Modulus>1ld+CTWn8en2sYddtM9Eya7aXo8vTIGFWw2iULyyR2nVLL3Kt2fLC+6GAK7CMtj5RnbdFFSU3jYjIE6mryXd9hbUFe7K445JSxuvGDy+Dn+eQgWjj63HGCFZbGEGz9vukPWAPKDH9ztWu8ZSxwDuHMufUKtql5NOMs2bpVMIFFU=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>Company setting that keeps the subscription code.</summary>
        public const string Subscription = "SUBSCRIPTION";

        /// <summary>True when the logged-in company holds a valid subscription code.</summary>
        public static bool checkactivation()
        {
            return Valid(Subscription, Stored(Subscription));
        }

        /// <summary>The logged-in company's value of a setting; "" when it has none.</summary>
        public static string Stored(string setting)
        {
            try
            {
                DataTable dt = MethordLib.AdvancedReport.ConfigMethod.LoadSettings(GenConfig.Config.comp_id);
                foreach (DataRow r in dt.Rows)
                    if (r["config_setting"].ToString() == setting)
                        return r["config_value"].ToString();
            }
            catch
            {
            }
            return "";
        }

        /// <summary>True when code is the vendor's signature for kind and the logged-in company and its end date has not passed.</summary>
        public static bool Valid(string kind, string code)
        {
            try
            {
                string[] part = code.Trim().Split(':');
                DateTime until = DateTime.ParseExact(part[0], "yyyyMMdd", CultureInfo.InvariantCulture);
                if (until < DateTime.Today)
                    return false;
                DataTable c = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
                string proCode = c.Rows[0]["pro_code"].ToString().Trim();
                string proId = c.Rows[0]["pro_id"].ToString().Trim();
                if (proCode == "" || proId == "")
                    return false;
                byte[] data = Encoding.UTF8.GetBytes(kind + "|" + proCode + "|" + proId + "|" + part[0]);
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(VendorKey);
                    return rsa.VerifyData(data, CryptoConfig.MapNameToOID("SHA256"), Convert.FromBase64String(part[1]));
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
