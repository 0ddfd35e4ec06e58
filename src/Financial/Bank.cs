/*
 * Formats bank details for display: code, desk, account and RIB key are concatenated, cut into
 * space-separated blocks of four characters and prefixed by the IBAN key when it is not empty.
 */
namespace Financial
{
    public class Bank
    {

        #region public static string GetIBANString(string _IBANKey, string _Code, string _Desk, string _Account, string _RIB)
        public static string GetIBANString(string _IBANKey, string _Code, string _Desk, string _Account, string _RIB)
        {
            string Result = "NEANT";
            string s = _Code + _Desk + _Account + _RIB;
            if (s.Length > 0)
            {
                Result = "";
                string Full = "";
                for (int i = 0; i < s.Length; i++)
                {
                    Full += s[i].ToString();
                    // Flushes a block at four characters or at the last character, so a short tail
                    // stays its own block: 15 digits give "3000 6000 0112 345".
                    if ((Full.Length == 4) || ((i == s.Length - 1) && (Full.Length > 0)))
                    {
                        if (Result.Length > 0) { Result += " "; }
                        Result += Full;
                        Full = "";
                    }
                }
                if (_IBANKey.Length > 0) { Result = _IBANKey + " " + Result; }
            }
            return Result;
        }
        #endregion public static string GetIBANString(string _IBANKey, string _Code, string _Desk, string _Account, string _RIB)

    }
}
