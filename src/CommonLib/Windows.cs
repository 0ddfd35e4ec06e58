using System;

namespace CommonLib
{
  /// <summary>
  /// Permet de récupèrer les données du système d'exploitation
  /// </summary>
  public class Windows
  {
    #region Windows
    /// <summary>
    /// Teste et retourne la version du système d'exploitation courant
    /// </summary>
    public class Version
    {
      #region Ten
      /// <summary>
      ///  Teste si la version de Windows est supérieure ou égal à Windows 10
      /// </summary>
      public class Ten
      {
        /// <summary>
        /// Teste si la version de Windows est supérieure ou égal à Windows 10
        /// </summary>
        /// <returns>True/False</returns>
        public static bool IsOrMore()
        {
          bool Result = false;
          // On .NET Framework without a manifest declaring Windows 10 support,
          // Environment.OSVersion reports 6.2 on Windows 8.1 and 10, so this returns false there.
          if (Major.Get() >= 10)
            Result = true;
          return (Result);
        }

        /// <summary>
        /// Teste si la version de Windows est supérieure ou égal à Windows 10 1803 [Avril 2018] version windows 10.0.16299
        /// </summary>
        /// <returns>True/False</returns>
        public static bool IsApril2018UpdateOrMore()
        {
          bool Result = false;
          // The build must be strictly greater than 16299. For example, build 17134 passes and
          // 16299 itself does not.
          if (Major.Get() >= 10 && CommonLib.Windows.Version.Build.Get() > 16299)
            Result = true;
          return Result;
        }
      }
      #endregion

    #region Build
    /// <summary>
    /// Retourne la partie Build Version du système d'exploitation courant
    /// </summary>
    /// <returns>Build number</returns>
    public class Build
    {
        #region Get()
        /// <summary>
        /// Retourne le numéro de build du système d'exploitation courant
        /// </summary>
        /// <returns>Numéro de build</returns>
        public static int Get()
        {
          // This is the third component of the OS version, e.g. 17134 in 10.0.17134.
          return (Environment.OSVersion.Version.Build);
        }
        #endregion
      }
    #endregion

    #region Major
    /// <summary>
    /// Retourne le numéro de version majeure du système d'exploitation courant
    /// </summary>
    /// <returns>Ex : 
    ///  6 pour Windows Vista 
    ///  7 pour Windows 7 
    ///  8 pour windows 8, windows 8.1 
    ///  10 pour Windows 10</returns>
          public class Major
      {
        #region Get()
        /// <summary>
        /// Retourne le numéro de version majeure du système d'exploitation courant
        /// </summary>
        /// <returns>Ex : 
        ///  6 pour Windows Vista 
        ///  7 pour Windows 7 
        ///  8 pour windows 8, windows 8.1 
        ///  10 pour Windows 10</returns>
        public static int Get()
        {
          // Windows Vista, 7, 8 and 8.1 all report major version 6. Only the minor part tells them
          // apart.
          return (Environment.OSVersion.Version.Major);
        }
        #endregion
      }
      #endregion
    }
    #endregion
  }

}
