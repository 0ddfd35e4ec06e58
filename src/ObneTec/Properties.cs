/*
 * Gives the rest of the program typed, static accessors for user settings, grouped into nested
 * classes by screen or feature so a caller writes, for example,
 * Properties.Order.ShowUnActive.Get(). Most leaf classes pair a Get and a Set that pass the same
 * section and key strings to BDObject, scoped by either AppData.Id_File or -1. The
 * Interface.Colors classes read one XML string per screen from BDObject and pick one named color
 * out of it, falling back to built-in XML held in each screen's Default class. The two flags under
 * Message.Synchronization are kept in the registry through Value.Read and Value.Write instead of
 * BDObject. Each Get reads the store again rather than returning a field.
 */
using System.Collections.Generic;
using System.Drawing;
using AppLib;
using DataBaseLib;
using RegistryLib;
using XmlLib;

namespace ObneTec
{
    /// <summary>
    /// Outer container only; it holds no members of its own, and each nested class names one
    /// settings group.
    /// </summary>
    public class Properties
    {
        //
        // BankEntryList properties
        //
        public class BankEntryList
        {
            //
            // Sort method
            //
            public class DateSort
            {
                /// <summary>
                /// Reads the date sort choice for the bank entry list as an int, passing 2 as the
                /// trailing value handed to BDObject.
                /// </summary>
                public static int Get()
                {
                    return BDObject.GetIntValue(AppData.Id_File, "BankEntryList", "DateSort", 2);
                }

                /// <summary>
                /// Writes under the same AppData.Id_File, "BankEntryList", "DateSort" triple that
                /// Get reads; changing either string on one side only would make Get stop seeing
                /// what Set wrote.
                /// </summary>
                public static void Set(int _Value)
                {
                    BDObject.SetIntValue(AppData.Id_File, "BankEntryList", "DateSort", _Value);
                }
            }
        }


       

        //
        // Order properties
        //
        public class Order
        {
            public class ShowUnActive
            {
                public static bool Value = true;

                /// <summary>
                /// Reads the flag from the "Order" section with true as the trailing value handed
                /// to BDObject.
                /// </summary>
                public static bool Get()
                {
                    return BDObject.GetBoolValue(AppData.Id_File, "Order", "ShowUnActive", true);
                }

                /// <summary>
                /// Stores the flag under the same section and key that Get reads.
                /// </summary>
                public static void Set(bool _Value)
                {
                    BDObject.SetBoolValue(AppData.Id_File, "Order", "ShowUnActive", _Value);
                }
            }

        }


        //
        // Schedule properties
        //
        public class Schedule
        {
            public class ShowUnActive
            {
                public static bool Value = true;

                /// <summary>
                /// Uses the same key name as Order.ShowUnActive, kept apart only by the "Schedule"
                /// section string, so the two lists keep independent flags.
                /// </summary>
                public static bool Get()
                {
                    return BDObject.GetBoolValue(AppData.Id_File, "Schedule", "ShowUnActive", true);
                }

                /// <summary>
                /// Stores the flag under the same section and key that Get reads.
                /// </summary>
                public static void Set(bool _Value)
                {
                    BDObject.SetBoolValue(AppData.Id_File, "Schedule", "ShowUnActive", _Value);
                }
            }
        }

        //
        // Bank Entry List properties
        //
        // Importation
        //
        public class OI
        {
            /// <summary>
            /// Import options for the OI group; its only member stores one flag.
            /// </summary>
            public class Import
            {
                public class ForceChecked
                {
                    /// <summary>
                    /// The key "ForceChecked" goes directly into the "OI" section, not into a
                    /// section named after Import, so the Import level exists in code only.
                    /// </summary>
                    public static bool Get()
                    {
                        return BDObject.GetBoolValue(AppData.Id_File, "OI", "ForceChecked", true);
                    }

                    /// <summary>
                    /// Writes to the same section and key that Get reads.
                    /// </summary>
                    public static void Set(bool _Value)
                    {
                        BDObject.SetBoolValue(AppData.Id_File, "OI", "ForceChecked", _Value);
                    }
                }               
            }



            //
            // OI.Ofx
            //
            public class Ofx
            {
                /// <summary>
                /// The setting is stored as an int and cast to IO.Ofx.TitleField. C# does no range
                /// check on that cast, so a stored number with no matching enum member comes back
                /// as an unnamed TitleField value instead of failing. 1 is the trailing value
                /// handed to BDObject.
                /// </summary>
                public static IO.Ofx.TitleField Get()
                {
                    return (IO.Ofx.TitleField) BDObject.GetIntValue(AppData.Id_File, "OI", "OfxTitleField", 1);
                }

