/*
 * Loads and saves the shared AppScannerSettings instance through RegistryLib.Value, under a
 * Scanner subkey built from the caller's _Key, so the store follows Source.Type. Load replaces
 * each of the five values with the stored one or its default, and Save writes all five back. Both
 * must receive the same _Key to reach the same entries.
 */
namespace ScannerLib
{
  public class Config
  {
    /// <summary>
    /// These defaults match the ones Load passes, so an empty store leaves the values unchanged.
    /// </summary>
    public static ScannerSettings AppScannerSettings = new ScannerSettings(0, "", false, 5000, 100);

    public static void Load(string _Key)
    {
      // On the registry path a missing subkey is created. On the XML path each missing value is
      // written with the default given here.
      AppScannerSettings.TwainSource = RegistryLib.Value.Read("VelviRel Software Development\\" + _Key + "\\Scanner", "TwainSource", 0);
      AppScannerSettings.TwainSourceName = RegistryLib.Value.Read("VelviRel Software Development\\" + _Key + "\\Scanner", "TwainSourceName", "");
      AppScannerSettings.ShowTwainUI = RegistryLib.Value.Read("VelviRel Software Development\\" + _Key + "\\Scanner", "ShowTwainUI", false);
      AppScannerSettings.MaxWidth = RegistryLib.Value.Read("VelviRel Software Development\\" + _Key + "\\Scanner", "MaxWidth", 5000);
      AppScannerSettings.JpegQuality = RegistryLib.Value.Read("VelviRel Software Development\\" + _Key + "\\Scanner", "JpegQuality", 100);
    }

    public static void Save(string _Key)
    {
      RegistryLib.Value.Write("VelviRel Software Development\\" + _Key + "\\Scanner", "TwainSource", AppScannerSettings.TwainSource);
      RegistryLib.Value.Write("VelviRel Software Development\\" + _Key + "\\Scanner", "TwainSourceName", AppScannerSettings.TwainSourceName);
      RegistryLib.Value.Write("VelviRel Software Development\\" + _Key + "\\Scanner", "ShowTwainUI", AppScannerSettings.ShowTwainUI);
      RegistryLib.Value.Write("VelviRel Software Development\\" + _Key + "\\Scanner", "MaxWidth", AppScannerSettings.MaxWidth);
      RegistryLib.Value.Write("VelviRel Software Development\\" + _Key + "\\Scanner", "JpegQuality", AppScannerSettings.JpegQuality);
    }
  }
}
