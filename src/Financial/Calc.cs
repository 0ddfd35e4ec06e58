/*
 * Computes invoice line amounts with decimal arithmetic: HT gives the discounted net amount, TTC
 * adds VAT by truncating to steps of 1/_VatRound before rounding, and TVA is the TTC minus the HT
 * it came from. The long overloads first run HT and feed its rounded result into the short ones,
 * so VAT is figured on the rounded net. _RoundUp selects three decimals instead of two in every
 * Math.Round here.
 */
using System;

namespace Financial
{
    public class Calc
    {

        #region public static decimal HT(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, Boolean _RoundUp)
        public static decimal HT(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, Boolean _RoundUp)
        {
            // The percent discount scales the gross amount before the fixed discount is
            // subtracted: 10 × 3 at 10% less 1 gives 26; a large fixed discount can make the
            // result negative.
            decimal Result = Math.Round(_Amount * _Quantity * (1 - (_DiscountPercent / 100)) - _DiscountAmount, _RoundUp == true ? 3 : 2);
            return Result;
        }
        #endregion public static decimal HT(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, bool _RoundUp)

        #region public static decimal DiscountHT(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, bool _RoundUp)
        public static decimal DiscountHT(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, Boolean _RoundUp)
        {
            // Mirrors HT so that, before rounding, HT plus this discount equals the gross amount:
            // 10 × 3 at 10% plus 1 gives 4, and 26 + 4 = 30.
            decimal Result = Math.Round(_Amount * _Quantity * (_DiscountPercent / 100) + _DiscountAmount, _RoundUp == true ? 3 : 2);
            return Result;
        }
        #endregion public static decimal DiscountHT(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, bool _RoundUp)

        #region public static decimal TTC(decimal _AmountHT, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        public static decimal TTC(decimal _AmountHT, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        {
            // Truncation drops anything below 1/_VatRound toward zero: HT 10.005 at 20% with
            // _VatRound 100 gives 12.006, then 1200, then 12.00; a _VatRound of zero throws
            // DivideByZeroException.
            decimal Result = Math.Round(Math.Truncate(_AmountHT * (1 + (_VatRate / 100)) * _VatRound) / _VatRound, _RoundUp == true ? 3 : 2);
            return Result;
        }
        #endregion public static decimal TTC(decimal _AmountHT, decimal _VatRate, int _VatRound, Boolean _RoundUp)

        #region public static decimal TTC(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        public static decimal TTC(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        {
            decimal AmountHT = HT(_Amount, _Quantity, _DiscountPercent, _DiscountAmount, _RoundUp);
            decimal Result = TTC(AmountHT, _VatRate, _VatRound, _RoundUp);
            return Result;
        }
        #endregion public static decimal TTC(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, decimal _VatRate, int _VatRound, Boolean _RoundUp)

        #region public static decimal TVA(decimal _AmountHT, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        public static decimal TVA(decimal _AmountHT, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        {
            // The difference is not rounded again, so it keeps the precision of the HT: 12.00 −
            // 10.005 gives 1.995.
            decimal Result = TTC(_AmountHT, _VatRate, _VatRound, _RoundUp) - _AmountHT;
            return Result;
        }
        #endregion public static decimal TVA(decimal _AmountHT, decimal _VatRate, int _VatRound, Boolean _RoundUp)

        #region public static decimal TVA(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        public static decimal TVA(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, decimal _VatRate, int _VatRound, Boolean _RoundUp)
        {
            decimal Result = TVA(HT(_Amount, _Quantity, _DiscountPercent, _DiscountAmount, _RoundUp), _VatRate, _VatRound, _RoundUp);
            return Result;
        }
        #endregion public static decimal TVA(decimal _Amount, decimal _Quantity, decimal _DiscountPercent, decimal _DiscountAmount, decimal _VatRate, int _VatRound, Boolean _RoundUp)

    }
}
