/*
 * Counts and clears alarms that are due in the AGENDA and TASKS tables, and turns the gap between
 * two dates into French text. For each table, GetWhereLine builds one filter: the current file,
 * alarm still active, and alarm date at or before the given moment. Count runs that filter as a
 * COUNT and DeleteAll reuses it in an UPDATE, so both act on the same rows. Deleting only switches
 * Alarm_Active off and never removes a row.
 */
using System;
namespace BradaTra
{
    public class Alarm
    {
        public Alarm()
        {
        }
        public class Source
        {
            public enum Item
            {
                None, Agenda = 2, Address, Planning = Address, Tasks = Address, Bank, Documents, Notes, Photos
            }
            /// <summary>
            /// Planning and Tasks are aliases of Address (value 3), so they also return "Tâche".
            /// Bank, Documents, Notes and Photos match no case and return the empty string.
            /// </summary>
            public static string ToString(Item _Type)
            {
                string ret = string.Empty;
                switch (_Type)
                {
                    case Item.None: ret = "";
                        break;
                    case Item.Agenda: ret = "Agenda";
                        break;
                    case Item.Address: ret = "Tâche";
                        break;
                }
                return ret;
            }
        }
        public class Agenda
        {
            /// <summary>
            /// The date comparison here goes through the Date.Time helper, whereas the task filter
            /// uses the Date helper.
            /// </summary>
            public static string GetWhereLine(DateTime _DateTime)
            {
                return "[AGENDA].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [AGENDA].[Alarm_Active]=1 AND " + DataBaseLib.Sql.SQLite.Date.Time.CompareExpression("[AGENDA].[Alarm_Date]", "<=", _DateTime);
            }
            /// <summary>
            /// Returns 0 when the AGENDA table does not exist or the scalar comes back null or
            /// DBNull.
            /// </summary>
            public static int Count(DateTime _DateTime)
            {
                int ret = 0;
                if (DataBaseLib.DB.Tools.TableExistInDataBase("AGENDA"))
                {
                    object oValue = DataBaseLib.DB.Command.ExeScalar("COUNT([AGENDA].[Id])", "[AGENDA]", GetWhereLine(_DateTime), "");
                    if ((oValue != System.DBNull.Value) && (oValue != null))
                    {
                        ret = Convert.ToInt32(oValue);
                    }
                }
                return ret;
            }
            public static bool Delete(int _Id)
            {
                bool ret = false;

                // Clears the alarm flag of one row by Id; the row itself stays in the table.
                DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [AGENDA] SET [Alarm_Active]=0 WHERE Id=" + _Id.ToString());
                return ret;
            }
            public static bool DeleteAll(DateTime _DateTime)
            {
                bool ret = false;

                // This uses the same filter as Count, so afterwards Count for the same moment and
                // file gives 0.
                DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [AGENDA] SET [Alarm_Active]=0 WHERE " + GetWhereLine(_DateTime) );
                return ret;
            }
            public class Information
            {
                public Information()
                {
                }
                public class Term
                {
                    /// <summary>
                    /// Returns "Evènement dépassé" when _Date is after _StartDate. Otherwise it
                    /// lists the remaining days, hours and minutes on separate lines, leaving out
                    /// zero parts and ignoring seconds. For example, 2 days 3 hours ahead gives "2
                    /// jours" and "3 heures" joined by CRLF. A gap under one minute, equal dates
                    /// included, gives the empty string.
                    /// </summary>
                    public static string ToString(DateTime _StartDate, DateTime _Date)
                    {
                        string ret = "Evènement dépassé";
                        if (_Date <= _StartDate)
                        {
                            ret = string.Empty;
                            TimeSpan ts = (_StartDate - _Date);
                            if (ts.Days > 0)
                            {
                                ret += (ts.Days.ToString() + " jour" + (ts.Days > 1 ? "s" : ""));
                            }
                            if (ts.Hours > 0)
                            {
                                if (ret != "") ret += "\r\n";
                                ret += (ts.Hours.ToString() + " heure" + (ts.Hours > 1 ? "s" : ""));
                            }
                            if (ts.Minutes > 0)
                            {
                                if (ret != "") ret += "\r\n";
                                ret += (ts.Minutes.ToString() + " minute" + (ts.Minutes > 1 ? "s" : ""));
                            }
                        }
                        return ret;
                    }
                }
            }
        }
        public class Tasks
        {
            public static string GetWhereLine(DateTime _DateTime)
            {
                // Task counterpart of the agenda filter; it differs only in the table and in the
                // helper used for the comparison.
                return "[TASKS].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [TASKS].[Alarm_Active]=1 AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[TASKS].[Alarm_Date]", "<=", _DateTime);
            }
            public static int Count(DateTime _DateTime)
            {
                int ret = 0;
                if (DataBaseLib.DB.Tools.TableExistInDataBase("TASKS"))
                {
                    object oValue = DataBaseLib.DB.Command.ExeScalar("COUNT([TASKS].[Id])", "[TASKS]", GetWhereLine(_DateTime), "");
                    if ((oValue != System.DBNull.Value) && (oValue != null))
                    {
                        ret = Convert.ToInt32(oValue);
                    }
                }
                return ret;
            }
            public static bool Delete(int _Id)
            {
                bool ret = false;

                DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [TASKS] SET [Alarm_Active]=0 WHERE Id=" + _Id.ToString());
                return ret;
            }
            public static bool DeleteAll(DateTime _DateTime)
            {
                bool ret = false;

                // This shares the filter with Count, so it clears exactly the alarms Count reports
                // for the same moment.
                DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [TASKS] SET [Alarm_Active]=0 WHERE " + GetWhereLine(_DateTime));
                return ret;
            }
            public class Information
            {
                public Information()
                {
                }
                public class Term
                {
                    /// <summary>
                    /// Only whole days are shown. A term 3 days 5 hours ahead gives "Dans 3 jours",
                    /// and a term 2 days past gives "Dépassé de 2 jours" because ts.Days is then
                    /// -2. "Aujourd'hui" needs both values exactly equal, time included. A gap
                    /// under a day in either direction leaves just "Dans " or "Dépassé de " with no
                    /// count.
                    /// </summary>
                    public static string ToString(DateTime _TermDate, DateTime _Date)
                    {
                        string ret = "";
                        ret += "Evènement dépassé";
                        TimeSpan ts = (_TermDate - _Date);
                        if (_Date < _TermDate)
                        {
                            ret = "Dans ";
                            if (ts.Days > 0)
                            {
                                ret += (Math.Abs(ts.Days).ToString() + " jour" + (Math.Abs(ts.Days) > 1 ? "s" : ""));
                            }
                        }
                        else if (_Date > _TermDate)
                        {
                            ret = "Dépassé de ";
                            if (ts.Days < 0)
                            {
                                ret += (Math.Abs(ts.Days).ToString() + " jour" + (Math.Abs(ts.Days) > 1 ? "s" : ""));
                            }
                        }
                        else if (_Date == _TermDate)
                        {
                            ret = "Aujourd'hui";
                        }
                        return ret;
                    }
                }
            }
        }
    }
}
