namespace ReportingLib
{
  public class DataModel
  {
    /// <summary>
    /// Resolved once, when the class is first used, from AppLib.Path.DataModel().
    /// </summary>
    public static string XmlDataBaseFieldsModelFileName = AppLib.Path.DataModel() + "ItemFields.xml";
  }
}
