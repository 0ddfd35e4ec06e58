using SharewareLib;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
    public class Shareware
    {
        /// <summary>
        /// Must be at least 17 characters long, because Init copies indexes 0 to 16 one by one.
        /// </summary>
        private const string SerialCheckKeyPlaceholder = "KEY_PLACEHOLDER__";

        public static void Init()
        {
            Data.Price = SoftwareDesc.GetPriceWithCurrencySymbol();
            Data.SoftwareName = SoftwareDesc.SoftName;
            Data.SoftwareVersion = SoftwareDesc.GetShortVersionString();
            Data.RegistrationUrl = SoftwareDesc.WebSite;

            // A single entry with MaxRecord -1 and an empty table name, so no table is given a
            // record limit here.
            Data.Limitation = new LimitationStruct[1];
            Data.Limitation[0].MaxRecord = -1;
            Data.Limitation[0].TableName = "";
            Data.Limitation[0].Text = "";

            // Data.csk must have room for at least 17 characters. Each index is copied one at a
            // time, and a shorter buffer throws IndexOutOfRangeException.
            Data.csk[0] = SerialCheckKeyPlaceholder[0];
            Data.csk[1] = SerialCheckKeyPlaceholder[1];
            Data.csk[2] = SerialCheckKeyPlaceholder[2];
            Data.csk[3] = SerialCheckKeyPlaceholder[3];
            Data.csk[4] = SerialCheckKeyPlaceholder[4];
            Data.csk[5] = SerialCheckKeyPlaceholder[5];
            Data.csk[6] = SerialCheckKeyPlaceholder[6];
            Data.csk[7] = SerialCheckKeyPlaceholder[7];
            Data.csk[8] = SerialCheckKeyPlaceholder[8];
            Data.csk[9] = SerialCheckKeyPlaceholder[9];
            Data.csk[10] = SerialCheckKeyPlaceholder[10];
            Data.csk[11] = SerialCheckKeyPlaceholder[11];
            Data.csk[12] = SerialCheckKeyPlaceholder[12];
            Data.csk[13] = SerialCheckKeyPlaceholder[13];
            Data.csk[14] = SerialCheckKeyPlaceholder[14];
            Data.csk[15] = SerialCheckKeyPlaceholder[15];
            Data.csk[16] = SerialCheckKeyPlaceholder[16];

            // Loaded last, after the name, version, price and check characters are set in Data.
            Data.SerialKey = Key.Load();
        }
    }
}
