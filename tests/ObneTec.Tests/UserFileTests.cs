using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using DataBaseLib;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace ObneTec.Tests
{
    /// <summary>Dossiers de l'utilisateur (table USERFILE), sur une base neuve ; saisies secrètes (mot de passe, clé).</summary>
    [Collection("Database")]
    public class UserFileTests
    {
        public UserFileTests()
        {
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p2uf-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = dir;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(AppLib.Path).Assembly.Location), "Update", "dbUpdateScript"));
        }

        static int NewFile(string title)
        {
            int id = DB.Tools.AddNewEmptyRecord("USERFILE");
            DB.Direct.SetField("USERFILE", "Title", id, title);
            DB.Direct.SetField("USERFILE", "Delete", id, false);
            return id;
        }

        [Fact]
        public void AutoOpenOpenAndDelete()
        {
            int a = NewFile("Personnel"), b = NewFile("Association");
            Assert.Equal(2, UserFile.Count());
            Assert.Equal(-1, UserFile.GetAutoOpenFile());

            // Le menu liste « Aucun » puis les dossiers ; cliquer un dossier le fait ouvrir au démarrage.
            var menu = new ToolStripMenuItem();
            UserFile.AddFileItemInAutoOpenMenu(menu, (s, e) => { });
            Assert.Equal(new[] { "Aucun", "Association", "Personnel" }, menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            UserFile.AutoOpenClick(menu.DropDownItems[1]);
            Assert.Equal(b, UserFile.GetAutoOpenFile());
            UserFile.AutoOpenClick(menu.DropDownItems[0]);
            Assert.Equal(-1, UserFile.GetAutoOpenFile());

            AppData.Id_File = -1;
            Assert.True(UserFile.Open(a));
            Assert.Equal(a, AppData.Id_File);

            UserFile.Delete(a);
            Assert.True(UserFile.IsDeleted(a));
            Assert.False(UserFile.IsDeleted(b));
            Assert.Equal(1, UserFile.Count());
            Assert.False(UserFile.Open(a));
            Assert.True(UserFile.IsDeleted(9999));
        }

        /// <summary>
        /// Lance action, qui ouvre des dialogues modaux : answer remplit chaque dialogue du programme
        /// (hors du Tick, qui sinon resterait bloqué), les boîtes de message sont lues puis fermées.
        /// </summary>
        static List<string> Dialogs(Action action, Action<Form> answer)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(string.Concat(f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(x => x.GetValue(f) as string)));
                        f.Close();
                    }
                    else if (answered.Add(f))
                        f.BeginInvoke(new Action(() => answer(f)));
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return messages;
        }

        [Fact]
        public void PasswordIsAskedWhenTheFileOpens()
        {
            int id = NewFile("Secret");
            DB.Direct.SetField("USERFILE", "Password", id, "s3cret");
            foreach (string typed in new[] { "faux", "s3cret" })
            {
                AppData.Id_File = -1;
                bool opened = false;
                var shown = Dialogs(() => opened = UserFile.Open(id), f =>
                {
                    var dlg = (CommonForm.EnterUserFilePassword)f;
                    dlg.Ed_Password.Text = typed;
                    dlg.DialogResult = DialogResult.OK;
                });
                Assert.Equal(typed == "s3cret", opened);
                Assert.Equal(typed == "s3cret" ? id : -1, AppData.Id_File);
                Assert.Equal(typed == "s3cret" ? 0 : 1, shown.Count(m => m.Contains("Mot de passe invalide")));
            }
        }

        [Fact]
        public void FileListGivesTheTitleOfTheSelectedFile()
        {
            NewFile("Personnel");
            int b = NewFile("Association");
            var img = new System.Drawing.Bitmap(8, 8);
            var list = new MiscCtrl.UserFileListCtrl { DefaultImage = img, DefaultSelectedImage = img, DefaultProtectImage = img, DefaultSelectedProtectImage = img };
            list.RefreshData(b);
            Assert.Equal("Association", list.GetTitle());
        }

        [Fact]
        public void RegistrationKeyScreenRefusesTheKey()
        {
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Shareware, "", "");
            ObneTec.Shareware.Init();
            SLib.sk.Delete();
            // Le menu « Clé de déblocage » : la clé tapée puis le bouton de validation.
            var shown = Dialogs(SLib.Dialog.SRK, f =>
            {
                var key = (MaskedTextBox)f.GetType().GetField("Ed_SerialKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                key.Text = "KEYPL-ACEHO-LDER9";
                var ok = f.GetType().GetField("Btn_Test", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ok, new object[] { EventArgs.Empty });
            });
            Assert.Single(shown, m => m.Contains("Clé invalide"));
            Assert.False(File.Exists(AppLib.Path.LocalData() + "ProductKey"));
            Assert.Equal("", SharewareLib.Data.SerialKey);
            Assert.True(SharewareLib.Key.IsShareware());
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
        }
    }
}
