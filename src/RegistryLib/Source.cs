/*
 * Holds the one process-wide choice of store that every Value read and write checks before doing
 * anything else.
 */
using System;
using System.Windows.Forms;
using XmlConfigLib;

namespace RegistryLib
{
  public class Source
  {
    public static ConfigType Type;
  }
}
