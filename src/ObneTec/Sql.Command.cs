/*
 * Builds SQLite query text as plain strings from static methods nested by table: accounts,
 * operations with their items, the item hierarchy and yearly budgets, standing orders, schedules,
 * dashboard month columns and the synchronisation journal. Each Command group supplies SELECT,
 * FROM and ORDER BY (plus GROUP BY for budgets), which a caller joins with spaces, placing any
 * WHERE between From and OrderBy. The Desc, Aggregate and similar classes return single column
 * expressions. Most are correlated subqueries that name the outer table by its bare name, so they
 * only work inside a query whose FROM uses that exact name or alias. Most of these classes share
 * one overload ladder in which the shorter forms fill in alias on and an empty name, and aliases
 * come either from Sql.Alias.ToString or from an inline test that appends the given name verbatim.
 * Nothing is stored between calls, and every call builds a new string.
 */
using System;

namespace ObneTec
{
    public class Sql
    {
        /// <summary>
        /// Shared alias helper used by the correlated subquery expressions. The Desc-style classes
        /// that build plain column concatenations append their alias inline instead of calling it.
        /// </summary>
        public class Alias
        {
            /// <summary>
            /// Returns an alias suffix. It is empty when _Alias is false; otherwise it is
            /// _AliasName, or _DefaultAliasName when the name is empty, prefixed with " as " unless
            /// the text already contains " as ". For example, (true, "", "Balance") gives " as
            /// Balance", (true, "Total", "Balance") gives " as Total", and (true, " as Total",
            /// "Balance") returns " as Total" unchanged. A null _AliasName is not equal to
            /// string.Empty, so it is chosen and the IndexOf call below throws a
            /// NullReferenceException; only an empty string selects the default.
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, string _DefaultAliasName)
            {
                string result = "";
                if (_Alias)
                {
                    if (_AliasName != string.Empty)
                    {
                        result = _AliasName;
                    }
                    else
                    {
                        result = _DefaultAliasName;
                    }
                    // The containment test lets a caller pass a name that already carries " as "
                    // without getting it twice. Balance.Real, Balance.NotChecked and both
                    // Aggregate counters depend on this. The test is case-sensitive and matches
                    // anywhere in the text, so only a lowercase " as " is recognised.
                    if (result.IndexOf(" as ") == -1)
                    {
                        result = " as " + result;
                    }
                }
                return result;
            }
        }

