/*
 * Counts, lists and reports birthday events stored in ADDRESSEVENTS for the current file. An event
 * counts as a birthday when its ADDRESSEVENTSLIST entry has the title "Anniversaire". Default.Add
 * seeds that list for a file that has none, and GetId, Count and MonthCountListPerDay all match on
 * that same literal title, so changing it in TitleList would make them stop finding birthdays.
 * ListDlg opens a modal dialog, and Reports.List passes a filter and sort order to the report
 * previewer as XML.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using CommonLib;
using ReportLib;
using static DataBaseLib.DB;
using static DataBaseLib.Sql.SQLite;

namespace BradaTra
{
    public class Anniversary
    {
        /// <summary>
        /// Returns the Id of the current file's "Anniversaire" entry, or -1 when there is none or
        /// the value is null or DBNull.
        /// </summary>
        public static int GetId()
        {
            int ret = -1;
            object oValue = DataBaseLib.DB.Command.ExeScalar("[ADDRESSEVENTSLIST].[Id]", "[ADDRESSEVENTSLIST]", "[ADDRESSEVENTSLIST].[Title]='Anniversaire' AND [ADDRESSEVENTSLIST].[Id_File]=" + AppLib.AppData.Id_File.ToString(), "");
            if ((oValue != System.DBNull.Value) && (oValue != null))
            {
                ret = System.Convert.ToInt32(oValue);
            }
            return ret;
        }
        /// <summary>
        /// Date, Alarm and Diary are set before ShowDialog, which blocks until the dialog closes;
        /// the form is disposed afterwards.
        /// </summary>
        public static void ListDlg(DateTime aDate, bool aAlarm, bool aDiary)
        {
            AnniversaryList Holidays = new AnniversaryList();
            Holidays.Date = aDate;
            Holidays.Alarm = aAlarm;
            Holidays.Diary = aDiary;
            Holidays.ShowDialog();
            Holidays.Dispose();
        }
        /// <summary>
        /// Returns 0 when ADDRESSEVENTS does not exist. DateTime.MinValue as aMinDate drops the
        /// date range. Passing false for aAlarm or aDiary drops that filter rather than requiring
        /// the flag to be 0.
        /// </summary>
        public static int Count(DateTime aMinDate, DateTime aMaxDate, bool aAlarm, bool aDiary)
        {
            int ret = 0;
            if (DataBaseLib.DB.Tools.TableExistInDataBase("ADDRESSEVENTS"))
            {
                // ADDRESS is LEFT JOINed, so this test keeps only events whose address row still
                // exists.
                string sWhere = "[ADDRESS].[Id] is not null AND [ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                if (aMinDate != DateTime.MinValue)
                {
                    // Compares the month and day as a number MMDD, ignoring the year. For example
                    // 14 March gives 314, and 2 April to 9 April gives 402 to 409. A range that
                    // crosses the end of the year, such as December to January, has min greater
                    // than max and matches either side of the year end.
                    bool bWrap = (aMinDate.Month * 100 + aMinDate.Day) > (aMaxDate.Month * 100 + aMaxDate.Day);
                    // strftime gives text such as "0314", and +0 turns it into the number 314.
                    // With min 20 December and max 10 January, OR lets 25 December (1225) and 5
                    // January (105) match, while 1 June (601) matches neither.
                    sWhere += " AND (strftime('%m%d', [ADDRESSEVENTS].[EventDate])+0 >= "
                    + aMinDate.Month.ToString("00") + aMinDate.Day.ToString("00") + (bWrap ? " OR" : " AND") + " strftime('%m%d', [ADDRESSEVENTS].[EventDate])+0 <= "
                    + aMaxDate.Month.ToString("00") + aMaxDate.Day.ToString("00") + ")";
                }
                // On the LEFT JOINed list, this title test also drops events that have no list
                // entry.
                sWhere += " AND [ADDRESSEVENTSLIST].[Title]='Anniversaire'";
                if (aAlarm)
                {
                    sWhere += " AND [ADDRESSEVENTS].[Alarm]=1";
                }
                if (aDiary)
                {
                    sWhere += " AND [ADDRESSEVENTS].[Diary]=1";
                }
                object oValue = DataBaseLib.DB.Command.ExeScalar("COUNT([ADDRESSEVENTS].[Id])", "[ADDRESSEVENTS] LEFT JOIN [ADDRESSEVENTSLIST] ON [ADDRESSEVENTS].[Id_Event]=[ADDRESSEVENTSLIST].[Id] LEFT JOIN [ADDRESS] ON [ADDRESSEVENTS].[Id_Address]=[ADDRESS].[Id]", sWhere, "");
                if ((oValue != System.DBNull.Value) && (oValue != null))
                {
                    ret = System.Convert.ToInt32(oValue);
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns 31 slots where slot day-1 holds the number of birthdays on that day of aMonth,
        /// in any year. Days without birthdays stay 0, as do slots past the end of shorter months,
        /// and the whole array stays 0 when the table is missing. For example, two birthdays on 5
        /// March with aMonth 3 give ret[4] = 2.
        /// </summary>
        public static int[] MonthCountListPerDay(int aMonth)
        {
            int[] ret = new int[] { };
            ret = new int[31];
            for (int i = 0; i < ret.Length; i++)
            {
                ret[i] = 0;
            }
            if (DataBaseLib.DB.Tools.TableExistInDataBase("ADDRESSEVENTS"))
            {
                SQLiteCommand DBCommand = new SQLiteCommand();
                DBCommand.Connection = DataBaseLib.DB.Connection.DBConnection;
                // The day comes back as text such as "05", which Convert.ToInt32 reads as 5. The
                // month is compared after +0, so "03" equals 3.
                DBCommand.CommandText = "SELECT strftime('%d', [ADDRESSEVENTS].[EventDate]) as Day, COUNT([ADDRESSEVENTS].[Id]) as Count FROM [ADDRESSEVENTS] LEFT JOIN [ADDRESSEVENTSLIST] ON [ADDRESSEVENTS].[Id_Event]=[ADDRESSEVENTSLIST].[Id] WHERE [ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [ADDRESSEVENTSLIST].[Title]='Anniversaire' AND strftime('%m', [ADDRESSEVENTS].[EventDate])+0=" + aMonth.ToString("00") + " GROUP BY strftime('%d', [ADDRESSEVENTS].[EventDate]) ORDER BY strftime('%d', [ADDRESSEVENTS].[EventDate])";
                SQLiteDataReader DataReader = DBCommand.ExecuteReader();
                if (DataReader.HasRows)
                {
                    while (DataReader.Read())
                    {
                        if ((DataReader["Day"] != DBNull.Value) && (DataReader["Count"] != DBNull.Value))
                        {
                            ret[System.Convert.ToInt32(DataReader["Day"]) - 1] = System.Convert.ToInt32(DataReader["Count"]);
                        }
                    }
                }
                DataReader.Close();
                DBCommand.Dispose();
            }
            return ret;
        }
        public class Default
        {
            public static string[] TitleList = { "Anniversaire", "Premier contact" };
            /// <summary>
            /// Seeds the list only when the file has no entries at all, adding one Locked row per
            /// title, and returns true only then. A file id of -1, or a file that already has
            /// entries, is left unchanged and returns false.
            /// </summary>
            public static bool Add(int aFileId)
            {
                bool ret = false;
                if (aFileId != -1)
                {
                    QueryDataSet qrySubscriber = new QueryDataSet();
                    qrySubscriber.Sql.Lines.Add("SELECT * FROM [ADDRESSEVENTSLIST] WHERE [Id_File]=" + aFileId.ToString());
                    qrySubscriber.Open();
                    if (qrySubscriber.IsEmpty())
                    {
                        foreach (string strTitle in TitleList)
                        {
                            qrySubscriber.Insert();
                            qrySubscriber.SetField("Id_File", aFileId.ToString());
                            qrySubscriber.SetField("Add_Date", DateTime.Now);
                            qrySubscriber.SetField("Mod_Date", DateTime.Now);
                            qrySubscriber.SetField("Img", null);
                            qrySubscriber.SetField("Locked", true);
                            qrySubscriber.SetField("Title", strTitle);
                            qrySubscriber.Post();
                        }

                        ret = true;
                    }
                    qrySubscriber.Close();
                    qrySubscriber.Dispose();
                }
                return ret;
            }
        }
        public class Reports
        {
            /// <summary>
            /// aWhere is ANDed onto the current-file filter as raw SQL, and aOrderBy replaces the
            /// default EventDate sort; an empty string keeps each default. The report settings,
            /// dataset clauses and parameters are packed into one XML string. The exchange object
            /// is disposed before ShowPreview receives that string.
            /// </summary>
            public static void List(string aWhere, string aOrderBy)
            {
                string sReportName = "Liste des anniversaires";
                string sReportId = "AnniversaryList";
                string sFrxFileName = "AnniversaryList.frx";
                string sWhere = "[ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                if (aWhere != string.Empty)
                {
                    sWhere += (" AND " + aWhere);
                }
                string sOrderBy = "[ADDRESSEVENTS].[EventDate]";
                if (aOrderBy != string.Empty)
                {
                    sOrderBy = aOrderBy;
                }
                MemoryDataExchange mDataExchange = new MemoryDataExchange();
                mDataExchange.AddReport(sReportId);
                mDataExchange.AddInReport(sReportId, "FrxFileName", sFrxFileName, "");
                mDataExchange.AddInReport(sReportId, "ReportName", sReportName, "");
                mDataExchange.AddInReport(sReportId, "DataSet", "dsEVENTS", "");
                mDataExchange.AddInDataSet(sReportId, "dsEVENTS", "WhereCommand", "WHERE " + sWhere);
                mDataExchange.AddInDataSet(sReportId, "dsEVENTS", "OrderByCommand", "ORDER BY " + sOrderBy);
                mDataExchange.AddInReport(sReportId, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                mDataExchange.AddInReport(sReportId, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                mDataExchange.AddInReport(sReportId, "Parameter", "Title", sReportName);
                string str = mDataExchange.XmlToString();
                mDataExchange.Dispose();
                FastReportCtrl.ShowPreview(sReportId, str);
            }
        }
    }
}
