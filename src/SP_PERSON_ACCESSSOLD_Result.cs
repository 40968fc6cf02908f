/*
 * Holds one row of sold access for a person, with identification fields, credit counts, access
 * dates, status bytes and tariff. The unmapped properties turn these into display and edit values:
 * localized active or inactive text, enum views of the status bytes, an inclusive last valid date,
 * the access type and the remaining credit count.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    public class SP_PERSON_ACCESSSOLD_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int? Person_Identification_id { get; set; }
        public DateTime? StatusModified { get; set; }
        public decimal? DebitValue { get; set; }
        public byte? Status { get; set; }
        public bool? Person_Identification_Enabled { get; set; }
        public byte? EmployeeFunctionality { get; set; }
        public int? Type { get; set; }
        public string InternalNumber { get; set; }
        public string ExternalNumber { get; set; }
        public int AccessSold_id { get; set; }
        public int UsedCredits { get; set; }
        public int SoldCredits { get; set; }
        public DateTime AccessStartDate { get; set; }
        public DateTime AccessEndDate { get; set; }
        public bool AccessRegister_Enabled { get; set; }
        public bool ExtendSubscription { get; set; }
        public byte? AccessSoldStatus { get; set; }
        public decimal CalculatedTariff { get; set; }
        public DateTime TimeStamp { get; set; }
        public string RegisterDescription { get; set; }
        public int Installments { get; set; }

        public string Status_t
        {
            get
            {
                // Both a null and a false enabled flag read as inactive; only an explicit true
                // reads as active.
                if (!Person_Identification_Enabled.HasValue || !Person_Identification_Enabled.Value)
                    return GaldaRexResource.Resource("Inactive");
                return GaldaRexResource.Resource("Active");
            }
        }

        public PersonIdentificationStatusEnum StatusEnum_t
        {
            get
            {
                // A null status becomes Undefined before any byte conversion is tried.
                if (Status == null) return PersonIdentificationStatusEnum.Undefined;
                return EnumHelper.ByteToEnum<PersonIdentificationStatusEnum>(Status.Value);
            }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? LastValidDate_t
        {
            // AccessEndDate is exclusive, so the last valid day is the day before it. An end on
            // day 11 shows day 10. The setter adds the day back; null stores DEFAULT_DATE, as
            // ACCESSSOLD.LastValidDate_t.
            get { return AccessEndDate == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : AccessEndDate.AddDays(-1); }
            set { AccessEndDate = (value != null) ? value.Value.AddDays(1) : GaldaRexEntities.DEFAULT_DATE; }
        }

        [NotMapped]
        public AccessTypeEnum AccessType_t
        {
            // Zero sold credits marks a subscription. Any other count, including a negative one,
            // marks credit-based access.
            get { return SoldCredits == 0 ? AccessTypeEnum.Subscription : AccessTypeEnum.Credits; }
        }

        [NotMapped]
        public AccessSoldStatusEnum AccessSoldStatus_t
        {
            // The byte is cast straight to the enum, and only a null byte maps to Undefined. The
            // setter always stores a byte, so setting Undefined stores its numeric value rather
            // than null.
            get { return AccessSoldStatus.HasValue ? (AccessSoldStatusEnum)AccessSoldStatus.Value : AccessSoldStatusEnum.Undefined; }
            set { AccessSoldStatus = (byte)value; }
        }

        [NotMapped]
        public int RemainingCredits
        {
            // Remaining credits are derived, not stored. With 10 sold and 3 used this reads 7, and
            // setting it to 4 writes UsedCredits as 6. The setter never changes SoldCredits.
            get { return SoldCredits - UsedCredits; }
            set { UsedCredits = SoldCredits - value; }
        }
    }
}
