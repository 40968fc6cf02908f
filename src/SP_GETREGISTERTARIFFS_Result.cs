/*
 * Holds one register tariff row and gives typed, writable views of its coded columns.
 * DiscountType, Unit and InstallmentInterval are stored as nullable bytes and converted through
 * EnumHelper in both directions. RegisterType is stored as the enum member's name and parsed
 * without throwing. NoTariff is derived from the parsed register type, so it follows whatever
 * RegisterType_t yields.
 */
using GaldaRex.Gpl;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Web;

namespace GaldaRex.Model
{
    public class SP_GETREGISTERTARIFFS_Result : IW10Entity
    {
        [NotMapped]
        public DiscountTypeEnum DiscountType_t
        {
            get
            {
                // A null DiscountType reads as Undefined; the setter always writes the converted
                // byte, so it overwrites the stored column.
                if (DiscountType.HasValue)
                {
                    return EnumHelper.ByteToEnum<DiscountTypeEnum>(DiscountType.Value);
                }

                return DiscountTypeEnum.Undefined;
            }
            set
            {
                this.DiscountType = EnumHelper.EnumToByte<DiscountTypeEnum>(value);
            }
        }

        [NotMapped]
        public TariffUnitEnum Unit_t
        {
            get
            {
                // Same read and write rule as DiscountType_t, applied to Unit.
                if (Unit.HasValue) {
                    return EnumHelper.ByteToEnum<TariffUnitEnum>(Unit.Value);
                }

                return TariffUnitEnum.Undefined;
            }
            set
            {
                this.Unit = EnumHelper.EnumToByte<TariffUnitEnum>(value);
            }
        }

        public InstallmentIntervalEnum InstallmentInterval_t
        {
            get
            {
                // Same pattern again: null reads as Undefined, and the setter writes the converted
                // byte to InstallmentInterval.
                if (!InstallmentInterval.HasValue) {
                    return InstallmentIntervalEnum.Undefined;
                }

                return EnumHelper.ByteToEnum<InstallmentIntervalEnum>(InstallmentInterval.Value);
            }
            set
            {
                this.InstallmentInterval = EnumHelper.EnumToByte<InstallmentIntervalEnum>(value);
            }
        }
        public REGISTER.RegisterTypeEnum RegisterType_t
        {
            get
            {
                // TryParse does not throw: null, empty text or an unknown name yield Undefined,
                // where SP_GETRECEIPTDETAILS_Result would throw. It also accepts numeric text, so
                // "2" parses to the value 2.
                if (REGISTER.RegisterTypeEnum.TryParse(RegisterType, out REGISTER.RegisterTypeEnum result)) {
                    return result;
                } else {
                    return REGISTER.RegisterTypeEnum.Undefined;
                }

            }
            set
            {
                // Stores the member name, which TryParse reads back to the same value; Undefined
                // is stored as its name, not as null.
                this.RegisterType = value.ToString();
            }
        }

        /// <summary>
        /// Recomputed on each read from RegisterType_t, so an unparsable RegisterType is judged as
        /// Undefined.
        /// </summary>
        public bool NoTariff => REGISTER.NoTariff(RegisterType_t);

        #region Auto generated

        [DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public Nullable<int> Register_id { get; set; }
		public string RegisterDescription { get; set; }
		public Nullable<int> Tariff_id { get; set; }
		public Nullable<decimal> GrossValue { get; set; }
		public Nullable<byte> Unit { get; set; }
		public Nullable<System.DateTime> StartTime { get; set; }
		public Nullable<bool> AllowManualTariff { get; set; }
		public Nullable<bool> CustomerRequired { get; set; }
		public Nullable<bool> ModifyAccessPeriodAllowed { get; set; }
		public Nullable<bool> StudentGroupRequired { get; set; }
		public Nullable<bool> AssignIdentificationType { get; set; }
		public Nullable<short> NumberOfCredits { get; set; }
		public Nullable<int> TariffGroup_id { get; set; }
		public string TariffGroupDescription { get; set; }
		public Nullable<int> TariffGroupDisplayOrderComputed { get; set; }
		public string RegisterType { get; set; }
		public Nullable<byte> DiscountType { get; set; }
		public Nullable<bool> QuestionRequired { get; set; }
		public Nullable<bool> ReturnIdentification { get; set; }
		public Nullable<bool> DirectDebitAllowed { get; set; }
		public Nullable<byte> NumberOfInstallments { get; set; }
		public Nullable<byte> InstallmentInterval { get; set; }
		public Nullable<bool> ExtendSubscription { get; set; }
		public Nullable<bool> DepositIncludedForDebit { get; set; }
		public Nullable<bool> IsBarcodeReceiptPrinter { get; set; }
		public Nullable<bool> IsCateringRegister { get; set; }
		public Nullable<bool> IsReader { get; set; }
		public Nullable<bool> IsWristbandPrinter { get; set; }
		#endregion
	}
}
