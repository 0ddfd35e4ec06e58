using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;
using Path = System.IO.Path;
using Guid = System.Guid;
using Application = System.Windows.Forms.Application;

namespace ObneTec.Tests
{
    /// <summary>
    /// Contrôles de MiscCtrl liés à la base : chaque test part d'une base neuve dans un dossier
    /// temporaire, comme DataBaseLayerTests.
    /// </summary>
    [Collection("Database")]
    public class DataControlsTests
    {
        static readonly string ExeDir = Path.GetDirectoryName(typeof(DB).Assembly.Location);
        readonly string Dir;

        public DataControlsTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "p4-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            SoftwareDesc.Initialize("100050", "ObneTec", "Gestion de comptes personnels", "obnetec.exe", "obnetec.db", "", "1.0", "0,00", "", "", TLicence.Freeware, "", "");
            AppData.DataLocationDir = AppLib.Path.DataLocationDir.Directory;
            AppData.DataDirectory = Dir;
            AppData.Id_File = 1;
            DB.DataBaseType = TDataBaseType.dbt_Sqlite;
            DB.Initialization();
            UpDate.LaunchScript(Path.Combine(ExeDir, "Update", "dbUpdateScript"));
        }

        /// <summary>
        /// Met le modèle aFileName livré avec l'exe dans AppLib.Path.DataModel(), ici à côté du lanceur
        /// de tests où la construction ne le met pas ; rend le fichier copié, null s'il y était déjà.
        /// </summary>
        internal static string CopyDataModel(string aFileName)
        {
            string model = AppLib.Path.DataModel().Replace('\\', '/') + aFileName;
            if (File.Exists(model)) return null;
            File.Copy(Path.Combine(ExeDir, "Ressources", "DataModel", aFileName), model);
            return model;
        }

        private static T Child<T>(Control aParent) where T : Control
        {
            foreach (Control c in aParent.Controls)
            {
                if (c is T t) return t;
                T r = Child<T>(c);
                if (r != null) return r;
            }
            return null;
        }

