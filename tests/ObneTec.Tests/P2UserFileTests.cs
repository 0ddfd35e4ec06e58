using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using DataBaseLib;
using Xunit;

namespace ObneTec.Tests
{
    /// <summary>Dossiers de l'utilisateur (table USERFILE, P2), sur une base neuve.</summary>
    [Collection("Database")]
    public class P2UserFileTests
    {
        public P2UserFileTests()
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
    }
}
