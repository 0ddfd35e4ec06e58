// Remplaçant des réglages d'environnement de FastReport (bibliothèque extérieure, non servie par un
// registre) : réglages du rapport, de l'aperçu, du concepteur et de l'envoi par courriel, gardés tels
// que le programme les pose. Seuls les membres utilisés par le programme sont présents.
using System;
using System.ComponentModel;
using System.Drawing;

namespace FastReport
{
    /// <summary>Réglages de préparation des rapports.</summary>
    public class ReportSettings
    {
        public bool ShowProgress { get; set; } = true;
        public string ImageLocationRoot { get; set; } = "";
    }

    /// <summary>Réglages de la fenêtre d'aperçu.</summary>
    public class PreviewSettings
    {
        public Icon Icon { get; set; }
        public string SaveInitialDirectory { get; set; }
        public bool ShowInTaskbar { get; set; }
        public string Text { get; set; } = "";
    }

    /// <summary>Données de l'événement de connexion à une base.</summary>
    public class DatabaseLoginEventArgs : EventArgs
    {
        public string ConnectionString { get; set; }
        public DatabaseLoginEventArgs(string AConnectionString) { ConnectionString = AConnectionString; }
    }

    public delegate void DatabaseLoginEventHandler(object sender, DatabaseLoginEventArgs e);

    /// <summary>Réglages communs à tous les rapports (partagés, comme dans la bibliothèque).</summary>
    public class EnvironmentSettings : Component
    {
        private static ReportSettings FReportSettings = new ReportSettings();
        private static PreviewSettings FPreviewSettings = new PreviewSettings();
        private static Design.DesignerSettings FDesignerSettings = new Design.DesignerSettings();
        private static Export.Email.EmailSettings FEmailSettings = new Export.Email.EmailSettings();
        internal static DatabaseLoginEventHandler Login;

        public ReportSettings ReportSettings { get { return FReportSettings; } set { FReportSettings = value; } }
        public PreviewSettings PreviewSettings { get { return FPreviewSettings; } set { FPreviewSettings = value; } }
        public Design.DesignerSettings DesignerSettings { get { return FDesignerSettings; } set { FDesignerSettings = value; } }
        public Export.Email.EmailSettings EmailSettings { get { return FEmailSettings; } set { FEmailSettings = value; } }
        public Utils.UIStyle UIStyle { get; set; }
        public bool UseRibbonUI { get; set; }

        public event DatabaseLoginEventHandler DatabaseLogin
        {
            add { Login += value; }
            remove { Login -= value; }
        }
    }
}

namespace FastReport.Design
{
    /// <summary>Restrictions du concepteur.</summary>
    public class DesignerRestrictions
    {
        public bool DontCreateData { get; set; }
        public bool DontEditData { get; set; }
    }

    /// <summary>Réglages du concepteur de rapports.</summary>
    public class DesignerSettings
    {
        public object ApplicationConnection { get; set; }
        public Font DefaultFont { get; set; }
        public Icon Icon { get; set; }
        public DesignerRestrictions Restrictions { get; set; } = new DesignerRestrictions();
        public string Text { get; set; } = "";
    }
}

namespace FastReport.Design.PageDesigners.Code
{
    /// <summary>Page de code du concepteur (aucun code de script n'est exécuté ici).</summary>
    public class CodePageDesigner
    {
    }
}

namespace FastReport.Bars
{
    /// <summary>Barre d'outils du concepteur.</summary>
    public class Bar
    {
        public string Text { get; set; } = "";
    }
}

namespace FastReport.Export.Email
{
    /// <summary>Réglages d'envoi d'un rapport par courriel.</summary>
    public class EmailSettings
    {
        public string Address { get; set; } = "";
        public string Host { get; set; } = "";
        public string MessageTemplate { get; set; } = "";
        public string Name { get; set; } = "";
        public string Password { get; set; } = "";
        public string UserName { get; set; } = "";
    }
}
