/*
 * Fills the shareware library's shared data in one pass. Price, name, version and registration
 * site come from the software description. It then sets a single limitation entry and copies the
 * check key characters. The serial key is loaded last, after every other field has been set.
 */
using SharewareLib;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
    public class Shareware
    {
        private const string SerialCheckKeyPlaceholder = "KEY_PLACEHOLDER__";

        public static void Init()
        {
            SharewareLib.Data.Price = SoftwareDesc.GetPriceWithCurrencySymbol();
            SharewareLib.Data.SoftwareName = SoftwareDesc.SoftName;
            SharewareLib.Data.SoftwareVersion = SoftwareDesc.GetShortVersionString();
            SharewareLib.Data.RegistrationUrl = SoftwareDesc.WebSite;

            // Exactly one entry is allocated, so index 0 is the only valid slot for the
            // assignments that follow.
            SharewareLib.Data.Limitation = new LimitationStruct[1];
            SharewareLib.Data.Limitation[0].MaxRecord = -1;
            SharewareLib.Data.Limitation[0].TableName = "";
            SharewareLib.Data.Limitation[0].Text = "";

            // Copies the constant one character at a time into indexes 0 to 16. The constant is 17
            // characters long, so index 16 is its last character. csk must already exist with at
            // least 17 slots, since it is indexed and never allocated here.
            SharewareLib.Data.csk[0] = SerialCheckKeyPlaceholder[0];
            SharewareLib.Data.csk[1] = SerialCheckKeyPlaceholder[1];
            SharewareLib.Data.csk[2] = SerialCheckKeyPlaceholder[2];
            SharewareLib.Data.csk[3] = SerialCheckKeyPlaceholder[3];
            SharewareLib.Data.csk[4] = SerialCheckKeyPlaceholder[4];
            SharewareLib.Data.csk[5] = SerialCheckKeyPlaceholder[5];
            SharewareLib.Data.csk[6] = SerialCheckKeyPlaceholder[6];
            SharewareLib.Data.csk[7] = SerialCheckKeyPlaceholder[7];
            SharewareLib.Data.csk[8] = SerialCheckKeyPlaceholder[8];
            SharewareLib.Data.csk[9] = SerialCheckKeyPlaceholder[9];
            SharewareLib.Data.csk[10] = SerialCheckKeyPlaceholder[10];
            SharewareLib.Data.csk[11] = SerialCheckKeyPlaceholder[11];
            SharewareLib.Data.csk[12] = SerialCheckKeyPlaceholder[12];
            SharewareLib.Data.csk[13] = SerialCheckKeyPlaceholder[13];
            SharewareLib.Data.csk[14] = SerialCheckKeyPlaceholder[14];
            SharewareLib.Data.csk[15] = SerialCheckKeyPlaceholder[15];
            SharewareLib.Data.csk[16] = SerialCheckKeyPlaceholder[16];

            SharewareLib.Data.SerialKey = Key.Load();
        }
    }
}