                /// <summary>
                /// Casts the enum back to int so that Get's cast round-trips it. The key
                /// "OfxTitleField" shares the "OI" section with ForceChecked, so the two key names
                /// must stay distinct.
                /// </summary>
                public static void Set(IO.Ofx.TitleField _Value)
                {
                    BDObject.SetIntValue(AppData.Id_File, "OI", "OfxTitleField", (int) _Value);
                }
            }
        }

        //
        // Interfaces properties
        //
        public class Interface
        {
            //
            // Interface.Colors
            //
            public class Colors
            {
                /// <summary>
                /// Shared lookup behind every screen's Get. _Key picks the section whose "Colors"
                /// entry holds that screen's XML, and _Name picks one Column inside it. _Default is
                /// both the trailing value handed to BDObject and the XML searched when the stored
                /// XML yields no color. Example: MainScreen.Get("MenuBar") reads section
                /// "MainScreen"; if the stored XML has no MenuBar column, the MenuBar entry of
                /// MainScreen.Default is parsed instead.
                /// </summary>
                public static Color Get(string _Name, string _Key, string _Default)
                {
                    // The first argument is -1 rather than AppData.Id_File, the same value
                    // WebSocketPort passes.
                    string XmlColumns = BDObject.GetStringValue(-1, _Key, "Colors", _Default);
                    // Blue is only what Color_ holds before the parse calls; whether it survives a
                    // failed parse depends on XmlLib.Colors.Get.
                    Color Color_ = Color.Blue;

                    // Fully qualified because inside this class the bare name Colors would resolve
                    // to Properties.Interface.Colors, not to the XmlLib parser. The fallback
                    // call's return value is ignored, so whatever it leaves in Color_ is returned.
                    if (!XmlLib.Colors.Get(XmlColumns, _Name, ref Color_))
                        XmlLib.Colors.Get(_Default, _Name, ref Color_);

                    return Color_;
                }

                //
                // Interface.Colors.MainScreen
                //
                public class MainScreen
                {
                    /// <summary>
                    /// Supplies the section name passed as _Key to Colors.Get. Inside this class
                    /// the call ToString() binds to this static method, which hides the inherited
                    /// object.ToString.
                    /// </summary>
                    public static string ToString()
                    {
                        return "MainScreen";
                    }

                    /// <summary>
                    /// Looks up one MainScreen color by column name, building the default XML again
                    /// on each call.
                    /// </summary>
                    public static Color Get(string _Name)
                    {
                        return Colors.Get(_Name, ToString(), Colors.MainScreen.Default.ToXmlString());
                    }

                    //
                    // MainScreen.Default
                    //
                    public class Default
                    {
                        /// <summary>
                        /// Holds the built-in colors used when nothing stored under "MainScreen"
                        /// provides the requested name. Each Column name attribute is what callers
                        /// pass as _Name, and each Data entry holds four semicolon-separated
                        /// integers that XmlLib.Colors.Get parses.
                        /// </summary>
                        public static string ToXmlString()
                        {
                            // The opening <Columns> tag is on the first fragment and the closing
                            // tag on the last, so new columns must go between them to keep the XML
                            // well formed.
                            string Key = "<Columns><Column name='MenuBar'><Data>255;245;245;245</Data></Column>";
                            Key += "<Column name='ButtonBar'><Data>255;241;241;241</Data></Column>";
                            Key += "<Column name='WindowsBackground'><Data>255;245;245;245</Data></Column>";
                            Key += "<Column name='StatusStrip'><Data>255;245;245;245</Data></Column></Columns>";

                            return Key;
                        }
                    }
                }

                //
                // Interface.Colors.BankAccountList
                //
                public class BankAccountList
                {
                    /// <summary>
                    /// Section name for the bank account list colors; renaming it would leave
                    /// colors already stored under the old section unread.
                    /// </summary>
                    public static string ToString()
                    {
                        return "BankAccountList";
                    }

                    /// <summary>
                    /// Follows the same pattern as MainScreen.Get, with the "BankAccountList"
                    /// section and its own defaults.
                    /// </summary>
                    public static Color Get(string _Name)
                    {
                        return Colors.Get(_Name, ToString(), Colors.BankAccountList.Default.ToXmlString());
                    }

