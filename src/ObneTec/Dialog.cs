namespace ObneTec
{
public class Dialog
{ 
public Dialog()
{
}
public class BalanceSheetViewer
{ 
public static void Show()
{
   //Création du formulaire de consultation
   ObneTec.BalanceSheetViewer frm = new ObneTec.BalanceSheetViewer();
   frm.ShowDialog();
   //Libération de la mémoire
   frm.Dispose();
}
}
public class ColorsSetting
{ 
public static bool Show()
{
    bool Result = false;
   //Création du formulaire de saisie de modification de couleurs
   ObneTec.ColorsSetting frm = new ObneTec.ColorsSetting();
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class DataBaseUpdate
{ 
/// <summary>
/// For each IdKey held by more than one BANKOPERATIONITEM row, the row whose Id the grouped query
/// returns keeps the key, and every other row sharing it gets a new GUID. Every row in the group
/// has Mod_Date set to now, including the row that keeps its key. Example: rows 5, 9 and 12 share
/// key K and the query returns Id 5; rows 9 and 12 get fresh GUIDs and all three are stamped.
/// </summary>
public static void DeleteDuplicationIdKey()
{
    var Com = new System.Data.SQLite.SQLiteCommand();
    // GROUP BY IdKey with HAVING COUNT(*) > 1 yields one line per duplicated key. The bare Id
    // column comes from one row of that group, and that row becomes the keeper.
    Com.CommandText = "SELECT COUNT(*) AS duplication, [BANKOPERATIONITEM].[Id], [BANKOPERATIONITEM].[IdKey] FROM [BANKOPERATIONITEM] GROUP BY[BANKOPERATIONITEM].[IdKey] HAVING COUNT(*) > 1";
    Com.Connection = DataBaseLib.DB.Connection.DBConnection;
    System.Data.SQLite.SQLiteDataReader DataReader = Com.ExecuteReader();
    if (DataReader.HasRows)
    {
        while(DataReader.Read())
        {
            int Id = -1;
            // A group whose returned Id is null is skipped entirely, so its duplicates stay in
            // place.
            if (DataReader["Id"] != System.DBNull.Value)
            {
                Id = System.Convert.ToInt32(DataReader["Id"]);
                string IdKey = DataReader["IdKey"].ToString();
                DataBaseLib.DB.QueryDataSet DataSet = new DataBaseLib.DB.QueryDataSet();
                // Single quotes are doubled because the key is concatenated into the SQL text.
                // Without this a key containing a quote would break the query.
                DataSet.Sql.Lines.Add("SELECT * FROM [BANKOPERATIONITEM] WHERE [BANKOPERATIONITEM].[IdKey]='" + IdKey.Replace("'", "''") + "'");
                DataSet.Open();
                if (!DataSet.IsEmpty())
                {
                    do
                    {
                        if (DataSet.GetField("Id") != System.DBNull.Value)
                        {
                            DataSet.SetField("Mod_Date", System.DateTime.Now);
                            // Ids are compared as strings, since GetField returns an object and Id
                            // is an int.
                            if (DataSet.GetField("Id").ToString() != Id.ToString())
                            {
                                DataSet.SetField("IdKey", System.Guid.NewGuid().ToString());
                            }
                        }
                        DataSet.Next();
                    }
                    while(!DataSet.Eof);
                }
                // Post is called after the loop, even when the data set was empty.
                DataSet.Post();
                DataSet.Close();
                DataSet.Dispose();
            }
        }
    }
    DataReader.Close();
}
/// <summary>
/// Runs the key repair before counting, so the upgrade screen is never opened just because of
/// duplicate keys. The form is shown only if at least one table has a missing or empty IdKey, or if
/// a live user has no auto-complete entries while the title combo list holds more than one value.
/// </summary>
public static void Show()
{
    //Création du formulaire de mise à jour de la base de données. 
    var Frm = new ObneTec.DataBaseUpdate();
    // Must run before the RecordCount checks below, because it rewrites IdKey values on
    // BANKOPERATIONITEM.
    DeleteDuplicationIdKey();

    int CountItem = 0;
    // Each table counts null keys and empty-string keys separately and adds them. A key that is
    // only whitespace is not counted.
    CountItem += DataBaseLib.DB.Command.RecordCount("USERFILE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("USERFILE", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("BANKACCOUNT", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKACCOUNT", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("BANKITEM", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKITEM", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("BANKITEMBUDGET", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKITEMBUDGET", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("BANKORDER", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKORDER", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("BANKSCHEDULE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKSCHEDULE", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("BANKOPERATION", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKOPERATION", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("BANKOPERATIONITEM", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("BANKOPERATIONITEM", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("AUTOCOMPLETE", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("AUTOCOMPLETE", "IdKey is not null AND IdKey = ''");
    CountItem += DataBaseLib.DB.Command.RecordCount("COMBOITEMS", "IdKey is null") + DataBaseLib.DB.Command.RecordCount("COMBOITEMS", "IdKey is not null AND IdKey = ''");

    bool BankOperationCheck = false;
    var BankOperationTitleComboList = new System.Collections.Generic.List<string>();
    BankOperationTitleComboList.AddRange(DataBaseLib.DBComboBox.Get("BankOperationTitle", -1));
    // The per-user auto-complete check runs only when the BankOperationTitle combo list holds more
    // than one value. With zero or one value, BankOperationCheck stays false.
    if (BankOperationTitleComboList.Count > 1)
    {   
        var Com = new System.Data.SQLite.SQLiteCommand();
        Com.CommandText = "SELECT * FROM [USERFILE] WHERE [Delete]=0";
        Com.Connection = DataBaseLib.DB.Connection.DBConnection;
        System.Data.SQLite.SQLiteDataReader DataReader = Com.ExecuteReader();
        if (DataReader.HasRows)
        {
                while(DataReader.Read())
            {
                // Rows with a null Id are skipped. A single user with no auto-complete entries is
                // enough to trigger the upgrade screen.
                if (DataReader["Id"] != System.DBNull.Value)
                    if (BankOperation.AutoComplete.Count(System.Convert.ToInt32(DataReader["Id"]))==0)
                        BankOperationCheck=true;
            }
        }
        DataReader.Close();
    }

    //Vérifier si il y a des modifications à apporter sur la base de données
    if (CountItem>0 | BankOperationCheck)
    {
        Frm.ShowDialog();
    }
    Frm.Dispose();
}
}
public class ConfigOfx
{
public static bool Show()
{
    bool Result = false;
   //Création du formulaire de configuration OFX
   ObneTec.ConfigOfx frm = new ObneTec.ConfigOfx();
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class ImportOfx
{ 
public static bool Show(int _BankId)
{
    bool Result = false;
   //Création du formulaire d'importation
   ObneTec.ImportOfx frm = new ObneTec.ImportOfx();
   // OpenDlg is given an empty string as its argument. If no existing file comes back, the user
   // sees the "file not found" message and the method returns false.
   frm.FileName = BankOperation.Data.Import.Ofx.OpenDlg("");
   if (!System.IO.File.Exists(frm.FileName))
   {
      System.Windows.Forms.MessageBox.Show("Fichier introuvable !", "Chargement impossible", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
   }
   else
   {
       frm.XmlDataSetString = IO.Xml.FromOfx(frm.FileName);
       // An empty string from FromOfx means the file could not be read as OFX. The import dialog
       // is then never shown.
       if (frm.XmlDataSetString == "")
       {
           System.Windows.Forms.MessageBox.Show("Ce fichier ne respecte pas les spécificités du format OFX.", "Importation interrompue", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
       }
       else
       {
          if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
          {
              //Importer les opérations depuis un fichier XML
              BankOperation.Data.Import.Start(_BankId, frm.XmlDataSetString, BankOperation.Data.GetXmlDataBaseFieldsModelString(), frm.Check_TestDouble.Checked);
              Result = true;
          }
       }
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class BankAccountOperationFilter
{ 
public static bool Show(int _BankId)
{
    bool Result = false;
   //Création du formulaire de saisie de filtre des opérations bancaires par banque
   ObneTec.BankAccountOperationFilter frm = new ObneTec.BankAccountOperationFilter(){BankId = _BankId};
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   { 
       Result = true;
   }
   frm.Dispose();
    return Result;
}
}
public class BankBalanceTotal
{ 
public static void Show()
{
   //Création du formulaire d'affichage du total par banques des soldes à la date du jour
   ObneTec.BankBalanceTotal frm = new ObneTec.BankBalanceTotal();
   frm.ShowDialog();
   //Libération de la mémoire
   frm.Dispose();  
}
}
public class BankOperationItemApportionment
{ 
public static bool Show(BankItem.Type.Item AType, int AOperationId)
{
    bool Result = false;
   //Création du formulaire de saisie de rectification de la répartition des opérations bancaires 
   ObneTec.BankOperationItemApportionment frm = new ObneTec.BankOperationItemApportionment();
    frm.Id_Operation = AOperationId;
    frm.ItemType = AType;
    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    {
       Result = true;
    }
    //Libération de la mémoire
    frm.Dispose();
    return Result;
}
}
public class BankChartViewer
{ 
public static void Show(Dialog.BankChartViewer.Type _Type)
{
   //Création du formulaire de consultation de graphique
   ObneTec.BankChartViewer frm = new ObneTec.BankChartViewer();
   frm.Type = _Type;
   frm.ShowDialog();
   //Libération de la mémoire
   frm.Dispose();   
}
/// <summary>
/// Values are fixed integers. Keep them stable if they are stored or compared as numbers.
/// </summary>
public enum Type : int
{
None = 0,
BankAccountEvolution = 1,
OperationTypeDistribution = 2,
ExpenseDistribution = 3,
ReceiptDistribution = 4,
ExpenseEvolution = 5,
ReceiptEvolution = 6
}
}
public class EnterBankAccount
{ 
/// <summary>
/// On OK, _Id receives the form's Id, which may differ from the Id passed in, for example when a
/// new account is created from an Id of -1. On cancel, _Id is left unchanged.
/// </summary>
public static bool Show(ref int _Id)
{
    bool Result = false;
   //Création du formulaire de saisie d'une banque
   ObneTec.EnterBankAccount frm = new ObneTec.EnterBankAccount();
   frm.Id_BankAccount = _Id;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Id = frm.Id_BankAccount;
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
   return Result;
}
}
public class EnterBankOperation
{ 
public static bool Show(int _Id)
{
   return Show(ref _Id);
}
/// <summary>
/// Passing -1 as the bank and DateTime.MinValue as the date gives the form no preset bank or date.
/// </summary>
public static bool Show(ref int _Id)
{
   return Show(ref _Id, -1, System.DateTime.MinValue);
}
public static bool Show(ref int _Id, int _BankId, System.DateTime _OperationDate)
{
    bool Result = false;
   //Création du formulaire de saisie d'une opération bancaire
   ObneTec.EnterBankOperation frm = new ObneTec.EnterBankOperation();
   frm.Id_BankOperation = _Id;
   frm.Id_Bank = _BankId;
   frm.OperationDate = _OperationDate;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Id = frm.Id_BankOperation;
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class BankMultiAddOperations
{
public static bool Show(int _BankId)
{
    bool Result = false;
   //Création du formulaire d'ajout multiple d'opérations bancaires
   ObneTec.BankMultiAddOperations frm = new ObneTec.BankMultiAddOperations();
    frm.Id_Bank = _BankId;
    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    {
        Result = true;
    }
    //Libération de la mémoire
    frm.Dispose();
    return Result;
}
}
public class BankAccountingEntryAutoComplete
{ 
public static bool Show()
{
    bool Result = false;
   //Création du formulaire de modification de la liste de saisie automatique des écritures
   ObneTec.BankAccountingEntryAutoComplete frm = new ObneTec.BankAccountingEntryAutoComplete();
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class EnterBankOrderList
{ 
public static bool Show(BankOrder.Type _Type)
{
   int Id = -1;
   return Show(_Type, ref Id);
}
public static bool Show(BankOrder.Type _Type, int _Id)
{
   return Show(_Type, ref _Id);
}
public static bool Show(BankOrder.Type _Type, ref int _Id)
{
    bool Result = false;
   //Création du formulaire de saisie de la liste des ordres bancaires
   ObneTec.EnterBankOrderList frm = new ObneTec.EnterBankOrderList();
   frm.Id = _Id;
   frm.OrderType = _Type;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Id = frm.Id;
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class BankReconciliationData
{ 
public static bool Show(int _BankId)
{
    bool Result = false;
   //Création du formulaire de l'assistant de rapprochement bancaire
   ObneTec.BankReconciliationData frm = new ObneTec.BankReconciliationData(){BankId = _BankId};
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class EnterBankSchedule
{ 
public static bool Show()
{
   int _Id = -1;
   return Show(ref _Id);
}
public static bool Show(int _Id)
{
   return Show(ref _Id);
}
public static bool Show(ref int _Id)
{
    bool Result = false;
   //Création du formulaire de saisie d'échéances bancaires
   ObneTec.EnterBankSchedule frm = new ObneTec.EnterBankSchedule();
   frm.Id_BankSchedule = _Id;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Id = frm.Id_BankSchedule;
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class EnterBankItem
{ 
public static bool Show(BankItem.Type.Item _Type, bool _SelectMode)
{
   int _ItemId = -1;
   bool _Apportionment = false;
   return Show(_Type, _SelectMode, ref _ItemId, ref _Apportionment);
}
/// <summary>
/// _ItemId and _Apportionment are updated only on OK and stay unchanged on cancel.
/// </summary>
public static bool Show(BankItem.Type.Item _Type, bool _SelectMode, ref int _ItemId, ref bool _Apportionment)
{
    bool Result = false;
   //Création du formulaire de saisie des postes bancaires
   ObneTec.EnterBankItem frm = new ObneTec.EnterBankItem();
   frm.Id_Item = _ItemId;
   frm.ItemType = _Type;
   frm.SelectMode = _SelectMode;
   frm.Apportionment = _Apportionment;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _ItemId = frm.Id_Item;
      _Apportionment = frm.Apportionment;
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class EnterBankTransfert
{ 
public static bool Show()
{
  int _Id = -1;
  return Show(ref _Id);
}
public static bool Show(int _Id)
{
    return Show(ref _Id);
}
public static bool Show(ref int _Id)
{
    return Show(ref _Id, false);
}
/// <summary>
/// The recurrence flag is not passed to the form. Only Id is passed, and _Id is never written back.
/// </summary>
public static bool Show(ref int _Id, bool _Recurrent)
{
   bool Result = false;
   //Création du formulaire de saisie de virement bancaire
   ObneTec.EnterBankTransfert frm = new ObneTec.EnterBankTransfert() { Id = _Id };
    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class EnterBankOrder
{ 
public static bool Show(BankOrder.Type _Type)
{
   int _Id = -1;
   return Show(_Type, ref _Id);
}
public static bool Show(BankOrder.Type _Type, int _Id)
{
   return Show(_Type, ref _Id);
}
public static bool Show(BankOrder.Type _Type, ref int _Id)
{
    bool Result = false;
   //Création du formulaire de saisie d'un ordre bancaire
   ObneTec.EnterBankOrder frm = new ObneTec.EnterBankOrder();
   frm.Id_BankOrder = _Id;
   frm.OrderType = _Type;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Id = frm.Id_BankOrder;
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class BankGenericList
{ 
public static void Show(int _BankId, System.DateTime _Date, Types.BankEstimatedBalance _ListType)
{
   //Création du formulaire de consultation d'une liste chargé
   ObneTec.BankGenericList frm = new ObneTec.BankGenericList();
   frm.BankId = _BankId;
   frm.Date = _Date;
   frm.ListType = _ListType;
   frm.ShowDialog();
   //Libération de la mémoire
   frm.Dispose();   
}
}
public class EnterProperties
{ 
public static bool Show()
{
   return Show("");
}
public static bool Show(string _PageName)
{
    bool Result = false;
   //Création du formulaire de saisie des propriétées d'un utilisateur
   ObneTec.EnterProperties frm = new ObneTec.EnterProperties(_PageName);
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class ImportQif
{ 
public static bool Show(int _BankId)
{
    bool Result = false;
   //Création du formulaire d'importation
   ObneTec.ImportQif frm = new ObneTec.ImportQif();
   frm.FileName = BankOperation.Data.Import.Qif.OpenDlg("");
   // The link-field list is loaded before the emptiness check, so it is filled even when no file
   // was chosen.
   frm.Lb_Link.Items.AddRange(BankOperation.Data.Import.Qif.LinkFieldsList);
   // An empty file name, such as one left by a cancelled file dialog, skips the dialog and returns
   // false. Unlike the OFX import, file existence is not checked here.
   if (frm.FileName != string.Empty)
   {
      if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
          //Importer les opérations depuis un fichier QIF
          BankOperation.Data.Import.Qif.Start(_BankId, frm.Data, frm.Link, frm.Check_TestDouble.Checked);
          Result = true;
      }
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class SelectBankAccount
{ 
/// <summary>
/// Passing an empty exclusion list means no account is hidden.
/// </summary>
public static int Show()
{
   return Show(new int[]{});
}
/// <summary>
/// Returns -1 when the dialog is not confirmed with OK. Otherwise it returns the selected account
/// Id.
/// </summary>
public static int Show(int[] _ExcludeIdList)
{
    int _Id = -1;
   //Création du formulaire de sélection d'un compte bancaire
   ObneTec.SelectBankAccount frm = new ObneTec.SelectBankAccount();
   frm.ExcludeBankId = _ExcludeIdList;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Id = frm.Id_BankAccount;
   }
   frm.Dispose();
    return _Id;
}
}
public class ShowBankOperationApportionment
{ 
public static bool Show(int _OperationId)
{
    return Show(null, _OperationId);
}
public static bool Show(System.Windows.Forms.Form _ParentForm, int _OperationId)
{
    bool Result = false;
   //Création du formulaire de consultation de la répartition d'une opération bancaire
   ObneTec.ShowBankOperationApportionment frm = new ObneTec.ShowBankOperationApportionment();
   frm.Id_BankOperation = _OperationId;
   if (_ParentForm != null)
   {
   // Centres the child form over the parent. A child larger than the parent gets negative offsets.
   int Offset_x = (_ParentForm.Width - frm.Width) / 2;
   int Offset_y = (_ParentForm.Height - frm.Height) / 2;
   frm.Left = _ParentForm.Left + Offset_x;
   frm.Top = _ParentForm.Top + Offset_y;
   // Captures the parent's image and crops the area under the child form to use as its background.
   // Example: parent 800x600 and child 400x300 give an offset of (200,150), so the crop covers
   // parent pixels 200–599 by 150–449.
   System.Drawing.Graphics tempGraphic = _ParentForm.CreateGraphics();
   System.Drawing.Bitmap tempBitmap = new System.Drawing.Bitmap(_ParentForm.Width, _ParentForm.Height);
   _ParentForm.DrawToBitmap(tempBitmap, new System.Drawing.Rectangle(0, 0, _ParentForm.Width, _ParentForm.Height));
   System.Drawing.Bitmap tempBitmap2 = new System.Drawing.Bitmap(frm.Width, frm.Height);
   System.Drawing.Graphics.FromImage(tempBitmap2).DrawImage(tempBitmap, new System.Drawing.Rectangle(0, 0, frm.Width, frm.Height), new System.Drawing.Rectangle(Offset_x, Offset_y, frm.Width, frm.Height), System.Drawing.GraphicsUnit.Pixel);
   // A copy is made so that BackImage stays valid after tempBitmap2 is disposed below.
   frm.BackImage = new System.Drawing.Bitmap(tempBitmap2);
   tempGraphic.Dispose();
   tempBitmap.Dispose();
    tempBitmap2.Dispose();
   }
   // A null parent gives an ownerless modal dialog, which is how the single-argument overload gets
   // here.
   if (frm.ShowDialog(_ParentForm) == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class EnterBankScheduleList
{ 
public static bool Show()
{
   int _Id = -1;
   return Show(ref _Id);
}
/// <summary>
/// _Id is neither passed to the form nor updated, so callers always get back the value they sent
/// in.
/// </summary>
public static bool Show(ref int _Id)
{
    bool Result = false;
   //Création du formulaire de saisie de la liste d'échéances bancaires 
   ObneTec.EnterBankScheduleList frm = new ObneTec.EnterBankScheduleList();
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class DataSynchronization
{
public static void Show()
{
   //Création du formulaire de synchronisation
   ObneTec.DataSynchronization frm = new ObneTec.DataSynchronization();
   frm.ShowDialog();
   //Libération de la mémoire
   frm.Dispose();
}
}
public class SynchronizationList
{ 
public static bool Show()
{
    int _Id = -1;
    return Show(ref _Id);
}
/// <summary>
/// As with the schedule list, _Id is neither passed to the form nor updated.
/// </summary>
public static bool Show(ref int _Id)
{
    bool Result = false;
   //Création du formulaire de saisie de la synchronisation de données
   ObneTec.SynchronizationList frm = new ObneTec.SynchronizationList();
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class EnterItemMonthlyBudget
{ 
/// <summary>
/// The item Id is passed as -1, and the chosen year is discarded.
/// </summary>
public static bool Show(int _Id)
{
    int _Year = -1;
    return Show(_Id, -1, ref _Year);
}
/// <summary>
/// The year is read back into _Year only when the dialog closes with OK.
/// </summary>
public static bool Show(int _ItemBudgetId, int _ItemId, ref int _Year)
{
    bool Result = false;
   //Création du formulaire de saisie de budgets mensuels
   ObneTec.EnterItemMonthlyBudget frm = new ObneTec.EnterItemMonthlyBudget();
   frm.Id_Item = _ItemId;
   frm.Id_ItemBudget = _ItemBudgetId;
   frm.Year = _Year;
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Year = frm.Year;
      Result = true;
   }
   //Libération de la mémoire
   frm.Dispose();
    return Result;
}
}
public class BankAccountOperationQueryList
{ 
/// <summary>
/// Returns -1 unless the user confirms with OK. In that case it returns the chosen operation Id.
/// </summary>
public static int Show(int _BankId)
{
    int _Id = -1;
   //Création de l'écran de recherche d'opérations bancaires
   ObneTec.BankAccountOperationQueryList frm = new ObneTec.BankAccountOperationQueryList();
   frm.BankId = _BankId;
   frm.Title="Recherche d'opérations bancaires";
   if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
   {
      _Id = frm.Id;
   }
   //Libération de la mémoire
   frm.Dispose();
    return _Id;
}
}
}
}
