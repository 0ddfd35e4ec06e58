/*
 * Builds printable reports for bank accounts, standing orders, schedules, operations and a yearly
 * dashboard, and opens each in a FastReport preview. Every report method runs the same sequence:
 * create a MemoryDataExchange, register one report under a calculation name, and add the report
 * name, named data sets with their WHERE and ORDER BY text, parameters, placeholder replacements
 * and image files. It then serializes the exchange to XML, disposes it and passes the XML to
 * FastReportCtrl.ShowPreview. Filters are assembled as SQL text from fixed conditions plus caller
 * fragments. SelectDatePeriodDlg lets the user edit a begin and end date in a modal dialog.
 */
namespace ObneTec;

using System;
using System.Windows.Forms;
using AppLib;
using CommonForm;
using CommonLib;
using DataBaseLib;
using ReportLib;
using static ObneTec.Sql;

// Création des états
public class Reports
{
  /// <summary>
  /// Reports centred on bank accounts: the cheque slip and bank details for a single account id,
  /// and the filtered list of accounts.
  /// </summary>
  public class BankAccount
  {
    // Bankcheck
    public static void CheckStatement(int AId)
    {
      string reportName = "Bordereau de remise de chèque";
      // The calculation name is the key for every AddInReport and AddInDataSet call below and is
      // passed again to ShowPreview, so all of these uses must stay identical.
      string calculationName = "CheckStatement";

      MemoryDataExchange Report = new();
      // Each method registers the report first, before adding any entry under its name.
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      Report.AddInReport(calculationName, "DataSet", "dsBANKACCOUNT");
      // A data set is declared with a "DataSet" entry and then gets its filter through
      // AddInDataSet under the same data set name. The text carries its own WHERE keyword.
      Report.AddInDataSet(calculationName, "dsBANKACCOUNT", "WhereCommand", "WHERE [BANKACCOUNT].[Id]=" + AId);

      Report.AddInReport(calculationName, "DataSet", "dsBANKOPERATION");
      Report.AddInDataSet(calculationName, "dsBANKOPERATION", "WhereCommand",
        "WHERE [BANKOPERATION].[Deleted]=0 AND ([BANKOPERATION].[OperationType]='Chèque'" +
          " OR [BANKOPERATION].[OperationType]='Chèque'" +
          " OR [BANKOPERATION].[OperationType]='CHEQUE'" +
          ") AND [BANKOPERATION].[OperationAmount]>0 AND [BANKOPERATION].[Checked]=0 AND [BANKOPERATION].[Id_Bank]=" + AId);
      Report.AddInDataSet(calculationName, "dsBANKOPERATION", "OrderByCommand", "ORDER BY [BANKOPERATION].[OperationDate]");

      // Titles are printed upper-case with accents removed, for example "Bordereau de remise de
      // chèque" becomes "BORDEREAU DE REMISE DE CHEQUE".
      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

      // The image file is resolved from the BankAccount name and this account id and is exposed to
      // the template as Img_Bank.
      Report.AddInReport(calculationName, "ImageFileName", "Img_Bank", Location.ImageFileName(ObneTec.BankAccount.ToString(), AId, true));

      // The XML is taken before Dispose because ShowPreview receives only the string, not the
      // exchange.
      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString);
    }

