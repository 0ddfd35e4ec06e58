/*
 * Decodes, checks, stores and generates 23-character registration keys made of four five-character
 * groups separated by dashes. GetData unpacks a key into a small XML fragment holding SoftRef,
 * CommonChar, CustomerId and ZipSum, and every check reads those fields back, either through the
 * three-argument GetData or by parsing the fragment itself. IsValid, CheckKey and IsKG compare the
 * key's fields with those decoded from the pk key. Check, CheckTest, CheckNoSupport and Illm apply
 * range tests and, when a connection is present, ask a web service through CheckDB; Check,
 * CheckTest and Illm then send the test results with machine details to another endpoint. Save,
 * Load and Delete manage the ProductKey file under the local data path, Get builds a key from a pk
 * string, and IllKey warns the user, reports the key and removes that file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using AppLib;
using CommonLib;
using DataBaseLib;
using EncryptionLib;
using NetLib;
using SharewareLib;
using XmlLib;
using Path = AppLib.Path;
using Strings = CommonLib.Strings;

namespace SLib
{
    /// <summary>
    /// Stateless holder of static methods; nothing is cached between calls, so each check decodes
    /// the key again from the string it is given.
    /// </summary>
    public class sk
    {
        public static string GetData(string ask)
        {
            // Keys passed through this overload are always decrypted before decoding.
            return GetData(ask, true);
        }

        /// <summary> Retourne le contenu de la clé d'enregistrement. </summary>
        /// <param name="ask"> La clé d'enregistrement. </param>
        /// <param name="aUnCrypt"> Décryptage de la clé. </param>
        /// <returns> Retourne le contenu de la clé d'enregistrement. </returns>
        public static string GetData(string ask, bool aUnCrypt)
        {
            // These four results stay empty when the key length is not 23, so callers then get an
            // XML fragment whose four elements are all empty.
            string softref = "";
            string commonchar = "";
            string customerid = "";
            string zipsum = "";
            // 23 is four groups of five characters plus three dashes; the check is made on the raw
            // argument, before any decryption.
            if (ask.Length == 23) // Test longueur
            {
                string str = ask;
                if (aUnCrypt)
                {
                    // From here on every index applies to the decrypted text, so the layout
                    // described below holds for the decrypted form and not for the raw argument.
                    str = CryptoString.UnCrypt(ask);
                }
                // Groups start at 0, 6, 12 and 18; the first character of each group is an offset
                // encoded as a character of AlphaChar.SoftRef, and each is replaced by its decimal
                // index in that string.
                string refchar = AlphaChar.SoftRef;
                str = Strings.ReplaceChar(str, 0, refchar.IndexOf(str[0]).ToString()); // Position 1
                str = Strings.ReplaceChar(str, 6, refchar.IndexOf(str[6]).ToString()); // Position 2
                str = Strings.ReplaceChar(str, 12, refchar.IndexOf(str[12]).ToString()); // Position 3
                str = Strings.ReplaceChar(str, 18, refchar.IndexOf(str[18]).ToString()); // Position 4

                // The series counts as valid only if all four group starts now hold a digit;
                // otherwise no characters are selected and SoftRef keeps only its two-character
                // prefix.
                if (char.IsNumber(str[0]) &&
                        char.IsNumber(str[6]) &&
                        char.IsNumber(str[12]) &&
                        char.IsNumber(str[18])) // Série valide
                {
                    // Each offset digit d picks the character at group start + d; for example a
                    // '3' at position 0 selects str[3], and a '2' at position 6 selects str[8].
                    // The four picked characters form the key's part of SoftRef.
                    softref = str[Convert.ToInt32(str[0].ToString())].ToString() +
                        str[Convert.ToInt32(str[6].ToString()) + 6].ToString() +
                        str[Convert.ToInt32(str[12].ToString()) + 12].ToString() +
                        str[Convert.ToInt32(str[18].ToString()) + 18].ToString();
                }
                // The first two characters of the running software's own SoftRef are prepended, so
                // a valid series yields six characters, which Check expects to be a number.
                softref = AppLib.SoftwareDesc.SoftRef.Substring(0, 2) + softref; // 2 chars obsolètes = Changer en AS
                if (char.IsNumber(str[0]) &&
                    char.IsNumber(str[6]) &&
                    char.IsNumber(str[12]) &&
                    char.IsNumber(str[18])) // Série valide
                {
                    // Within each group the selected character is starred before the offset digit,
                    // because once the digit is starred it can no longer be read to find the
                    // selected position.
                    str = Strings.ReplaceChar(str, Convert.ToInt32(str[0].ToString()), "*");
                    str = Strings.ReplaceChar(str, 0, "*");
                    str = Strings.ReplaceChar(str, Convert.ToInt32(str[6].ToString()) + 6, "*");
                    str = Strings.ReplaceChar(str, 6, "*");
                    str = Strings.ReplaceChar(str, Convert.ToInt32(str[12].ToString()) + 12, "*");
                    str = Strings.ReplaceChar(str, 12, "*");
                    str = Strings.ReplaceChar(str, Convert.ToInt32(str[18].ToString()) + 18, "*");
                    str = Strings.ReplaceChar(str, 18, "*");
                }
                // Removing the stars and the three dashes leaves, for a valid series whose offsets
                // are all non-zero, 20 - 8 = 12 characters.
                str = str.Replace("*", "").Replace("-", "");
                // Characters at odd indexes 1, 3, 5, 7 and 9 of that shortened string form the
                // five-character CommonChar.
                string[] tx = new string[5];
                tx[0] = str[1].ToString();
                tx[1] = str[3].ToString();
                tx[2] = str[5].ToString();
                tx[3] = str[7].ToString();
                tx[4] = str[9].ToString();
                commonchar = string.Concat(tx);
                // Those five characters are then removed, leaving seven: the first five carry the
                // customer number and the last two the ZipSum.
                str = Strings.ReplaceChar(str, 1, "*");
                str = Strings.ReplaceChar(str, 3, "*");
                str = Strings.ReplaceChar(str, 5, "*");
                str = Strings.ReplaceChar(str, 7, "*");
                str = Strings.ReplaceChar(str, 9, "*");
                str = str.Replace("*", "");
                customerid = str.Substring(0, 5);
                // Letters G to Z are padding; each is starred, and Replace stars every occurrence
                // of it at once, which keeps the length unchanged so the index c stays aligned.
                for (int c = 0; c <= customerid.Length - 1; c++)
                {
                    if ("GHIJKLMNOPQRSTUVWXYZ".IndexOf(customerid[c]) > -1)
                    {
                        customerid = customerid.Replace(customerid[c].ToString(), "*");
                    }
                }
                customerid = customerid.Replace("*", "");
                // The remaining characters are read as hexadecimal and stored as decimal text; for
                // example "0G1F4" becomes "01F4", which is 500. If all five were padding letters,
                // int.Parse receives an empty string and throws FormatException.
                customerid = int.Parse(customerid, System.Globalization.NumberStyles.HexNumber).ToString();
                // ZipSum is the last two characters of the seven, kept as text so callers can tell
                // numeric from non-numeric values.
                zipsum = str.Substring(5, 2);
            }
            // The element names built here are the ones every other method reads back through the
            // path Data/Key[@name='sk'].
            return "<Data>\n<Key name='sk'>\n<SoftRef>" + softref + "</SoftRef>\n<CommonChar>" + commonchar +
                "</CommonChar>\n<CustomerId>" + customerid + "</CustomerId>\n<ZipSum>" + zipsum +
                "</ZipSum>\n</Key>\n</Data>";
        }

        /// <summary> Retourne la valeur contenue dans le descripteur [aData] de la clé d'enregistrement. </summary>
        /// <param name="aData"> Balise XML. </param>
        /// <param name="ask"> La clé d'enregistrement. </param>
        /// <param name="aUnCrypt"> Décryptage de la clé. </param>
        /// <returns> Retourne la valeur contenue dans le descripteur [aData] de la clé d'enregistrement. </returns>
        public static string GetData(string ask, string aData, bool aUnCrypt)
        {
            // Returns an empty string when the Data/Key node list comes back null; otherwise it
            // returns whatever Struc.GetNodeContent gives for the element named by aData.
            string retval = "";
            // Each call decodes the whole key again, so reading four fields means four full
            // decodings.
            string xml = GetData(ask, aUnCrypt);
            XmlDocument doc = new XmlDocument();
            doc.Load(new XmlTextReader(new StringReader(xml)));
            if (Struc.GetNodeNameList(doc, "Data/Key") != null)
            {
                retval = Struc.GetNodeContent(doc, "Data/Key[@name='sk']/" + aData);
            }
            return retval;
        }

        /// <summary> Contrôle la validité d'une clé d'enregistrement [sk]. </summary>
        /// <param name="ask"> La clé d'enregistrement. </param>
        /// <returns> Retourne vrai si la clé est valide. </returns>
        public static bool IsValid(string ask)
        {
            // A key counts as valid when its SoftRef and CommonChar are non-empty and equal to
            // those decoded from the pk key; ZipSum plays no part here.
            bool retval = false;
            try
            {
                // pk.Get supplies the stored pk value, and its decoded XML uses the same layout
                // with the key name 'pk'.
                string spk = pk.GetData(pk.Get());
                string ssk = sk.GetData(ask);

                string msoftref = "";
                string mcc = "";
                string msmaid = "";
                string mszip = "";
                string ksoftref = "";
                string kcc = "";
                XmlDocument xmlmsk = new XmlDocument();
                // The same XmlDocument is loaded twice; the second Load replaces the sk fragment
                // with the pk one, so all sk fields must be read before that load.
                xmlmsk.Load(new XmlTextReader(new StringReader(ssk)));
                if (Struc.GetNodeNameList(xmlmsk, "Data/Key") != null)
                {
                    msoftref = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/SoftRef");
                    mcc = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/CommonChar");
                    msmaid = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/CustomerId");
                    mszip = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/ZipSum");
                }

                xmlmsk.Load(new XmlTextReader(new StringReader(spk)));
                if (Struc.GetNodeNameList(xmlmsk, "Data/Key") != null)
                {
                    ksoftref = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='pk']/SoftRef");
                    kcc = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='pk']/CommonChar");
                }
                // Empty values are rejected explicitly, because two empty fields would otherwise
                // compare as equal.
                if (msoftref != string.Empty &&
                    ksoftref != string.Empty &&
                    mcc != string.Empty &&
                    kcc != string.Empty &&
                    msoftref == ksoftref && mcc == kcc) // Identifiants & code communm identiques
                {
                    retval = true;
                }
            }
            catch (System.Exception)
            {
            }
            // Any exception raised while decoding or parsing, such as a failed hex parse, ends up
            // here as false.
            return retval;
        }

        /// <summary> Contrôle la validité du "Code Communm" pour utilisation des logiciels Shareware. </summary>
        /// <param name="ask"> La clé d'enregistrement. </param>
        /// <returns> Retourne vrai si le "Code Communm" est égal. </returns>
        public static bool CheckKey(string ask)
        {
            // Same comparison as IsValid with the further rule that ZipSum must be numeric; it has
            // no try block, so decoding and parsing exceptions reach the caller.
            bool retval = false;
            string spk = pk.GetData(pk.Get());
            string ssk = sk.GetData(ask);

            string msoftref = "";
            string mcc = "";
            string msmaid = "";
            string mszip = "";
            string ksoftref = "";
            string kcc = "";
            XmlDocument xmlmsk = new XmlDocument();
            xmlmsk.Load(new XmlTextReader(new StringReader(ssk)));
            if (Struc.GetNodeNameList(xmlmsk, "Data/Key") != null)
            {
                msoftref = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/SoftRef");
                mcc = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/CommonChar");
                msmaid = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/CustomerId");
                mszip = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/ZipSum");
            }

            xmlmsk.Load(new XmlTextReader(new StringReader(spk)));
            if (Struc.GetNodeNameList(xmlmsk, "Data/Key") != null)
            {
                ksoftref = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='pk']/SoftRef");
                kcc = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='pk']/CommonChar");
            }
            // Given the same matching keys, this and IsKG differ only in the ZipSum test, so at
            // most one of the two returns true for a key.
            if (msoftref != string.Empty &&
                ksoftref != string.Empty &&
                mcc != string.Empty &&
                kcc != string.Empty &&
                msoftref == ksoftref && mcc == kcc &&
                Strings.IsNumeric(mszip)) // Identifiants & code communm identiques
            {
                retval = true;
            }
            return retval;
        }

        /// <summary> Contrôle la validité de la clé pour utilisation d'un logiciel KeyGen. </summary>
        /// <param name="ask"> La clé d'enregistrement. </param>
        /// <returns> Retourne vrai si la clé contient un zipsum non numérique. </returns>
        public static bool IsKG(string ask)
        {
            // Mirror of CheckKey: it succeeds only when SoftRef and CommonChar match the pk key
            // and ZipSum is not numeric.
            bool retval = false;
            string spk = pk.GetData(pk.Get());
            string ssk = sk.GetData(ask);

            string msoftref = "";
            string mcc = "";
            string msmaid = "";
            string mszip = "";
            string ksoftref = "";
            string kcc = "";
            XmlDocument xmlmsk = new XmlDocument();
            xmlmsk.Load(new XmlTextReader(new StringReader(ssk)));
            if (Struc.GetNodeNameList(xmlmsk, "Data/Key") != null)
            {
                msoftref = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/SoftRef");
                mcc = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/CommonChar");
                msmaid = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/CustomerId");
                mszip = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='sk']/ZipSum");
            }

            xmlmsk.Load(new XmlTextReader(new StringReader(spk)));
            if (Struc.GetNodeNameList(xmlmsk, "Data/Key") != null)
            {
                ksoftref = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='pk']/SoftRef");
                kcc = Struc.GetNodeContent(xmlmsk, "Data/Key[@name='pk']/CommonChar");
            }
            if (msoftref != string.Empty &&
                ksoftref != string.Empty &&
                mcc != string.Empty &&
                kcc != string.Empty &&
                msoftref == ksoftref && mcc == kcc &&
                !Strings.IsNumeric(mszip)) // Identifiants & code communm identiques
            {
                retval = true;
            }
            return retval;
        }

        /// <summary> Teste la présence de la clé de déblocage. </summary>
        /// <returns> Retourne vrai si l'enregistrement est valide. </returns>
        public static bool Check(string ask, bool aUnCrypt)
        {
            // Starts true and is cleared if any of the six tests fails; each test starts false, so
            // a key of the wrong length fails every one of them.
            bool retval = true;
            string dbSK = "";
            string dbSoftref = "";
            string dbCustomerId = "";
            string dbZipSum = "";

            bool test_Length = false;
            bool test_SoftRef = false;
            bool test_CommonChar = false;
            bool test_CustomerId = false;
            bool test_ZipSum = false;
            bool test_Online = false;
            if (ask.Length == 23) test_Length = true; // Test longueur
            string sk_softref = "";
            string sk_commonchar = "";
            string sk_customerid = "";
            string sk_zipsum = "";
            if (test_Length)
            {
                // Each field is fetched through its own GetData call, decrypting only when
                // aUnCrypt is set.
                sk_softref = sk.GetData(ask, "SoftRef", aUnCrypt);
                sk_commonchar = sk.GetData(ask, "CommonChar", aUnCrypt);
                sk_customerid = sk.GetData(ask, "CustomerId", aUnCrypt);
                sk_zipsum = sk.GetData(ask, "ZipSum", aUnCrypt);
                if (Strings.IsNumeric(sk_softref))
                {
                    int sf = Convert.ToInt32(sk_softref);
                    // SoftRef must be a number from 100095 up to 122455 inclusive.
                    if (sf >= 100095 && sf < 122456)
                        test_SoftRef = true;
                }
                // CommonChar must be exactly five characters long, matching the five odd positions
                // picked during decoding.
                if (sk_commonchar.Length == 5)
                    test_CommonChar = true;
                int ci = -1;
                if (Strings.IsNumeric(sk_customerid))
                {
                    ci = Convert.ToInt32(sk_customerid);
                    // CustomerId, the decimal form of the hex digits, must lie from 5 up to 18999
                    // inclusive; ci stays -1 when it is not numeric.
                    if (ci >= 5 && ci < 19000)
                        test_CustomerId = true;
                }
                int zi = -1;
                // Any numeric ZipSum passes; zi stays -1 when it is not numeric.
                if (Strings.IsNumeric(sk_zipsum))
                {
                    zi = Convert.ToInt32(sk_zipsum);
                    test_ZipSum = true;
                }
                // The non-short-circuit & always calls Internet.IsConnected. The server is asked
                // only when connected and all four offline tests pass.
                if (Internet.IsConnected() & test_SoftRef & test_CommonChar & test_CustomerId & test_ZipSum)
                {
                    test_Online = CheckDB(ask, sk_softref, ci, zi, ref dbSK, ref dbSoftref, ref dbCustomerId,
                        ref dbZipSum);
                }
                else
                {
                    // When offline, or when an offline test already failed, the online test is
                    // treated as passed, so the result then depends only on the offline tests.
                    test_Online = true;
                }
            }
            // These lines write the outcome of each test to the debug output only.
            Debug.WriteLine("***** CHECK KEY *******************");
            Debug.WriteLine("test_SoftRef]" + test_SoftRef.ToString());
            Debug.WriteLine("test_CommonChar]" + test_CommonChar.ToString());
            Debug.WriteLine("test_CustomerId]" + test_CustomerId.ToString());
            Debug.WriteLine("test_ZipSum]" + test_ZipSum.ToString());
            Debug.WriteLine("test_Online]" + test_Online.ToString());
            // The key passes only when every one of the six tests holds.
            if (!test_Length ||
                !test_SoftRef ||
                !test_CommonChar ||
                !test_CustomerId ||
                !test_ZipSum ||
                !test_Online) retval = false;

            // The report is sent only after a failure and only when connected; its response is
            // stored in str and not used, so it never changes the result.
            if (Internet.IsConnected() && (!retval))
            {
                // The query carries software details, paths, the run count from Execute.Get, user
                // and machine names, IP addresses, the decrypted pk, the key, each test result
                // with the decoded values, CheckDB's diagnostic strings and the date and time
                // zone.
                string str = Web.GetResponseString("https://www.licensing.example/app/api/dbchkmail-v2.php?SoftRef=" +
                    SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftSubTitle=" +
                    SoftwareDesc.SoftSubTitle + "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName +
                    "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName + "&SoftLabel=" +
                    SoftwareDesc.SoftLabel + "&SoftVersion=" + SoftwareDesc.GetLongVersionString() +
                    "&SoftPriceEuro=" + SoftwareDesc.SoftPriceEuro + "&SoftPriceUSD=" + SoftwareDesc.SoftPriceUSD +
                    "&SoftPrixStr=" + SoftwareDesc.SoftPrixStr + "&SoftLicence=" +
                    SoftwareDesc.SoftLicence.ToString() + "&DataBasePath=" + Path.DataBase() + "&SoftwarePath=" +
                    Path.Software() + "&ExeCount=" + Execute.Get().ToString() + "&UserName=" +
                    System.Environment.UserName + "&MachineName=" + System.Environment.MachineName +
                    "&OSVersion=" + System.Environment.OSVersion.VersionString + "&ProcessorCount=" +
                    System.Environment.ProcessorCount.ToString() + "&CLRVersion=" +
                    System.Environment.Version.ToString() + "&IPaddresses=" +
                    StringsArray.ToString(Internet.GetIPaddresses("")) + "&pk=" +
                    CryptoString.UnCrypt(pk.Get()) + "&sk=" + ask + "&WinFormCaption=" + WinForm.Caption +
                    "&StringsIsEmpty=" + Strings.IsEmpty("").ToString() + "&WinFormMainColor=" +
                    WinForm.MainColor.ToString() + "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" +
                    DB.Direct.IsEmpty("").ToString() + "&test_Length=" + test_Length.ToString() +
                    "&test_SoftRef=" + test_SoftRef.ToString() + "&test_CommonChar=" +
                    test_CommonChar.ToString() + "&test_CustomerId=" + test_CustomerId.ToString() +
                    "&test_ZipSum=" + test_ZipSum.ToString() + "&test_Online=" + test_Online.ToString() +
                    "&test_off_softref=" + sk_softref + " [" + test_SoftRef.ToString() +
                    "]&test_off_CommonChar=" + sk_commonchar + " [" + test_CommonChar.ToString() +
                    "]&test_off_CustomerId=" + sk_customerid + " [" + test_CustomerId.ToString() +
                    "]&test_off_ZipSum=" + sk_zipsum + " [" + test_ZipSum.ToString() +
                    "]&test_on_sk=" + dbSK + "&test_on_softref=" + dbSoftref + "&test_on_CustomerId=" +
                    dbCustomerId + "&test_on_ZipSum=" + dbZipSum + "&SharewareLibKeyIsShareware=" +
                    Key.IsShareware().ToString() + "&SLibskIsValid=" + IsValid(SharewareLib.Data.SerialKey)
                    .ToString() + "&DateTime=" + System.DateTime.Now.ToString() + "&TimeZone=" +
                    System.TimeZoneInfo.Local.StandardName + "&GStr=" + SoftwareDesc.GString, false);
            }
            // Only the combined tests decide the result; the report sent above has no effect on
            // it.
            return retval;
        }

        /// <summary> Teste la présence de la clé de déblocage. </summary>
        /// <returns> Retourne vrai si l'enregistrement est valide. </returns>
        public static bool CheckTest(string ask, bool aUnCrypt)
        {
            // Follows the same steps and rules as Check without the debug output and sends its
            // failure report to a different endpoint.
            bool retval = true;
            string dbSK = "";
            string dbSoftref = "";
            string dbCustomerId = "";
            string dbZipSum = "";

            bool test_Length = false;
            bool test_SoftRef = false;
            bool test_CommonChar = false;
            bool test_CustomerId = false;
            bool test_ZipSum = false;
            bool test_Online = false;
            if (ask.Length == 23)
                test_Length = true; // Test longueur
            string sk_softref = "";
            string sk_commonchar = "";
            string sk_customerid = "";
            string sk_zipsum = "";
            if (test_Length)
            {
                sk_softref = sk.GetData(ask, "SoftRef", aUnCrypt);
                sk_commonchar = sk.GetData(ask, "CommonChar", aUnCrypt);
                sk_customerid = sk.GetData(ask, "CustomerId", aUnCrypt);
                sk_zipsum = sk.GetData(ask, "ZipSum", aUnCrypt);
                if (Strings.IsNumeric(sk_softref))
                {
                    int sf = Convert.ToInt32(sk_softref);
                    if (sf >= 100095 && sf < 122456)
                        test_SoftRef = true;
                }
                if (sk_commonchar.Length == 5)
                    test_CommonChar = true;
                int ci = -1;
                if (Strings.IsNumeric(sk_customerid))
                {
                    ci = Convert.ToInt32(sk_customerid);
                    if (ci >= 5 && ci < 19000)
                        test_CustomerId = true;
                }
                int zi = -1;
                if (Strings.IsNumeric(sk_zipsum))
                {
                    zi = Convert.ToInt32(sk_zipsum);
                    test_ZipSum = true;
                }
                // As in Check, the server is asked only when connected and all four offline tests
                // pass; otherwise the online test counts as passed.
                if (Internet.IsConnected() & test_SoftRef & test_CommonChar & test_CustomerId & test_ZipSum)
                {
                    test_Online = CheckDB(ask, sk_softref, ci, zi, ref dbSK, ref dbSoftref, ref dbCustomerId,
                        ref dbZipSum);
                }
                else
                {
                    test_Online = true;
                }
            }
            if (!test_Length ||
                !test_SoftRef ||
                !test_CommonChar ||
                !test_CustomerId ||
                !test_ZipSum ||
                !test_Online) retval = false;

            if (Internet.IsConnected() && (!retval))
            {
                // Sent only when connected and a test failed; the response is not used.
                string str = Web.GetResponseString("https://www.licensing.example/app/api/dbchkmailtest.php?SoftRef=" +
                    SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftSubTitle=" +
                    SoftwareDesc.SoftSubTitle + "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName +
                    "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName + "&SoftLabel=" +
                    SoftwareDesc.SoftLabel + "&SoftVersion=" + SoftwareDesc.GetLongVersionString() +
                    "&SoftPriceEuro=" + SoftwareDesc.SoftPriceEuro + "&SoftPriceUSD=" + SoftwareDesc.SoftPriceUSD +
                    "&SoftPrixStr=" + SoftwareDesc.SoftPrixStr + "&SoftLicence=" +
                    SoftwareDesc.SoftLicence.ToString() + "&DataBasePath=" + Path.DataBase() + "&SoftwarePath=" +
                    Path.Software() + "&ExeCount=" + Execute.Get().ToString() + "&UserName=" +
                    System.Environment.UserName + "&MachineName=" + System.Environment.MachineName +
                    "&OSVersion=" + System.Environment.OSVersion.VersionString + "&ProcessorCount=" +
                    System.Environment.ProcessorCount.ToString() + "&CLRVersion=" +
                    System.Environment.Version.ToString() + "&IPaddresses=" +
                    StringsArray.ToString(Internet.GetIPaddresses("")) + "&pk=" +
                    CryptoString.UnCrypt(pk.Get()) + "&sk=" + ask + "&WinFormCaption=" + WinForm.Caption +
                    "&StringsIsEmpty=" + Strings.IsEmpty("").ToString() + "&WinFormMainColor=" +
                    WinForm.MainColor.ToString() + "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" +
                    DB.Direct.IsEmpty("").ToString() + "&test_Length=" + test_Length.ToString() +
                    "&test_SoftRef=" + test_SoftRef.ToString() + "&test_CommonChar=" +
                    test_CommonChar.ToString() + "&test_CustomerId=" + test_CustomerId.ToString() +
                    "&test_ZipSum=" + test_ZipSum.ToString() + "&test_Online=" + test_Online.ToString() +
                    "&test_off_softref=" + sk_softref + " [" + test_SoftRef.ToString() +
                    "]&test_off_CommonChar=" + sk_commonchar + " [" + test_CommonChar.ToString() +
                    "]&test_off_CustomerId=" + sk_customerid + " [" + test_CustomerId.ToString() +
                    "]&test_off_ZipSum=" + sk_zipsum + " [" + test_ZipSum.ToString() +
                    "]&test_on_sk=" + dbSK + "&test_on_softref=" + dbSoftref + "&test_on_CustomerId=" +
                    dbCustomerId + "&test_on_ZipSum=" + dbZipSum + "&SharewareLibKeyIsShareware=" +
                    Key.IsShareware().ToString() + "&SLibskIsValid=" + IsValid(SharewareLib.Data.SerialKey)
                    .ToString() + "&DateTime=" + System.DateTime.Now.ToString() + "&TimeZone=" +
                    System.TimeZoneInfo.Local.StandardName + "&GStr=" + SoftwareDesc.GString, false);
            }
            return retval;
        }

        /// <summary> Test la présence de la clé de déblocage. </summary>
        /// <param name="ask"> La clé d'enregistrement. </param>
        /// <param name="aSoftId"></param>
        /// <param name="aCustomerId"></param>
        /// <param name="aZipSum"></param>
        /// <param name="olsk"> return value. </param>
        /// <param name="olsoftref"> return value. </param>
        /// <param name="olCustomerId"> return value. </param>
        /// <param name="olZipSum"> return value. </param>
        /// <returns> Retourne vrai si l'enregistrement est valide. </returns>
        public static bool CheckDB(string ask, string aSoftId, int aCustomerId,
            int aZipSum, ref string olsk, ref string olsoftref, ref string olCustomerId, ref string olZipSum)
        {
            // Starts true, so an empty or whitespace-only server response leaves the key accepted.
            bool retval = true;
            // The key, the six-digit SoftRef, the decimal customer number and the ZipSum are sent
            // as query values k, i, c and z.
            string dbinfos =
                Web.GetResponseString("https://www.licensing.example/app/api/dbchk.php?k=" + ask + "&i=" + aSoftId +
                "&c=" + aCustomerId.ToString() + "&z=" + aZipSum.ToString());
            string dbsk = "";
            string dbid = "";
            string dbzip = "";
            string dbsoftref = "";
            if (dbinfos.Trim() != string.Empty)
            {
                XmlDocument infos = new XmlDocument();
                // DTD processing is prohibited for this server response, so a document carrying a
                // DTD makes Load throw instead of being parsed.
                infos.Load(new XmlTextReader(new StringReader(dbinfos)) { DtdProcessing = DtdProcessing.Prohibit });
                if (Struc.GetNodeNameList(infos, "Software/Infos") != null)
                {
                    dbsk = Struc.GetNodeContent(infos, "Software/Infos[@name='update']/skid");
                    dbid = Struc.GetNodeContent(infos, "Software/Infos[@name='update']/id");
                    dbzip = Struc.GetNodeContent(infos, "Software/Infos[@name='update']/zip");
                    dbsoftref = Struc.GetNodeContent(infos, "Software/Infos[@name='update']/softref");
                }
                bool sktest = false;
                // The customer number must equal the returned skid.
                if (aCustomerId.ToString() == dbsk) sktest = true;
                bool softreftest = false;
                if (dbsoftref == aSoftId) softreftest = true;
                bool customeridtest = false;
                // The customer number must also equal the returned id, and skid must equal id; &
                // evaluates both comparisons.
                if ((aCustomerId.ToString() == dbid) & (dbsk == dbid)) customeridtest = true;
                bool zipsumtest = false;
                // The returned zip value goes through Strings.NumberSum and the result must equal
                // the ZipSum from the key.
                int zs = Strings.NumberSum(dbzip);
                if (zs == aZipSum) zipsumtest = true;
                // The ref strings are diagnostics of the form "sent=returned [result]", for
                // example "112345=112345 [True]", which the callers put into their reports.
                olsk = dbsk + " [" + sktest.ToString() + "]";
                olsoftref = aSoftId + "=" + dbsoftref + " [" + softreftest.ToString() + "]";
                olCustomerId = aCustomerId.ToString() + "=" + dbid + "=" + dbsk + " [" +
                    customeridtest.ToString() + "]";
                olZipSum = aZipSum.ToString() + "=" + zs.ToString() + " [" + zipsumtest.ToString() + "]";
                // Any one of the four mismatches rejects the key; the ref strings are still filled
                // in so the callers can report each test.
                if (!sktest || !softreftest || !customeridtest || !zipsumtest) retval = false;
            }
            return retval;
        }

        /// <summary> Indique sur la base en ligne que la clé générée est illégale. </summary>
        /// <param name="_sk"> La clé d'enregistrement. </param>
        public static bool Illm(string _sk)
        {
            // Runs the same tests as Check on an undecrypted key to build a report; retval is
            // never set to false here, so the method returns true whenever it returns.
            bool retval = true;
            string dbSK = "";
            string dbSoftref = "";
            string dbCustomerId = "";
            string dbZipSum = "";

            bool test_Length = false;
            bool test_SoftRef = false;
            bool test_CommonChar = false;
            bool test_CustomerId = false;
            bool test_ZipSum = false;
            bool test_Online = false;
            if (_sk.Length == 23) test_Length = true; // Test longueur
            string sk_softref = "";
            string sk_commonchar = "";
            string sk_customerid = "";
            string sk_zipsum = "";
            if (test_Length)
            {
                // False means the key is decoded as given, without decryption.
                sk_softref = sk.GetData(_sk, "SoftRef", false);
                sk_commonchar = sk.GetData(_sk, "CommonChar", false);
                sk_customerid = sk.GetData(_sk, "CustomerId", false);
                sk_zipsum = sk.GetData(_sk, "ZipSum", false);
                if (Strings.IsNumeric(sk_softref))
                {
                    int sf = Convert.ToInt32(sk_softref);
                    if (sf >= 100095 && sf < 122456)
                        test_SoftRef = true;
                }
                if (sk_commonchar.Length == 5)
                    test_CommonChar = true;
                int ci = -1;
                if (Strings.IsNumeric(sk_customerid))
                {
                    ci = Convert.ToInt32(sk_customerid);
                    if (ci >= 5 && ci < 19000)
                        test_CustomerId = true;
                }
                int zi = -1;
                if (Strings.IsNumeric(sk_zipsum))
                {
                    zi = Convert.ToInt32(sk_zipsum);
                    test_ZipSum = true;
                }
                // Unlike Check, the server is asked whenever a connection exists, even when
                // offline tests failed, so its diagnostics reach the report; test_Online stays
                // false when offline.
                if (Internet.IsConnected())
                {
                    test_Online = CheckDB(_sk, sk_softref, ci, zi, ref dbSK, ref dbSoftref, ref dbCustomerId,
                        ref dbZipSum);
                }
            }
            if (Internet.IsConnected())
            {
                // Sent whenever connected, whatever the test results; the response only goes to
                // the debug output.
                string str = Web.GetResponseString("https://www.licensing.example/app/api/dbillegalmail.php?SoftRef=" +
                    SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftSubTitle=" +
                    SoftwareDesc.SoftSubTitle + "&SoftExeFileName=" + SoftwareDesc.SoftExeFileName +
                    "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName + "&SoftLabel=" +
                    SoftwareDesc.SoftLabel + "&SoftVersion=" + SoftwareDesc.GetLongVersionString() +
                    "&SoftPriceEuro=" + SoftwareDesc.SoftPriceEuro + "&SoftPriceUSD=" + SoftwareDesc.SoftPriceUSD +
                    "&SoftPrixStr=" + SoftwareDesc.SoftPrixStr + "&SoftLicence=" +
                    SoftwareDesc.SoftLicence.ToString() + "&DataBasePath=" + Path.DataBase() + "&SoftwarePath=" +
                    Path.Software() + "&ExeCount=" + Execute.Get().ToString() + "&UserName=" +
                    System.Environment.UserName + "&MachineName=" + System.Environment.MachineName +
                    "&OSVersion=" + System.Environment.OSVersion.VersionString + "&ProcessorCount=" +
                    System.Environment.ProcessorCount.ToString() + "&CLRVersion=" +
                    System.Environment.Version.ToString() + "&IPaddresses=" +
                    StringsArray.ToString(Internet.GetIPaddresses("")) + "&pk=" + CryptoString.UnCrypt(pk.Get()) +
                    "&sk=" + _sk + "&WinFormCaption=" + WinForm.Caption + "&StringsIsEmpty=" +
                    Strings.IsEmpty("").ToString() + "&WinFormMainColor=" + WinForm.MainColor.ToString() +
                    "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" + DB.Direct.IsEmpty("").ToString() +
                    "&test_Length=" + test_Length.ToString() + "&test_SoftRef=" + test_SoftRef.ToString() +
                    "&test_CommonChar=" + test_CommonChar.ToString() + "&test_CustomerId=" +
                    test_CustomerId.ToString() + "&test_ZipSum=" + test_ZipSum.ToString() + "&test_Online=" +
                    test_Online.ToString() + "&test_off_softref=" + sk_softref + " [" +
                    test_SoftRef.ToString() + "]&test_off_CommonChar=" + sk_commonchar + " [" +
                    test_CommonChar.ToString() + "]&test_off_CustomerId=" + sk_customerid + " [" +
                    test_CustomerId.ToString() + "]&test_off_ZipSum=" + sk_zipsum + " [" +
                    test_ZipSum.ToString() + "]&test_on_sk=" + dbSK + "&test_on_softref=" + dbSoftref +
                    "&test_on_CustomerId=" + dbCustomerId + "&test_on_ZipSum=" + dbZipSum +
                    "&SharewareLibKeyIsShareware=" + Key.IsShareware().ToString() + "&SLibskIsValid=" +
                    IsValid(SharewareLib.Data.SerialKey).ToString() + "&DateTime=" +
                    System.DateTime.Now.ToString() + "&TimeZone=" + System.TimeZoneInfo.Local.StandardName +
                    "&GStr=" + SoftwareDesc.GString, false);
                Debug.WriteLine("response = " + str);
            }
            return retval;
        }

        /// <summary> Teste la présence de la clé de déblocage. </summary>
        /// <returns> Retourne vrai si l'enregistrement est valide. </returns>
        public static bool CheckNoSupport(string ask, bool aUnCrypt)
        {
            // Same tests and rules as Check, including the call to CheckDB, but no report is sent,
            // so the result comes only from the tests.
            bool retval = true;
            string dbSK = "";
            string dbSoftref = "";
            string dbCustomerId = "";
            string dbZipSum = "";

            bool test_Length = false;
            bool test_SoftRef = false;
            bool test_CommonChar = false;
            bool test_CustomerId = false;
            bool test_ZipSum = false;
            bool test_Online = false;
            if (ask.Length == 23) test_Length = true; // Test longueur
            string sk_softref = "";
            string sk_commonchar = "";
            string sk_customerid = "";
            string sk_zipsum = "";
            if (test_Length)
            {
                sk_softref = sk.GetData(ask, "SoftRef", aUnCrypt);
                sk_commonchar = sk.GetData(ask, "CommonChar", aUnCrypt);
                sk_customerid = sk.GetData(ask, "CustomerId", aUnCrypt);
                sk_zipsum = sk.GetData(ask, "ZipSum", aUnCrypt);
                if (Strings.IsNumeric(sk_softref))
                {
                    int sf = Convert.ToInt32(sk_softref);
                    if (sf >= 100095 && sf < 122456)
                        test_SoftRef = true;
                }
                if (sk_commonchar.Length == 5)
                    test_CommonChar = true;
                int ci = -1;
                if (Strings.IsNumeric(sk_customerid))
                {
                    ci = Convert.ToInt32(sk_customerid);
                    if (ci >= 5 && ci < 19000)
                        test_CustomerId = true;
                }
                int zi = -1;
                if (Strings.IsNumeric(sk_zipsum))
                {
                    zi = Convert.ToInt32(sk_zipsum);
                    test_ZipSum = true;
                }
                // As in Check, offline or earlier failures make the online test count as passed.
                if (Internet.IsConnected() & test_SoftRef & test_CommonChar & test_CustomerId & test_ZipSum)
                {
                    test_Online = CheckDB(ask, sk_softref, ci, zi, ref dbSK, ref dbSoftref, ref dbCustomerId,
                        ref dbZipSum);
                }
                else
                {
                    test_Online = true;
                }
            }
            if (!test_Length ||
                !test_SoftRef ||
                !test_CommonChar ||
                !test_CustomerId ||
                !test_ZipSum ||
                !test_Online) retval = false;


            if (Internet.IsConnected())
            {
            }
            return retval;
        }

        /// <summary> Teste la présence de la clé de déblocage dans la BASE. </summary>
        /// <param name="_sk"> La clé d'enregistrement. </param>
        /// <returns> Retourne vrai si l'enregistrement est présent dans la BASE. </returns>
        public static bool DBExist(string _sk)
        {
            // Parses a server response, when one is present, for the skid value of the update
            // entry.
            bool retval = false;
            string dbinfos = "";
            string dbsk = "";
            if (dbinfos.Trim() != string.Empty)
            {
                XmlDocument infos = new XmlDocument();
                infos.Load(new XmlTextReader(new StringReader(dbinfos)));
                if (Struc.GetNodeNameList(infos, "Software/Infos") != null)
                {
                    dbsk = Struc.GetNodeContent(infos, "Software/Infos[@name='update']/skid");
                }
                // A response counts as a match only when skid is present and numeric.
                if (dbsk != string.Empty && Strings.IsNumeric(dbsk)) retval = true;
            }
            else
            {
                // An empty response is treated as a match.
                retval = true;
            }
            return retval;
        }

        /// <summary> Sauve le numéro de la clé). </summary>
        /// <param name="ask"> La clé d'enregistrement. </param>
        public static void Save(string ask)
        {
            // Replaces the stored key only when the one already held by Key.Load is empty or fails
            // IsValid; a valid stored key is never overwritten.
            StringsList sl = new StringsList();
            string prokey = Key.Load();
            if (prokey.Length <= 0 || !IsValid(prokey))
            {
                // The new key is written and published to SharewareLib.Data.SerialKey only if it
                // passes IsValid; otherwise the list written below holds no lines.
                if (IsValid(ask))
                {
                    sl.Lines.Add(ask);
                    SharewareLib.Data.SerialKey = ask;
                }
                // The file is written in UTF-8 under the local data path with the key as its
                // single line, which is the line Load reads back.
                sl.SaveToFile(Path.LocalData() + "ProductKey", Encoding.UTF8);
            }
            // Dispose is reached on both branches, since the save sits inside the first check.
            sl.Dispose();
        }

        /// <summary> Recherche du numéro de la clé). </summary>
        /// <returns> Retourne la Clé de produit. </returns>
        public static string Load()
        {
            // Returns the first line of the ProductKey file, or an empty string when the file
            // yields no lines.
            string str = string.Empty;
            StringsList sl = new StringsList();
            sl.LoadFromFile(Path.LocalData() + "ProductKey");
            if (sl.Lines.Count > 0)
            {
                str = sl.Lines[0];
            }
            sl.Dispose();
            return str;
        }

        /// <summary> Supprime le fichier de la clé. </summary>
        public static void Delete()
        {
            // Uses the same file path as Save and Load; a missing file is left as it is.
            string fichier = Path.LocalData() + "ProductKey";
            if (File.Exists(fichier))
            {
                File.Delete(fichier);
            }
        }

        /// <summary> Génération de la clé d'enregistrement [sk]. </summary>
        /// <param name="apk"> La clé d'enregistrement. </param>
        /// <returns> Retourne la clé d'enregistrement [sk]. </returns>
        public static string Get(string apk)
        {
            // Builds the key inside a template of four five-character groups, writing two
            // characters per group; every position not written ends up as 'X'.
            string retval = "*****-*****-*****-*****";
            string[] pos = new string[4];
            // The characters at 6, 12, 18 and 24 of apk must be decimal digits, or Convert.ToInt32
            // throws FormatException; apk must also be long enough for 24 plus the last digit.
            pos[0] = apk[6].ToString();
            pos[1] = apk[12].ToString();
            pos[2] = apk[18].ToString();
            pos[3] = apk[24].ToString();
            string[] tokens = new string[4];
            // Each digit d picks the character d places after its own position in apk; for example
            // a '2' at 6 picks apk[8].
            tokens[0] = apk[6 + Convert.ToInt32(pos[0])].ToString();
            tokens[1] = apk[12 + Convert.ToInt32(pos[1])].ToString();
            tokens[2] = apk[18 + Convert.ToInt32(pos[2])].ToString();
            tokens[3] = apk[24 + Convert.ToInt32(pos[3])].ToString();
            for (int i = 1; i <= 4; i++)
            {
                // Group i starts at (i - 1) * 6 in the key, giving 0, 6, 12 and 18, the same group
                // starts that GetData reads as offsets.
                int p = (i - 1) * 6;
                int tp = Convert.ToInt32(pos[i - 1]);
                // The offset digit goes to the start of the group and the picked character d
                // places further, so with a '2' from apk[6] and 'K' from apk[8] the first group
                // becomes "2*K**". With d = 0 the picked character is the digit itself and
                // overwrites the same position.
                retval = Strings.ReplaceChar(retval, p, pos[i - 1]);
                retval = Strings.ReplaceChar(retval, p + tp, tokens[i - 1]);
            }
            // Stars left in the template become 'X', which GetData later strips as padding when it
            // reads the customer number, since X lies in G to Z.
            return retval.Replace("*", "X");
        }

        /// <summary> Avertit d'une clé invalide, la signale en ligne et supprime le fichier de la clé. </summary>
        /// <param name="_Tag"> La clé d'enregistrement à signaler. </param>
        /// <returns> Retourne vrai si l'avertissement a été affiché. </returns>
        public static bool IllKey(string _Tag)
        {
            // The warning is shown unless the window caption holds a date less than 20 days old;
            // any other caption leaves msgbox true.
            bool msgbox = true;
            if (DatesTimes.TestDateStr(CommonLib.WinForm.Caption))
            {
                // For example a caption date 10 days in the past plus 20 days lies 10 days ahead,
                // so the warning is skipped; after day 20 it is shown.
                if (System.Convert.ToDateTime(CommonLib.WinForm.Caption).AddDays(20) > System.DateTime.Now)
                    msgbox = false;
            }
            if (msgbox)
            {
                // After the user closes the dialog the key is reported, the key file is deleted
                // and the software's web site is opened, in that order.
                System.Windows.Forms.MessageBox.Show("Vous devez demander une nouvelle clé de déblocage.",
                    "VOTRE CLE EST INVALIDE !", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
                // Illm receives the key as given and decodes it without decryption.
                Illm(_Tag);
                // The ProductKey file is removed, so the next Load returns an empty string.
                Delete();
                ProcessExe.Web(SoftwareDesc.WebSite);
            }
            return msgbox;
        }

        public static void CheckFirstLaunch()
        {
        }

        /// <summary> Signale en ligne une fausse alerte de détection de virus. </summary>
        /// <param name="_ErrorMsg"> Contenu du message d'erreur. </param>
        public static void CheckFalsePositive(string _ErrorMsg)
        {
            // Si possibilité, enregistrement de l'incident en ligne par webservice
            if (Internet.IsConnected())
            {
                // Sends the error text with software and machine details, the decrypted pk, the
                // date and the time zone; the response is stored in str and not used.
                string str = Web.GetResponseString("https://www.licensing.example/app/api/checkfalsepositive.php?SoftRef=" +
                    SoftwareDesc.SoftRef + "&SoftName=" + SoftwareDesc.SoftName + "&SoftExeFileName=" +
                    SoftwareDesc.SoftExeFileName + "&SoftDataBaseFileName=" + SoftwareDesc.SoftDataBaseFileName +
                    "&SoftVersion=" + SoftwareDesc.GetLongVersionString() + "&DataBasePath=" + Path.DataBase() +
                    "&SoftwarePath=" + Path.Software() + "&UserName=" + System.Environment.UserName +
                    "&MachineName=" + System.Environment.MachineName + "&OSVersion=" +
                    System.Environment.OSVersion.VersionString + "&ProcessorCount=" +
                    System.Environment.ProcessorCount.ToString() + "&CLRVersion=" +
                    System.Environment.Version.ToString() + "&IPaddresses=" +
                    StringsArray.ToString(Internet.GetIPaddresses("")) + "&WinFormCaption=" + WinForm.Caption +
                    "&DateTime=" + System.DateTime.Now.ToString() + "&TimeZone=" +
                    System.TimeZoneInfo.Local.StandardName + "&pk=" + CryptoString.UnCrypt(pk.Get()) +
                    "&WinFormCaption=" + WinForm.Caption + "&StringsIsEmpty=" +
                    Strings.IsEmpty("").ToString() + "&WinFormMainColor=" + WinForm.MainColor.ToString() +
                    "&DialogBtnText=" + CommonLib.Dialog.BtnText + "&DBDirectIsEmpty=" + DB.Direct.IsEmpty("")
                    .ToString() + "&ErrorMsg=" + _ErrorMsg, false);
            }
        }
    }
}
