/*
 * Holds one register line of a sales overview and derives its price from quantity and tariff.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Model;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETSALESOVERVIEWINFO_REGISTERS_Result : IW10Entity
    {
       /// <summary>
        /// Calculated total (= derived) for the property
        /// </summary>
        public Decimal? RegisterPrice
        {
            // This uses lifted nullable arithmetic, with the int converted to decimal. Quantity 3
            // and tariff 12.50 give 37.50, and a null in either gives a null price.
            get { return RegisterQuantity * RegisterTariff; }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int RegisterVisits { get; set; }
        public int? RegisterQuantity { get; set; }
        public Decimal? RegisterTariff { get; set; }
        public int Register_id { get; set; }
        public string RegisterDescription { get; set; }
        public string RegisterGroupName { get; set; }
        public int? Tariff_id { get; set; }
    }
}