        public class Expression
        {
            public class BankAccount
            {
                /// <summary>
                /// The three clauses of an account listing. Join them with spaces, putting any
                /// WHERE between From and OrderBy.
                /// </summary>
                public class Command
                {
                    public class Select
                    {
                        /// <summary>
                        /// Lists six raw account columns plus the "BankTitle (BankName)"
                        /// description under its default alias BankAccountDesc. The string ends
                        /// without a space, so a caller must insert one before appending
                        /// From.ToString().
                        /// </summary>
                        public static string ToString()
                        {
                            return "SELECT [BANKACCOUNT].[Id], [BANKACCOUNT].[Id_File], [BANKACCOUNT].[BankTitle], [BANKACCOUNT].[BankName], [BANKACCOUNT].[Pos], [BANKACCOUNT].[Img], " + Sql.Expression.BankAccount.Desc.ToString();
                        }
                    }
                    public class From
                    {
                        public static string ToString()
                        {
                            return "FROM [BANKACCOUNT]";
                        }
                    }
                    public class OrderBy
                    {
                        public static string ToString()
                        {
                            return "ORDER BY [BANKACCOUNT].[Pos]";
                        }
                    }
                }
                /// <summary>
                /// Formats an account as "BankTitle (BankName)" for the outer [BANKACCOUNT] row.
                /// The ladder of overloads ends in the (bool, string) form.
                /// </summary>
                public class Desc
                {
                    public static string ToString()
                    {
                        return ToString(true, "");
                    }
                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }
                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        // Concatenates with SQLite's || operator, so "Main" and "Bank" give "Main
                        // (Bank)"; if either column is NULL the whole value is NULL. A non-empty
                        // _AliasName is appended exactly as given, with no " as " added, so it
                        // must bring its own leading space. An empty name gives " as
                        // BankAccountDesc", and _Alias false gives no alias at all.
                        return "[BANKACCOUNT].[BankTitle] || ' (' || [BANKACCOUNT].[BankName] || ')'" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as BankAccountDesc") : "");
                    }
                }
                /// <summary>
                /// Produces a scalar subquery that sums [OperationAmount] over the operations of
                /// the outer [BANKACCOUNT] row, so it only works in a query whose FROM includes
                /// [BANKACCOUNT]. Every shorter overload funnels into the seven-parameter form.
                /// </summary>
                public class Balance
                {
                    public static string ToString()
                    {
                        return ToString(true, "");
                        
                    }
                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }
                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }
                    /// <summary>
                    /// Fills the defaults: no checked filter, no sign filter, both balance flags
                    /// false and no extra condition, which sums every non-deleted operation of the
                    /// account.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        return ToString(_Alias, _AliasName,
                            Types.BankBalance.None,
                            Types.BankOperationAmount.None,
                            false,
                            false,
                            "");

                    }
                    /// <summary>
                    /// Same defaults, but with the checked filter chosen by the caller; Real and
                    /// NotChecked come through here.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName, Types.BankBalance _BalanceType)
                    {
                        return ToString(_Alias, _AliasName,
                            _BalanceType,
                            Types.BankOperationAmount.None,
                            false,
                            false,
                            "");

                    }
                    /// <summary>
                    /// Same defaults, but with the sign filter chosen by the caller, giving only
                    /// debits or only credits.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName, Types.BankOperationAmount _OperationType)
                    {
                        return ToString(_Alias, _AliasName,
                            Types.BankBalance.None,
                            _OperationType,
                            false,
                            false,
                            "");

                    }
                    /// <summary>
                    /// Builds the subquery text step by step in a fixed order: base conditions,
                    /// checked filter, sign filter, balance exclusion, the optional OR group, the
                    /// extra expression, and finally the alias. The OR group must come after the
                    /// filters, because it wraps everything written so far in parentheses.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName, Types.BankBalance _BalanceType, Types.BankOperationAmount _OperationType, bool _ExcludeBalance, bool _ForceIncludeBalance, string _Expression)
                    {
                        // Starts with the two conditions that every variant keeps: the operation's
                        // Deleted flag is 0 and it belongs to the outer account. The SUM is not
                        // wrapped in COALESCE, so an account with no matching operations yields
                        // NULL rather than 0.
                        string result = "(SELECT SUM([BANKOPERATION].[OperationAmount]) FROM [BANKOPERATION] WHERE [BANKOPERATION].[Deleted]=0 AND [BANKOPERATION].[Id_Bank]=[BANKACCOUNT].[Id]";

                        // Checked adds Checked=1 and NoCheked adds Checked=0. None and All add
                        // nothing, so both of them sum checked and unchecked operations alike.
                        switch (_BalanceType)
                        {
                            case Types.BankBalance.Checked:
                                result += " AND [BANKOPERATION].[Checked]=1";
                                break;
                            case Types.BankBalance.NoCheked:
                                result += " AND [BANKOPERATION].[Checked]=0";
                                break;
                            case Types.BankBalance.None:
                                break;
                            case Types.BankBalance.All:
                                break;
                        }

                        // Debit keeps strictly negative amounts and Credit keeps strictly positive
                        // ones, so zero-amount operations fall in neither. None leaves the sign
                        // unrestricted.
                        switch (_OperationType)
                        {
                            case Types.BankOperationAmount.Debit:
                                result += " AND [BANKOPERATION].[OperationAmount]<0";
                                break;
                            case Types.BankOperationAmount.Credit:
                                result += " AND [BANKOPERATION].[OperationAmount]>0";
                                break;
                            case Types.BankOperationAmount.None:
                                break;
                        }
                        // Adds Balance=0, which drops operations whose Balance flag is 1 from the
                        // sum.
                        if (_ExcludeBalance)
                        {
                            result += " AND [BANKOPERATION].[Balance]=0";
                        }
                        // Wraps all earlier conditions in parentheses and ORs in the account's
                        // Balance=1 rows. Those rows are taken regardless of the Deleted flag or
                        // the other filters. With no other options the text becomes "WHERE
                        // ([BANKOPERATION].[Deleted]=0 AND
                        // [BANKOPERATION].[Id_Bank]=[BANKACCOUNT].[Id]) OR
                        // ([BANKOPERATION].[Id_Bank]=[BANKACCOUNT].[Id] AND
                        // [BANKOPERATION].[Balance]=1)". The Replace depends on " WHERE "
                        // appearing once in the text built so far, which holds here. When combined
                        // with _ExcludeBalance, the first group excludes Balance=1 rows and the
                        // second adds them back.
                        if (_ForceIncludeBalance)
                        {
                            result = result.Replace(" WHERE ", " WHERE (") + ") OR ([BANKOPERATION].[Id_Bank]=[BANKACCOUNT].[Id] AND [BANKOPERATION].[Balance]=1)";
                        }

                        // The extra _Expression is appended after any OR group. Because AND binds
                        // tighter than OR in SQL, it then constrains only the second branch. "
                        // AND" is inserted unless the text already starts with "AND" or " AND":
                        // "[BANKOPERATION].[Checked]=1" becomes "... AND
                        // [BANKOPERATION].[Checked]=1)", while "AND X" becomes "... AND X)". A
                        // null _Expression passes the first test and then throws on IndexOf.
                        if (_Expression != "" && _Expression.IndexOf(" AND") != 0 && _Expression.IndexOf("AND") != 0)
                        {
                            result += " AND";
                        }
                        // Always closes the subquery's parenthesis. With an empty _Expression this
                        // only leaves a space before the ")".
                        result = result + " " + _Expression + ")";

                        // The default alias is Balance. A name that already holds " as " passes
                        // through unchanged.
                        return result + Sql.Alias.ToString(_Alias, _AliasName, "Balance");
                    }

                    /// <summary>
                    /// The balance restricted to checked operations, aliased RealBalance by
                    /// default.
                    /// </summary>
                    public class Real
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // The name is first turned into a full suffix, for example " as
                            // RealBalance" by default. Balance.ToString then leaves it unchanged
                            // because it already contains " as ". With _Alias false, both steps
                            // produce no alias.
                            return Sql.Expression.BankAccount.Balance.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, "RealBalance"), Types.BankBalance.Checked);

                        }
                    }
                    /// <summary>
                    /// The balance restricted to operations whose Checked flag is 0, aliased
                    /// NotChecked by default.
                    /// </summary>
                    public class NotChecked
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Uses the same two-step alias handling as Real: " as NotChecked" is
                            // built here and then passes through Balance unchanged.
                            return Sql.Expression.BankAccount.Balance.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, "NotChecked"), Types.BankBalance.NoCheked);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Fragments for operation queries. The Item, Count and BankDeleted expressions
            /// correlate on the outer [BANKOPERATION] row.
            /// </summary>
            public class BankOperation
            {
                public class Command
                {
                    public class Select
                    {
                        public static string ToString()
                        {
                            // Lists the operation columns, then the item count and the item title
                            // expressions with their default aliases. DISTINCT is needed because
                            // From left-joins the item link and item tables, which repeat an
                            // operation once per live link. None of those joined columns are
                            // selected, so the repeated rows are identical and collapse to one.
                            return "SELECT DISTINCT [BANKOPERATION].[Id], [BANKOPERATION].[Id_File], [BANKOPERATION].[Id_Bank], [BANKOPERATION].[Add_Date], [BANKOPERATION].[Mod_Date], [BANKOPERATION].[Balance], [BANKOPERATION].[Checked], [BANKOPERATION].[CheckedDate], [BANKOPERATION].[OperationDate], [BANKOPERATION].[OperationTitle], [BANKOPERATION].[OperationType], [BANKOPERATION].[OperationRef], [BANKOPERATION].[OperationAmount], [BANKOPERATION].[Comment] , " + Sql.Expression.BankOperation.Item.Count.ToString() + ", " + Sql.Expression.BankOperation.Item.ToString();
                        }
                    }
                    public class From
                    {
                        public static string ToString()
                        {
                            // The left joins keep operations that have no account, no live item
                            // link or no item. The link's Deleted=0 test sits in the ON clause
                            // rather than in WHERE, so operations whose links are all deleted
                            // still appear, with NULL item columns. BANKSUBITEM is the parent row
                            // of each joined [BANKITEM].
                            return "FROM [BANKOPERATION] LEFT JOIN [BANKACCOUNT] ON  [BANKACCOUNT].[Id] = [BANKOPERATION].[Id_Bank] LEFT JOIN [BANKOPERATIONITEM] ON  [BANKOPERATIONITEM].[Id_Operation] = [BANKOPERATION].[Id] AND [BANKOPERATIONITEM].[Deleted]=0 LEFT JOIN [BANKITEM] ON [BANKITEM].[Id] = [BANKOPERATIONITEM].[Id_Item] LEFT JOIN [BANKITEM] AS BANKSUBITEM ON [BANKITEM].[Id_Item] = [BANKSUBITEM].[Id]";
                        }
                    }
                    public class OrderBy
                    {
                        public static string ToString()
                        {
                            // Sorting Balance in descending order puts rows with the higher flag
                            // value first. Within each flag value, rows follow OperationDate in
                            // ascending order.
                            return "ORDER BY [BANKOPERATION].[Balance] Desc, [BANKOPERATION].[OperationDate]";
                        }
                    }
                }
                /// <summary>
                /// Item title and item count expressions for the outer operation row.
                /// </summary>
                public class Item
                {
                    public static string ToString()
                    {
                        return ToString(true, "");
                    }
                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }
                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        return ToString(_Alias, _AliasName, "; ");
                    }
                    public static string ToString(bool _Alias, string _AliasName, string _Separator)
                    {
                        // Returns the linked item's title, prefixed with "Parent/" when the item
                        // has a parent whose title is non-empty and which is not the item itself.
                        // For example, parent "Home" and item "Rent" give "Home/Rent". If the item
                        // has no parent, [BANKMAINITEM].[Title] is NULL, the CASE test is not
                        // true, and the prefix is "". When several live links match, SQLite uses
                        // the first row the subquery returns. COALESCE turns "no live link" into
                        // "".
                        return "COALESCE((SELECT" +
                            "(CASE WHEN [BANKMAINITEM].[Title] != '' AND [BANKMAINITEM].[Id] !=[BANKITEM].[Id]" +
                            " THEN [BANKMAINITEM].[Title] || '/' ELSE '' END) || [BANKITEM].[Title]" +
                            " FROM [BANKOPERATIONITEM]" +
                            " LEFT JOIN [BANKITEM] ON [BANKITEM].[Id] = [BANKOPERATIONITEM].[Id_Item]" +
                            " LEFT JOIN [BANKITEM] AS BANKMAINITEM ON [BANKITEM].[Id_Item] = [BANKMAINITEM].[Id]" +
                            " WHERE [BANKOPERATIONITEM].[Deleted] = 0" +
                            " AND [BANKOPERATIONITEM].[Id_Operation] =[BANKOPERATION].[Id]), '')" +
                             Sql.Alias.ToString(_Alias, _AliasName, "OperationItems");
                    }

                    public class Count
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Counts the operation's item links whose Deleted flag is 0. COUNT
                            // over no rows gives 0, so an operation without live links shows 0
                            // under OperationItemsCount.
                            return "COALESCE((SELECT COUNT([BANKOPERATIONITEM].[Id])" +
                                " FROM [BANKOPERATIONITEM]" +
                                " WHERE [BANKOPERATIONITEM].[Deleted]=0" +
                                " AND [BANKOPERATIONITEM].[Id_Operation]=[BANKOPERATION].[Id]), 0)" +
                            Sql.Alias.ToString(_Alias, _AliasName, "OperationItemsCount");
                        }
                    }
                }
                public class Desc
                {
                    public class BankDeleted
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Reads the Deleted flag of the operation's account through the
                            // separate alias _BANKACCOUNT, so it does not depend on the outer
                            // query joining [BANKACCOUNT]. An operation whose account row is
                            // missing gets 0.
                            return "COALESCE((SELECT [_BANKACCOUNT].[Deleted] FROM [BANKACCOUNT] AS _BANKACCOUNT WHERE [_BANKACCOUNT].[Id]=[BANKOPERATION].[Id_Bank]), 0)" + Sql.Alias.ToString(_Alias, _AliasName, "BankDeleted");
                        }
                    }
                }
            }
            /// <summary>
            /// Item hierarchy fragments, where an item's Id_Item points at its parent row in the
            /// same table, plus the yearly budgets attached to items.
            /// </summary>
            public class Item
            {
                public class Command
                {
                    public class Select
                    {
                        public static string ToString()
                        {
                            // Lists the item columns, then six derived columns, each under its
                            // default alias. OrderBy sorts on the BankItemFullTitle alias, so this
                            // list and OrderBy must be used together. The trailing space lets From
                            // be appended directly.
                            return "SELECT DISTINCT [BANKITEM].[Id], [BANKITEM].[Id_File],[BANKITEM].[Id_Item], [BANKITEM].[Add_Date], [BANKITEM].[Mod_Date], [BANKITEM].[Deleted], [BANKITEM].[DeletedDate], [BANKITEM].[ItemType], [BANKITEM].[Title], [BANKITEM].[Level], [BANKITEM].[Pos], [BANKITEM].[Budget], [BANKITEM].[Comment], [BANKITEM].[BankWritingDate], [BANKITEM].[BankWritingChecked], [BANKITEM].[BankWritingCheckedDate], [BANKITEM].[BankWritingTitle], [BANKITEM].[BankWritingReference], [BANKITEM].[BankWritingType], [BANKITEM].[BankWritingAmount], [BANKITEM].[BankWritingComment], " + Sql.Expression.Item.Desc.ItemParentDeleted.ToString() + ", " + Sql.Expression.Item.Desc.ItemParentBudget.ToString() + ", " + Sql.Expression.Item.Desc.ItemParentBudgetCount.ToString() + ", " + Sql.Expression.Item.Desc.ItemChildrenCount.ToString() + ", " + Sql.Expression.Item.Desc.ItemBudgetCount.ToString() + ", " + Sql.Expression.Item.Desc.BankItemFullTitle.ToString() + " ";
                        }
                    }
                    public class From
                    {
                        public static string ToString()
                        {
                            return "FROM [BANKITEM]  ";
                        }
                    }
                    public class OrderBy
                    {
                        public static string ToString()
                        {
                            // UPPER makes the sort ignore letter case for the letters SQLite's
                            // built-in UPPER converts, which are the ASCII ones.
                            return "ORDER BY UPPER([BankItemFullTitle])";
                        }
                    }
                }
                /// <summary>
                /// Per-item derived columns, each correlated on the outer [BANKITEM] row.
                /// </summary>
                public class Desc
                {
                    public class BankItemFullTitle
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Builds "Parent/Title" for the outer item by re-reading it as
                            // BANKMAINITEM and joining its parent as BANKSUBITEM, which is the
                            // reverse of the alias roles in BankOperation.Item. The prefix is
                            // skipped when the parent's title is empty or missing, or when the
                            // item is its own parent. For example, "Rent" under "House" gives
                            // "House/Rent", and a top-level "House" gives "House".
                            return "COALESCE((SELECT" +
                                " (CASE WHEN [BANKSUBITEM].[Title] != '' AND [BANKSUBITEM].[Id]!=[BANKMAINITEM].[Id]" +
                                " THEN [BANKSUBITEM].[Title] || '/' ELSE '' END) || [BANKMAINITEM].[Title]" +
                                " FROM [BANKITEM] AS BANKMAINITEM" +
                                " LEFT JOIN [BANKITEM] AS BANKSUBITEM ON [BANKMAINITEM].[Id_Item] = [BANKSUBITEM].[Id]" +
                                " WHERE [BANKMAINITEM].[Id]=[BANKITEM].[Id]), '')" +
                            Sql.Alias.ToString(_Alias, _AliasName, "BankItemFullTitle");
                        }
                    }
                    public class ItemChildrenCount
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Counts items whose Id_Item points at the outer item, including
                            // deleted children. The Id inequality stops an item that names itself
                            // as parent from counting as its own child.
                            return "COALESCE((SELECT COUNT([CHILDRENBANKITEM].[Id])" +
                                " FROM [BANKITEM] AS CHILDRENBANKITEM" +
                                " WHERE [CHILDRENBANKITEM].[Id]!=[BANKITEM].[Id]" +
                                " AND [CHILDRENBANKITEM].[Id_Item]=[BANKITEM].[Id]), 0)" +
                                Sql.Alias.ToString(_Alias, _AliasName, "ItemChildrenCount");
                        }
                    }
                    public class ItemParentBudget
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Returns the Budget value of the outer item's parent, or 0 when
                            // Id_Item matches no row.
                            return "COALESCE((SELECT [PARENTBANKITEM].[Budget] FROM [BANKITEM] AS PARENTBANKITEM WHERE [PARENTBANKITEM].[Id]=[BANKITEM].[Id_Item]), 0)" + Sql.Alias.ToString(_Alias, _AliasName, "ItemParentBudget");
                        }
                    }
                    public class ItemBudgetCount
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Counts every [BANKITEMBUDGET] row of the outer item. No Deleted
                            // condition is applied, so rows with any Deleted value are included.
                            return "COALESCE((SELECT COUNT([BANKITEMBUDGET].[Id])" +
                                " FROM [BANKITEMBUDGET]" +
                                " WHERE [BANKITEMBUDGET].[Id_Item]=[BANKITEM].[Id]), 0)" +
                            Sql.Alias.ToString(_Alias, _AliasName, "ItemBudgetCount");
                        }

                    }
                    public class ItemParentBudgetCount
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Makes the same count for the parent item, matched through the outer
                            // item's Id_Item. It gives 0 when the parent has no budget rows or no
                            // parent row exists.
                            return "COALESCE((SELECT COUNT([BANKITEMBUDGET].[Id])" +
                                " FROM [BANKITEMBUDGET]" +
                                " WHERE [BANKITEMBUDGET].[Id_Item]=[BANKITEM].[Id_Item]), 0)" +
                            Sql.Alias.ToString(_Alias, _AliasName, "ItemParentBudgetCount");
                        }
                    }
                    public class ItemParentDeleted
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Returns the parent's Deleted flag. It gives 0 when no parent row
                            // exists, so an item without a parent row reads as not deleted.
                            return "COALESCE((SELECT [PARENTBANKITEM].[Deleted] FROM [BANKITEM] AS PARENTBANKITEM WHERE [PARENTBANKITEM].[Id]=[BANKITEM].[Id_Item]), 0)" + Sql.Alias.ToString(_Alias, _AliasName, "ItemParentDeleted");
                        }
                    }
                }
                /// <summary>
                /// Budget rows per item and year. The Command pieces form a query grouped by year,
                /// and the Desc classes give year and quarter totals inside such a grouped query.
                /// </summary>
                public class Budget
                {
                    public class Command
                    {
                        public class Select
                        {
                            public static string ToString()
                            {
                                // Aggregates the budget rows per year. YearAmount and each of M1
                                // to M12 are summed. SumBY adds, row by row, either the twelve
                                // months (when YearlyBudget=0) or YearAmount (otherwise). For one
                                // year with a monthly row whose months total 600 and a yearly row
                                // with YearAmount 1200, SumBY is 1800. BY is the same per-row
                                // choice without SUM. BY, Id, the dates and Comment are bare
                                // columns, so under GROUP BY, SQLite takes their values from one
                                // row of the group.
                                return "SELECT DISTINCT [BANKITEMBUDGET].[Id], [BANKITEMBUDGET].[Id_File], [BANKITEMBUDGET].[Id_Item], [BANKITEMBUDGET].[Add_Date], [BANKITEMBUDGET].[Mod_Date], [BANKITEMBUDGET].[Deleted], [BANKITEMBUDGET].[DeletedDate], [BANKITEMBUDGET].[Year], SUM([BANKITEMBUDGET].[YearAmount]), SUM([BANKITEMBUDGET].[M1]) as M1, SUM([BANKITEMBUDGET].[M2]) as M2, SUM([BANKITEMBUDGET].[M3]) as M3, SUM([BANKITEMBUDGET].[M4]) as M4, SUM([BANKITEMBUDGET].[M5]) as M5, SUM([BANKITEMBUDGET].[M6]) as M6, SUM([BANKITEMBUDGET].[M7]) as M7, SUM([BANKITEMBUDGET].[M8]) as M8, SUM([BANKITEMBUDGET].[M9]) as M9, SUM([BANKITEMBUDGET].[M10]) as M10, SUM([BANKITEMBUDGET].[M11]) as M11, SUM([BANKITEMBUDGET].[M12]) as M12, SUM(CASE WHEN [BANKITEMBUDGET].[YearlyBudget] = 0 THEN [BANKITEMBUDGET].[M1]+[BANKITEMBUDGET].[M2]+[BANKITEMBUDGET].[M3]+[BANKITEMBUDGET].[M4]+[BANKITEMBUDGET].[M5]+[BANKITEMBUDGET].[M6]+[BANKITEMBUDGET].[M7]+[BANKITEMBUDGET].[M8]+[BANKITEMBUDGET].[M9]+[BANKITEMBUDGET].[M10]+[BANKITEMBUDGET].[M11]+[BANKITEMBUDGET].[M12] ELSE [BANKITEMBUDGET].[YearAmount] END) as SumBY, CASE WHEN [BANKITEMBUDGET].[YearlyBudget] = 0 THEN [BANKITEMBUDGET].[M1]+[BANKITEMBUDGET].[M2]+[BANKITEMBUDGET].[M3]+[BANKITEMBUDGET].[M4]+[BANKITEMBUDGET].[M5]+[BANKITEMBUDGET].[M6]+[BANKITEMBUDGET].[M7]+[BANKITEMBUDGET].[M8]+[BANKITEMBUDGET].[M9]+[BANKITEMBUDGET].[M10]+[BANKITEMBUDGET].[M11]+[BANKITEMBUDGET].[M12] ELSE [BANKITEMBUDGET].[YearAmount] END as BY, [BANKITEMBUDGET].[Comment] ";
                            }
                        }
                        public class From
                        {
                            public static string ToString()
                            {
                                // Left-joins the owning item so callers can filter on [BANKITEM]
                                // columns in WHERE. Budget rows without an item are kept.
                                return "FROM [BANKITEMBUDGET] LEFT JOIN [BANKITEM] ON [BANKITEMBUDGET].[Id_Item] = [BANKITEM].[Id]  ";
                            }
                        }
                        public class OrderBy
                        {
                            public static string ToString()
                            {
                                return "ORDER BY [BANKITEMBUDGET].[Year]";
                            }
                        }
                        public class GroupBy
                        {
                            public static string ToString()
                            {
                                // Needed alongside Select, whose SUM columns are per year. It must
                                // come after any WHERE and before OrderBy.
                                return "GROUP BY [BANKITEMBUDGET].[Year]";
                            }
                        }
                    }
                    public class Desc
                    {
                        public class BY
                        {
                            public static string ToString()
                            {
                                return ToString(true, "", "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }
                            public static string ToString(bool _Alias, string _AliasName, string _Separator)
                            {
                                // The year total, computed as the sum of the twelve monthly sums;
                                // YearAmount and YearlyBudget are ignored. A SUM over only NULL
                                // values is NULL, and a NULL term makes the whole addition NULL,
                                // so a month with no values in the group blanks the total. It is
                                // only valid in an aggregate query over [BANKITEMBUDGET].
                                return "(SUM([BANKITEMBUDGET].[M1]) + SUM([BANKITEMBUDGET].[M2]) + SUM([BANKITEMBUDGET].[M3]) + SUM([BANKITEMBUDGET].[M4]) + SUM([BANKITEMBUDGET].[M5]) + SUM([BANKITEMBUDGET].[M6]) + SUM([BANKITEMBUDGET].[M7]) + SUM([BANKITEMBUDGET].[M8]) + SUM([BANKITEMBUDGET].[M9]) + SUM([BANKITEMBUDGET].[M10]) + SUM([BANKITEMBUDGET].[M11]) + SUM([BANKITEMBUDGET].[M12]))" +
                                Sql.Alias.ToString(_Alias, _AliasName, "BY");
                            }
                        }
                        public class BT1
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // The first quarter, months 1 to 3, with the same NULL behaviour
                                // as BY. BT2, BT3 and BT4 cover months 4 to 6, 7 to 9 and 10 to
                                // 12.
                                return "(SUM([BANKITEMBUDGET].[M1]) + SUM([BANKITEMBUDGET].[M2]) + SUM([BANKITEMBUDGET].[M3]))" +
                                    Sql.Alias.ToString(_Alias, _AliasName, "BT1");
                            }
                        }
                        public class BT2
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // Second quarter, summing M4 to M6.
                                return "(SUM([BANKITEMBUDGET].[M4]) + SUM([BANKITEMBUDGET].[M5]) + SUM([BANKITEMBUDGET].[M6]))" +
                                    Sql.Alias.ToString(_Alias, _AliasName, "BT2");
                            }
                        }
                        public class BT3
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // Third quarter, summing M7 to M9.
                                return "(SUM([BANKITEMBUDGET].[M7]) + SUM([BANKITEMBUDGET].[M8]) + SUM([BANKITEMBUDGET].[M9]))" +
                                    Sql.Alias.ToString(_Alias, _AliasName, "BT3");
                            }
                        }
                        public class BT4
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // Fourth quarter, summing M10 to M12.
                                return "(SUM([BANKITEMBUDGET].[M10]) + SUM([BANKITEMBUDGET].[M11]) + SUM([BANKITEMBUDGET].[M12]))" +
                                    Sql.Alias.ToString(_Alias, _AliasName, "BT4");
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// Standing orders, where two linked rows can form a pair. The Desc expressions depend
            /// on the aliases BANKORDERTRANSFERT and BANKACCOUNTTRANSFERT, which are set up in
            /// Command.From.
            /// </summary>
            public class Order
            {
                public class Command
                {
                    public class Select
                    {
                        public static string ToString()
                        {
                            // Selects the order, its partner's columns under Transfert-prefixed
                            // aliases, and eight description expressions. Those expressions refer
                            // to BANKORDERTRANSFERT and BANKACCOUNTTRANSFERT, so this list only
                            // works with Order.Command.From. When an order has no partner, every
                            // Transfert column is NULL.
                            return "SELECT [BANKORDER].[Id], [BANKORDER].[Id_File], [BANKORDER].[Id_Bank], [BANKORDER].[Id_Item], [BANKORDER].[Id_Order], [BANKORDER].[Title], [BANKORDER].[OrderReference], [BANKORDER].[Amount], [BANKORDER].[BeginDate], [BANKORDER].[EndDate], [BANKORDER].[MonthFrequency], [BANKORDER].[TermDay], [BANKORDER].[OperationChecked], [BANKORDER].[OperationType], [BANKORDER].[Comment], [BANKORDERTRANSFERT].[Id] as TransfertId, [BANKORDERTRANSFERT].[Id_Order] as TransfertId_Order, [BANKORDERTRANSFERT].[Title] as TransfertTitle, [BANKORDERTRANSFERT].[OrderReference] as TransfertOrderReference, [BANKORDERTRANSFERT].[Amount] as TransfertAmount, [BANKORDERTRANSFERT].[BeginDate] as TransfertBeginDate, [BANKORDERTRANSFERT].[EndDate] as TransfertEndDate, [BANKORDERTRANSFERT].[MonthFrequency] as TransfertMonthFrequency, [BANKORDERTRANSFERT].[TermDay] as TransfertTermDay, [BANKORDERTRANSFERT].[Comment] as TransfertComment, " + Sql.Expression.Order.Desc.Title.ToString() + ", " + Sql.Expression.Order.Desc.Title.MultipleLines.ToString() + ", " + Sql.Expression.Order.Desc.MonthFrequency.ToString() + ", " + Sql.Expression.Order.Desc.Item.ToString() + ", " + Sql.Expression.Order.Desc.BankAccount.ToString() + ", " + Sql.Expression.Order.Desc.BankAccount.MultipleLines.ToString() + ", " + Sql.Expression.Order.Desc.BankAccount1.ToString() + ", " + Sql.Expression.Order.Desc.BankAccount2.ToString() + " ";
                        }
                    }
                    public class From
                    {
                        public static string ToString()
                        {
                            // The self-join matches a partner order whose Id_Order equals this
                            // order's Id, but only when this order's own Id_Order is smaller than
                            // the partner's Id_Order. For example, if order 5 has Id_Order 9 and
                            // order 9 has Id_Order 5, row 5 finds order 9 but fails the test
                            // because 9 < 5 is false. Row 9 finds order 5 and passes because 5 <
                            // 9. So only one side of such a pair carries its partner. The
                            // partner's account is joined as BANKACCOUNTTRANSFERT.
                            return "FROM [BANKORDER] LEFT JOIN [BANKACCOUNT] ON [BANKORDER].[Id_Bank] = [BANKACCOUNT].[Id] LEFT JOIN [BANKORDER] AS BANKORDERTRANSFERT ON ([BANKORDER].[Id] = [BANKORDERTRANSFERT].[Id_Order] AND [BANKORDER].[Id_Order] < [BANKORDERTRANSFERT].[Id_Order]) LEFT JOIN [BANKACCOUNT] AS BANKACCOUNTTRANSFERT ON [BANKORDERTRANSFERT].[Id_Bank] = [BANKACCOUNTTRANSFERT].[Id] ";
                        }
                    }
                    public class OrderBy
                    {
                        public static string ToString()
                        {
                            return "ORDER BY [BANKORDER].[Title]";
                        }
                    }
                }
                public class Desc
                {
                    public class Title
                    {
                        public static string ToString()
                        {
                            return ToString(true, "", "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }
                        /// <summary>
                        /// Builds a display title; the shorter overloads pass an empty separator.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            // Without a partner, the title is the order's own. With a partner, it
                            // is the trimmed text "de " + partner title + " " + separator + "vers
                            // " + own title. With separator "\n" and titles "A" and "B" this gives
                            // "de A \nvers B", and with "" it gives "de A vers B". _Separator is
                            // placed inside a SQL string literal without escaping, so it must not
                            // contain a single quote. A non-empty _AliasName is appended verbatim.
                            return "(CASE WHEN [BANKORDERTRANSFERT].[Id] is null THEN [BANKORDER].[Title] ELSE trim('de ' || [BANKORDERTRANSFERT].[Title] || ' ' || '" + _Separator + "' || 'vers ' || [BANKORDER].[Title]) END)" +
                                ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as TitleDesc") : "");
                        }
                        /// <summary>
                        /// Newline-separated variant. Its fixed name TitleMultipleLinesDesc is
                        /// appended without " as ", and SQLite reads an identifier right after the
                        /// closing parenthesis as the column alias.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return Sql.Expression.Order.Desc.Title.ToString(true, "TitleMultipleLinesDesc", "\n");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Order.Desc.Title.ToString(_Alias, "TitleMultipleLinesDesc", "\n");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Order.Desc.Title.ToString(true, _AliasName, "\n");
                            }
                        }
                    }
                    public class BankAccount
                    {
                        public static string ToString()
                        {
                            return ToString(true, "", "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            // Without a partner, shows the order's own account. With a partner, it
                            // reads "de " + partner account + " " + separator + "vers " + own
                            // account. Both accounts are formatted by BankAccount1 and
                            // BankAccount2 with their alias turned off so they can be nested. If
                            // the partner's account row is missing, BankAccount1 is NULL, and
                            // since || with NULL yields NULL, the whole text is NULL.
                            return "(CASE WHEN [BANKORDERTRANSFERT].[Id] is null THEN " + Sql.Expression.Order.Desc.BankAccount2.ToString(false) + " ELSE trim('de ' || " + Sql.Expression.Order.Desc.BankAccount1.ToString(false) + " || ' ' || '" + _Separator + "' || 'vers ' || " + Sql.Expression.Order.Desc.BankAccount2.ToString(false) + ") END)" +
                                ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as BankAccountDesc") : "");
                        }
                        /// <summary>
                        /// Newline-separated variant, named BankAccountMultipleLinesDesc by default
                        /// in the same bare-alias way as Title.MultipleLines.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return Sql.Expression.Order.Desc.BankAccount.ToString(true, "BankAccountMultipleLinesDesc", "\n");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Order.Desc.BankAccount.ToString(_Alias, "BankAccountMultipleLinesDesc", "\n");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Order.Desc.BankAccount.ToString(true, _AliasName, "\n");
                            }
                        }
                    }
                    public class BankAccount1
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Formats the partner's account as "BankName (BankTitle)", the reverse
                            // order of BankAccount.Desc. It is NULL when there is no partner.
                            return "[BANKACCOUNTTRANSFERT].[BankName] || ' (' || [BANKACCOUNTTRANSFERT].[BankTitle] || ')'" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as BankAccount1Desc") : "");
                        }
                    }
                    public class BankAccount2
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Uses the same "BankName (BankTitle)" format for the order's own
                            // account, joined as [BANKACCOUNT].
                            return "[BANKACCOUNT].[BankName] || ' (' || [BANKACCOUNT].[BankTitle] || ')'" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as BankAccount2Desc") : "");
                        }
                    }
                    public class MonthFrequency
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Appends the literal " mois" to the frequency number, so 3 gives "3
                            // mois". A NULL frequency gives NULL.
                            return "[BANKORDER].[MonthFrequency] || ' mois'" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as MonthFrequencyDesc") : "");
                        }
                    }
                    public class Item
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(_Alias: true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ");
                        }
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            // Re-reads the outer order as BANKORDERITEM to reach its item and that
                            // item's parent, producing "Parent/Item" or just "Item". With no
                            // parent, [BANKSUBITEM].[Title] is NULL, the CASE test is not true and
                            // the prefix is "". An order with no matching item gives NULL, because
                            // the result is not wrapped in COALESCE.
                            return "(SELECT (CASE WHEN [BANKSUBITEM].[Title] != '' THEN [BANKSUBITEM].[Title] || '/' ELSE '' END) || [BANKITEM].[Title] FROM [BANKORDER] AS [BANKORDERITEM] LEFT JOIN [BANKITEM] ON [BANKITEM].[Id] = [BANKORDERITEM].[Id_Item] LEFT JOIN [BANKITEM] AS [BANKSUBITEM] ON [BANKITEM].[Id_Item] = [BANKSUBITEM].[Id] WHERE [BANKORDERITEM].[Id]=[BANKORDER].[Id])" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as ItemDesc") : "");
                        }
                    }
                }
                public class Aggregate
                {
                    public class Count_
                    {
                        public static string ToString()
                        {
                            return ToString(true, "", "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }
                        public static string ToString(bool _Alias, string _AliasName, string _Expression)
                        {
                            // Counts the distinct orders of the outer [USERFILE] row by embedding
                            // the whole Order.Command.From in a subquery; DISTINCT cancels the
                            // extra rows added by the partner join. When _Expression is non-empty,
                            // it is ANDed into the WHERE. The default " as LeaseCount" already
                            // contains " as ", so Sql.Alias leaves it unchanged, while a custom
                            // name without " as " gets the prefix.
                            return "COALESCE((SELECT COUNT(DISTINCT [BANKORDER].[Id])" +
                                " " + Sql.Expression.Order.Command.From.ToString() +
                                " WHERE [BANKORDER].[Id_File] = [USERFILE].[Id]" + ((_Expression != string.Empty) ? " AND " : "") + _Expression + "), 0)" +
                            ((_Alias) ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseCount") : "");
                        }
                    }
                }
            }
            public class Schedule
            {
                public class Command
                {
                    public class Select
                    {
                        public static string ToString()
                        {
                            // Selects the schedule columns plus the alarm flag, item title, linked
                            // operation id, completion flag and account description. The account
                            // description reads [BANKACCOUNT], which Schedule.Command.From joins.
                            // Like the account and operation lists, the string ends without a
                            // trailing space.
                            return "SELECT [BANKSCHEDULE].[Id], [BANKSCHEDULE].[Id_File], [BANKSCHEDULE].[Id_Bank], [BANKSCHEDULE].[Id_Item], [BANKSCHEDULE].[OperationDate], [BANKSCHEDULE].[OperationTitle],  [BANKSCHEDULE].[OperationRef], [BANKSCHEDULE].[OperationAmount], [BANKSCHEDULE].[OperationType], [BANKSCHEDULE].[OperationChecked], [BANKSCHEDULE].[Automatic],  [BANKSCHEDULE].[AlarmDays], [BANKSCHEDULE].[Completed], [BANKSCHEDULE].[Comment], " + Sql.Expression.Schedule.Alarm.ToString() + ", " + Sql.Expression.Schedule.Desc.Item.ToString() + ", " + Sql.Expression.Schedule.Desc.IdEntry.ToString() + ", " + Sql.Expression.Schedule.Desc.EntryCompleted.ToString() + ", " + Sql.Expression.Schedule.Desc.BankAccount.ToString();
                        }
                    }

                    public class From
                    {
                        public static string ToString()
                        {
                            // The left join keeps schedules whose account is missing; their
                            // account description is NULL.
                            return "FROM [BANKSCHEDULE] LEFT JOIN [BANKACCOUNT] ON [BANKACCOUNT].[Id] = [BANKSCHEDULE].[Id_Bank]";
                        }
                    }
                    public class OrderBy
                    {
                        public static string ToString()
                        {
                            return "ORDER BY [BANKSCHEDULE].[OperationDate]";
                        }
                    }
                }
                /// <summary>
                /// Per-schedule derived columns, correlated on the outer [BANKSCHEDULE] row.
                /// </summary>
                public class Desc
                {
                    public class BankAccount
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Uses the "BankName (BankTitle)" format, as Order.Desc.BankAccount2
                            // does, under the alias BankAccountDesc by default.
                            return "[BANKACCOUNT].[BankName] || ' (' || [BANKACCOUNT].[BankTitle] || ')'" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as BankAccountDesc") : "");
                        }
                    }
                    public class Item
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ");
                        }
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            // Performs the same item title lookup as Order.Desc.Item, re-reading
                            // the outer schedule as BANKSCHEDULEITEM. It is NULL when the schedule
                            // has no matching item.
                            return "(SELECT (CASE WHEN [BANKSUBITEM].[Title] != '' THEN [BANKSUBITEM].[Title] || '/' ELSE '' END) || [BANKITEM].[Title] FROM [BANKSCHEDULE] AS [BANKSCHEDULEITEM] LEFT JOIN [BANKITEM] ON [BANKITEM].[Id] = [BANKSCHEDULEITEM].[Id_Item] LEFT JOIN [BANKITEM] AS [BANKSUBITEM] ON [BANKITEM].[Id_Item] = [BANKSUBITEM].[Id] WHERE [BANKSCHEDULEITEM].[Id]=[BANKSCHEDULE].[Id])" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as ItemDesc") : "");
                        }
                    }
                    public class AlarmDays
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Appends the literal " jour(s)" to the day count, so 7 gives "7
                            // jour(s)".
                            return "[BANKSCHEDULE].[AlarmDays] || ' jour(s)'" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as AlarmDaysDesc") : "");
                        }
                    }
                    public class IdEntry
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Returns the id of a non-deleted operation created from this schedule
                            // (matched by Id_Schedule) on a non-deleted account, or -1 when there
                            // is none. The account test sits in WHERE, so an operation whose
                            // account row is missing is excluded too, because NULL=0 is not true.
                            // If several operations match, SQLite uses the first row.
                            return "COALESCE((SELECT [BANKOPERATION].[Id] FROM [BANKOPERATION] LEFT JOIN [BANKACCOUNT] ON [BANKOPERATION].[Id_Bank] = [BANKACCOUNT].[Id] WHERE [BANKOPERATION].[Deleted]=0 AND [BANKACCOUNT].[Deleted]=0 AND [BANKOPERATION].[Id_Schedule]=[BANKSCHEDULE].[Id]), -1)" + Sql.Alias.ToString(_Alias, _AliasName, "IdEntry");
                        }
                    }
                    public class EntryCompleted
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Gives 1 when an operation with an Id above 0 references the
                            // schedule, else 0. The -1 fallback makes "no operation" fail the >0
                            // test. Unlike IdEntry, no Deleted flags are checked, so deleted
                            // operations and operations on deleted accounts still count.
                            return "CASE WHEN COALESCE((SELECT [BANKOPERATION].[Id] FROM [BANKOPERATION] LEFT JOIN [BANKACCOUNT] ON [BANKOPERATION].[Id_Bank] = [BANKACCOUNT].[Id] WHERE [BANKOPERATION].[Id_Schedule]=[BANKSCHEDULE].[Id]), -1)>0 THEN 1 ELSE 0 END" + Sql.Alias.ToString(_Alias, _AliasName, "EntryCompleted");
                        }
                    }
                }
                public class Aggregate
                {
                    public class Count
                    {
                        public static string ToString()
                        {
                            return ToString(true, "", "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }
                        public static string ToString(bool _Alias, string _AliasName, string _Expression)
                        {
                            // Counts the non-deleted schedules of the outer [USERFILE] row through
                            // the full Schedule.Command.From. A non-empty _Expression is ANDed in,
                            // and the default " as BankScheduleCount" passes through Sql.Alias
                            // unchanged.
                            return "COALESCE((SELECT COUNT(DISTINCT [BANKSCHEDULE].[Id])" +
                                " " + Sql.Expression.Schedule.Command.From.ToString() +
                                " WHERE [BANKSCHEDULE].[Deleted]=0 AND [BANKSCHEDULE].[Id_File] = [USERFILE].[Id]" + ((_Expression != string.Empty) ? " AND " : "") + _Expression + "), 0)" +
                            ((_Alias) ? Sql.Alias.ToString(_Alias, _AliasName, " as BankScheduleCount") : "");
                        }
                    }
                }
                public class Alarm
                {
                    public static string ToString()
                    {
                        return ToString(true, "");
                    }
                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }
                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        // Gives 1 once the current local time is past OperationDate minus
                        // AlarmDays days, else 0; with AlarmDays 3 the modifier is "-3 day". The
                        // comparison is between text values: datetime gives "YYYY-MM-DD HH:MM:SS"
                        // and date gives "YYYY-MM-DD". So on the threshold day, the longer string
                        // already compares greater and the flag is 1 from midnight. If the date
                        // cannot be parsed or AlarmDays is NULL, date() returns NULL and the CASE
                        // yields 0.
                        return "(CASE WHEN datetime('now','localtime') > date([BANKSCHEDULE].[OperationDate], '-' || [BANKSCHEDULE].[AlarmDays] || ' day') THEN 1 ELSE 0 END)" + ((_Alias) ? ((_AliasName != string.Empty) ? _AliasName : " as Alarm") : "");
                    }
                }
            }

            /// <summary>
            /// Per-month dashboard columns. Each method returns one column for a given year and
            /// month, with the month number in its alias, so calls for months 1 to 12 give distinct
            /// columns RM1 to RM12 or BM1 to BM12.
            /// </summary>
            public class DashBoard
            {
                public class BankOperation
                {
                    public class Amount
                    {
                        public class Month
                        {
                            public static string ToString(int year, int month)
                            {
                                // Counts the outer operation's item links whose Deleted flag is 0.
                                // This text is inlined twice below and decides how the operation's
                                // amount is split.
                                string _ItemsCount = "COALESCE((SELECT COUNT([ITEMCOUNT].[Id]) FROM [BANKOPERATIONITEM] AS ITEMCOUNT WHERE [ITEMCOUNT].[Deleted] = 0 AND [ITEMCOUNT].[Id_Operation] = [BANKOPERATION].[Id]), 0)";
                                // Sums two parts for the given year and month. Operations with
                                // exactly one live link contribute OperationAmount, and operations
                                // with several contribute each joined link's Amount, negated when
                                // the operation is negative. Abs is applied to each sum, not to
                                // each row, and operations without live links add 0. The second
                                // part reads [BANKOPERATIONITEM].[Amount], so the outer query must
                                // join that table, as BankOperation.Command.From does. For month
                                // 3, strftime("%m") is compared with "03" and the column is
                                // aliased RM3.
                                return "Abs(sum(case when strftime('%Y', [BANKOPERATION].[OperationDate]) = '" + year.ToString() + "' AND strftime('%m', [BANKOPERATION].[OperationDate]) = '" + month.ToString("00") + "' AND " + _ItemsCount + "=1 then [BANKOPERATION].[OperationAmount] else 0 end)) + Abs(sum(case when strftime('%Y', [BANKOPERATION].[OperationDate]) = '" + year.ToString() + "' AND strftime('%m', [BANKOPERATION].[OperationDate]) = '" + month.ToString("00") + "' AND " + _ItemsCount + ">1 then [BANKOPERATIONITEM].[Amount] * (case when [BANKOPERATION].[OperationAmount] < 0 then -1 else 1 end) else 0 end)) as RM" + month.ToString();
                            }
                        }
                    }
                }
                public class Item
                {
                    public class Budget
                    {
                        public class Amount
                        {
                            public class Month
                            {
                                public static string ToString(int year, int month)
                                {
                                    // Counts the non-deleted children of the budget row's item
                                    // BUDGETITEM, excluding the item itself. It is used only in
                                    // the branch where BUDGETITEM is the outer item, so there it
                                    // counts the outer item's children.
                                    string _ChildrenItemsCount = "COALESCE((SELECT COUNT([CHILDRENBANKITEM].[Id])" +
                                    " FROM [BANKITEM] AS CHILDRENBANKITEM" +
                                    " WHERE [CHILDRENBANKITEM].[Deleted]=0" +
                                    " AND [CHILDRENBANKITEM].[Id]!=[BANKITEM].[Id]" +
                                    " AND [CHILDRENBANKITEM].[Id_Item]=[BUDGETITEM].[Id]), 0)";

                                    // Sums the month's budget for the outer [BANKITEM] over the
                                    // year's non-deleted budget rows whose item exists and is not
                                    // deleted. Each row contributes M<month> when YearlyBudget=0,
                                    // else YearAmount/12, so 1200 gives 100. A row counts in three
                                    // cases: it is the outer item's own row and that item is at
                                    // level 0 with Budget=1, or at level 1 with a parent Budget of
                                    // 0 or no parent; the outer item is at level 0 with no live
                                    // children and the row is its own; or the outer item is at
                                    // level 0 with Budget=0 and the row belongs to a child. Each
                                    // row is tested once, so it is never added twice.
                                    return "COALESCE((SELECT SUM(CASE WHEN [BANKITEMBUDGET].[YearlyBudget] = 0 THEN [BANKITEMBUDGET].[M" +
                                    month.ToString() + "] ELSE [BANKITEMBUDGET].[YearAmount]/12 END)" +
                                    " FROM [BANKITEMBUDGET]" +
                                    " LEFT JOIN [BANKITEM] as BUDGETITEM ON [BANKITEMBUDGET].[Id_Item] = [BUDGETITEM].[Id]" +
                                    " WHERE [BANKITEMBUDGET].[Year] = " + year.ToString() + " AND [BUDGETITEM].[Deleted] = 0 AND [BANKITEMBUDGET].[Deleted] = 0" +
                                    " AND (((([BANKITEM].[Level]=0 AND ([BANKITEM].[Budget]=1))" +
                                    " OR ([BANKITEM].[Level]=1 AND COALESCE((SELECT [PARENTBANKITEM].[Budget] FROM [BANKITEM] AS PARENTBANKITEM" +
                                    " WHERE [PARENTBANKITEM].[Id]=[BANKITEM].[Id_Item]), 0)=0)) AND [BANKITEMBUDGET].[Id_Item]=[BANKITEM].[Id])" +
                                    " OR ([BANKITEM].[Level]=0 AND " + _ChildrenItemsCount + "=0 AND [BUDGETITEM].[Id]=[BANKITEM].[Id])" +
                                    " OR ([BANKITEM].[Level]=0 AND [BANKITEM].[Budget]=0 AND [BUDGETITEM].[Id_Item]=[BANKITEM].[Id] AND [BUDGETITEM].[Id]!=[BANKITEM].[Id])" +
                                    " ) )" +
                                    " , 0) as BM" + month.ToString();
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Journal of synchronisation runs, listed without filters.
            /// </summary>
            public class Synchronization
            {
                public class Command
                {
                    public class Select
                    {
                        public static string ToString()
                        {
                            // Lists journal entries with a Duration computed as EndDate minus
                            // BeginDate in epoch seconds and rendered by time(..., "unixepoch") as
                            // HH:MM:SS, so 75 seconds gives "00:01:15". time() keeps only the time
                            // of day, so a run of 25 hours shows as "01:00:00", and a NULL date
                            // gives a NULL duration.
                            return "SELECT [SYNCHROJOURNAL].[Id], [SYNCHROJOURNAL].[IdKey], [SYNCHROJOURNAL].[SynchroDate], [SYNCHROJOURNAL].[DBGUID], [SYNCHROJOURNAL].[RowsCount], [SYNCHROJOURNAL].[BeginDate], [SYNCHROJOURNAL].[EndDate], [SYNCHROJOURNAL].[DeviceDesc], time(strftime('%s',[SYNCHROJOURNAL].[EndDate]) - strftime('%s',[SYNCHROJOURNAL].[BeginDate]), 'unixepoch') as Duration";
                        }
                    }

                    public class From
                    {
                        public static string ToString()
                        {
                            return "FROM [SYNCHROJOURNAL] ";
                        }
                    }
                    public class OrderBy
                    {
                        public static string ToString()
                        {
                            // Lists the newest synchronisation first.
                            return "ORDER BY [SYNCHROJOURNAL].[SynchroDate] DESC";
                        }
                    }
                }
            }
        }

        public class WhereString
        {
        }

        public class CoalesceString
        {
            public class Budget
            {
                public static string ChildTotalAmount_()
                {
                    // Returns the total BudgetValue of budget rows whose item's parent is the item
                    // of the outer [BANKITEMBUDGET] row. The total is rounded to two decimals, is
                    // 0.00 when nothing matches, and is aliased ChildTotalAmount. The inner rows
                    // are aliased BANKCHILDITEMBUDGET, so the unqualified [BANKITEMBUDGET] in
                    // WHERE refers to the outer row, and the [BANKITEM] joined here is the child
                    // item. No year or Deleted conditions are applied, so rows of every year and
                    // flag are summed.
                    return
                        "ROUND(COALESCE((SELECT SUM([BANKCHILDITEMBUDGET].[BudgetValue])" +
                        " FROM [BANKITEMBUDGET] AS [BANKCHILDITEMBUDGET]" +
                        " LEFT JOIN [BANKITEM] ON [BANKCHILDITEMBUDGET].[Id_Item] = [BANKITEM].[Id]" +
                        " WHERE [BANKITEM].[Id_Item] = [BANKITEMBUDGET].[Id_Item]), 0.00),2) as ChildTotalAmount";
                }
            }
        }
    }
}
