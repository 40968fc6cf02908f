using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    /// <summary>
    /// Wrapper class to transport the values counted in shift kas.
    /// </summary>
    public class CountedMoney
    {
        public CountedMoney ()
        {
            // The list starts empty, never null, so callers can add or enumerate vouchers without
            // a null check.
            Vouchers = new List<SP_GETVOUCHERSUSEDINSHIFT_Result>();
        }

        /// <summary>
        /// Number of cents
        /// </summary>
        [Range(0, 999)]
        public int OneEuroCent { get; set; }

        /// <summary>
        /// Number of 2 cents
        /// </summary>
        [Range(0, 999)]
        public int TwoEuroCents { get; set; }

        /// <summary>
        /// Number of 5 cents
        /// </summary>
        [Range(0, 999)]
        public int FiveEuroCents { get; set; }

        /// <summary>
        /// Number of 10 cents
        /// </summary>
        [Range(0, 999)]
        public int TenEuroCents { get; set; }

        /// <summary>
        /// Number of 20 cents
        /// </summary>
        [Range(0, 999)]
        public int TwentyEuroCents { get; set; }

        /// <summary>
        /// Number of 50 cents
        /// </summary>
        [Range(0, 999)]
        public int FiftyEuroCents { get; set; }

        /// <summary>
        /// Number of 1 euros
        /// </summary>
        [Range(0, 999)]
        public int OneEuro { get; set; }

        /// <summary>
        /// Number of 2 euros
        /// </summary>
        [Range(0, 999)]
        public int TwoEuros { get; set; }

        /// <summary>
        /// Number of 5 euros
        /// </summary>
        [Range(0, 999)]
        public int FiveEuros { get; set; }

        /// <summary>
        /// Number of 10 euros
        /// </summary>
        [Range(0, 999)]
        public int TenEuros { get; set; }

        /// <summary>
        /// Number of 20 euros
        /// </summary>
        [Range(0, 999)]
        public int TwentyEuros { get; set; }

        /// <summary>
        /// Number of 50 euros
        /// </summary>
        [Range(0, 999)]
        public int FiftyEuros { get; set; }

        /// <summary>
        /// Number of 100 euros
        /// </summary>
        [Range(0, 999)]
        public int OneHundredEuros { get; set; }

        /// <summary>
        /// Number of 200 euros
        /// </summary>
        [Range(0, 999)]
        public int TwoHundredEuros { get; set; }

        /// <summary>
        /// Number of 500 euros
        /// </summary>
        [Range(0, 999)]
        public int FiveHundredEuros { get; set; }

        /// <summary>
        /// Subtotal of all the coins counted
        /// </summary>
        public decimal CoinsSubTotal
        {
            // Coins only, up to and including the 2 euro piece. The 5 euro value is a note and is
            // counted in NotesSubTotal.
            get
            {
                // Decimal literals keep cent values exact; with doubles 0.10 and 0.20 would not
                // add up precisely. Example: 3 ten-cent coins and 2 two-euro coins give 0.30 + 4 =
                // 4.30.
                return 
                    (0.01m * OneEuroCent) +
                    (0.02m * TwoEuroCents) +
                    (0.05m * FiveEuroCents) +
                    (0.10m * TenEuroCents) + 
                    (0.20m * TwentyEuroCents) + 
                    (0.50m * FiftyEuroCents) + 
                    (1m * OneEuro) + 
                    (2m * TwoEuros);
            }
        }

        /// <summary>
        /// Subtotal of all the notes counted
        /// </summary>
        public decimal NotesSubTotal
        {
            // Each count is kept to 0..999 only when validation runs; the getter trusts whatever
            // count is set.
            get
            {
                // Notes only, from 5 euros upward. The largest possible value, 999 of every note,
                // is 885,114, which fits a decimal easily.
                return 
                    (5m * FiveEuros) +
                    (10m * TenEuros)+ 
                    (20m * TwentyEuros) + 
                    (50m * FiftyEuros) + 
                    (100m * OneHundredEuros) + 
                    (200m * TwoHundredEuros) + 
                    (500m * FiveHundredEuros);
            }
        }

        /// <summary>
        /// Subtotal of all the vouchers counted
        /// </summary>
        public decimal VouchersSubTotal { get; set; }

        /// <summary>
        /// Total value counted of all coins, notes and vouchers
        /// </summary>
        public decimal TotalValueCounted_t { get { return CoinsSubTotal + NotesSubTotal + VouchersSubTotal; } }

        /// <summary>
        /// Total value counted of all coins and notes
        /// </summary>
        public decimal TotalCashCounted_t { get { return CoinsSubTotal + NotesSubTotal; } }

        /// <summary>
        /// Vouchers in transaction for revenue book
        /// </summary>  
        [NotMapped]
        public List<SP_GETVOUCHERSUSEDINSHIFT_Result> Vouchers { get; set; }
    }
}
