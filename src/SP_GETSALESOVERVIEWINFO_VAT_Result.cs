/*
 * Holds one VAT line of a sales overview and derives its display percentage and its net amount
 * from the gross and VAT values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    public class SP_GETSALESOVERVIEWINFO_VAT_Result : IW10Entity
    {
        [NotMapped]
        public string VatPercentage_t => $"{VatPercentage}%";
        [NotMapped]
        public decimal? NetValue_t
        {
            get
            {
                var GrossValue = this.GrossValue;
                var VatValue = this.VatValue;

                // If either amount is missing, the result is null rather than a partial figure;
                // gross 121 and VAT 21 give 100.
                if (!GrossValue.HasValue || !VatValue.HasValue)
                {
                    return null;
                }

                return GrossValue.GetValueOrDefault() - VatValue.GetValueOrDefault();
            }
        }

        #region Auto generated

        [DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public decimal? GrossValue { get; set; }
		public decimal? VatValue { get; set; }
		public decimal? VatPercentage { get; set; }
		public string VatDescription { get; set; }
		#endregion
	}
}
