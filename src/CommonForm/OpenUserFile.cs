using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Choix d'un dossier (table USERFILE, dossiers non supprimés, par titre). Id_UserFile donne le
  /// dossier sélectionné à l'ouverture et rend le dossier choisi ; avec NoCurrent, le dossier
  /// donné n'est pas proposé. Title, s'il n'est pas vide, remplace le titre de la fenêtre.
  /// </summary>
  public partial class OpenUserFile : Form
  {
    public int Id_UserFile = -1;
    public string Title = "";
    public bool NoCurrent = false;

    private class FileItem
    {
      public int Id;
      public string Title;
      public bool Protected;

      public override string ToString()
      {
        return Title + (Protected ? "  (protégé par un mot de passe)" : "");
      }
    }

    public OpenUserFile()
    {
      InitializeComponent();
    }

    private void OpenUserFile_Load(object sender, EventArgs e)
    {
      if (Title != string.Empty) { Text = Title; }

      Lb_Files.Items.Clear();
      using (SQLiteCommand lCmd = new SQLiteCommand("SELECT [Id], [Title], [Password] FROM [USERFILE] WHERE [Delete]=0 ORDER BY [Title]", DataBaseLib.DB.Connection.DBConnection))
      using (SQLiteDataReader lReader = lCmd.ExecuteReader())
      {
        while (lReader.Read())
        {
          FileItem lItem = new FileItem();
          lItem.Id = Convert.ToInt32(lReader["Id"]);
          lItem.Title = DataBaseLib.DB.Tools.GetObject(lReader["Title"], "").ToString();
          lItem.Protected = DataBaseLib.DB.Tools.GetObject(lReader["Password"], "").ToString() != string.Empty;
          if (NoCurrent && lItem.Id == Id_UserFile) { continue; }
          Lb_Files.Items.Add(lItem);
          if (lItem.Id == Id_UserFile) { Lb_Files.SelectedItem = lItem; }
        }
      }
      if (Lb_Files.SelectedIndex == -1 && Lb_Files.Items.Count > 0) { Lb_Files.SelectedIndex = 0; }
      Btn_Ok.Enabled = Lb_Files.SelectedIndex != -1;
    }

    private void Lb_Files_SelectedIndexChanged(object sender, EventArgs e)
    {
      Btn_Ok.Enabled = Lb_Files.SelectedIndex != -1;
      if (Lb_Files.SelectedItem != null) { Id_UserFile = ((FileItem)Lb_Files.SelectedItem).Id; }
    }

    private void Lb_Files_DoubleClick(object sender, EventArgs e)
    {
      if (Lb_Files.SelectedItem != null) { DialogResult = DialogResult.OK; }
    }
  }
}
