/*
 * Sets the shared currency symbol from the data file's "CurrencySymbol" property, handing the read
 * the current culture's symbol.
 */
namespace ObneTec
{
    public class AppProperties
    {

        public static void Set()
        {
            CommonLib.Culture.CurrencySymbolString =
                DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol",
                                                    System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
        }
    }
}
