using System;
using System.Linq;
using System.Windows.Forms;

namespace Financial
{
	/// <summary>
	/// Library for amounts calculation (HT, TTC, TVA, ...)
	/// </summary>
	public class TVA
    {

        #region public enum Round
        /// <summary>
        /// Down selects the cent scale and Up the four-decimal scale in GetVatRoundValue.
        /// </summary>
        public enum Round
        {
            Down,
            Up
        };
        #endregion public enum Round

        #region public static decimal GetTVAAmount(decimal _HT, decimal _TVA)
        /// <summary>
        /// Return the TVA amount (from HT amount and TVA rate)
        /// </summary>
        /// <param name="_HT">HT amount</param>
        /// <param name="_TVA">TVA rate (%)</param>
        /// <returns>TVA amount (from TTC amount with TVA rate)</returns>
        public static decimal GetTVAAmount(decimal _HT, decimal _TVA)
        {
            // Uses the Round.Down scale, so the amount comes from a TTC truncated to cents.
            decimal Result = GetTTC(_HT, _TVA) - _HT;
            return Result;
        }
        #endregion public static decimal GetTVAAmount(decimal _HT, decimal _TVA)

        #region public static decimal GetTTC(decimal _HT, decimal _TVA)
        /// <summary>
        /// Return the TTC amount (from HT amount and TVA rate)
        /// </summary>
        /// <param name="_HT">HT amount</param>
        /// <param name="_TVA">TVA rate (%)</param>
        /// <returns>TTC amount (from HT amount with TVA rate)</returns>
        public static decimal GetTTC(decimal _HT, decimal _TVA)
        { 
            // Defaults to Round.Down, the cent scale.
            return GetTTC(_HT, _TVA, false);
        }
        #endregion public static decimal GetTTC(decimal _HT, decimal _TVA)

        #region public static decimal GetTTC(decimal _HT, decimal _TVA, TVA.Round _Round)
        /// <summary>
        /// Return the TTC amount (from HT amount and TVA rate)
        /// </summary>
        /// <param name="_HT">HT amount</param>
        /// <param name="_TVA">TVA rate (%)</param>
        /// <param name="_Round">TVA.Round.Up or TVA.Round.Down</param>
        /// <returns>TTC amount (from HT amount with TVA rate)</returns>
        public static decimal GetTTC(decimal _HT, decimal _TVA, TVA.Round _Round)
        {
            bool BoolRound = (_Round == TVA.Round.Up ? true : false);
            return GetTTC(_HT, _TVA, BoolRound);
        }
        #endregion public static decimal GetTTC(decimal _HT, decimal _TVA, Round _Round)

        #region public static decimal GetTTC(decimal _HT, decimal _TVA, bool _RoundUp)
        /// <summary>
        /// Return the TTC amount (from HT amount and TVA rate)
        /// </summary>
        /// <param name="_HT">HT amount</param>
        /// <param name="_TVA">TVA rate (%)</param>
        /// <param name="_RoundUp">Truncate at 4 decimals (instead of 2) before rounding</param>
        /// <returns>TTC amount (from HT amount with TVA rate)</returns>
        public static decimal GetTTC(decimal _HT, decimal _TVA, Boolean _RoundUp)
        {
            int NbDigits = GetVatRoundValue(_RoundUp ? Round.Up : Round.Down);
            // Unlike Calc.TTC, the result is always rounded to two decimals whatever the
            // truncation scale. Example: 10.005 at 20% gives 12.00 with Round.Down and 12.01 with
            // Round.Up.
            decimal TTC = Math.Round(Math.Truncate(_HT * (1 + (_TVA / 100)) * (decimal)NbDigits) / NbDigits, 2);
            return TTC;
        }
        #endregion public static decimal GetTTC(decimal _HT, decimal _TVA, Boolean _RoundUp)

        #region public static decimal GetHTFromTTC(decimal _HT, decimal _TVA)
        /// <summary>
        /// Return the HT amount (from TTC amount and TVA rate)
        /// </summary>
        /// <param name="_TTC">TTC amount</param>
        /// <param name="_TVA">TVA rate (%)</param>
        /// <returns>(From TTC amount) HT amount</returns>
        public static decimal GetHTFromTTC(decimal _HT, decimal _TVA)
        {
            // _HT here carries the TTC amount and is passed on as such, with Round.Down.
            return GetHTFromTTC(_HT, _TVA, false);
        }
        #endregion public static decimal GetHTFromTTC(decimal _HT, decimal _TVA)

        #region public static decimal GetHTFromTTC(decimal _TTC, decimal _TVA, TVA.Round _Round)
        /// <summary>
        /// Return the HT amount (from TTC amount and TVA rate)
        /// </summary>
        /// <param name="_TTC">TTC amount</param>
        /// <param name="_TVA">TVA rate (%)</param>
        /// <param name="_Round">TVA.Round.Up or TVA.Round.Down</param>
        /// <returns>(From TTC amount) HT amount</returns>
        public static decimal GetHTFromTTC(decimal _HT, decimal _TVA, TVA.Round _Round)
        {
            bool BoolRound = (_Round == Round.Up ? true : false);
            return GetHTFromTTC(_HT, _TVA, BoolRound);
        }
        #endregion public static decimal GetHTFromTTC(decimal _TTC, decimal _TVA, TVA.Round _Round)

        #region public static decimal GetHTFromTTC(decimal _TTC, decimal _TVA, bool _RoundUp)
        /// <summary>
        /// Return the HT amount (from TTC amount and TVA rate)
        /// </summary>
        /// <param name="_TTC">TTC amount</param>
        /// <param name="_TVA">TVA rate (%)</param>
        /// <param name="_RoundUp">Truncate at 4 decimals (instead of 2) before rounding</param>
        /// <returns>(From TTC amount) HT amount</returns>
        public static decimal GetHTFromTTC(decimal _TTC, decimal _TVA, bool _RoundUp)
        {
            decimal HT = 0;
            // A zero TTC returns 0 without searching.
            if (_TTC != 0)
            {
                // Signs are removed so the search always climbs upward; the sign of _TTC is
                // restored at the end, and the sign of _TVA is dropped for good.
                decimal TTC = Math.Abs(_TTC);
                decimal Vat = Math.Abs(_TVA);
                // The start is the exact HT truncated to whole units, which is at or below the
                // target for a non-negative rate, so the search only ever adds cents.
                HT = Math.Truncate(TTC / ((Vat / 100) + 1));
                if (GetTTC(HT, Vat) < TTC)
                {
                    // try increasing the HT amount in order to approach the desired TTC amount
                    while (GetTTC(HT, Vat, _RoundUp) < TTC)
                    {
                        HT += 0.01M;
                    }
                }
                if (_TTC < 0)
                {
                    HT = HT * (-1);
                }
            }
            return HT;
        }
        #endregion public static decimal GetHTFromTTC(decimal _TTC, decimal _TVA, Boolean _RoundUp)


        /// <summary>
        /// The multiplier applied before truncation: 100 keeps two decimals, 10000 keeps four.
        /// </summary>
        public static int GetVatRoundValue(Round _Round)
        {
            int Result = 100;
            if (_Round == Round.Up)
            {
                Result = 10000;
            }
            return Result;
        }

		
	}





}
