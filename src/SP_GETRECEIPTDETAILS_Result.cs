/*
 * Represents one receipt line and derives typed and display values from its raw columns. The
 * string columns RegisterType and DiscountType are parsed into enums, and the AccessSold and
 * StudentGroups text is deserialized on demand. The tariff properties combine CalculatedTariff,
 * PackageTariff and the access items to decide what is displayed and what remains. RegisterType_t
 * drives most of these choices, so its parsing rules affect ReturnRegisterTypeAllowed_t,
 * RemainingTariff_t and DisplayedTariff alike. A few settable properties outside the data columns,
 * such as IsSelected, hold state set by callers.
 */
using GaldaRex.Gpl;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    public class SP_GETRECEIPTDETAILS_Result : IW10Entity
    {
        public bool IsSelected { get; set; }
        public string Tariff_t
        {
            get
            {
                // A null Tariff gives empty text for Absolute but "0.00%" for Percentage; a Tariff
                // of 12.5 with a percentage unit shows "12.50%". Undefined and any other unit show
                // nothing.
                switch (TariffUnit_t)
                {
                    case TariffUnitEnum.Absolute:
                        return Tariff.ToString();
                    case TariffUnitEnum.Percentage:
                        return string.Format("{0:0.00}%", Tariff ?? 0);
                    default:
                        return string.Empty;
                }
            }
        }

        public TariffUnitEnum TariffUnit_t
        {
            get
            {
                // A null TariffUnit reads as Undefined, which makes Tariff_t return empty text.
                if (!TariffUnit.HasValue)
                    return TariffUnitEnum.Undefined;

                return EnumHelper.ByteToEnum<TariffUnitEnum>(TariffUnit.Value);
            }
        }
        
        public REGISTER.RegisterTypeEnum RegisterType_t
        {
            get
            {
                // Only null maps to Undefined; empty text or a name that is not a member makes
                // Enum.Parse throw, unlike the TryParse used in SP_GETREGISTERTARIFFS_Result.
                if (RegisterType == null)
                    return REGISTER.RegisterTypeEnum.Undefined;

                return (REGISTER.RegisterTypeEnum) Enum.Parse(typeof (REGISTER.RegisterTypeEnum), RegisterType);
            }
        }

        public DiscountTypeEnum DiscountType_t
        { 
            get
            {
                // Same rule as RegisterType_t: null gives Undefined, and any other text must be a
                // DiscountTypeEnum member name or Enum.Parse throws.
                if (DiscountType == null)
                    return DiscountTypeEnum.Undefined;

                return (DiscountTypeEnum)Enum.Parse(typeof(DiscountTypeEnum), DiscountType);
            }
        }

        /// <summary>
        /// Builds a new array on every access; ReturnRegisterTypeAllowed_t checks the parsed
        /// register type against these four types, so it also throws when RegisterType is
        /// unparsable.
        /// </summary>
        public static REGISTER.RegisterTypeEnum[] ReturnReceiptItemAllowedTypes => new[] { REGISTER.RegisterTypeEnum.Access, REGISTER.RegisterTypeEnum.Article, REGISTER.RegisterTypeEnum.Discount, REGISTER.RegisterTypeEnum.Package };
        public bool ReturnRegisterTypeAllowed_t => ReturnReceiptItemAllowedTypes.Contains(RegisterType_t);

        /// <summary>
        /// A null PersonDeleted counts as not deleted.
        /// </summary>
        public string FullName_t => PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, PersonDeleted ?? false);
        
        public string Description_t
        {
            get {
                // With no Description, the line is labelled with the SepaReference resource, the
                // reference, then the Installment resource and Period, as in "<SepaReference> ABC,
                // <Installment> 3"; a null SepaReference or Period leaves its slot empty.
                if (String.IsNullOrEmpty(Description)) {
                    return String.Format(
                        "{0} {1}, {2} {3}",
                        GaldaRexResource.Resource("SepaReference"), SepaReference,
                        GaldaRexResource.Resource("Installment"), Period);

                } else {
                    return Description;
                }
            }
        }

        

        public AccessSoldSerializer.AccessSold[] AccessSoldItems
        {
            get
            {
                // Empty or null AccessSold gives an empty array; otherwise the text is
                // deserialized again on each read, so the properties below that read it more than
                // once parse it each time.
                if (string.IsNullOrEmpty(AccessSold))
                {
                    return new AccessSoldSerializer.AccessSold[0];
                }

                return SerializationHelper.Deserialize<AccessSoldSerializer>(AccessSold).Items.ToArray();
            }
        }

        public string[] AccessSoldDates
        {
            get
            {
                try
                {
                    // Any exception while deserializing or projecting is caught and returned as a
                    // one-element array holding the exception text, so callers get a string
                    // instead of a thrown error.
                    return AccessSoldItems.Select(i => (i.AccessDateRange)).ToArray();
                } catch (Exception ex)
                {
                    return new string[] { ex.ToString() };
                }
            }
        }

        public string[] CreditsPerAccessSold
        {
            get
            {
                try
                {
                    // Same catch rule as AccessSoldDates, projecting each item's Credits instead.
                    return AccessSoldItems.Select(i => (i.Credits)).ToArray();
                } catch (Exception ex)
                {
                    return new string[] { ex.ToString() };
                }
            }
        }

        public int TotalUsedCredits
        {
            get
            {
                // Not wrapped in a try, so a deserialization failure propagates from here; no
                // access items sum to 0.
                return AccessSoldItems.Sum(i => i.UsedCredits);
            }
        }

        public decimal RemainingTariff_t
        {
            get
            {
                // Package items show whole package tarif
                if (RegisterType_t == REGISTER.RegisterTypeEnum.Package)
                {
                    // Checked before CalculatedTariff, so package lines use PackageTariff even
                    // when CalculatedTariff is null; PackageTariff must then hold a value.
                    return PackageTariff.Value;
                }

                // No calculated tariff available
                if (!CalculatedTariff.HasValue)
                {
                    return 0;
                }

                // Return tariff as no customer is selected 
                // (no access check is executed)
                if (IsNoCustomerNoIdentification == true)
                {
                    // This runs before the access items are read, so such lines never deserialize
                    // AccessSold.
                    return CalculatedTariff.Value;
                }

                // Access items have multiple discount lines
                if (AccessSoldItems.Any())
                {
                    // Each access item contributes its RemainingAccessFactor share of the tariff;
                    // factors 0.5 and 1 with a CalculatedTariff of 10 give 5 + 10 = 15.
                    return AccessSoldItems.Sum(i => (i.RemainingAccessFactor * CalculatedTariff.Value));
                }

                return CalculatedTariff.Value;
            }
        }

        /// <summary>
        /// Get the remaining discount, for the current order line, for a certain discounted line
        /// </summary>
        /// <param name="discountedLine">The line that's being discounted</param>
        /// <returns></returns>
        public decimal GetRemainingDiscount(SP_GETRECEIPTDETAILS_Result discountedLine)
        {
            // No calculated tariff available, as in RemainingTariff_t
            if (!CalculatedTariff.HasValue)
            {
                return 0;
            }

            // Access items have multiple discount lines
            if (discountedLine.AccessSoldItems.Any())
            {
                // The factors come from the discounted line but the tariff comes from this line: a
                // CalculatedTariff of 4 against a discounted line with factors 0.5 and 0.25 gives
                // 2 + 1 = 3. Unlike RemainingTariff_t, there is no package or no-customer
                // shortcut.
                return discountedLine.AccessSoldItems.Sum(i => (i.RemainingAccessFactor * CalculatedTariff.Value));
            }

            // A discounted line without access items leaves the whole tariff of this line.
            return CalculatedTariff.Value;
        }


        

        public StudentGroupModel[] StudentGroups_t {
            get {
                // Empty or null StudentGroups gives an empty array; otherwise the text is
                // deserialized into StudentGroupModel items on every read.
                if (String.IsNullOrEmpty(this.StudentGroups)) {
                    return new StudentGroupModel[] { };
                }

                return SerializationHelper.Deserialize<StudentGroupModel[]>(this.StudentGroups);
            }
        }



        public decimal? DisplayedTariff
        {
            get
            {
                // Tariff is displayed on package line
                if (RegisterType_t == REGISTER.RegisterTypeEnum.Package)
                {
                    // Package lines show PackageTariff, which must hold a value; this check
                    // precedes IsPackageItem, so a package line that also has PackageLine_id still
                    // shows its tariff.
                    return PackageTariff.Value;
                }

                // Tariff is not displayed on package item
                if (IsPackageItem)
                {
                    return null;
                }


                // We're left with normal items
                return CalculatedTariff;
            }
        }

        /// <summary>
        /// A line counts as a package item whenever PackageLine_id is set, whatever its value.
        /// </summary>
        public bool IsPackageItem => PackageLine_id.HasValue;

        public bool ReturnSubscriptionSelected { get; set; }
        // Restitution on returned identification
        public decimal? Restitution { get; set; }

        #region Auto generated

        [DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public int? Invoice_id { get; set; }
		public string ReceiptNumber { get; set; }
		public string InvoiceNumber { get; set; }
		public DateTime? TimeStamp { get; set; }
		public int? Register_id { get; set; }
		public string RegisterType { get; set; }
		public string Description { get; set; }
		public string SepaReference { get; set; }
		public DateTime? CollectionDate { get; set; }
		public int? Quantity { get; set; }
		public int? TariffUnit { get; set; }
		public decimal? Tariff { get; set; }
		public decimal? CalculatedTariff { get; set; }
		public decimal? PackageTariff { get; set; }
		public int? Tariff_id { get; set; }
		public decimal? VatTariff { get; set; }
		public decimal? VatPercentage { get; set; }
		public string Remark { get; set; }
		public int? ConceptOrderLine_id { get; set; }
		public string DiscountType { get; set; }
		public int? DiscountedLine_id { get; set; }
		public decimal? DiscountedLineTariff { get; set; }
		public string DiscountedRegisterType { get; set; }
		public int? PackageLine_id { get; set; }
		public bool? ReturnsLine { get; set; }
		public int? QuantityNotReturned { get; set; }
		public int? OrderLine_id { get; set; }
		public int? Person_id { get; set; }
		public string FirstName { get; set; }
		public string Surname { get; set; }
		public string Prefixes { get; set; }
		public bool? PersonDeleted { get; set; }
		public int? FromStudentGroup_id { get; set; }
		public int? ToStudentGroup_id { get; set; }
		public int? Person_Identification_id { get; set; }
		public string AccessSold { get; set; }
		public bool? IsPaidInstallment { get; set; }
		public int? Period { get; set; }
		public bool? IsCanceledInstallment { get; set; }
		public bool? IsNoCustomerNoIdentification { get; set; }
		public byte? CateringPrinter { get; set; }
		public string StudentGroups { get; set; }
		#endregion

        /// <summary>
        /// Element type that StudentGroups_t deserializes the StudentGroups text into.
        /// </summary>
        public class StudentGroupModel
        {
            public int StudentGroup_id { get; set; }
            public string Description { get; set; }
        }
	}
}
