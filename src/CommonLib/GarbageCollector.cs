using System;

namespace CommonLib
{
  /// <summary>
  /// Gestion du ramasse-miettes
  /// </summary>
  public class GarbageCollector
  {
    /// <summary>
    /// Libère les ressources
    /// </summary>
    public static void Collect()
    {
      // Forces a full blocking collection of every generation on the calling thread.
      GC.Collect();
    }
  }
}