                    //
                    // BankAccountList.Default
                    //
                    public class Default
                    {
                        /// <summary>
                        /// Column names are looked up per screen, so BalanceZero, BalanceNegative
                        /// and BalancePositive here are separate from the same names in Balance and
                        /// OperationList and can be changed independently.
                        /// </summary>
                        public static string ToXmlString()
                        {
                            string Key = "<Columns><Column name='ListBackground'><Data>255;245;245;245</Data></Column>";
                            Key += "<Column name='SelectedRow'><Data>255;210;210;255</Data></Column>";
                            Key += "<Column name='ButtonsBar'><Data>255;235; 235; 235</Data></Column>";
                            Key += "<Column name='BankAccountName'><Data>255;80;80;80</Data></Column>";
                            Key += "<Column name='BankAccountTitle'><Data>255;100;100;100</Data></Column>";
                            Key += "<Column name='EstimatedBalanceLabel'><Data>255;100;100;100</Data></Column>";
                            Key += "<Column name='EstimatedBalanceValue'><Data>255;80;80;80</Data></Column>";
                            Key += "<Column name='RealBalanceLabel'><Data>255;100;100;100</Data></Column>";
                            Key += "<Column name='RealBalanceValue'><Data>255;80;80;80</Data></Column>";
                            Key += "<Column name='BalanceZero'><Data>255;169;169;169</Data></Column>";
                            Key += "<Column name='BalanceNegative'><Data>255;255;69;0</Data></Column>";
                            Key += "<Column name='BalancePositive'><Data>255;88;185;0</Data></Column></Columns>";

                            return Key;
                        }
                    }
                }

                //
                // Interface.Colors.Balance
                //
                public class Balance
                {
                    /// <summary>
                    /// Section name for the balance view's colors.
                    /// </summary>
                    public static string ToString()
                    {
                        return "Balance";
                    }

                    /// <summary>
                    /// Resolves one balance view color through Colors.Get, using the "Balance"
                    /// section and the defaults below.
                    /// </summary>
                    public static Color Get(string _Name)
                    {
                        return Colors.Get(_Name, ToString(), Colors.Balance.Default.ToXmlString());
                    }

                    //
                    // Balance.Default
                    //
                    public class Default
                    {
                        /// <summary>
                        /// Largest default set. Besides the balance labels and their lines, it
                        /// covers chart drawing: chart, legend and axis labels, axis lines, and the
                        /// debit, credit, balance and balance sum lines.
                        /// </summary>
                        public static string ToXmlString()
                        {
                            string Key = "<Columns><Column name='Background'><Data>255;245;245;245</Data></Column>";
                            Key += "<Column name='RealBalanceLabel'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='RealBalanceLabelLine'><Data>255;220;220;220</Data></Column>";
                            Key += "<Column name='NotCheckedLabel'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='NotCheckedLabelLine'><Data>255;220;220;220</Data></Column>";
                            Key += "<Column name='EstimatedBalanceLabel'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceLabelLine'><Data>255;220;220;220</Data></Column>";
                            Key += "<Column name='EstimatedBalanceDate'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceToCheckLabel'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceToCheckValue'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceCreditOrderLabel'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceCreditOrderValue'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceDebitOrderLabel'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceDebitOrderValue'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceScheduleLabel'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='EstimatedBalanceScheduleValue'><Data>255;128;128;128</Data></Column>";
                            Key += "<Column name='BalanceZero'><Data>255;169;169;169</Data></Column>";
                            Key += "<Column name='BalanceNegative'><Data>255;255;69;0</Data></Column>";
                            Key += "<Column name='BalancePositive'><Data>255;88;185;0</Data></Column>";
                            Key += "<Column name='OverLink'><Data>255;70;130;180</Data></Column>";
                            Key += "<Column name='ChartLabel'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='LegendLabel'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='AxisLabel'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='AxisLines'><Data>255;100;100;100</Data></Column>";
                            Key += "<Column name='DebitLine'><Data>255;255;165;0 </Data></Column>";
                            Key += "<Column name='CreditLine'><Data>255;88;185;0</Data></Column>";
                            Key += "<Column name='BalanceLine'><Data>255;100;149;237</Data></Column>";
                            // The closing </Columns> tag must stay on this last fragment.
                            Key += "<Column name='BalanceSumLine'><Data>255;255;215;0 </Data></Column></Columns>";

                            return Key;
                        }
                    }
                }

                //
                // Interface.Colors.OperationList
                //
                public class OperationList
                {
                    /// <summary>
                    /// Section name for the operation list colors.
                    /// </summary>
                    public static string ToString()
                    {
                        return "OperationList";
                    }

                    /// <summary>
                    /// Resolves one operation list color through Colors.Get, using the
                    /// "OperationList" section and the defaults below.
                    /// </summary>
                    public static Color Get(string _Name)
                    {
                        return Colors.Get(_Name, ToString(), Colors.OperationList.Default.ToXmlString());
                    }

