/*
 * Collects bank-related enums used across the application, together with French display labels for
 * two of them. Each ToString overload switches on the enum value and returns its label. Any value
 * outside the listed members, such as an integer cast to the enum, gets the empty string it
 * started with. None is labelled "Tout" in both overloads, so it works as the no-filter choice.
 */
using System;

namespace ObneTec
{
    public class Types
    {
        public enum BankOperationAmount
        {
            None,
            Debit,
            Credit
        }

        /// <summary>
        /// Example: Debit gives "Débit", while (BankOperationAmount)5 matches no case and returns
        /// String.Empty.
        /// </summary>
        public static string ToString(BankOperationAmount AType)
        {
            string s = String.Empty;
            switch(AType)
            {
                case BankOperationAmount.None:
                    s = "Tout";
                    break;
                case BankOperationAmount.Debit:
                    s = "Débit";
                    break;
                case BankOperationAmount.Credit:
                    s = "Crédit";
                    break;
            }
            return s;
        }

        public enum BankOperationState
        {
            None,
            Checked,
            NotChecked
        }

        /// <summary>
        /// Same pattern as above: Checked gives "Pointées", NotChecked gives "Non pointées".
        /// </summary>
        public static string ToString(BankOperationState AType)
        {
            string s = String.Empty;
            switch (AType)
            {
                case BankOperationState.None:
                    s = "Tout";
                    break;
                case BankOperationState.Checked:
                    s = "Pointées";
                    break;
                case BankOperationState.NotChecked:
                    s = "Non pointées";
                    break;
            }
            return s;
        }
        public enum BankBalance
        {
            None,
            All,
            Checked,
            NoCheked
        }

        public enum BankEstimatedBalance
        {
            None,
            All,
            ToCheck,
            CreditOrder,
            DebitOrder,
            Schedule
        }

        public enum BankScheduleState
        {
            None,
            Completed,
            NotCompleted
        }
 

        public enum Period
        {
            None,
            Dayly,
            Monthly,
            Quarterly,
            Yearly
        }

        // Valeurs écrites dans la sauvegarde JSON (application mobile).
        public enum AvatarTypes
        {
            /// <summary>
            /// No explicit numbers are given, so Letter is 0 and Picture is 1, and reordering the
            /// members would change both values.
            /// </summary>
            Letter,
            Picture
        }

        public enum BankItemType
        {
            Item
        }

        public enum OrderType
        {
            // Même numéro que BankOrder.Type.Credit, stocké dans [BANKORDER].[OrderType].
            CreditOrder = 2
        }
    }
}
