/*
 * Holds one tariff row of a package and exposes its byte Unit column as TariffUnitEnum through
 * Unit_t, which reads and writes that same stored byte.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETPACKAGETARIFFS_Result : IW10Entity
    {
        [NotMapped]
        public TariffUnitEnum Unit_t
        {
            get
            {
                // A null Unit reads as Undefined; NotMapped keeps this typed view out of the
                // entity mapping, so only Unit is stored.
                if (Unit.HasValue) {
                    return EnumHelper.ByteToEnum<TariffUnitEnum>(Unit.Value);
                }

                return TariffUnitEnum.Undefined;
            }
            // The setter always writes through EnumToByte, so assigning Unit_t replaces whatever
            // Unit held before.
            set
            {
                this.Unit = EnumHelper.EnumToByte<TariffUnitEnum>(value);
            }
        }

        #region Auto generated

        [DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public int Register_id { get; set; }
		public string RegisterDescription { get; set; }
		public int Tariff_id { get; set; }
		public decimal? GrossValue { get; set; }
		public byte? Unit { get; set; }
		public DateTime? StartTime { get; set; }
		public bool AllowManualTariff { get; set; }
		public int TariffGroup_id { get; set; }
		public string RegisterType { get; set; }
		public int? DiscountType { get; set; }
		public int? QuestionRequired { get; set; }
		#endregion
	}
}
