/*
 * Data class implementing IW10Entity for one line with a description, quantity, tariff, total and
 * timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETDEBITSDETAILSFORPERSON_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Register_id { get; set; }
        public string Description { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Tariff and Total can be null, and the class never computes Total from Quantity and
        /// Tariff.
        /// </summary>
        public Nullable<decimal> Tariff { get; set; }
        public Nullable<decimal> Total { get; set; }
        public System.DateTime TimeStamp { get; set; }
    }
}
