/*
 * Carries one money-difference row per shift with its description, login name and start time, and
 * DateStart_t formats DateTimeStart as a short date in the current culture.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE_Result : IW10Entity
    {
        public string DateStart_t
        {
            get { return DateTimeStart.ToShortDateString(); }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Shift_id { get; set; }

        public string Description { get; set; }

        public string LoginName { get; set; }

        public DateTime DateTimeStart { get; set; }

        public decimal? MoneyDifference { get; set; }
    }
}
