/*
 * Builds a loan report as an HTML page and shows it in the embedded browser, in one of two modes
 * chosen by FormType. In Simulation mode, the radio buttons pick one parameter (capital, duration
 * or rate). That parameter is stepped from its From value to its To value by its Stage value, and
 * each step's first monthly payment and total interest are listed. In Table mode, the From values
 * give one month-by-month amortization schedule with yearly subtotals. Loading the form, checking
 * a radio button or editing any value each end in ControlsState then RefreshData, which rebuild
 * the whole page; LoanCalculation is the shared engine that fills LoanTableDataList and returns
 * the payment and interest total.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;
using System.Resources;

using GfxLib;
using CommonLib;
using MiscCtrl;
using GlassCtrl;
using AppLib;
using HtmlLib;
using CommonForm;

namespace CommonForm
{
  public partial class LoanSimulation : Form
  {
    /// <summary>
    /// One result row of a simulation: Var is the value of the stepped parameter at that step,
    /// Monthly the first monthly payment and Cost the total interest returned by LoanCalculation.
    /// </summary>
    private class LoanSimulationData
    {
      public decimal Var;
      public decimal Monthly;
      public decimal Cost;

      public LoanSimulationData(decimal AVar,decimal AMonthly,decimal ACost)
      {
        Var=AVar;
        Monthly=AMonthly;
        Cost=ACost;
      }
    }

    /// <summary>
    /// One month of the schedule filled by LoanCalculation. RefreshTable reads MonthlyDue,
    /// Redemption (capital part of the payment), Interest, CapitalPercentage and InterestPercentage
    /// (fractions of the payment, 0 to 1) and Capital, which holds the balance still owed after
    /// that month.
    /// </summary>
    private class LoanTableData
    {
      public decimal MonthlyDue;
      public decimal Capital;
      public decimal Interest;
      public decimal Redemption;
      public decimal CapitalPercentage;
      public decimal InterestPercentage;
      public decimal CapitalRedemption;
      public decimal CapitalRedemptionPercentage;
      public decimal CapitalDue;
      public decimal InterestSum;

      public LoanTableData(decimal AMonthlyDue,decimal ACapital,decimal AInterest,decimal ARedemption,
                           decimal ACapitalPercentage,decimal AInterestPercentage,
                           decimal ACapitalRedemption,decimal ACapitalRedemptionPercentage,
                           decimal ACapitalDue,decimal AInterestSum)
      {
        MonthlyDue=AMonthlyDue;
        Capital=ACapital;
        Interest=AInterest;
        Redemption=ARedemption;
        CapitalPercentage=ACapitalPercentage;
        InterestPercentage=AInterestPercentage;
        CapitalRedemption=ACapitalRedemption;
        CapitalRedemptionPercentage=ACapitalRedemptionPercentage;
        CapitalDue=ACapitalDue;
        InterestSum=AInterestSum;
      }
    }

    public LoanSimulation()
    {
      InitializeComponent();
    }

    /// <summary>
    /// FormType must be set by the caller before the form is shown; it defaults to Table.
    /// </summary>
    private void Enter_Load(object sender,EventArgs e)
    {
      if(FormType==Dialog.LoanSimulation.FormType.Simulation)
      {
        Text="Simulation d'emprunt";
      }
      else
      {
        Text="Tableau d'amortissement";
      }

      ControlsState();

      ControlsSize();

      RefreshData();
    }

    /// <summary>
    /// Focus goes to the browser on each activation, so keyboard input reaches the report.
    /// </summary>
    private void Enter_Activated(object sender,EventArgs e)
    {
      webBrowser.Focus();
    }

    private void Enter_FormClosing(object sender,FormClosingEventArgs e)
    {
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult=DialogResult.Cancel;
    }

    /// <summary>
    /// Also wired to Btn_Close; Btn_Ok and Btn_Cancel are created hidden. Focusing the clicked
    /// control first takes focus off any editor, so its Leave and validation events run before
    /// setting DialogResult closes a modal form.
    /// </summary>
    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      ((Control)sender).Focus();

      this.DialogResult=DialogResult.OK;
    }

    /// <summary>
    /// In Simulation mode each parameter group shows three rows (From, To, Stage; 65 high) when its
    /// radio button is checked, and only the From editor without its label (25 high) otherwise;
    /// heights are scaled through GfxLib.Screen.Scale.Factor. In Table mode every group is
    /// collapsed and the radio buttons hidden, so only the three From editors can be changed.
    /// </summary>
    private void ControlsState()
    {
      if(FormType==Dialog.LoanSimulation.FormType.Simulation)
      {
        if(Check_Capital.Checked)
        {
          Lab_Capital_From.Visible=true;
          Pan_Capital.Height=GfxLib.Screen.Scale.Factor.ToInt(65);
          Pan_Capital_To.Visible=true;
          Pan_Capital_Stage.Visible=true;
        }
        else
        {
          Lab_Capital_From.Visible=false;
          Pan_Capital.Height=GfxLib.Screen.Scale.Factor.ToInt(25);
          Pan_Capital_To.Visible=false;
          Pan_Capital_Stage.Visible=false;
        }
        if(Check_Duration.Checked)
        {
          Lab_Duration_From.Visible=true;
          Pan_Duration.Height=GfxLib.Screen.Scale.Factor.ToInt(65);
          Pan_Duration_To.Visible=true;
          Pan_Duration_Stage.Visible=true;
        }
        else
        {
          Lab_Duration_From.Visible=false;
          Pan_Duration.Height=GfxLib.Screen.Scale.Factor.ToInt(25);
          Pan_Duration_To.Visible=false;
          Pan_Duration_Stage.Visible=false;
        }
        if(Check_Rate.Checked)
        {
          Lab_Rate_From.Visible=true;
          Pan_Rate.Height=GfxLib.Screen.Scale.Factor.ToInt(65);
          Pan_Rate_To.Visible=true;
          Pan_Rate_Stage.Visible=true;
        }
        else
        {
          Lab_Rate_From.Visible=false;
          Pan_Rate.Height=GfxLib.Screen.Scale.Factor.ToInt(25);
          Pan_Rate_To.Visible=false;
          Pan_Rate_Stage.Visible=false;
        }
      }
      else
      {
        // Table mode computes one schedule from the From values, so no parameter can be chosen for
        // stepping.
        Check_Capital.Visible=false;
        Lab_Capital_From.Visible=false;
        Pan_Capital.Height=GfxLib.Screen.Scale.Factor.ToInt(25);
        Pan_Capital_To.Visible=false;
        Pan_Capital_Stage.Visible=false;
        
        Check_Duration.Visible=false;
        Lab_Duration_From.Visible=false;
        Pan_Duration.Height=GfxLib.Screen.Scale.Factor.ToInt(25);
        Pan_Duration_To.Visible=false;
        Pan_Duration_Stage.Visible=false;
        
        Check_Rate.Visible=false;
        Lab_Rate_From.Visible=false;
        Pan_Rate.Height=GfxLib.Screen.Scale.Factor.ToInt(25);
        Pan_Rate_To.Visible=false;
        Pan_Rate_Stage.Visible=false;
      }
}

    private void ControlsSize()
    {
    }

    /// <summary>
    /// Rebuilds the whole report from the current editor values; called on load and after each
    /// radio or editor change.
    /// </summary>
    private void RefreshData()
    {
      if(FormType==Dialog.LoanSimulation.FormType.Simulation)
      {
        RefreshSimulation();
      }
      else
      {
        RefreshTable();
      }
    }

    /// <summary>
    /// Steps the chosen parameter and renders one row per step. With the designer defaults: Capital
    /// 100 000 to 300 000 by 10 000 gives 21 rows; Duration 120 to 360 by 60 gives 5 rows (120,
    /// 180, 240, 300, 360); Rate 3.00 to 8.00 by 0.10 gives 51 rows.
    /// </summary>
    private void RefreshSimulation()
    {
      String      Var="";
      String      Capital="";
      String      Duration="";
      String      Rate="";
      decimal     CapitalPrim,CapitalStop,CapitalCalc,Stage;
      decimal     DurationCalc;
      decimal     RateCalc;
      decimal     MonthlyDue,TotalCost;
      StringsList Html;
      String      TmpDir;
      String [ ]  Files;

      // Header strings default to the From value alone and become a "de ... à ..." range for the
      // checked parameter; Var names the stepped column.
      Capital=Ed_Capital_From.Value.ToString(Culture.Format.CurrencyString());
      if(Check_Capital.Checked)
      {
        Var="Capital";
        Capital="de "+Ed_Capital_From.Value.ToString(Culture.Format.CurrencyString())+" à "+
                Ed_Capital_To.Value.ToString(Culture.Format.CurrencyString());
      }
      Duration=Convert.ToInt32(Ed_Duration_From.Value).ToString()+" mois";
      if(Check_Duration.Checked)
      {
        Var="Durée";
        Duration="de "+Convert.ToInt32(Ed_Duration_From.Value).ToString()+
                 " à "  +Convert.ToInt32(Ed_Duration_To.  Value).ToString()+" mois";
      }
      Rate=Ed_Rate_From.Value.ToString("0.00 \\%");
      if(Check_Rate.Checked)
      {
        Var="Taux";
        Rate="de "+Ed_Rate_From.Value.ToString("0.00 \\%")+
             " à "+Ed_Rate_To.  Value.ToString("0.00 \\%");
      }

      // With no radio button checked all three stay 0, so the loop below runs once and yields a
      // single row for the From values.
      CapitalPrim=0;
      CapitalStop=0;
      Stage=0;

      if(Check_Capital.Checked)
      {
        CapitalPrim=Ed_Capital_From.Value;
        CapitalStop=Ed_Capital_To.Value;
        Stage=Ed_Capital_Stage.Value;
      }
      if(Check_Duration.Checked)
      {
        CapitalPrim=Ed_Duration_From.Value;
        CapitalStop=Ed_Duration_To.Value;
        Stage=Ed_Duration_Stage.Value;
      }
      if(Check_Rate.Checked)
      {
        CapitalPrim=Ed_Rate_From.Value;
        CapitalStop=Ed_Rate_To.Value;
        Stage=Ed_Rate_Stage.Value;
      }

      // The two parameters not being stepped stay at their From values for every step.
      CapitalCalc=Ed_Capital_From.Value;
      DurationCalc=Ed_Duration_From.Value;
      RateCalc=Ed_Rate_From.Value;

      LoanSimulationDataList.Clear();

      MonthlyDue=0;
      TotalCost=0;
      // The bound is inclusive; a step that jumps past CapitalStop ends the list, e.g. 120 to 360
      // by 50 stops at 320.
      while(CapitalPrim<=CapitalStop)
      {
        // Only the checked parameter is replaced by the current step value before each
        // calculation.
        if(Check_Capital.Checked==true)
        {
          CapitalCalc=CapitalPrim;
        }
        else if(Check_Duration.Checked==true)
        {
          DurationCalc=CapitalPrim;
        }
        else if(Check_Rate.Checked==true)
        {
          RateCalc=CapitalPrim;
        }
        // This call also clears and refills LoanTableDataList, so after the loop it holds only the
        // last step's schedule.
        LoanCalculation(CapitalCalc,DurationCalc,RateCalc,ref MonthlyDue,ref TotalCost);

        LoanSimulationDataList.Add(new LoanSimulationData(CapitalPrim,MonthlyDue,TotalCost));

        // A zero or negative stage would never advance the loop, so a single row is produced
        // instead.
        if(Stage<=0)
        {
          break;
        }

        CapitalPrim+=Stage;
      }

      Html=new StringsList();

      Code.Begin(Html,"Simulation du cout d'un emprunt",false);

      Html.Lines.Add("<center>");

      Code.TitleBar(Html,"<center><b>SIMULATION DU COUT D'UN EMPRUNT","#E7EBFA","#000000","width='98%'",
                         "12","1","#000000","cellspacing='0' cellpadding='0'");

      Code.BR(Html,1);

      Code.TopTable(Html,"1","98%","0","0");

      Code.TableBeginLine(Html);
      Code.TableCell(Html,"<b>Capital","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Durée","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Taux","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableEndLine(Html);

      Code.TableBeginLine(Html);
      Code.TableCell(Html,Capital,"33%","center","top",Code.TableDataCellColor,"10","#000000");
      Code.TableCell(Html,Duration,"33%","center","top",Code.TableDataCellColor,"10","#000000");
      Code.TableCell(Html,Rate,"33%","center","top",Code.TableDataCellColor,"10","#000000");
      Code.TableEndLine(Html);

      Code.BottomTable(Html);

      Code.BR(Html,1);

      Code.TopTable(Html,"1","98%","0","0");

      Code.TableBeginLine(Html);
      Code.TableCell(Html,"<b>"+Var,"33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Mensualité","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Coût","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableEndLine(Html);

      for(int i=0;i<=LoanSimulationDataList.Count-1;i++)
      {
        // Duration values use the custom format "0 mois", which prints the number followed by the
        // literal text.
        String Unit="0 mois";
        if(Check_Capital.Checked)
        {
          Unit=Culture.Format.CurrencyString();
        }
        else if(Check_Rate.Checked)
        {
          Unit="0.00 \\%";
        }

        Code.TableBeginLine(Html);
        Code.TableCell(Html,LoanSimulationDataList[i].Var.ToString(Unit),"33%","center","top",Code.TableDataCellColor,"10","#000000");
        Code.TableCell(Html,LoanSimulationDataList[i].Monthly.ToString(Culture.Format.CurrencyString()),"33%","center","top",Code.TableDataCellColor,"10","#000000");
        Code.TableCell(Html,LoanSimulationDataList[i].Cost.ToString(Culture.Format.CurrencyString()),"33%","center","top",Code.TableDataCellColor,"10","#000000");
        Code.TableEndLine(Html);
      }

      Code.BottomTable(Html);

      Code.End(Html);

      // Every file in the temp Html folder is deleted before index.html is written, so the folder
      // holds only the current page; Btn_Save_Click copies from this same path.
      TmpDir=System.IO.Path.GetTempPath()+"VelviRelTempDir\\";
      Directories.CreateIfNotExist(TmpDir);
      TmpDir+="Html\\";
      Directories.CreateIfNotExist(TmpDir);

      Files=Directory.GetFiles(TmpDir,"*.*",SearchOption.TopDirectoryOnly);
      if(Files!=null)
      {
        foreach(String File in Files)
        {
          System.IO.File.Delete(File);
        }
      }

      Html.SaveToFile(TmpDir+"index.html");

      webBrowser.Navigate("file:///"+TmpDir+"index.html");

      Html.Dispose();
    }

    /// <summary>
    /// Renders the full schedule for the From values: one row per month, and after each twelfth
    /// month a grey subtotal row for that year. With 120 months this gives 10 yearly rows; a
    /// duration such as 125 leaves the last 5 months without a subtotal row.
    /// </summary>
    private void RefreshTable()
    {
      String      Capital,Duration,Rate;
      StringsList Html;
      int         MonthCnt,YearCnt;
      decimal     MonthlyDueSum,CapitalRedemptionSum,InterestSum;

      Capital=Ed_Capital_From.Value.ToString(Culture.Format.CurrencyString());
      Duration=Convert.ToInt32(Ed_Duration_From.Value).ToString()+" mois";
      Rate=Ed_Rate_From.Value.ToString("0.00 \\%");

      // Called only to fill LoanTableDataList; the payment and total it computes are discarded.
      LoanCalculation(Ed_Capital_From.Value,Ed_Duration_From.Value,Ed_Rate_From.Value);

      Html=new StringsList();

      Code.Begin(Html,"Tableau d'amortissement",false);

      Html.Lines.Add("<center>");

      Code.TitleBar(Html,"<center><b>TABLEAU D'AMORTISSEMENT","#E7EBFA","#000000","width='98%'",
                         "12","1","#000000","cellspacing='0' cellpadding='0'");

      Code.BR(Html,1);

      Code.TopTable(Html,"1","98%","0","0");

      Code.TableBeginLine(Html);
      Code.TableCell(Html,"<b>Capital","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Durée","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Taux","33%","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableEndLine(Html);

      Code.TableBeginLine(Html);
      Code.TableCell(Html,Capital,"33%","center","top",Code.TableDataCellColor,"10","#000000");
      Code.TableCell(Html,Duration,"33%","center","top",Code.TableDataCellColor,"10","#000000");
      Code.TableCell(Html,Rate,"33%","center","top",Code.TableDataCellColor,"10","#000000");
      Code.TableEndLine(Html);

      Code.BottomTable(Html);

      Code.BR(Html,1);

      Code.TopTable(Html,"1","98%","0","0");

      Code.TableBeginLine(Html);
      Code.TableCell(Html,"<b>Rang","","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Mensualité","","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Part Capital","","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Part Intérêts","","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Capital","","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Intérêts","","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableCell(Html,"<b>Restant du","","center","top",Code.TableTitleCellColor,"10","#000000");
      Code.TableEndLine(Html);

      MonthCnt=1;
      YearCnt=1;
      MonthlyDueSum=0;
      CapitalRedemptionSum=0;
      InterestSum=0;
      for(int i=0;i<=LoanTableDataList.Count-1;i++)
      {
        Code.TableBeginLine(Html);
        Code.TableCell(Html,(i+1).ToString(),"","center","top",Code.TableDataCellColor,"10","#000000");
        Code.TableCell(Html,LoanTableDataList[i].MonthlyDue.  ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top",Code.TableDataCellColor,"10","#000000");
        Code.TableCell(Html,LoanTableDataList[i].Redemption.  ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top",Code.TableDataCellColor,"10","#000000");
        Code.TableCell(Html,LoanTableDataList[i].Interest.    ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top",Code.TableDataCellColor,"10","#000000");
        // CapitalPercentage and InterestPercentage are fractions of the month's payment, hence the
        // factor 100; in month 1 of the default example the interest part is 250.00 of 965.61,
        // shown as 25.89 %.
        Code.TableCell(Html,(LoanTableDataList[i].CapitalPercentage*100).ToString("0.00 \\%"),"","center","top",Code.TableDataCellColor,"10","#000000");
        Code.TableCell(Html,(LoanTableDataList[i].InterestPercentage*100).ToString("0.00 \\%"),"","center","top",Code.TableDataCellColor,"10","#000000");
        Code.TableCell(Html,LoanTableDataList[i].Capital.     ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top",Code.TableDataCellColor,"10","#000000");
        Code.TableEndLine(Html);

        MonthlyDueSum       +=LoanTableDataList[i].MonthlyDue;
        CapitalRedemptionSum+=LoanTableDataList[i].Redemption;
        InterestSum         +=LoanTableDataList[i].Interest;

        // MonthCnt counts 1 to 12 within a year; at 12 the subtotal row is emitted and the three
        // sums restart from zero.
        if(MonthCnt==12)
        {
          Code.TableBeginLine(Html);
          Code.TableCell(Html,"<b>ANNEE "+YearCnt.ToString(),"","center","top","#DDDDDD","10","#000000");
          Code.TableCell(Html,"<b>"+MonthlyDueSum.        ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top","#DDDDDD","10","#000000");
          Code.TableCell(Html,"<b>"+CapitalRedemptionSum. ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top","#DDDDDD","10","#000000");
          Code.TableCell(Html,"<b>"+InterestSum.          ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top","#DDDDDD","10","#000000");
          // These are ratios of the year's sums, 0 to 1, shown in percent.
          Code.TableCell(Html,"<b>"+(CapitalRedemptionSum/MonthlyDueSum*100).ToString("0.00 \\%"),"","center","top","#DDDDDD","10","#000000");
          Code.TableCell(Html,"<b>"+(InterestSum/         MonthlyDueSum*100).ToString("0.00 \\%"),"","center","top","#DDDDDD","10","#000000");
          // The year row's last cell repeats the balance owed after that year's final month.
          Code.TableCell(Html,"<b>"+LoanTableDataList[i].Capital.        ToString(Culture.Format.CurrencyString())+"&nbsp;&nbsp;","","right","top","#DDDDDD","10","#000000");
          Code.TableEndLine(Html);

          MonthlyDueSum=0;
          CapitalRedemptionSum=0;
          InterestSum=0;
          YearCnt+=1;
          MonthCnt=1;
        }
        else
        {
          MonthCnt+=1;
        }
      }

      Code.BottomTable(Html);

      Code.End(Html);

      // Clears the Html subfolder of the temp directory so only the page written next remains
      // there.
      Files.DeleteAllFilesInVelviRelTempDirectory("Html\\");

      Html.SaveToFile(AppLib.Path.VelviRelTempDir()+"Html\\index.html");

      webBrowser.Navigate("file:///"+AppLib.Path.VelviRelTempDir()+"Html\\index.html");

      Html.Dispose();
    }

    /// <summary>
    /// Returns 1 - (1 + ARate/100)^-w, computed as w repeated divisions so it stays in decimal.
    /// Example: w = 120, ARate = 0.25 gives about 0.2589. For ARate = 0 it returns 0, which
    /// LoanCalculation divides by; Ed_TextChanged keeps rates at 1 % or more.
    /// </summary>
    private decimal denominateur(int w, decimal ARate)
    {
      decimal res = 1;
      for (int i = 1; i <= w; i++)
      {
        res /= ((ARate / 100) + 1);
      }

      return 1 - res;
    }

    /// <summary>
    /// Overload for callers that need only LoanTableDataList, discarding the payment and the total.
    /// </summary>
    private void LoanCalculation(decimal ACapital,decimal ADuration,decimal ARate)
    {
      decimal MonthlyDue,TotalCost;

      MonthlyDue=0;

      TotalCost=0;

      LoanCalculation(ACapital,ADuration,ARate,ref MonthlyDue,ref TotalCost);
    }

    /// <summary>
    /// Computes a constant-payment schedule: each month the payment is recomputed from the balance
    /// still owed and the months left, which gives the same amount every month up to rounding.
    /// LoanTableDataList gets one row per month, AMonthlyDue the first payment and ATotalCost the
    /// sum of interest. With zero or negative capital the list stays empty, ATotalCost is 0 and
    /// AMonthlyDue is left as passed.
    /// </summary>
    private void LoanCalculation(decimal ACapital,decimal ADuration,decimal ARate,ref decimal AMonthlyDue,ref decimal ATotalCost)
    {
      decimal CapitalRest;  // somme du capital à rembourser. Sera diminué au fur et à mesure des mois.
      decimal MonthlyDue;   // Mensualité totale à payer pour le mois en cours
      decimal CapitalDue;   // Part du capital remboursée par la mensualité
      decimal InterestDue;  // Part des intérêts remboursée par la mensualité
      decimal CapitalPart2; // Pourcentage de la part du capital sur la mensualité
      decimal InterestPart2;// Pourcentage de la part des intérêts sur la mensualité
      decimal CapitalSum;
      decimal CapitalSumPercentage;
      decimal InterestSumPercentage;
      decimal InterestSum;  // Somme des intérêts remboursés
      decimal InterestAnnualRate;

      CapitalRest=ACapital;
      CapitalSum=0;
      InterestSum=0;
      // ARate is a yearly percentage, so the monthly percentage is ARate/12: 3.00 gives 0.25.
      InterestAnnualRate=ARate/12; // Taux mensuel

      // Cleared on every call, so the list always describes the latest calculation only.
      LoanTableDataList.Clear();

      if (ACapital > 0)
      {
        for (int Periode = 1; Periode <= ADuration; Periode++)
        {
          InterestDue = CapitalRest * (InterestAnnualRate / 100);
          CapitalDue = ACapital / ADuration;

          // Payment = balance × r / (1 − (1 + r)^−n), with n the months still left counting this
          // one. Defaults, month 1: 250.00 / 0.2589 ≈ 965.61, so the capital part is 715.61.
          MonthlyDue = InterestDue / denominateur((int)ADuration + 1 - Periode, InterestAnnualRate);
          CapitalDue = MonthlyDue - InterestDue;

          // These are fractions of the payment (the two sum to 1), shown in percent in the table.
          CapitalPart2 = CapitalDue / MonthlyDue;
          InterestPart2 = InterestDue / MonthlyDue;
          CapitalSumPercentage = CapitalSum / ACapital * 100;

          if (CapitalSumPercentage < 100)
          {
            InterestSumPercentage = 100 - CapitalSumPercentage;
          }
          else
          {
            InterestSumPercentage = 0;
          }

          InterestSum += InterestDue;
          // Balance after this month's payment; it is what the row stores as Capital and it nears
          // zero in the last month, within decimal rounding.
          CapitalRest -= CapitalDue;
          
          // The first month's payment is the one the simulation lists as the monthly payment.
          if (Periode == 1)
          {
            AMonthlyDue = MonthlyDue;
          }
          
          LoanTableDataList.Add(new LoanTableData(MonthlyDue, CapitalRest, InterestDue, CapitalDue, CapitalPart2, InterestPart2, CapitalSum, CapitalSumPercentage, InterestSumPercentage, InterestSum));
        }
      }

      ATotalCost = InterestSum;
    }

    /// <summary>
    /// The three radio buttons sit in separate panels, so WinForms does not uncheck the others;
    /// each handler does it. Setting the others to false raises their handlers, which do nothing
    /// because they act only when becoming checked.
    /// </summary>
    private void Check_Capital_CheckedChanged(object sender,EventArgs e)
    {
      if(Check_Capital.Checked)
      {
        Check_Duration.Checked=false;
        Check_Rate.Checked=false;
        ControlsState();

        RefreshData();
      }
    }

    /// <summary>
    /// Same pattern as Check_Capital_CheckedChanged, for the duration group.
    /// </summary>
    private void Check_Duration_CheckedChanged(object sender,EventArgs e)
    {
      if(Check_Duration.Checked)
      {
        Check_Capital.Checked=false;
        Check_Rate.Checked=false;
        ControlsState();

        RefreshData();
      }
    }

    /// <summary>
    /// Same pattern as Check_Capital_CheckedChanged, for the rate group.
    /// </summary>
    private void Check_Rate_CheckedChanged(object sender,EventArgs e)
    {
      if(Check_Rate.Checked)
      {
        Check_Capital.Checked=false;
        Check_Duration.Checked=false;
        ControlsState();

        RefreshData();
      }
    }

    /// <summary>
    /// Shared by all nine editors (TextChanged on the amount and rate boxes, ValueChanged on the
    /// duration spinners). It keeps each To at or above its From, durations at 12 months or more
    /// and rates at 1 % or more, then lays out and redraws.
    /// </summary>
    private void Ed_TextChanged(object sender,EventArgs e)
    {
      if(Ed_Capital_To.Value<Ed_Capital_From.Value)
      {
        Ed_Capital_To.Value=Ed_Capital_From.Value;
      }
      if(Ed_Duration_From.Value<12)
      {
        Ed_Duration_From.Value=12;
      }
      if(Ed_Duration_To.Value<12)
      {
        Ed_Duration_To.Value=12;
      }
      if(Ed_Duration_Stage.Value<12)
      {
        Ed_Duration_Stage.Value=12;
      }
      if(Ed_Duration_To.Value<Ed_Duration_From.Value)
      {
        // Assigning a spinner's Value raises ValueChanged again, so this method can run nested;
        // the nested run finds the values already in range.
        Ed_Duration_To.Value=Ed_Duration_From.Value;
      }
      if(Ed_Rate_From.Value<1)
      {
        Ed_Rate_From.Value=1;
      }
      if(Ed_Rate_To.Value<1)
      {
        Ed_Rate_To.Value=1;
      }
      if(Ed_Rate_To.Value<Ed_Rate_From.Value)
      {
        Ed_Rate_To.Value=Ed_Rate_From.Value;
      }

      ControlsState();

      RefreshData();
    }

    /// <summary>
    /// Prints whatever page the browser currently shows, through the browser's own print dialog.
    /// </summary>
    private void Btn_Print_Click(object sender,EventArgs e)
    {
      webBrowser.ShowPrintDialog();
    }

    /// <summary>
    /// Copies the page written by RefreshSimulation from the temp folder to the chosen file,
    /// overwriting it if it exists; cancelling the dialog copies nothing.
    /// </summary>
    private void Btn_Save_Click(object sender,EventArgs e)
    {
      String         TmpFileName;
      SaveFileDialog Dialog;

      TmpFileName=System.IO.Path.GetTempPath()+"VelviRelTempDir\\Html\\index.html";

      Dialog=new SaveFileDialog();
      Dialog.Title="Enregistrer le fichier sous ...";
      Dialog.InitialDirectory=Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      Dialog.Filter="Document Html|*.html";
      Dialog.FileName="index.html";
      Dialog.FilterIndex=1;
      Dialog.RestoreDirectory=true;

      if(Dialog.ShowDialog()==DialogResult.OK)
      {
        if(Dialog.FileName!="")
        {
          System.IO.File.Copy(TmpFileName,Dialog.FileName,true);
        }
      }

      Dialog.Dispose();
    }
  }
}
