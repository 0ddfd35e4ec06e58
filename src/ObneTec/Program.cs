/*
 * Starts the application: it registers the program's descriptor with SoftwareDesc, taking the file
 * version from the running executable's version info. It then sets up screen scaling and WinForms
 * rendering, shows a splash screen, and runs fMain as the main form until it closes.
 */
using System;
using System.Windows.Forms;
using AppLib;
using GfxLib;
using SplashLib;
using Application = System.Windows.Forms.Application;

namespace ObneTec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels                                          ", "obnetec.exe", "obnetec.db", "", System.Diagnostics.FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion, "0,00", "", "", TLicence.Freeware, "www.softwarevendor.example", "contact@softwarevendor.example");
            GfxLib.Screen.InitScaleFactor();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Splasher.Show(typeof(CommonForm.Splash));

            fMain fm = new fMain();

            Application.Run(fm);
        }
    }
}
