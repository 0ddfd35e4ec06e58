using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonForm;
using DataBaseLib;
using Xunit;

namespace ObneTec.Tests
{
    /// <summary>
    /// Dialogues communs (P5a) : dossiers, emplacement des données, journal des sauvegardes, à
    /// propos, somme en lettres, écran de démarrage, fenêtres d'attente et de progression. Chaque
    /// test part d'une base neuve dans un dossier temporaire ; les réglages vont sous une clé de
    /// test (SoftName "ObneTecP5aTests").
    /// </summary>
    [Collection("Database")]
    public class P5aCommonFormTests
    {
        readonly string Dir;
        readonly int File_;

        public P5aCommonFormTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "p5a-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            AppLib.SoftwareDesc.Initialize("100050", "ObneTecP5aTests", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", AppLib.TLicence.Freeware, "", "");
            AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppLib.AppData.DataDirectory = Dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(Path.GetDirectoryName(typeof(About).Assembly.Location), "Update", "dbUpdateScript"));
            File_ = NewFile("Dossier", "");
            AppLib.AppData.Id_File = File_;
        }

        static int NewFile(string title, string password)
        {
            var dlg = new EnterUserFile();
            dlg.Ed_Title.Text = title;
            dlg.Ed_Password.Text = dlg.Ed_PasswordConfirm.Text = password;
            dlg.Save();
            dlg.Dispose();
            return dlg.Id_UserFile;
        }

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Montre la fenêtre sans la rendre modale (son Load s'exécute), puis la ferme.</summary>
        static T Shown<T>(T form, Action<T> check) where T : Form
        {
            form.Show();
            try { check(form); } finally { form.Close(); form.Dispose(); }
            return form;
        }

        static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) { Application.DoEvents(); Thread.Sleep(50); }
            return condition();
        }

        static string[] Listed(int current, bool noCurrent)
        {
            string[] items = null;
            Shown(new OpenUserFile { Id_UserFile = current, NoCurrent = noCurrent },
                  f => items = f.Lb_Files.Items.Cast<object>().Select(i => i.ToString()).ToArray());
            return items;
        }

        [Fact]
        public void FileIsCreatedWithPasswordEditedAndOfferedForOpening()
        {
            int id = NewFile("Famille", "secret");
            Assert.Equal("secret", CommonLib.UserFile.GetUnCryptPassword(id));

            Shown(new EnterUserFile { Id_UserFile = id }, f =>
            {
                Assert.Equal("Famille", f.Ed_Title.Text);
                Assert.Equal("secret", f.Ed_Password.Text);
                f.Ed_Title.Text = "Famille Martin";
                f.Ed_Password.Text = f.Ed_PasswordConfirm.Text = "";
                f.CheckBox_AutoOpen.Checked = true;
                f.Save();
                Assert.Equal(id, f.Id_UserFile);
            });
            Assert.Equal("Famille Martin", CommonLib.UserFile.GetTitle(id));
            Assert.Equal("", CommonLib.UserFile.GetUnCryptPassword(id));
            Assert.Equal(id, CommonLib.UserFile.GetAutoOpenFile());

            // Un seul dossier s'ouvre au démarrage.
            Shown(new EnterUserFile { Id_UserFile = File_ }, f => { f.CheckBox_AutoOpen.Checked = true; f.Save(); });
            Assert.Equal(File_, CommonLib.UserFile.GetAutoOpenFile());

            int locked = NewFile("Archives", "pwd");
            Assert.Equal(new[] { "Archives  (protégé par un mot de passe)", "Dossier", "Famille Martin" }, Listed(File_, false));
            CommonLib.UserFile.Delete(id);
            Assert.Equal(new[] { "Archives  (protégé par un mot de passe)" }, Listed(File_, true));

            // Le dossier donné est sélectionné à l'ouverture de la liste.
            Shown(new OpenUserFile { Id_UserFile = locked }, f => Assert.Equal(locked, f.Id_UserFile));
        }

        [Fact]
        public void ChangingTheDataLocationOpensTheDatabaseThereAndKeepsTheChoice()
        {
            string other = Path.Combine(Dir, "ailleurs");
            Directory.CreateDirectory(other);
            var dlg = new DataLocation();
            Shown(dlg, f =>
            {
                Assert.True(f.Rb_Directory.Checked);
                f.Ed_Directory.Text = other;
                Field<Button>(f, "Btn_Ok").PerformClick();
            });
            Assert.True(dlg.LocationChanged);
            Assert.Equal(other, AppLib.AppData.Location.GetDataDir());
            Assert.Equal(AppLib.Path.DataLocationDir.Directory, AppLib.AppData.Location.GetDataLoc());
            Assert.StartsWith(other, DataBaseLib.Location.DataBasePath().Replace('\\', '/'));
            Assert.True(File.Exists(DataBaseLib.Location.DataBasePath().Replace('\\', '/')));
            Assert.True(DB.Connection.DBIsOpen());

            // Ok sans changement : rien n'est rouvert.
            var same = new DataLocation();
            Shown(same, f => Field<Button>(f, "Btn_Ok").PerformClick());
            Assert.False(same.LocationChanged);
        }

        [Fact]
        public void BackupLogListsTheBackupRowsNewestFirst()
        {
            int first = DB.Tools.AddNewEmptyRecord("BACKUP");
            int last = DB.Tools.AddNewEmptyRecord("BACKUP");
            Shown(new BackupLog(), f =>
            {
                var grid = Field<DataGridView>(f, "Grid_Log");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(last, Convert.ToInt32(grid.Rows[0].Cells["Id"].Value));
                Assert.Equal(first, Convert.ToInt32(grid.Rows[1].Cells["Id"].Value));
            });
        }

        [Fact]
        public void AboutShowsTheSoftwareDescription()
        {
            Shown(new About(), f =>
            {
                Assert.Equal("ObneTecP5aTests", Field<MiscCtrl.TopAboutBox>(f, "TopAboutBox").SoftwareNameText);
                Assert.Contains("1.0", Field<Label>(f, "Lab_Version").Text);
            });
        }

        [Fact]
        public void NumberToWordsConvertsTheTypedAmount()
        {
            Shown(new NumberToWords(), f =>
            {
                f.Ed_Number.Text = "1 021,50";
                Assert.Equal(CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(1021.50m), f.Ed_Words.Text);
                Assert.StartsWith("mille vingt et un", f.Ed_Words.Text);
                f.Ed_Number.Text = "21.5";
                Assert.Equal(CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(21.50m), f.Ed_Words.Text);
                f.Ed_Number.Text = "abc";
                Assert.Equal("", f.Ed_Words.Text);
            });
        }

        [Fact]
        public void SplashShowsTheStartGaugeUntilClosed()
        {
            SplashLib.Splasher.GaugeMin = 0;
            SplashLib.Splasher.GaugeMax = 9;
            SplashLib.Splasher.Show(typeof(Splash));
            SplashLib.Splasher.GaugeValue = 4;
            Func<Splash> splash = () => Application.OpenForms.OfType<Splash>().FirstOrDefault();
            Assert.True(WaitFor(() => splash() != null && splash().GaugeValue == 4));
            Assert.Equal(9, splash().GaugeMax);
            SplashLib.Splasher.Close();
            Assert.True(WaitFor(() => splash() == null));

            // Une valeur hors des bornes est ramenée à la borne.
            Shown(new Splash(), f => { f.GaugeMax = 9; f.GaugeValue = 20; Assert.Equal(9, f.GaugeValue); });
        }

        [Fact]
        public void WaitPopupStaysUpDuringTheWorkAndGoesAway()
        {
            Shown(new Form { Width = 400, Height = 300 }, parent =>
            {
                Func<CommonForm.Wait> popup = () => Application.OpenForms.OfType<CommonForm.Wait>().FirstOrDefault();
                using (new CommonForm.Dialog.Wait("Calcul en cours", parent))
                {
                    Assert.True(WaitFor(() => popup() != null && popup().Message == "Calcul en cours"));
                }
                Assert.True(WaitFor(() => popup() == null));
            });
        }

        [Fact]
        public void GaugeFollowsAZipCompressionAndIsDisposed()
        {
            string src = Path.Combine(Dir, "data.txt");
            File.WriteAllText(src, new string('x', 100000));
            string zip = Path.Combine(Dir, "data.zip");
            Assert.True(CompressLib.Zip.CompressFile(src, zip, 9, true));
            Assert.True(new FileInfo(zip).Length > 0);
            Assert.Empty(Application.OpenForms.OfType<GaugeForm>());
        }
    }
}
