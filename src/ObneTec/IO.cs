using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace ObneTec
{
    /// <summary>
    /// Échanges de fichiers des écritures bancaires au format OFX (export, import et contrôle des
    /// doublons de l'import).
    /// </summary>
    public class IO
    {
        //-----------------------------------------------------------------------
        //                          Ofx
        //-----------------------------------------------------------------------
        public class Ofx
        {
            /// <summary>
            /// Champ(s) OFX d'une transaction qui donnent le titre de l'écriture importée
            /// (Properties.OI.Ofx, 1 par défaut).
            /// </summary>
            public enum TitleField
            {
                Name = 1,
                Memo = 2,
                NameAndMemo = 3
            }

            /// <summary>
            /// Valeur de la balise SGML/XML _Tag dans le bloc _Block : le texte qui suit la balise
            /// jusqu'à la balise ou la fin de ligne suivante ; "" si la balise est absente.
            /// </summary>
            public static string GetTagValue(string _Block, string _Tag)
            {
                Match _Match = Regex.Match(_Block, "<" + _Tag + ">([^<\r\n]*)", RegexOptions.IgnoreCase);
                return _Match.Success ? DecodeText(_Match.Groups[1].Value.Trim()) : "";
            }

            private static string DecodeText(string _Text)
            {
                return _Text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
            }

            public static string EncodeText(string _Text)
            {
                return _Text.Replace("\r\n", " ").Replace("\n", " ").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
            }

            /// <summary>
            /// Date OFX (AAAAMMJJ[HHMMSS...]) ; DateTime.MinValue si illisible.
            /// </summary>
            public static DateTime ToDate(string _Value)
            {
                DateTime _Date = DateTime.MinValue;
                if (_Value.Length >= 8)
                {
                    DateTime.TryParseExact(_Value.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _Date);
                }
                return _Date;
            }

            public static string FromDate(DateTime _Date)
            {
                return _Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
        }

        //-----------------------------------------------------------------------
        //                          BankWritting
        //-----------------------------------------------------------------------
        public class BankWritting
        {
            /// <summary>
            /// Texte OFX (SGML 1.02) des écritures non supprimées choisies par l'expression
            /// sqlWhere (avec ou sans le mot WHERE) ; count reçoit le nombre d'écritures écrites.
            /// </summary>
            public static string ToOfx(string sqlWhere, ref int count)
            {
                count = 0;
                string _Where = sqlWhere.Trim();
                if (_Where.StartsWith("WHERE ", StringComparison.OrdinalIgnoreCase))
                {
                    _Where = _Where.Substring(6);
                }
                _Where = (_Where != "" ? "(" + _Where + ") AND " : "") + "[BANKOPERATION].[Deleted]!=1";

                StringBuilder _Transactions = new StringBuilder();
                int _BankId = -1;
                DateTime _First = DateTime.MaxValue, _Last = DateTime.MinValue;

                SQLiteCommand _Cmd = new SQLiteCommand();
                _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                _Cmd.CommandText = Sql.Expression.BankOperation.Command.Select.ToString() + " " +
                                   Sql.Expression.BankOperation.Command.From.ToString() +
                                   " WHERE " + _Where + " " +
                                   Sql.Expression.BankOperation.Command.OrderBy.ToString();
                SQLiteDataReader _Reader = _Cmd.ExecuteReader();
                while (_Reader.Read())
                {
                    count++;
                    if (_BankId == -1) { _BankId = Convert.ToInt32(DataBaseLib.DB.Tools.GetObject(_Reader["Id_Bank"], -1)); }
                    DateTime _Date = Convert.ToDateTime(DataBaseLib.DB.Tools.GetObject(_Reader["OperationDate"], DateTime.Now));
                    if (_Date < _First) { _First = _Date; }
                    if (_Date > _Last) { _Last = _Date; }
                    decimal _Amount = Convert.ToDecimal(DataBaseLib.DB.Tools.GetObject(_Reader["OperationAmount"], 0));
                    string _Type = DataBaseLib.DB.Tools.GetObject(_Reader["OperationType"], "").ToString();
                    string _Ref = DataBaseLib.DB.Tools.GetObject(_Reader["OperationRef"], "").ToString();

                    _Transactions.Append("<STMTTRN>\r\n");
                    _Transactions.Append("<TRNTYPE>" + (_Type.ToUpper().IndexOf("CHÈQUE") > -1 || _Type.ToUpper().IndexOf("CHEQUE") > -1 ? "CHECK" : (_Amount < 0 ? "DEBIT" : "CREDIT")) + "\r\n");
                    _Transactions.Append("<DTPOSTED>" + Ofx.FromDate(_Date) + "\r\n");
                    _Transactions.Append("<TRNAMT>" + _Amount.ToString("0.00", CultureInfo.InvariantCulture) + "\r\n");
                    _Transactions.Append("<FITID>" + _Reader["Id"].ToString() + "\r\n");
                    if (_Ref != "") { _Transactions.Append("<REFNUM>" + Ofx.EncodeText(_Ref) + "\r\n"); }
                    _Transactions.Append("<NAME>" + Ofx.EncodeText(DataBaseLib.DB.Tools.GetObject(_Reader["OperationTitle"], "").ToString()) + "\r\n");
                    string _Comment = DataBaseLib.DB.Tools.GetObject(_Reader["Comment"], "").ToString();
                    if (_Comment != "") { _Transactions.Append("<MEMO>" + Ofx.EncodeText(_Comment) + "\r\n"); }
                    _Transactions.Append("</STMTTRN>\r\n");
                }
                _Reader.Close();
                _Cmd.Dispose();

                if (count == 0) { _First = _Last = DateTime.Now; }
                string _Now = Ofx.FromDate(DateTime.Now);

                StringBuilder _Ofx = new StringBuilder();
                _Ofx.Append("OFXHEADER:100\r\nDATA:OFXSGML\r\nVERSION:102\r\nSECURITY:NONE\r\nENCODING:USASCII\r\nCHARSET:1252\r\nCOMPRESSION:NONE\r\nOLDFILEUID:NONE\r\nNEWFILEUID:NONE\r\n\r\n");
                _Ofx.Append("<OFX>\r\n<SIGNONMSGSRSV1>\r\n<SONRS>\r\n<STATUS>\r\n<CODE>0\r\n<SEVERITY>INFO\r\n</STATUS>\r\n<DTSERVER>" + _Now + "\r\n<LANGUAGE>FRA\r\n</SONRS>\r\n</SIGNONMSGSRSV1>\r\n");
                _Ofx.Append("<BANKMSGSRSV1>\r\n<STMTTRNRS>\r\n<TRNUID>0\r\n<STATUS>\r\n<CODE>0\r\n<SEVERITY>INFO\r\n</STATUS>\r\n<STMTRS>\r\n<CURDEF>EUR\r\n");
                _Ofx.Append("<BANKACCTFROM>\r\n");
                _Ofx.Append("<BANKID>" + Ofx.EncodeText(BankField(_BankId, "BankCode")) + "\r\n");
                _Ofx.Append("<BRANCHID>" + Ofx.EncodeText(BankField(_BankId, "BankDesk")) + "\r\n");
                _Ofx.Append("<ACCTID>" + Ofx.EncodeText(BankField(_BankId, "BankAccountNo")) + "\r\n");
                _Ofx.Append("<ACCTTYPE>CHECKING\r\n</BANKACCTFROM>\r\n");
                _Ofx.Append("<BANKTRANLIST>\r\n<DTSTART>" + Ofx.FromDate(_First) + "\r\n<DTEND>" + Ofx.FromDate(_Last) + "\r\n");
                _Ofx.Append(_Transactions.ToString());
                _Ofx.Append("</BANKTRANLIST>\r\n");
                _Ofx.Append("<LEDGERBAL>\r\n<BALAMT>" + (_BankId != -1 ? ObneTec.BankAccount.Balance.GetTotal(_BankId, Types.BankBalance.All) : 0).ToString("0.00", CultureInfo.InvariantCulture) + "\r\n<DTASOF>" + _Now + "\r\n</LEDGERBAL>\r\n");
                _Ofx.Append("</STMTRS>\r\n</STMTTRNRS>\r\n</BANKMSGSRSV1>\r\n</OFX>\r\n");
                return _Ofx.ToString();
            }

            private static string BankField(int _BankId, string _Field)
            {
                return _BankId == -1 ? "" : DataBaseLib.DB.Tools.GetObject(DataBaseLib.DB.Direct.GetField("BANKACCOUNT", _Field, _BankId), "").ToString();
            }

            /// <summary>
            /// Champs d'une écriture à importer, au format XML lu par
            /// DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression (noms du modèle
            /// BankOperationFields.xml).
            /// </summary>
            public static string GetXmlImportFields(BankOperation.Data.WrittingObject _Writting)
            {
                return "<Columns>\n" +
                    Column("BankOperationDate", _Writting.Date.ToShortDateString()) +
                    Column("BankOperationTitle", _Writting.Title) +
                    Column("BankOperationRef", _Writting.Reference) +
                    Column("BankOperationType", _Writting.Type) +
                    Column("BankOperationAmount", _Writting.Amount.ToString(CultureInfo.InvariantCulture)) +
                    Column("BankOperationComment", _Writting.Comment) +
                    "</Columns>\n";
            }

            private static string Column(string _Name, string _Value)
            {
                return "<Column name='" + _Name + "'>\n<Value>" + XmlLib.Strings.SpecCharToXmlChar(_Value) + "</Value>\n</Column>\n";
            }
        }

        //-----------------------------------------------------------------------
        //                          Xml
        //-----------------------------------------------------------------------
        public class Xml
        {
            /// <summary>
            /// Lit un fichier OFX (SGML ou XML) et rend ses transactions sous forme de DataSet XML
            /// (avec schéma) dont les colonnes sont celles de BankOperation.Data.WrittingObject :
            /// Date, Title, Reference, Type, Item, Amount, Checked, CheckedDate, Comment. Rend ""
            /// si le fichier n'est pas au format OFX.
            /// </summary>
            public static string FromOfx(string fileName)
            {
                string _Text = File.ReadAllText(fileName, Encoding.Default);
                if (_Text.IndexOf("<OFX>", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    return "";
                }

                DataSet _DataSet = new DataSet("DataSet");
                DataTable _Table = _DataSet.Tables.Add("BankWritting");
                _Table.Columns.Add("Date", typeof(DateTime));
                _Table.Columns.Add("Title", typeof(string));
                _Table.Columns.Add("Reference", typeof(string));
                _Table.Columns.Add("Type", typeof(string));
                _Table.Columns.Add("Item", typeof(string));
                _Table.Columns.Add("Amount", typeof(decimal));
                _Table.Columns.Add("Checked", typeof(bool));
                _Table.Columns.Add("CheckedDate", typeof(DateTime));
                _Table.Columns.Add("Comment", typeof(string));

                IO.Ofx.TitleField _TitleField = Properties.OI.Ofx.Get();
                bool _Checked = Properties.OI.Import.ForceChecked.Get();

                foreach (Match _Match in Regex.Matches(_Text, "<STMTTRN>(.*?)</STMTTRN>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    string _Block = _Match.Groups[1].Value;
                    DateTime _Date = Ofx.ToDate(Ofx.GetTagValue(_Block, "DTPOSTED"));
                    decimal _Amount;
                    if (_Date == DateTime.MinValue ||
                        !decimal.TryParse(Ofx.GetTagValue(_Block, "TRNAMT").Replace(",", ".").Replace(" ", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out _Amount))
                    {
                        continue;
                    }
                    string _Name = Ofx.GetTagValue(_Block, "NAME");
                    string _Memo = Ofx.GetTagValue(_Block, "MEMO");
                    string _Title = _Name;
                    if (_TitleField == Ofx.TitleField.Memo || (_Title == "" && _Memo != ""))
                    {
                        _Title = _Memo;
                    }
                    else if (_TitleField == Ofx.TitleField.NameAndMemo && _Memo != "")
                    {
                        _Title = (_Name + " " + _Memo).Trim();
                    }
                    string _Reference = Ofx.GetTagValue(_Block, "CHECKNUM");
                    if (_Reference == "") { _Reference = Ofx.GetTagValue(_Block, "REFNUM"); }

                    _Table.Rows.Add(_Date, _Title, _Reference, TypeTitle(Ofx.GetTagValue(_Block, "TRNTYPE")), "", _Amount, _Checked, DateTime.Now.Date,
                                    _TitleField == Ofx.TitleField.Name && _Title == _Name ? _Memo : "");
                }

                StringWriter _Writer = new StringWriter();
                _DataSet.WriteXml(_Writer, XmlWriteMode.WriteSchema);
                _DataSet.Dispose();
                return _Writer.ToString();
            }

            /// <summary>
            /// Libellé du type d'écriture pour un type de transaction OFX ; "" si inconnu.
            /// </summary>
            private static string TypeTitle(string _TrnType)
            {
                switch (_TrnType.ToUpper())
                {
                    case "CHECK": return "Chèque";
                    case "XFER": return "Virement";
                    case "DIRECTDEBIT": return "Prélèvement";
                    case "ATM": return "Retrait";
                    case "POS": return "Carte bancaire";
                }
                return "";
            }
        }
    }
}
