using System;
using System.Globalization;

namespace AppLib
{
    public enum TLicence
    {
        Freeware,
        Shareware
    };

    /// <summary>
    /// Description du logiciel, remplie une fois au démarrage par Initialize (Program.cs).
    /// </summary>
    public static class SoftwareDesc
    {
        public static string SoftRef = "";
        public static string SoftName = "";
        public static string SoftSubTitle = "";
        public static string SoftExeFileName = "";
        public static string SoftDataBaseFileName = "";
        public static string SoftLabel = "";
        public static string SoftVersion = "";
        public static string SoftPriceEuro = "";
        public static string SoftPriceUSD = "";
        public static string SoftPrixStr = "";
        public static TLicence SoftLicence = TLicence.Freeware;
        public static string WebSite = "";
        public static string Email = "";

        // Nom du dossier de données du logiciel (sous le dossier commun, AppLib.Path).
        public static string SoftDataDirName = "";
        public static string GString = "";

        public static void Initialize(string aSoftRef, string aSoftName, string aSoftSubTitle, string aSoftExeFileName,
            string aSoftDataBaseFileName, string aSoftLabel, string aVersion, string aSoftPriceEuro, string aSoftPriceUSD,
            string aSoftPrixStr, TLicence aSoftLicence, string aWebSite, string aEmail)
        {
            SoftRef = aSoftRef;
            SoftName = aSoftName;
            SoftSubTitle = aSoftSubTitle;
            SoftExeFileName = aSoftExeFileName;
            SoftDataBaseFileName = aSoftDataBaseFileName;
            SoftLabel = aSoftLabel;
            SoftVersion = aVersion ?? "";
            SoftPriceEuro = aSoftPriceEuro;
            SoftPriceUSD = aSoftPriceUSD;
            SoftPrixStr = aSoftPrixStr;
            SoftLicence = aSoftLicence;
            WebSite = aWebSite;
            Email = aEmail;
            SoftDataDirName = aSoftName;
        }

        // Les quatre nombres de la version, les absents valant 0 : "4.1.0.12" donne 4, 1, 0, 12.
        private static int VersionPart(int aIndex)
        {
            string[] Parts = SoftVersion.Split('.');
            int Result = 0;
            if (aIndex < Parts.Length) int.TryParse(Parts[aIndex].Trim(), out Result);
            return Result;
        }

        /// <summary>Version complète, par exemple 4.1.0.12.</summary>
        public static string GetLongVersionString()
        {
            return VersionPart(0) + "." + VersionPart(1) + "." + VersionPart(2) + "." + VersionPart(3);
        }

        /// <summary>Version courte, par exemple 4.1.0 (seulement des chiffres une fois les points ôtés).</summary>
        public static string GetShortVersionString()
        {
            return VersionPart(0) + "." + VersionPart(1) + "." + VersionPart(2);
        }

        /// <summary>La version courte en entier : 4.1.0 donne 410.</summary>
        public static int GetVersionToInt()
        {
            return Convert.ToInt32(GetShortVersionString().Replace(".", ""));
        }

        /// <summary>Version majeure et mineure en décimal (4.1), lue dans la culture courante.</summary>
        public static decimal GetVersion()
        {
            return decimal.Parse(VersionPart(0) + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + VersionPart(1), CultureInfo.CurrentCulture);
        }

        public static string GetTitle()
        {
            return GetTitle(true);
        }

        /// <summary>Nom du logiciel, suivi de son sous-titre si aSubTitle.</summary>
        public static string GetTitle(bool aSubTitle)
        {
            string Result = SoftName;
            if (aSubTitle && SoftSubTitle.Trim() != "")
                Result += " - " + SoftSubTitle.Trim();
            return Result;
        }

        public static string GetCopyrightString()
        {
            return SoftName + " " + GetShortVersionString() + " - Copyright © " + DateTime.Now.Year.ToString() + " " + WebSite;
        }

        public static string GetPriceWithCurrencySymbol()
        {
            return SoftPriceEuro + " €";
        }

        public static bool IsFreeware()
        {
            return SoftLicence == TLicence.Freeware;
        }
    }
}
