/*
 * Implements a shareware licence layer for a Windows Forms application. Static fields hold the
 * product's name, price and per-table record limits. Key decides whether the running copy is
 * restricted from the licence type and a serial key. Demo counts rows in a database table to block
 * additions past a limit and shows a warning listing every limit. In SLib, pk.Get builds a product
 * key tied to the drive holding the executable and encrypts it, and pk.GetData decrypts such a key
 * and returns its embedded reference digits and marker characters as a small XML string.
 * Data.Limitation must be filled before any limit method runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Management;

namespace SharewareLib
{
    public class Data
    {
        public static string SoftwareName = String.Empty;
        public static string SoftwareVersion = String.Empty;
        public static string Price = String.Empty;
        public static string RegistrationUrl = "www.peldenex.fr";
        public static char[] csk = new char[17];
        public static int TimeCount = 600;
        /// <summary>
        /// Each entry supplies a table name, a maximum record count and a text. Index 0 is the
        /// entry used by the parameterless Demo overloads.
        /// </summary>
        public static LimitationStruct[] Limitation;

        public static string SerialKey = "";

        /// <summary>
        /// Both parameters are ignored; the text is built only from Data.Limitation. Entries are
        /// joined with ", ", the last with " et ", and " par dossier" is removed from each text.
        /// For example, limits 50, 10 and 5 give "50 a, 10 b et 5 c". Entry 0 is read
        /// unconditionally, so a null or empty array throws.
        /// </summary>
        public static string GetSharewareInfoString(int AMaxRecord, string AText)
        {
            string Lim = Limitation[0].MaxRecord.ToString() + " " + Limitation[0].Text.ToString().Replace(" par dossier", "");
            if (Limitation.Length > 1)
            {
                for (int i = 1; i <= Limitation.Length - 1; i++)
                {
                    if (i == Limitation.Length - 1)
                    {
                        Lim = Lim + " et ";
                    }
                    else
                    {
                        Lim = Lim + ", ";
                    }
                    Lim += Limitation[i].MaxRecord.ToString() + " " + Limitation[i].Text.ToString().Replace(" par dossier", "");
                }
            }
            return "Ce logiciel n'est pas limité dans le temps, par contre vous ne pourrez saisir que " + Lim + " avec la version standard. ";

        }
    }

    public class OnLine
    {
        public static void Registration()
        {
            CommonLib.ProcessExe.Web(Data.RegistrationUrl);
        }
    }

    public class Dialog
    {

        public static void Message()
        {
            SLib.Dialog.Msg();
        }

        public static void Order()
        {
            // ShowDialog blocks until the order form closes, and only then is the form disposed.
            CommonForm.RegistrationOrder frmRegistrationOrder = new CommonForm.RegistrationOrder();

            frmRegistrationOrder.ShowDialog(); frmRegistrationOrder.Dispose();
        }

        public static void SerialKey()
        {
            SLib.Dialog.SRK();
        }

    }

    public class Key
    {
        /// <summary>
        /// Only a Shareware licence without a valid serial key stays restricted. Any other licence
        /// type is treated as unlocked without checking the key.
        /// </summary>
        public static bool IsShareware()
        {
            bool _IsShareware = true;
            if (AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware)
            {
                if (SLib.sk.IsValid(Data.SerialKey) == true) { _IsShareware = false; }
            }
            else { _IsShareware = false; }


            return _IsShareware;
        }

        public static void Save(string ask)
        {
            SLib.sk.Save(ask);
        }

        public static string Load()
        {
            return SLib.sk.Load();
        }
    }

    public class Demo
    {
        // Index des limites (Data.Limitation) par genre.
        public enum eeKindLimitType { RdvCounter = 0 }

        public static bool CanAdd(eeKindLimitType _Kind)
        {
            return CanAdd((int)_Kind);
        }

        public static void NotCanAddMsg(eeKindLimitType _Kind)
        {
            NotCanAddMsg((int)_Kind);
        }

        public static void Menu(ToolStripMenuItem AMenu)
        {
            // The menu item is shown only while the copy is restricted, and hidden otherwise.
            if (Key.IsShareware() == true) { AMenu.Visible = true; }
            else { AMenu.Visible = false; }
        }
        public static bool CanAdd()
        {
            return CanAdd(0);
        }

        /// <summary>
        /// Runs "SELECT Id" on the entry's table and compares the row count with MaxRecord. This
        /// method does not check IsShareware, so callers decide when the limit applies. With
        /// MaxRecord 10, a table holding 9 rows allows one more record, and a table holding 10 rows
        /// refuses it. An index outside Data.Limitation throws.
        /// </summary>
        public static bool CanAdd(int _Index)
        {
            bool _CanAdd = false;
            if (DataBaseLib.DB.Tools.RecordCount("SELECT Id FROM " + Data.Limitation[_Index].TableName) >= Data.Limitation[_Index].MaxRecord)
            {
                _CanAdd = false;
            }
            else { _CanAdd = true; }

            return _CanAdd;
        }

        public static void NotCanAddMsg()
        {
            NotCanAddMsg(0);
        }

        /// <summary>
        /// _Index is ignored and every limit is listed, keeping " par dossier" in the texts. An
        /// empty array yields a message with an empty list instead of throwing.
        /// </summary>
        public static void NotCanAddMsg(int _Index)
        {
            string Lim = "";
            for (int i = 0; i < Data.Limitation.Length; i++)
            {

                if (i > 0 && i == Data.Limitation.Length - 1)
                {
                    Lim = Lim + " et ";
                }
                else if (i > 0)
                {
                    Lim = Lim + ", ";
                }
                Lim += Data.Limitation[i].MaxRecord.ToString() + " " + Data.Limitation[i].Text;
            }

            MessageBox.Show("Cette version standard ne vous permet de saisir que " + Lim + ".", "Avertissement", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}

namespace Msg
{
    public class Error
    {
        public static void SQLiteConnection()
        {
            // On Yes, the support web page is opened; on No, nothing else happens.
            if (MessageBox.Show("Un problème a été détecté sur la licence de votre logiciel.\r\n\r\nVous utilisez peut-être illégalement ce logiciel.\r\n\r\nSouhaitez-vous contacter le support technique afin de résoudre le problème\u00A0?", "Licence", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                CommonLib.ProcessExe.Web("https://www.peldenex.fr/");
            }
        }
    }
}

namespace SLib
{
    public class AlphaChar
    {
        /// <summary>
        /// A digit is encoded as the letter at that index in this string. pk.Get uses this to
        /// encode, and pk.GetData reverses it with IndexOf.
        /// </summary>
        public static string SoftRef = "CEGKMQSWYZ";
    }

    public class Rnd
    {
        /// <summary>
        /// Produces 25 digits in five hyphen-separated groups of five, 29 characters in all. Next's
        /// upper bound is exclusive, so the digits range from 0 to 8. Seeding from the current
        /// millisecond means two calls within the same millisecond return the same string.
        /// </summary>
        public static string Get15K()
        {
            string xRandom = "";
            int n = 0;
            Random r = new Random(DateTime.Now.Millisecond);
            for (int i = 1; i <= 25; i++)
            {
                n += 1;

                xRandom = xRandom + r.Next(0, 9).ToString();
                if (n == 5)
                {
                    n = 0;
                    if (i != 25) { xRandom = xRandom + "-"; }
                }
            }

            return xRandom;
        }

        public static string GetAlphaNum15K()
        {
            string xRandom = "";

            string Alpha = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            int n = 0;
            Random r = new Random(DateTime.Now.Millisecond);

            for (int i = 1; i <= 25; i++)
            {
                n += 1;

                // rr ranges from 0 to 24. Values below 10 are written as that digit, and the rest
                // as the letter at index rr, so letters run from K to Y only.
                int rr = r.Next(0, 25);
                if (rr < 10)
                {
                    xRandom = xRandom + rr.ToString();
                }
                else
                {
                    xRandom = xRandom + Alpha[rr].ToString();
                }

                if (n == 5)
                {
                    n = 0;
                    if (i != 25) { xRandom = xRandom + "-"; }
                }
            }

            return xRandom;
        }
    }

    public class pk
    {

        /// <summary>
        /// Maps a digit to an offset from 1 to 4 that repeats every four digits, for example 5
        /// gives 2. Any other input gives 1. Get uses this offset as a position inside a
        /// five-character group, so the offset never lands on a hyphen.
        /// </summary>
        public static int P14(int aN)
        {
            int R = 1;

            if (aN == 0 || aN == 4 || aN == 8) { R = 1; }
            else if (aN == 1 || aN == 5 || aN == 9) { R = 2; }
            else if (aN == 2 || aN == 6) { R = 3; }
            else if (aN == 3 || aN == 7) { R = 4; }

            return R;
        }

        /// <summary>
        /// Replaces each digit by the NA character at the digit's index. Every other character is
        /// replaced by the LA character at the index returned by GetIndexFromAlphaChar. The length
        /// is kept, and any exception makes the whole result empty.
        /// </summary>
        public static string ReverseCharNum(string aStr)
        {
            string R = aStr;

            string NA = "ADFJLPRUWX";
            string LA = "01234567890123456789345679";
            try
            {
                for (int i = 0; i <= aStr.Length - 1; i++)
                {
                    if (CommonLib.Strings.IsNumeric(aStr[i].ToString()) == true)
                    {
                        R = CommonLib.Strings.ReplaceChar(R, i, NA[Convert.ToInt32(aStr[i].ToString())].ToString());
                    }
                    else
                    {
                        R = CommonLib.Strings.ReplaceChar(R, i, LA[CommonLib.Strings.GetIndexFromAlphaChar(aStr[i].ToString(), false)].ToString());
                    }
                }


            }
            catch (Exception)
            {
                R = String.Empty;
            }
            return R;
        }

        public static string Get()
        {

            string R = "";

            string xPK = "*****-*****-*****-*****-*****";

            string xL = "C";
            try
            {
                // Uses the drive letter of the executable's path. If reading it fails or the
                // character is not a letter, "C" is used.
                xL = Path.GetDirectoryName(Application.ExecutablePath)[0].ToString();

            }
            catch (Exception)
            {
                xL = "C";
            }

            try
            {
                if (CommonLib.Strings.IsLetter(xL) == false)
                {
                    xL = "C";
                }
            }
            catch (Exception)
            {
                xL = "C";
            }

            // These defaults stand in when the disk query fails. Each property also has its own
            // fallback, so one unreadable property does not reset the others.
            string DiskSizeSum = "AZE";
            string DiskSize = "369436389376";

            string DT = "3";
            string VSN = "WW0UALAX";

            try
            {

                ManagementObject disk = new ManagementObject(@"Win32_LogicalDisk.deviceid=""" + xL + @":""");
                disk.Get();

                string s = "";

                try
                {
                    s = disk.GetPropertyValue("Size").ToString();
                    DiskSize = s;
                    // The digit sum of the size is formatted as three digits, sized to 3 with "0",
                    // and transformed by ReverseCharNum.
                    DiskSizeSum = ReverseCharNum(CommonLib.Strings.Format.Size(CommonLib.Strings.NumberSum(DiskSize).ToString("000"), 3, "0"));
                }
                catch (Exception)
                {
                    DiskSizeSum = "AZE";
                    DiskSize = "369436389376";
                }

                try
                {
                    s = disk.GetPropertyValue("DriveType").ToString();
                    DT = s.Substring(0, 1);
                }
                catch (Exception)
                {
                    DT = "3";
                }

                try
                {
                    s = disk.GetPropertyValue("VolumeSerialNumber").ToString().Replace("-", "");
                    // Hyphens are stripped, the value is sized to 8 characters and transformed,
                    // giving the 8-character VSN.
                    VSN = ReverseCharNum(CommonLib.Strings.Format.Size(s.Replace("-", ""), 8, "0"));
                }
                catch (Exception)
                {
                    VSN = "WW0UALAX";
                }
            }
            catch (Exception)
            {
                DiskSizeSum = "AZE";
                DiskSize = "369436389376";

                DT = "3";
                VSN = "WW0UALAX";
            }

            string Alpha = AlphaChar.SoftRef;

            // Group i starts at 0, 6, 12, 18 or 24. Its first character gets the P14 offset of the
            // i-th size digit. The character at that offset gets the letter for digit i of
            // SoftwareDesc.SoftRef, skipping that string's first digit. For example, a size digit
            // of 5 gives offset 2, so the group starts with "2" and holds the letter at its third
            // position. DiskSize needs at least five digits.
            for (int i = 1; i <= 5; i++)
            {
                int ii = (i - 1) * 6;
                int r_ = P14(Convert.ToInt32(DiskSize[i - 1].ToString()));
                xPK = CommonLib.Strings.ReplaceChar(xPK, ii, r_.ToString());
                xPK = CommonLib.Strings.ReplaceChar(xPK, ii + r_, Alpha.Substring(Convert.ToInt32(AppLib.SoftwareDesc.SoftRef.Substring(i, 1)), 1));
            }

            R = xPK;

            string xR = Rnd.GetAlphaNum15K();
            for (int i = 0; i <= xPK.Length - 1; i++)
            {
                if (xPK[i] == '*')
                {
                    xPK = CommonLib.Strings.ReplaceChar(xPK, i, xR[i].ToString());
                }
            }

            string DataS = DiskSizeSum.Insert(1, DT) + VSN;
            DataS = DataS.Insert(4, AppLib.SoftwareDesc.SoftPriceEuro[0].ToString()) + DataS.Insert(8, AppLib.SoftwareDesc.SoftDataBaseFileName[0].ToString().ToUpper()) + (DataS.Insert(11, AppLib.SoftwareDesc.SoftSubTitle[0].ToString().ToUpper()));

            int n = 0;
            // R has 15 '*' slots left after the offsets and letters are placed. They are filled in
            // order with the first 15 characters of DataS.
            for (int i = 0; i <= R.Length - 1; i++)
            {
                if (((R[i] == '*') && (n < DataS.Length)))
                {
                    R = CommonLib.Strings.ReplaceChar(R, i, DataS[n].ToString());
                    n += 1;
                }
            }

            // The key is returned encrypted. GetData reverses this with UnCrypt when asked to.
            return EncryptionLib.CryptoString.EnCrypt(R);
        }

        public static string GetData(string apk)
        {
            return GetData(apk, true);
        }

        public static string GetData(string apk, bool aUnCrypt)
        {
            string aF = apk;
            if (aUnCrypt == true)
            {
                aF = EncryptionLib.CryptoString.UnCrypt(apk);
            }

            string Alpha = AlphaChar.SoftRef;

            string[] aSoftRef = new string[5];
            // Each group's first character is the offset written by Get, so the encoded letter is
            // read at the group start plus that offset.
            aSoftRef[0] = aF[Convert.ToInt32(aF[0].ToString())].ToString();
            aSoftRef[1] = aF[Convert.ToInt32(aF[6].ToString()) + 6].ToString();
            aSoftRef[2] = aF[Convert.ToInt32(aF[12].ToString()) + 12].ToString();
            aSoftRef[3] = aF[Convert.ToInt32(aF[18].ToString()) + 18].ToString();
            aSoftRef[4] = aF[Convert.ToInt32(aF[24].ToString()) + 24].ToString();
            string _SoftRef = String.Concat(aSoftRef);

            for (int i = 0; i <= _SoftRef.Length - 1; i++)
            {
                _SoftRef = CommonLib.Strings.ReplaceChar(_SoftRef, i, Alpha.IndexOf(_SoftRef[i]).ToString());
            }

            // "1" is prepended in place of the first reference digit, which Get does not encode.
            _SoftRef = "1" + _SoftRef;

            string[] aCommonChar = new string[5];
            // Reads the third character of each group, whatever Get placed there.
            aCommonChar[0] = aF[2].ToString();
            aCommonChar[1] = aF[8].ToString();
            aCommonChar[2] = aF[14].ToString();
            aCommonChar[3] = aF[20].ToString();
            aCommonChar[4] = aF[26].ToString();
            string _CommonChar = String.Concat(aCommonChar);

            // The XML is built by plain concatenation, with no escaping of the extracted
            // characters.
            return "<Data>\n<Key name='pk'>\n<SoftRef>" + _SoftRef + "</SoftRef>\n" + "<CommonChar>" + _CommonChar + "</CommonChar>\n" + "</Key>\n" + "</Data>";
        }


    }

}
