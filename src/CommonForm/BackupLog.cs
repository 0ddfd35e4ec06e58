using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CommonForm
{
  /// <summary>
  /// Journal des sauvegardes : les lignes de la table [BACKUP] écrites par DataBaseLib.Backup, la
  /// plus récente en tête.
  /// </summary>
  public partial class BackupLog : Form
  {
    public BackupLog()
    {
      InitializeComponent();
    }

    private void BackupLog_Load(object sender, EventArgs e)
    {
      DataTable lTable = new DataTable("BACKUP");
      using (SQLiteDataAdapter lAdapter = new SQLiteDataAdapter("SELECT * FROM [BACKUP] ORDER BY [Id] DESC", DataBaseLib.DB.Connection.DBConnection))
      {
        lAdapter.Fill(lTable);
      }
      Grid_Log.DataSource = lTable;
      Lab_Count.Text = lTable.Rows.Count.ToString() + " sauvegarde(s)";
    }
  }
}
