using System;
using System.Security.Cryptography;
using System.Text;
using MethordLib.Data;

namespace GenConfig
{
    /// <summary>
    /// The product's activation check. An activation code is the vendor's signature of the
    /// company's product code and product id; only the vendor's public key is held here.
    /// </summary>
    public static class CheckNow
    {
        private const string VendorKey = "<RSAKeyValue><Modulus>1ld+CTWn8en2sYddtM9Eya7aXo8vTIGFWw2iULyyR2nVLL3Kt2fLC+6GAK7CMtj5RnbdFFSU3jYjIE6mryXd9hbUFe7K445JSxuvGDy+Dn+eQgWjj63HGCFZbGEGz9vukPWAPKDH9ztWu8ZSxwDuHMufUKtql5NOMs2bpVMIFFU=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private static CompanyData company;

        /// <summary>Keeps the logged-in company's licence data.</summary>
        public static void SetCode(CompanyData data)
        {
            company = data;
        }

        /// <summary>True when the company given to SetCode holds a valid activation code.</summary>
        public static bool checkActivation()
        {
            if (company == null)
                return false;
            return Accepts(company.act_code, company.pro_code, company.pro_id);
        }

        /// <summary>True when actCode is the vendor's signature of proCode and proId.</summary>
        internal static bool Accepts(string actCode, string proCode, string proId)
        {
            try
            {
                if (string.IsNullOrEmpty(actCode) || string.IsNullOrEmpty(proCode) || string.IsNullOrEmpty(proId))
                    return false;
                byte[] signature = Convert.FromBase64String(actCode.Trim());
                byte[] data = Encoding.UTF8.GetBytes(proCode.Trim() + "|" + proId.Trim());
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(VendorKey);
                    return rsa.VerifyData(data, CryptoConfig.MapNameToOID("SHA256"), signature);
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
