namespace RegistryLib
{
  /// <summary>Source des réglages : le registre ou le fichier ConfigApp.xml (XmlConfig).</summary>
  public enum ConfigType { Registry, XmlFile }
}
