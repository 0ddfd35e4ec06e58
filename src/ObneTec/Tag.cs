/*
 * Maps a class name string to a fixed integer tag, which BankAccount.Tag uses to key its document
 * images and files. The eight named classes get 1 to 8, and the strings "9" to "15" map to their
 * own value. Any other string, including an unlisted class name, gives 0.
 */
namespace ObneTec
{
    public class Tag
    {
        public static int Get(string _ClassStr)
        {
            int nResult = 0;
            // Matching is exact and case-sensitive, so "bankaccount" falls to the default of 0.
            switch (_ClassStr)
            {
                case "UserFile":
                    nResult = 1;
                    break;
                case "BankAccount":
                    nResult = 2;
                    break;
                case "BankOperation":
                    nResult = 3;
                    break;
                case "BankItem":
                    nResult = 4;
                    break;
                case "BankOrder":
                    nResult = 5;
                    break;
                case "BankSchedule":
                    nResult = 6;
                    break;
                case "BankOrderDebit":
                    nResult = 7;
                    break;
                case "BankOrderCredit":
                    nResult = 8;
                    break;
                case "9":
                    nResult = 9;
                    break;
                case "10":
                    nResult = 10;
                    break;
                case "11":
                    nResult = 11;
                    break;
                case "12":
                    nResult = 12;
                    break;
                case "13":
                    nResult = 13;
                    break;
                case "14":
                    nResult = 14;
                    break;
                case "15":
                    nResult = 15;
                    break;
                default:
                    break;
            }

            return nResult;

        }
    }
}
