/*
 * Returns a shift's id together with the new shift money amount.
 */
using System;

namespace GaldaRex.Model.Extensions
{
    public class SaveStartingMoneyResult
    {
        public decimal NewShiftMoney { get; set; }
        public Int32 Shift_id { get; set; }
    }
}
