/*
 * Holds a list of identification records, each a flat row of raw fields plus read-only properties
 * that turn those fields into display text. The display properties compute their text from sibling
 * fields on every read and store nothing. That text is a localized status, formatted access dates,
 * an inclusive last valid day, a full name, a preferred card number, and enum names with their
 * localized texts. Changing a raw field changes its display property on the next read.
 */
using System;
using System.Collections.Generic;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    public class IdentificationSerializer
    {
        public class Identification
        {
            public int Person_Identification_id { get; set; }

            public bool ItemEnabled { get; set; }
            public string Status_t
            {
                get
                {
                    // The flag picks one of two resource keys: true looks up "Active" and false
                    // looks up "Inactive".
                    return (ItemEnabled ? GaldaRexResource.Resource("Active") : GaldaRexResource.Resource("Inactive"));
                }
            }

            public DateTime? AccessStartDate { get; set; }
            public string AccessStartDate_t
            {
                get
                {
                    return DateTimeHelper.GetDateString(AccessStartDate);
                }
            }

            public DateTime? AccessEndDate { get; set; }
            public string AccessEndDate_t
            {
                get
                {
                    return DateTimeHelper.GetDateString(AccessEndDate);
                }
            }

            /// <summary>
            /// The end date is exclusive, so the last valid day is one day earlier; e.g. an end
            /// date of the 10th shows the 9th. No end date gives an empty string; the sentinel
            /// dates (DEFAULT_DATE, MinValue) are shown unchanged.
            /// </summary>
            public string LastValidDate_t
            {
                get
                {
                    if (AccessEndDate.HasValue)
                    {
                        DateTime end = AccessEndDate.Value;
                        // The value passed to GetDateString is the end date minus one day, or the
                        // sentinel itself when the end equals DEFAULT_DATE or DateTime.MinValue.
                        return DateTimeHelper.GetDateString(end == GaldaRexEntities.DEFAULT_DATE || end == DateTime.MinValue ? end : end.AddDays(-1));
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }


            public int Register_id { get; set; }
            public string RegisterDescription { get; set; }
            public decimal Tariff { get; set; }

            public string FirstName { get; set; }
            public string Prefixes { get; set; }
            public string Surname { get; set; }
            public bool ItemDeleted { get; set; }
            public string FullName_t
            {
                get
                {
                    // The three name parts and the deleted flag all go to PersonHelper, which
                    // builds the whole string.
                    return Model.PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, ItemDeleted);
                }
            }

            public string InternalNumber { get; set; }
            public string ExternalNumber { get; set; }

            public string Number_t
            {
                get
                {
                    // The external number wins only when it is non-empty. For example,
                    // ExternalNumber "" or null with InternalNumber "123" gives "123".
                    return !String.IsNullOrEmpty(ExternalNumber) ? ExternalNumber : InternalNumber;
                }
            }

            public int IdentificationType { get; set; }
            public string IdentificationType_t
            {
                get
                {
                    // The stored int is cast straight to IdentificationTypeEnum, so a value with
                    // no named member prints as its digits.
                    return ((IdentificationTypeEnum)this.IdentificationType).ToString();
                }

            }
            public string IdentificationTypeText
            {
                // This is the localized counterpart of IdentificationType_t, looked up by the enum
                // value.
                get { return GaldaRexResource.Resource((IdentificationTypeEnum)this.IdentificationType); }
            }


            public int AssignIdentificationType { get; set; }
            public string AssignIdentificationType_t
            {
                get
                {
                    // The int is narrowed to byte before the enum cast, so only values 0 to 255
                    // map onto the enum unchanged.
                    return ((AssignIdentificationTypeEnum)(byte)this.AssignIdentificationType).ToString();
                }

            }
            public string AssignIdentificationTypeText
            {
                // This is the localized text for the same byte-narrowed enum value used by
                // AssignIdentificationType_t.
                get { return GaldaRexResource.Resource((AssignIdentificationTypeEnum)(byte)this.AssignIdentificationType); }
            }
        }

        public List<Identification> Identifications { get; set; }
    }
}