    // BankDetails
    public static void BankDetails(int AId)
    {
      string reportName = "Relevé d'identité bancaire";
      string calculationName = "BankDetails";

      MemoryDataExchange Report = new();
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      Report.AddInReport(calculationName, "DataSet", "dsBANKACCOUNT");
      Report.AddInDataSet(calculationName, "dsBANKACCOUNT", "WhereCommand", "WHERE [BANKACCOUNT].[Id]=" + AId);

      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
      // The formatted IBAN of the account is passed as a ready-made parameter, not read from a
      // data set.
      Report.AddInReport(calculationName, "Parameter", "IBAN", ObneTec.BankAccount.GetIBANString(AId));

      // The same image file name fills the three image slots Img_1, Img_2 and Img_3.
      Report.AddInReport(calculationName, "ImageFileName", "Img_1", Location.ImageFileName(ObneTec.BankAccount.ToString(), AId, true));
      Report.AddInReport(calculationName, "ImageFileName", "Img_2", Location.ImageFileName(ObneTec.BankAccount.ToString(), AId, true));
      Report.AddInReport(calculationName, "ImageFileName", "Img_3", Location.ImageFileName(ObneTec.BankAccount.ToString(), AId, true));

      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString);
    }
    // List
    public static void List(string AWhere, string AOrderBy)
    {
      string reportName = "Liste des comptes banque";
      string calculationName = "BankAccountList";

      // The base filter keeps non-deleted accounts of the current file. A non-empty AWhere is
      // appended with AND, so it can only narrow the list. Only string.Empty counts as "no extra
      // condition".
      string _Where = "[BANKACCOUNT].[Deleted]=0 AND [BANKACCOUNT].[Id_File]=" + AppData.Id_File;
      if (AWhere != string.Empty)
        _Where += " AND " + AWhere;

      string _OrderBy = "[BANKACCOUNT].[BankTitle]";
      if (AOrderBy != string.Empty)
        _OrderBy = AOrderBy;

      MemoryDataExchange Report = new();
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      Report.AddInReport(calculationName, "DataSet", "dsBANKACCOUNT");
      Report.AddInDataSet(calculationName, "dsBANKACCOUNT", "WhereCommand", "WHERE " + _Where);
      Report.AddInDataSet(calculationName, "dsBANKACCOUNT", "OrderByCommand", "ORDER BY " + _OrderBy);

      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

      // Replace entries pair a %…% token with the text produced by an Expression helper, so the
      // template receives that text in place of the token.
      Report.AddInReport(calculationName, "Replace", "%BankAccount_Balance%", Expression.BankAccount.Balance.Real.ToString(true, "Balance"));
      Report.AddInReport(calculationName, "Replace", "%BankAccount_NotChecked%", Expression.BankAccount.Balance.NotChecked.ToString());

      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString);
    }
  }
  // BankAccount

  public class BankOrder
  {
    // List
    public static void List(ObneTec.BankOrder.Type _OrderType)
    {
      // Empty strings make the full overload fall back to its default filter and ordering.
      List(_OrderType, "", "");
    }
    public static void List(ObneTec.BankOrder.Type _OrderType, string _Where, string _OrderBy)
    {
      // The title suffix depends on the order type. Debit gives "Liste des ordres débiteurs",
      // printed as "LISTE DES ORDRES DEBITEURS". A value outside the switch keeps the base text
      // with its trailing space.
      string reportName = "Liste des ordres ";
      switch (_OrderType)
      {
        case ObneTec.BankOrder.Type.Debit: reportName += "débiteurs"; break;
        case ObneTec.BankOrder.Type.Credit: reportName += "créditeurs"; break;
        case ObneTec.BankOrder.Type.Transfert: reportName += "compte à compte"; break;
      }

      string calculationName = "BankOrderList";

      string _Where0 = "[BANKORDER].[Deleted]=0 AND [BANKORDER].[Id_File]=" + AppData.Id_File;
      switch (_OrderType)
      {
        case ObneTec.BankOrder.Type.Debit:
        case ObneTec.BankOrder.Type.Credit:
          // Debit and Credit orders are those with Id_Order = -1 whose OrderType column equals the
          // integer value of the enum, so the stored numbers must follow the enum order.
          _Where0 += " AND [BANKORDER].[Id_Order] = -1 AND [BANKORDER].[OrderType] = " + Convert.ToInt32(_OrderType);
          break;
        case ObneTec.BankOrder.Type.Transfert:
          // Transfers are orders with Id_Order different from -1 that have a matching
          // [BANKORDERTRANSFERT] row. That table must be reachable in the dsBANKORDER query for
          // this condition to work.
          _Where0 += " AND [BANKORDER].[Id_Order] != -1 AND [BANKORDERTRANSFERT].[Id] is not null";
          break;
      }

      // The caller's fragment is appended after the type condition. With a plain AND chain no
      // parentheses are needed.
      if (_Where != string.Empty)
        _Where0 += " AND " + _Where;

      string _OrderBy0 = "[BANKORDER].[Title]";
      if (_OrderBy != string.Empty)
        _OrderBy0 = _OrderBy;

      MemoryDataExchange Report = new();
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      Report.AddInReport(calculationName, "DataSet", "dsBANKORDER");
      Report.AddInDataSet(calculationName, "dsBANKORDER", "WhereCommand", "WHERE " + _Where0);
      Report.AddInDataSet(calculationName, "dsBANKORDER", "OrderByCommand", "ORDER BY " + _OrderBy0);

      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

      // These tokens give the template the description expressions, FROM clause and ORDER BY text
      // that the Expression.Order helpers build. The string arguments are passed through as given.
      Report.AddInReport(calculationName, "Replace", "%BankOrder_Title%", Expression.Order.Desc.Title.ToString("BankOrderTitleDesc"));
      Report.AddInReport(calculationName, "Replace", "%BankOrder_BankAccount%", Expression.Order.Desc.BankAccount.ToString("BankOrderBankAccountDesc"));
      Report.AddInReport(calculationName, "Replace", "%BankOrder_MonthFrequency%", Expression.Order.Desc.MonthFrequency.ToString("BankOrderMonthFrequencyDesc"));
      Report.AddInReport(calculationName, "Replace", "%BankOrder_FROM%", Expression.Order.Command.From.ToString());
      Report.AddInReport(calculationName, "Replace", "%BankOrder_ORDERBY%", Expression.Order.Command.OrderBy.ToString());

      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString);
    }
  }
  // BankOrder

  public class BankSchedule
  {
    // List
    public static void List(string AWhere, string AOrderBy)
    {
      string reportName = "Liste des échéances";
      string calculationName = "BankScheduleList";

      // The schedule list follows the same pattern as the account list: non-deleted rows of the
      // current file, an optional AND fragment, and a default order by OperationTitle that any
      // AOrderBy replaces.
      string _Where = "[BANKSCHEDULE].[Deleted]=0 AND [BANKSCHEDULE].[Id_File]=" + AppData.Id_File;
      if (AWhere != string.Empty)
        _Where += " AND " + AWhere;

      string _OrderBy = "[BANKSCHEDULE].[OperationTitle]";
      if (AOrderBy != string.Empty)
        _OrderBy = AOrderBy;

      MemoryDataExchange Report = new();
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      Report.AddInReport(calculationName, "DataSet", "dsBANKSCHEDULE");
      Report.AddInDataSet(calculationName, "dsBANKSCHEDULE", "WhereCommand", "WHERE " + _Where);
      Report.AddInDataSet(calculationName, "dsBANKSCHEDULE", "OrderByCommand", "ORDER BY " + _OrderBy);

      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

      // These supply the schedule description expressions and the FROM and ORDER BY text for the
      // template's tokens.
      Report.AddInReport(calculationName, "Replace", "%BankSchedule_IdEntry%", Expression.Schedule.Desc.IdEntry.ToString());
      Report.AddInReport(calculationName, "Replace", "%BankSchedule_EntryCompleted%", Expression.Schedule.Desc.EntryCompleted.ToString());
      Report.AddInReport(calculationName, "Replace", "%BankSchedule_BankAccount%", Expression.Schedule.Desc.BankAccount.ToString("BankScheduleBankAccountDesc"));
      Report.AddInReport(calculationName, "Replace", "%BankSchedule_Item%", Expression.Schedule.Desc.Item.ToString("BankScheduleItemDesc"));
      Report.AddInReport(calculationName, "Replace", "%BankSchedule_AlarmDays%", Expression.Schedule.Desc.AlarmDays.ToString("BankScheduleAlarmDaysDesc"));
      Report.AddInReport(calculationName, "Replace", "%BankSchedule_FROM%", Expression.Schedule.Command.From.ToString());
      Report.AddInReport(calculationName, "Replace", "%BankSchedule_ORDERBY%", Expression.Schedule.Command.OrderBy.ToString());

      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString);
    }
  }
  // BankSchedule

  public class BankOperation
  {
    // List
    public static void List(int AIdBank, string AWhere, string AOrderBy)
    {
      string reportName = "Liste des opérations";
      string calculationName = "BankOperationList";

      string _Where = "[BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_File]=" + AppData.Id_File;
      if (AIdBank != -1)
        _Where += " AND [BANKOPERATION].[Id_Bank]=" + AIdBank;
      if (AWhere != string.Empty)
        _Where += " AND " + AWhere;

      // Sorting Balance descending first places rows with Balance=1 ahead of the others, and each
      // group is then ordered by date.
      string _OrderBy = "[BANKOPERATION].[Balance] Desc, [BANKOPERATION].[OperationDate]";
      if (AOrderBy != string.Empty)
        _OrderBy = AOrderBy;

      MemoryDataExchange Report = new();
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      Report.AddInReport(calculationName, "DataSet", "dsBANKACCOUNT");
      Report.AddInDataSet(calculationName, "dsBANKACCOUNT", "WhereCommand", "WHERE [BANKACCOUNT].[Id]=" + AIdBank);
      Report.AddInReport(calculationName, "DataSet", "dsBANKOPERATION");
      Report.AddInDataSet(calculationName, "dsBANKOPERATION", "WhereCommand", "WHERE " + _Where);

      Report.AddInDataSet(calculationName, "dsBANKOPERATION", "OrderByCommand", "ORDER BY " + _OrderBy);
      // dsBANKOPERATIONITEM is declared without its own filter or ordering here.
      Report.AddInReport(calculationName, "DataSet", "dsBANKOPERATIONITEM");

      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

      Report.AddInReport(calculationName, "Replace", "%BankItem_FullTitle%", Expression.Item.Desc.BankItemFullTitle.ToString());
      Report.AddInReport(calculationName, "ImageFileName", "Img_Bank", Location.ImageFileName(ObneTec.BankAccount.ToString(), AIdBank, true));

      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString);
    }
    // Statement
    public static void Statement(int AIdBank, DateTime ABeginDate, DateTime AEndDate, string AWhere, string AOrderBy)
    {
      string reportName = "Relevé de compte";
      string calculationName = "BankOperationStatement";

      string periodWhere = "[BANKOPERATION].[Deleted]=0" + " AND [BANKOPERATION].[Id_Bank]=" + AIdBank;
      // The period applies only when both dates are set. If either one is DateTime.MinValue, the
      // filter stays at non-deleted operations of the account, and Balance=1 rows are not added
      // separately.
      if (ABeginDate != DateTime.MinValue && AEndDate != DateTime.MinValue)
      {
        // CompareExpression builds an SQLite date comparison on OperationDate. Both bounds are
        // inclusive.
        periodWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKOPERATION].[OperationDate]", ">=", ABeginDate) +
          " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKOPERATION].[OperationDate]", "<=", AEndDate);

        DateTime _FirstBankDate = ObneTec.BankOperation.GetFirstDate(AIdBank);
        // A period that starts after the first operation leaves out the rows flagged Balance=1,
        // because the opening position comes from dsBALANCE instead. An account with no ordinary
        // operation (MinValue) always lists them.
        if (_FirstBankDate != DateTime.MinValue && ABeginDate > _FirstBankDate)
          periodWhere += " AND [BANKOPERATION].[Balance]=0";
        else
          periodWhere = "(" + periodWhere + ")" + " OR " + "([BANKOPERATION].[Id_Bank]=" + AIdBank + " AND [BANKOPERATION].[Balance]=1)";
      }

      // The caller's fragment is wrapped in parentheses with the whole period filter, so it also
      // restricts the OR branch that adds Balance=1 rows: (period) OR (balance rows) becomes
      // ((period) OR (balance rows)) AND (AWhere).
      if (AWhere != string.Empty)
        periodWhere = "(" + periodWhere + ") AND (" + AWhere + ")";

      // A non-empty AOrderBy replaces the default ordering, which would otherwise list Balance=1
      // rows first.
      string _OrderBy = "[BANKOPERATION].[Balance] Desc, [BANKOPERATION].[OperationDate]";
      if (AOrderBy != string.Empty)
        _OrderBy = AOrderBy;

      MemoryDataExchange Report = new();
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      Report.AddInReport(calculationName, "DataSet", "dsBALANCE");
      // dsBALANCE takes the account's operations dated up to the day before the begin date. A
      // begin date on the first of a month therefore stops at the last day of the previous month.
      // The guard avoids calling AddDays(-1) on DateTime.MinValue, which throws
      // ArgumentOutOfRangeException. Without a begin date, the comparison uses MinValue itself.
      Report.AddInDataSet(calculationName, "dsBALANCE", "WhereCommand", "WHERE [BANKOPERATION].[Id_Bank]=" + AIdBank +
          " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[BANKOPERATION].[OperationDate]", "<=", ABeginDate != DateTime.MinValue ? ABeginDate.AddDays(-1) : ABeginDate));

      Report.AddInReport(calculationName, "DataSet", "dsBANKACCOUNT");
      Report.AddInDataSet(calculationName, "dsBANKACCOUNT", "WhereCommand", "WHERE [BANKACCOUNT].[Id]=" + AIdBank);
      Report.AddInReport(calculationName, "DataSet", "dsBANKOPERATION");
      Report.AddInDataSet(calculationName, "dsBANKOPERATION", "WhereCommand", "WHERE " + periodWhere);

      Report.AddInDataSet(calculationName, "dsBANKOPERATION", "OrderByCommand", "ORDER BY " + _OrderBy);
      Report.AddInReport(calculationName, "DataSet", "dsBANKOPERATIONITEM");

      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
      // Both dates are printed in the current culture's short date format. An unset date prints as
      // the DateTime.MinValue date.
      Report.AddInReport(calculationName, "Parameter", "BeginDate", ABeginDate.ToShortDateString());
      Report.AddInReport(calculationName, "Parameter", "EndDate", AEndDate.ToShortDateString());

      // Statement reuses the item title token and the account image of the operation list.
      Report.AddInReport(calculationName, "Replace", "%BankItem_FullTitle%", Expression.Item.Desc.BankItemFullTitle.ToString());
      Report.AddInReport(calculationName, "ImageFileName", "Img_Bank", Location.ImageFileName(ObneTec.BankAccount.ToString(), AIdBank, true));

      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString);
    }
  }
  // BankOperation

  public class Reporting
  {
    // BalanceSheet
    public static void BalanceSheet(string AXmlDataString, int aYear)
    {
      // The year appears in the title and as a separate Year parameter.
      string reportName = "Tableau de bord " + aYear;
      string calculationName = "BankBalanceSheet";

      MemoryDataExchange Report = new();
      Report.AddReport(calculationName);

      Report.AddInReport(calculationName, "ReportName", reportName);
      // No SQL data set is declared here. The report reads a data set named BalanceSheet from the
      // XML the caller supplies as AXmlDataString, which is passed as the third argument to
      // ShowPreview.
      Report.AddInReport(calculationName, "XmlDataSet", "BalanceSheet");

      Report.AddInReport(calculationName, "Parameter", "Title", CommonLib.Strings.AccentReplace(reportName).ToUpper());
      Report.AddInReport(calculationName, "Parameter", "Year", aYear.ToString());
      Report.AddInReport(calculationName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
      Report.AddInReport(calculationName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

      string _XmlDataString = Report.XmlToString();
      Report.Dispose();

      FastReportCtrl.ShowPreview(calculationName, _XmlDataString, AXmlDataString);
    }
  }
  //Reporting

  public static bool SelectDatePeriodDlg(ref DateTime aBeginDate, ref DateTime aEndDate)
  {
    // The result stays false unless the dialog is closed with OK.
    bool _result = false;

    SelectDatePeriod _Form = new();
    // The pickers start from the caller's current values, so the dialog opens on the last chosen
    // period.
    _Form.DateTime_Begin.Value = aBeginDate;
    _Form.DateTime_End.Value = aEndDate;

    if (_Form.ShowDialog() == DialogResult.OK)
    {
      // The ref arguments are overwritten only on OK. After a cancel, both dates keep their
      // incoming values and the method returns false.
      aBeginDate = Convert.ToDateTime(_Form.DateTime_Begin.Value);
      aEndDate = Convert.ToDateTime(_Form.DateTime_End.Value);
      _result = true;
    }

    // The form is disposed on both the OK and cancel paths before the result is returned.
    _Form.Dispose();
    return _result;
  }
}