                    //
                    // OperationList.Default
                    //
                    public class Default
                    {
                        /// <summary>
                        /// Defaults for the operation grid: its rows, header, button bar, balance
                        /// and visual tag colors, and the year tabs. Rows and OddRows carry the
                        /// same color here, so rows look alike until a stored value sets them
                        /// apart.
                        /// </summary>
                        public static string ToXmlString()
                        {
                            string Key = "<Columns><Column name='GridBackground'><Data>255;245;245;245</Data></Column>";
                            Key += "<Column name='BalanceRow'><Data>255;255;215;0 </Data></Column>";
                            Key += "<Column name='Rows'><Data>255;240;240;240</Data></Column>";
                            Key += "<Column name='OddRows'><Data>255;240;240;240</Data></Column>";
                            Key += "<Column name='SelectedRow'><Data>255;210;210;255</Data></Column>";
                            Key += "<Column name='RowsSpace'><Data>255;255;255;255</Data></Column>";
                            Key += "<Column name='RowsText'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='SelectedRowText'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='HeaderRow'><Data>255;230;230;230</Data></Column>";
                            Key += "<Column name='HeaderText'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='ButtonBarBackground'><Data>255;235;235;235</Data></Column>";
                            Key += "<Column name='BalanceZero'><Data>255;169;169;169</Data></Column>";
                            Key += "<Column name='BalanceNegative'><Data>255;255;69;0</Data></Column>";
                            Key += "<Column name='BalancePositive'><Data>255;88;185;0</Data></Column>";
                            Key += "<Column name='VisualTagZero'><Data>255;169;169;169</Data></Column>";
                            Key += "<Column name='VisualTagNegative'><Data>255;255;69;0</Data></Column>";
                            Key += "<Column name='VisualTagPositive'><Data>255;88;185;0</Data></Column>";
                            Key += "<Column name='YearsTabs'><Data>255;245;245;245</Data></Column>";
                            Key += "<Column name='YearsTabsSelectedTab'><Data>255;245;245;245</Data></Column>";
                            Key += "<Column name='YearsTabsSelectedTabLine'><Data>255;255;215;0</Data></Column>";
                            Key += "<Column name='YearsTabsOverTabLine'><Data>255;176;196;222</Data></Column>";
                            Key += "<Column name='YearsTabsText'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='YearsTabsSelectedTabText'><Data>255;0;0;0</Data></Column>";
                            Key += "<Column name='YearsTabsOverTabText'><Data>255;70;130;180</Data></Column></Columns>";

                            return Key;
                        }
                    }
                }
            }
        }

        //
        // Message
        //
        public class Message
        {
            //
            // Message.Synchronization
            //
            public class Synchronization
            {
                //
                // WebSocketPort
                //
                public class WebSocketPort
                {
                    /// <summary>
                    /// Reads the WebSocket port with 8080 as the trailing value handed to BDObject.
                    /// It is stored under -1 with lower-case section and key names, unlike the
                    /// Id_File settings above.
                    /// </summary>
                    public static int Get()
                    {
                        return BDObject.GetIntValue(-1, "synchronization", "websocketport", 8080);
                    }

                    /// <summary>
                    /// No range check happens here, so any int is written as given.
                    /// </summary>
                    public static void Set(int _Value)
                    {
                        BDObject.SetIntValue(-1, "synchronization", "websocketport", _Value);
                    }
                }
                
                //
                // Completed
                //
                public class Completed
                {
                    /// <summary>
                    /// Unlike the BDObject settings, this flag lives in the registry under
                    /// AppData.SoftwareRegKey followed by "\Config\message\hide", with value name
                    /// "synchronization_completemsg" and false as the trailing argument.
                    /// </summary>
                    public static bool Get()
                    {
                        return Value.Read(AppData.SoftwareRegKey + "\\Config\\message\\hide", "synchronization_completemsg", false);
                    }

                    /// <summary>
                    /// Writes to the same key path and value name that Get reads.
                    /// </summary>
                    public static void Set(bool value)
                    {
                        Value.Write(AppData.SoftwareRegKey + "\\Config\\message\\hide", "synchronization_completemsg", value);
                    }
                }


                //
                // ForceQrCode
                //
                public class ForceQrCode
                {
                    /// <summary>
                    /// Also registry-based. The sub-key is built by appending "synchronization"
                    /// directly to AppData.SoftwareRegKey, with no separator added here, so the
                    /// full path depends on how SoftwareRegKey ends.
                    /// </summary>
                    public static bool Get()
                    {
                        return Value.Read(AppData.SoftwareRegKey + "synchronization", "forceqrcode", false);
                    }

                    /// <summary>
                    /// Writes to the same key path and value name that Get reads.
                    /// </summary>
                    public static void Set(bool value)
                    {
                        Value.Write(AppData.SoftwareRegKey + "synchronization", "forceqrcode", value);
                    }
                }
            }
        }
    }
}
