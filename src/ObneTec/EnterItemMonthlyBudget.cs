using System;
using System.Windows.Forms;
using AppLib;

namespace ObneTec
{
  /// <summary>
  /// Budget d'un poste pour une année (table BANKITEMBUDGET) : un montant annuel réparti par
  /// douzièmes, ou un montant par mois (M1 à M12). Le budget est trouvé par Id_ItemBudget, sinon
  /// par le poste et l'année.
  /// </summary>
  public partial class EnterItemMonthlyBudget : Form
  {
    public int Id_Item = -1;
    public int Id_ItemBudget = -1;
    public int Year = -1;

    private bool Loading = false;
    private NumericUpDown[] Months;

    public EnterItemMonthlyBudget()
    {
      InitializeComponent();
      Months = new NumericUpDown[] { Ed_M1, Ed_M2, Ed_M3, Ed_M4, Ed_M5, Ed_M6, Ed_M7, Ed_M8, Ed_M9, Ed_M10, Ed_M11, Ed_M12 };
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      if (Id_ItemBudget != -1)
      {
        Id_Item = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKITEMBUDGET", "Id_Item", Id_ItemBudget), -1));
        Year = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKITEMBUDGET", "Year", Id_ItemBudget), -1));
      }
      if (Year < 1901)
        Year = DateTime.Now.Year;
      Lab_Item.Text = BankItem.GetFullString(Id_Item);
      Loading = true;
      Num_Year.Value = Year;
      Loading = false;
      LoadData();
    }

    private void ControlsState()
    {
      Ed_YearAmount.Enabled = Radio_Yearly.Checked;
      foreach (NumericUpDown _Month in Months)
        _Month.Enabled = Radio_Monthly.Checked;
      Lab_Total.Text = "Total annuel : " + Total().ToString("N2");
      Btn_Ok.Enabled = Id_Item != -1;
    }

    private void ControlChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Amount_ValueChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Num_Year_ValueChanged(object sender, EventArgs e)
    {
      if (Loading)
        return;
      Year = Convert.ToInt32(Num_Year.Value);
      Id_ItemBudget = -1;
      LoadData();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      SaveData();
      DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    //--------------------- FONCTIONS ---------------------

    private decimal Total()
    {
      if (Radio_Yearly.Checked)
        return Ed_YearAmount.Value;
      decimal _Total = 0;
      foreach (NumericUpDown _Month in Months)
        _Total += _Month.Value;
      return _Total;
    }

    private void LoadData()
    {
      if (Id_ItemBudget == -1)
        Id_ItemBudget = DataBaseLib.DB.Command.GetId("BANKITEMBUDGET", "[Deleted]=0 AND [Id_Item]=" + Id_Item.ToString() + " AND [Year]=" + Year.ToString());
      Radio_Monthly.Checked = true;
      Ed_YearAmount.Value = 0;
      foreach (NumericUpDown _Month in Months)
        _Month.Value = 0;
      if (Id_ItemBudget != -1)
      {
        DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
        _Query.Sql.Lines.Add("SELECT * FROM [BANKITEMBUDGET] WHERE [BANKITEMBUDGET].[Id]=" + Id_ItemBudget.ToString());
        _Query.Open();
        if (!_Query.IsEmpty())
        {
          Radio_Yearly.Checked = Convert.ToBoolean(DataBaseLib.DB.Tools.GetObject(_Query.GetField("YearlyBudget"), false));
          Ed_YearAmount.Value = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Query.GetField("YearAmount"), 0));
          for (int _Month = 1; _Month <= 12; _Month++)
            Months[_Month - 1].Value = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Query.GetField("M" + _Month.ToString()), 0));
        }
        _Query.Close();
        _Query.Dispose();
      }
      ControlsState();
    }

    private void SaveData()
    {
      if (Id_ItemBudget == -1)
      {
        Id_ItemBudget = DataBaseLib.DB.Tools.AddNewEmptyRecord("BANKITEMBUDGET");
        DataBaseLib.DB.Direct.SetField("BANKITEMBUDGET", "Id_File", Id_ItemBudget, AppData.Id_File);
        DataBaseLib.DB.Direct.SetField("BANKITEMBUDGET", "Add_Date", Id_ItemBudget, DateTime.Now);
        DataBaseLib.DB.Direct.SetField("BANKITEMBUDGET", "Deleted", Id_ItemBudget, false);
        DataBaseLib.DB.Direct.SetField("BANKITEMBUDGET", "IdKey", Id_ItemBudget, System.Guid.NewGuid().ToString());
        DataBaseLib.DB.Direct.SetField("BANKITEMBUDGET", "Id_Item", Id_ItemBudget, Id_Item);
      }
      DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
      _Query.Sql.Lines.Add("SELECT * FROM [BANKITEMBUDGET] WHERE [BANKITEMBUDGET].[Id]=" + Id_ItemBudget.ToString());
      _Query.Open();
      _Query.SetField("Mod_Date", DateTime.Now);
      _Query.SetField("Year", Year);
      _Query.SetField("BudgetYear", Year);
      _Query.SetField("YearlyBudget", Radio_Yearly.Checked);
      _Query.SetField("YearAmount", Radio_Yearly.Checked ? Ed_YearAmount.Value : Total());
      _Query.SetField("BudgetValue", Total());
      for (int _Month = 1; _Month <= 12; _Month++)
        _Query.SetField("M" + _Month.ToString(), Months[_Month - 1].Value);
      _Query.Post();
      _Query.Close();
      _Query.Dispose();
    }
  }
}
