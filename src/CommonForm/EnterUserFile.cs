using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Création (Id_UserFile = -1) ou modification d'un dossier de la table USERFILE : titre,
  /// commentaire, mot de passe (gardé tel quel, vide = dossier non protégé) et ouverture
  /// automatique au démarrage (un seul dossier à la fois). Sur Ok, Id_UserFile rend l'Id du
  /// dossier enregistré.
  /// </summary>
  public partial class EnterUserFile : Form
  {
    public int Id_UserFile = -1;

    public EnterUserFile()
    {
      InitializeComponent();
    }

    private void EnterUserFile_Load(object sender, EventArgs e)
    {
      if (Id_UserFile == -1)
      {
        Text = "Création d'un dossier";
        return;
      }
      Text = "Modification du dossier";
      using (SQLiteCommand lCmd = new SQLiteCommand("SELECT [Title], [Comment], [Password], [AutoOpen] FROM [USERFILE] WHERE [Id]=@Id", DataBaseLib.DB.Connection.DBConnection))
      {
        lCmd.Parameters.AddWithValue("@Id", Id_UserFile);
        using (SQLiteDataReader lReader = lCmd.ExecuteReader())
        {
          if (lReader.Read())
          {
            Ed_Title.Text = DataBaseLib.DB.Tools.GetObject(lReader["Title"], "").ToString();
            Ed_Comment.Text = DataBaseLib.DB.Tools.GetObject(lReader["Comment"], "").ToString();
            Ed_Password.Text = Ed_PasswordConfirm.Text = DataBaseLib.DB.Tools.GetObject(lReader["Password"], "").ToString();
            CheckBox_AutoOpen.Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(lReader["AutoOpen"], false));
          }
        }
      }
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      if (Ed_Title.Text.Trim() == string.Empty)
      {
        MessageBox.Show("Saisissez le titre du dossier.", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        Ed_Title.Focus();
        return;
      }
      if (Ed_Password.Text != Ed_PasswordConfirm.Text)
      {
        MessageBox.Show("La confirmation ne correspond pas au mot de passe.", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        Ed_PasswordConfirm.Focus();
        return;
      }
      Save();
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Enregistre le dossier ; un nouveau dossier reçoit sa date de création et son IdKey.
    /// </summary>
    public void Save()
    {
      if (Id_UserFile == -1)
      {
        Id_UserFile = DataBaseLib.DB.Tools.AddNewEmptyRecord("USERFILE");
        Exec("UPDATE [USERFILE] SET [IdKey]=@IdKey, [Add_Date]=@Date, [Delete]=0 WHERE [Id]=@Id", new object[] { "@IdKey", Guid.NewGuid().ToString() });
      }
      if (CheckBox_AutoOpen.Checked)
      {
        Exec("UPDATE [USERFILE] SET [AutoOpen]=0 WHERE [Id]<>@Id", new object[0]);
      }
      Exec("UPDATE [USERFILE] SET [Title]=@Title, [Comment]=@Comment, [Password]=@Password, [AutoOpen]=@AutoOpen, [Mod_Date]=@Date WHERE [Id]=@Id",
        new object[] { "@Title", Ed_Title.Text.Trim(), "@Comment", Ed_Comment.Text, "@Password", Ed_Password.Text, "@AutoOpen", CheckBox_AutoOpen.Checked });
    }

    /// <summary>
    /// Exécute aSql avec @Id, @Date et les paires nom/valeur de aParams.
    /// </summary>
    private void Exec(string aSql, object[] aParams)
    {
      using (SQLiteCommand lCmd = new SQLiteCommand(aSql, DataBaseLib.DB.Connection.DBConnection))
      {
        lCmd.Parameters.AddWithValue("@Id", Id_UserFile);
        lCmd.Parameters.AddWithValue("@Date", DateTime.Now);
        for (int i = 0; i < aParams.Length; i += 2)
        {
          lCmd.Parameters.AddWithValue((string)aParams[i], aParams[i + 1]);
        }
        lCmd.ExecuteNonQuery();
      }
    }

    private void EnterUserFile_Activated(object sender, EventArgs e)
    {
      Ed_Title.Focus();
    }
  }
}
