/*
 * Holds one voucher type row together with a Quantity entered for it, which is validated but not
 * mapped to a column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web;

namespace GaldaRex.Model
{
    public class SP_GETVOUCHERSUSEDINSHIFT_Result : IW10Entity
    {
        /// <summary>
        /// Quantity is a non-nullable int, so Required can never fail on it; Range is what rejects
        /// values below 0 or above 999.
        /// </summary>
        [NotMapped]
        [Range(0, 999)]
        [Required]
        public int Quantity { get; set; }

        #region Auto generated
        
        [DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public int VoucherType_id { get; set; }
		public string Description { get; set; }
		public decimal Tariff { get; set; }
		public bool ItemEnabled { get; set; }
		public bool ItemDeleted { get; set; }
		public int DisplayOrder { get; set; }
		public int DisplayOrderComputed { get; set; }
		public DateTime RecordCreated { get; set; }
		public DateTime RecordModified { get; set; }
		public Nullable<int> UserSession_id { get; set; }
		#endregion
	}
}