        /// <summary>Lance aAction ; la boîte modale de type T qu'elle ouvre est remplie par aFill.</summary>
        private static void WithDialog<T>(Action<T> aFill, Action aAction) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is T t && f.Visible) { timer.Stop(); aFill(t); }
                    else if (f.Modal && !(f is T)) f.Close();
                }
            };
            timer.Start();
            try { aAction(); } finally { timer.Dispose(); }
        }

        private static void Ok(Form aDlg)
        {
            ((Button)aDlg.Controls.Find("Btn_Ok", true)[0]).PerformClick();
        }

        private static void Click(Control aCtrl, string aName, string aField)
        {
            Type t = aCtrl.GetType();
            var m = t.GetMethod(aName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            m.Invoke(aCtrl, new object[] { aCtrl, EventArgs.Empty });
        }

        [Fact]
        public void DataComboBox_ListsComboItemsAndEditsTheList()
        {
            DBComboBox.Set("BankOperationType", -1, new[] { "Carte", "Chèque" });
            using (var f = new Form())
            {
                var cb = new MiscCtrl.DataComboBox { DataFieldName = "BankOperationType", CanEdit = true, Sorted = true };
                f.Controls.Add(cb);
                cb.RefreshDropDownList();
                Assert.Contains("Chèque", cb.Cb_List.Items.Cast<object>().Select(i => i.ToString()));
                cb.Text = "Chèque";
                Assert.Equal("Chèque", cb.Text);
                cb.Text = "Prélèvement SEPA";   // texte d'une écriture hors de la liste : gardé
                Assert.Equal("Prélèvement SEPA", cb.Text);

                // Menu contextuel « Modifier la liste » : boîte StringList, puis relecture.
                WithDialog<CommonForm.StringList>(d => { d.Ed_StringList.Text = "Carte\r\nVirement"; d.DialogResult = DialogResult.OK; },
                    () => cb.Cb_List.ContextMenuStrip.Items[0].PerformClick());
                Assert.Contains("Virement", cb.Cb_List.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Contains("Virement", DBComboBox.Get("BankOperationType", -1));
            }
        }

        [Fact]
        public void GedTabs_AddImageFromFileListsItThenDeleteByReference()
        {
            string img = Path.Combine(Dir, "facture.png");
            using (var b = new Bitmap(300, 200)) b.Save(img);
            using (var f = new Form())
            {
                var g = new MiscCtrl.GedTabsCtrl { Id_File = 1, Id_Ref = 5, DataTag = 3 };
                f.Controls.Add(g);
                f.Show();
                g.RefreshData();
                var viewer = Child<MiscCtrl.Ged_Images_>(g).Controls.OfType<MiscCtrl.ImagesListViewer>().First();
                WithDialog<CommonForm.SelectImage>(d => { d.SetImage(img); d.Ed_Title.Text = "Facture"; Ok(d); },
                    () => viewer.ContextMenuStrip.Items["Menu_Select"].PerformClick());
                Assert.Equal(1, viewer.ImagesCount);
                Assert.Equal("Facture", viewer.SelectedText);
                int id = viewer.SelectedId;
                Assert.True(File.Exists(DBImage.GetImageFileName(id, "Doc")));

                // Impression : une image plus large que haute part dans le modèle paysage
                // (modèles lus à côté de l'exe qui tourne, ici le lanceur de tests).
                string reports = (AppLib.Path.Software() + "Ressources/Reports/").Replace('\\', '/');
                Directory.CreateDirectory(reports);
                foreach (string r in Directory.GetFiles(Path.Combine(ExeDir, "Ressources", "Reports"), "Image_*"))
                    File.Copy(r, reports + Path.GetFileName(r), true);
                string report = "";
                WithDialog<CommonForm.FastReportPreview>(d => { report = d.XmlReportName; d.Close(); },
                    () => viewer.ContextMenuStrip.Items["Menu_Print"].PerformClick());
                Assert.Equal("Image_landscape", report);

                // Suppression de la fiche (BankAccount.Delete) : lignes et fichiers.
                MiscCtrl.Ged_Images_.Delete(5, 3);
                Assert.False(File.Exists(DBImage.GetImageFileName(id, "Doc")));
                g.RefreshData();
                Assert.Equal(0, viewer.ImagesCount);
            }
        }

        [Fact]
        public void Ged_Pdf_AddDocumentKeepsACopyThenDeleteByReference()
        {
            string pdf = Path.Combine(Dir, "contrat.pdf");
            var doc = new PdfSharp.Pdf.PdfDocument();
            doc.AddPage();
            doc.Save(pdf);
            using (var f = new Form())
            {
                var p = new MiscCtrl.Ged_Pdf { Id_File = 1, Id_Ref = 8, Tag = 2 };
                f.Controls.Add(p);
                f.Show();
                var viewer = p.Controls.OfType<MiscCtrl.ImagesListViewer>().First();
                WithDialog<CommonForm.SelectPdf>(d => { d.SetDocument(pdf); Ok(d); },
                    () => viewer.ContextMenuStrip.Items["Menu_Select"].PerformClick());
                Assert.Equal(1, viewer.ImagesCount);
                Assert.Equal("contrat", viewer.SelectedText);
                int id = viewer.SelectedId;
                Assert.True(File.Exists(Location.DataPdfFilesPath() + id + ".pdf"));

                // Modification du seul titre.
                WithDialog<CommonForm.SelectPdf>(d => { d.Controls.Find("Ed_Title", true)[0].Text = "Contrat signé"; Ok(d); },
                    () => viewer.ContextMenuStrip.Items["Menu_Edit"].PerformClick());
                Assert.Equal("Contrat signé", viewer.SelectedText);

                MiscCtrl.Ged_Pdf.Delete(8, 2);
                Assert.False(File.Exists(Location.DataPdfFilesPath() + id + ".pdf"));
                Assert.Equal(0, DB.Command.RecordCount("DOCUMENTPDF", "Id_Ref=8"));
            }
        }

        [Fact]
        public void Ged_Files_DeleteRemovesTheRowsAndTheirFilesOfOneReferenceOnly()
        {
            int a = DB.Tools.AddNewEmptyRecord("DOCUMENTFILE");
            int b = DB.Tools.AddNewEmptyRecord("DOCUMENTFILE");
            DB.Command.ExecuteNonQuery("UPDATE DOCUMENTFILE SET Tag=4, Id_Ref=" + "9 WHERE Id=" + a);
            DB.Command.ExecuteNonQuery("UPDATE DOCUMENTFILE SET Tag=4, Id_Ref=" + "10 WHERE Id=" + b);
            Directory.CreateDirectory(Location.DataFilesPath());
            File.WriteAllText(Location.DataFilesPath() + "file" + a + ".f", "a");
            File.WriteAllText(Location.DataFilesPath() + "file" + b + ".f", "b");
            MiscCtrl.Ged_Files.Delete(9, 4);
            Assert.False(File.Exists(Location.DataFilesPath() + "file" + a + ".f"));
            Assert.True(File.Exists(Location.DataFilesPath() + "file" + b + ".f"));
            Assert.Equal(1, DB.Command.RecordCount("DOCUMENTFILE", "Tag=4"));
        }

        [Fact]
        public void EnterQueryListCtrl_SavesTheQueryAsXmlAndReadsItBack()
        {
            string model = File.ReadAllText(Path.Combine(ExeDir, "Ressources", "DataModel", "BankOperationFields.xml"));
            using (var f = new Form())
            {
                var q = new MiscCtrl.EnterQueryListCtrl { XmlFieldsDataSetString = model, DataTagName = "BankOperation", ObjAttribute = "Filter" };
                f.Controls.Add(q);
                f.Show();
                q.LoadData();
                var fields = (ComboBox)q.Controls.Find("Cb_Fields", true)[0];
                fields.SelectedIndex = fields.Items.Cast<object>().ToList().FindIndex(i => ((MiscCtrl.EnterQueryListCtrl.FieldObject)i).Name == "BankOperationTitle");
                ((ComboBox)q.Controls.Find("Data_String", true)[0]).Text = "Loyer <mai>";
                Click(q, "Btn_Add_Click", null);
                q.SaveData();
                Assert.Contains("<FieldName>BankOperationTitle</FieldName>", q.XmlQueryString);

                var q2 = new MiscCtrl.EnterQueryListCtrl { XmlFieldsDataSetString = model, DataTagName = "BankOperation", ObjAttribute = "Filter" };
                f.Controls.Add(q2);
                q2.LoadData();
                var list = (ListBox)q2.Controls.Find("Lb_Query", true)[0];
                Assert.Equal(1, list.Items.Count);
                Assert.Equal("Loyer <mai>", ((MiscCtrl.EnterQueryListCtrl.QueryObject)list.Items[0]).Data);
            }
        }

        [Fact]
        public void SelectLocationCtrl_ShowsThePathOfAnIdAndTakesTheChosenLocation()
        {
            int root = DB.Tools.AddNewEmptyRecord("TREE_LOCATION");
            DB.Command.ExecuteNonQuery("UPDATE TREE_LOCATION SET Id_File=1, NodeTitle='Maison', NodeLevel=0, NodePos=0 WHERE Id=" + root);
            var s = new MiscCtrl.SelectLocationCtrl();
            Control text = s.Controls.Find("Ed_Text", true)[0];
            s.Id = root;
            Assert.Equal("Maison", text.Text);
            s.Id = -1;
            Assert.Equal("", text.Text);

            int changes = 0;
            s.SelectionChanged += (o, e) => changes++;
            WithDialog<CommonForm.LocationTree>(d => { d.FullPath = "Maison"; d.Id = root; d.DialogResult = DialogResult.OK; }, () => Click(s, "Btn_Select_Click", null));
            Assert.Equal(root, s.Id);
            Assert.Equal("Maison", s.FullPath);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void UpdateVersionBtnCtrl_OfflineCheckEndsWithoutANewVersion()
        {
            using (var f = new Form())
            {
                var u = new MiscCtrl.UpdateVersionBtnCtrl();
                f.Controls.Add(u);
                f.Show();
                bool after = false;
                u.AfterCheck += (s, e) => after = true;
                u.Check();
                var sw = System.Diagnostics.Stopwatch.StartNew();
                while (!after && sw.ElapsedMilliseconds < 30000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.True(after);
                Assert.True(u.VersionChecked);
                Assert.False(u.IsNewVersion);
            }
        }

        [Fact]
        public void Thumbs_RightRotationTurnsTheImageAndItsFile()
        {
            string file = Path.Combine(Dir, "thumb.jpg");
            using (var b = new Bitmap(40, 20)) b.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            var t = new MiscCtrl.Thumbs { ImgFileName = file, Tag = "", Image = new Bitmap(40, 20) };
            typeof(MiscCtrl.Thumbs).GetMethod("MenuStrip_Img_RightRotation_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(t, new object[] { t, EventArgs.Empty });
            Assert.Equal(20, t.Image.Width);
            using (var b = new Bitmap(file)) Assert.Equal(new Size(20, 40), b.Size);
        }

        [Fact]
        public void Thumbs_SaveCopiesTheFileOverAnExistingOneAndReportsAMissingFile()
        {
            // Image donnée sans Tag : le fichier copié est ImgFileName.
            string file = Path.Combine(Dir, "thumb.jpg");
            using (var b = new Bitmap(40, 20)) b.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            string pictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            Directory.CreateDirectory(pictures);
            string target = Path.Combine(pictures, "photo.JPG");
            File.WriteAllText(target, "ancienne");
            var t = new MiscCtrl.Thumbs { ImgFileName = file, ImgText = "photo", Image = new Bitmap(40, 20) };
            // Enregistrer dans la boîte de fichier, puis OK pour remplacer le fichier existant
            Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                Button button = top == null ? null : all(top).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "OK");
                // Cliqué hors du Tick, pour que la minuterie voie la question qu'ouvre Enregistrer
                if (button != null) { timer.Stop(); top.BeginInvoke((Action)(() => { timer.Start(); button.PerformClick(); })); }
            };
            timer.Start();
            try { Click(t, "MenuStrip_Img_Save_Click", null); } finally { timer.Dispose(); }
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(target));
            File.Delete(target);

            t.ImgFileName = Path.Combine(Dir, "absent.jpg");
            string caption = null;
            CommonFormTests.WhileModal(() => Click(t, "MenuStrip_Img_Save_Click", null), f => caption = f.Text);
            Assert.StartsWith("IMPOSSIBLE", caption);
        }

        [Fact]
        public void TextBox_Location_SelectButtonTakesThePathChosenInTheTree()
        {
            int root = DB.Tools.AddNewEmptyRecord("TREE_LOCATION");
            DB.Command.ExecuteNonQuery("UPDATE TREE_LOCATION SET Id_File=1, NodeTitle='Cave', NodeLevel=0, NodePos=0 WHERE Id=" + root);
            var t = new MiscCtrl.TextBox_Location();
            int n = 0;
            t.TextChange += (s, e) => n++;
            WithDialog<CommonForm.LocationTree>(d => { d.FullPath = "Cave"; Ok(d); }, () => Click(t, "Btn_Select_Click", null));
            Assert.Equal("Cave", t.Text);
            Assert.Equal(1, n);
        }

        [Fact]
        public void MultiQuerySelectionCtrl_OffersColumnValuesAndReturnsTheCriteria()
        {
            int id = DB.Tools.AddNewEmptyRecord("BANKOPERATION");
            DB.Command.ExecuteNonQuery("UPDATE BANKOPERATION SET Id_File=1, OperationTitle='Loyer' WHERE Id=" + id);
            using (var f = new Form())
            {
                var m = new MiscCtrl.MultiQuerySelectionCtrl { FieldsList = new[] { "Titre=[BANKOPERATION].[OperationTitle]" }, QueryList = new string[0] };
                f.Controls.Add(m);
                f.Show();
                m.Set();
                var data = (ComboBox)m.Controls.Find("Cb_String_Data", true)[0];
                Assert.Contains("Loyer", data.Items.Cast<object>().Select(i => i.ToString()));
                data.Text = "Loyer";
                Click(m, "Btn_Add_Click", null);
                m.Get();
                Assert.Equal(new[] { "[BANKOPERATION].[OperationTitle]=[=]Loyer" }, m.QueryList);
                m.Set();
                Assert.Equal("Titre=[=]Loyer", ((ListBox)m.Controls.Find("Lb_Query", true)[0]).Items[0].ToString());
            }
        }

        [Fact]
        public void NumericMaskedTextBox_ReadsBackTheDecimalsOfItsMaskAndTheGroupedAmounts()
        {
            var t = new MiscCtrl.NumericMaskedTextBox { Mask = "0.000" };
            t.Value = 1.234m;
            Assert.Equal(1.234m, t.Value);
            t.Text = "1.234,50";
            Assert.Equal(1234.5m, t.Value);
        }

        [Fact]
        public void KeywordSearchCtrl_SettingListsTheFieldsOfTheModelNamedByFileName()
        {
            // fMain ne donne que le nom du modèle (BankOperation.Data.XmlDataBaseFieldsModelFileName).
            CopyDataModel("BankOperationFields.xml");
            using (var f = new Form())
            {
                var k = new MiscCtrl.KeywordSearchCtrl { KeywordTagName = "BankOperation", XmlDataBaseFieldsModelFilename = "BankOperationFields.xml", Text = "loyer" };
                f.Controls.Add(k);
                int searches = 0;
                k.Search += (s, e) => searches++;
                string first = "";
                WithDialog<CommonForm.KeywordSearchSetting>(d => { first = d.Lb_FieldsList.Items[0].ToString(); d.Lb_FieldsList.SetItemChecked(0, true); d.DialogResult = DialogResult.OK; },
                    () => Click(k, "Btn_Setting_Click", null));
                Assert.Equal("Titre", first);
                Assert.Equal(1, searches);
                Assert.Contains("BankOperationTitle", BDObject.GetStringValue(1, "BankOperation", "KeywordFields", ""));
            }
        }

        [Fact]
        public void OperationList_PrintAfterAKeywordSearchWithThePosteField_ListsTheFoundRows()
        {
            // La recherche porte sur le champ Poste, dont le SQL est une sous-requête avec son propre WHERE.
            CopyDataModel(BankOperation.Data.XmlDataBaseFieldsModelFileName);
            string reports = AppLib.Path.ReportsResources().Replace('\\', '/');
            Directory.CreateDirectory(reports);
            foreach (string ext in new[] { ".xml", ".frx" })
                File.Copy(Path.Combine(ExeDir, "Ressources", "Reports", "BankOperationStatement" + ext), reports + "BankOperationStatement" + ext, true);
            int bank = DB.Tools.AddNewEmptyRecord("BANKACCOUNT");
            DB.Command.UpdateRecord("BANKACCOUNT", "[Id_File]=1, [Deleted]=0, [BankTitle]='Courant'", "[Id]=" + bank);
            BankOperation.Filter.Data.Load(bank);
            BankOperation.Add(bank, -1, -1, -1, false, new DateTime(2026, 1, 5), "SALAIRE", "", "Carte", 1000m, false, DBNull.Value, "");
            foreach (var (day, title) in new[] { (15, "COURSES"), (20, "LOYER"), (25, "COURSES") })
                BankOperation.Add(bank, -1, -1, -1, false, new DateTime(2026, 3, day), title, "", "Carte", -10m, false, DBNull.Value, "");
            string xml = null;
            using (var f = new Form())
            {
                var list = new ObneTec.Components.BankAccountOperationListCtrl { Dock = DockStyle.Fill, BankId = bank, Year = 2026 };
                f.Controls.Add(list);
                f.Show();
                list.XmlDataBaseFieldsModel = BankOperation.Data.GetXmlDataBaseFieldsModelString();
                list.CreateDataSet();
                list.KeyWordFieldsList = BankOperation.Data.Keyword.Fields.Load(BankOperation.Data.Function.Filter);
                list.SearchKeyWord = "COURSES";
                list.RefreshList();
                Assert.Equal(2, list.GetRowCount());
                WithDialog<CommonForm.FastReportPreview>(p => { xml = p.XmlDataExchangeString; p.Close(); }, () => Click(list, "Menu_Print_Click", null));
            }
            // Le relevé reçoit la clause de la liste : il ne compte que les deux COURSES
            var x = new System.Xml.XmlDocument();
            x.LoadXml(xml);
            Assert.Equal(2, DB.Command.RecordCount("BANKOPERATION", x.SelectSingleNode("//DataSet[@name='dsBANKOPERATION']/WhereCommand").InnerText.Substring(6)));
        }
    }
}
