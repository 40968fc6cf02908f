/*
 * Builds fixed-width text lines for printed receipts. GetHeaderLines assembles the header from top
 * to bottom: a separator, an optional duplicate banner, the accommodation name and address, then
 * one labelled row for each value supplied. FitToWidth lays out each row, so labels share one
 * column and a value too long for its line moves to a right-aligned second line. Address text
 * comes from AddressHelper. Separators and blank lines are plain strings padded to the width. The
 * nested classes hold the data the header reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    public static class ReceiptHelper
    {
        /// <summary>
        /// Returns one line when label and value fit within width; otherwise it returns two: the
        /// label with its colon but no trailing space, then the value right-aligned. Example at
        /// width 40 with defaults: four spaces, plus 'Date' padded to 16, plus ': ' makes 22
        /// characters, so a value of up to 18 characters fits on one line and a 19-character value
        /// moves to a second line. Padding never truncates, so an overlong label or value leaves
        /// lines wider than width. title must not be null, since PadRight is called on it.
        /// </summary>
        public static string[] FitToWidth(int width, string title, string name, int? leftColumnWidth = null, string leftSpacing = null)
        {
            // Width 0 yields an empty array.
            if (width == 0)
            {
                return new string[] { };
            }

            // The label column defaults to 12 and widens to 16 only at exactly 40 columns; any
            // other width, such as 48, keeps 12.
            if (leftColumnWidth == null)
            {
                leftColumnWidth = 12;

                if (width == 40)
                {
                    leftColumnWidth = 16;
                }
            }

            // Only 40-column output gets a four-space indent by default; at any other width a null
            // leftSpacing formats as nothing.
            if (width == 40 && leftSpacing == null)
            {
                leftSpacing = "    ";
            }

            // An empty title gets two spaces instead of ': ', so continuation rows put their
            // values in the same column as labelled rows.
            string emptySplitter = string.IsNullOrEmpty(title) ? "  " : ": ";

            string firstLine = string.Format("{0}{1}{2}{3}", leftSpacing, title.PadRight(leftColumnWidth.Value, ' '), emptySplitter, name);

            // Count() here counts characters, the same as Length.
            if (firstLine.Count() > width)
            {
                return new string[]
                {
                    string.Format("{0}{1}{2}", leftSpacing, title.PadRight(leftColumnWidth.Value, ' '), emptySplitter.Replace(" ", "")).PadRight(width, ' '),
                    name.PadLeft(width, ' '),
                };
            }

            return new string[]
            {
                firstLine.PadRight(width, ' '),
            };
        }

        public static string[] GetHeaderLines(
            int width,
            Accommodation acco,
            ApplicationUser applicationUser,
            DateTime? date,
            int? shift_id = null,
            string receiptNumber = null,
            string[] returnedReceiptNumbers = null,
            string sepaReference = null,
            string posDescription = null,
            bool isDuplicate = false,
            int? sequenceNumber = null)
        {
            // Width 0 gives an empty header, matching FitToWidth.
            if (width == 0)
            {
                return new string[] { };
            }

            // Every non-empty header starts with a full-width underscore line.
            List<string> lines = new List<string>
            {
                GetSeparator(width)
            };

            if (isDuplicate)
            {
                lines.AddRange(new string[] { GaldaRexResource.Resource("ReceiptHeader_IsDuplicate").Center(width), GetSeparator(width) });
            }


            // Receipts under 40 columns force a 6-character label column; otherwise null lets
            // FitToWidth choose 12 or 16.
            int? leftColumnWith = null;

            if (width < 40)
            {
                leftColumnWith = 6;
            }

            if (acco != null)
            {
                lines.Add(acco.Description.Center(width));

                if (acco.ADDRESS != null)
                {
                    // Address.HouseNumber is a plain int, so a house number of 0 is left out of
                    // the street line.
                    lines.Add(AddressHelper.GetFullAddressLine1
                        (acco.ADDRESS.Street, acco.ADDRESS.HouseNumber, acco.ADDRESS.HouseNumberAddition).Center(width));

                    // No country is passed, so GetFullAddressLine2 skips the four-plus-two Dutch
                    // zip split; it only trims the zip code and upper-cases the city.
                    lines.Add(AddressHelper.GetFullAddressLine2(acco.ADDRESS.ZipCode, acco.ADDRESS.City, null).Center(width));
                }

                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("PhoneNr"), acco.PhoneNumber, leftColumnWith));
            }

            if (applicationUser != null)
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("Employee"), PersonHelper.GetFullName(applicationUser.FirstName, applicationUser.Prefixes, applicationUser.Surname, applicationUser.ItemDeleted), leftColumnWith));
            }

            if (date != null)
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("Date"), DateTimeHelper.GetFullDateTimeString(date), leftColumnWith));
            }

            if (!string.IsNullOrEmpty(receiptNumber))
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("ReceiptNumber"), receiptNumber, leftColumnWith));
            }

            if (returnedReceiptNumbers != null && returnedReceiptNumbers.Length != 0)
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("ReturnedReceiptNumber"), returnedReceiptNumbers[0], leftColumnWith));

                // Only the first returned receipt number carries the label; the others use an
                // empty title, so they line up under it in the value column.
                for (int i = 1; i < returnedReceiptNumbers.Length; i++)
                {
                    lines.AddRange(FitToWidth(width, string.Empty, returnedReceiptNumbers[i], leftColumnWith));
                }
            }

            if (!string.IsNullOrEmpty(sepaReference))
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("SepaReference"), sepaReference, leftColumnWith));
            }

            if (shift_id != null)
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("ShiftNumber"), shift_id.ToString(), leftColumnWith));
            }

            if (!string.IsNullOrEmpty(posDescription))
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("FrontdeskDescription"), posDescription.ToString(), leftColumnWith));
            }

            if (sequenceNumber != null)
            {
                lines.AddRange(FitToWidth(width, GaldaRexResource.Resource("SequenceNumber"), sequenceNumber.ToString(), leftColumnWith));
            }

            return lines.ToArray();
        }

        /// <summary>
        /// GetHeaderLines does not read this class; FullNameDeleted delegates to PersonHelper and
        /// the enum properties to EnumHelper.
        /// </summary>
        public class Person
        {
            public Address ADDRESS { get; set; }
            public int Person_id { get; set; }
            public string FirstName { get; set; }
            public string Prefixes { get; set; }
            public string Surname { get; set; }
            public int Gender { get; set; }
            public int InvoiceDeliveryType { get; set; }
            public int Customer_id { get; set; }
            public string CultureInfo { get; set; }
            public bool ItemDeleted { get; set; }

            public string FullNameDeleted
            {
                get
                {
                    return PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, ItemDeleted);
                }
            }
            /// <summary>
            /// Builds a new CultureInfo on every read; an empty name gives null, and a name .NET
            /// does not recognise throws CultureNotFoundException.
            /// </summary>
            public CultureInfo CultureInfo_t { get { return string.IsNullOrEmpty(CultureInfo) ? null : new CultureInfo(CultureInfo); } }
            public GenderEnum Gender_t { get { return EnumHelper.ByteToEnum<GenderEnum>(this.Gender); } }
            public InvoiceDeliveryTypeEnum InvoiceDeliveryType_t { get { return EnumHelper.ByteToEnum<InvoiceDeliveryTypeEnum>(this.InvoiceDeliveryType); } }
        }

        public class Address
        {
            public string Street { get; set; }
            public int HouseNumber { get; set; }
            public string HouseLetter { get; set; }
            public string HouseNumberAddition { get; set; }
            public string HouseNumberDesignation { get; set; }
            public string ZipCode { get; set; }
            public string City { get; set; }
        }

        public class Accommodation
        {
            public string Description { get; set; }
            public string PhoneNumber { get; set; }
            public Address ADDRESS { get; set; }
            public string Iban { get; set; }
            public string VatNumber { get; set; }
            public string ChamberOfCommerceNumber { get; set; }
        }

        public class Pos
        {
            public string Description { get; set; }
            public Accommodation ACCO { get; set; }
        }

        public class ApplicationUser
        {
            public string FirstName { get; set; }
            public string Prefixes { get; set; }
            public string Surname { get; set; }
            public string CultureInfo { get; set; }
            public bool ItemDeleted { get; set; }

            /// <summary>
            /// Same rule as Person.CultureInfo_t: empty gives null, and a new object is built on
            /// each read.
            /// </summary>
            public CultureInfo CultureInfo_t { get { return string.IsNullOrEmpty(CultureInfo) ? null : new CultureInfo(CultureInfo); } }
        }

        public static string GetEmptyLine(int width)
        {
            return GetSeparator(width, ' ');
        }

        /// <summary>
        /// Repeats separator width times; GetEmptyLine uses a space. Width 0 gives an empty string,
        /// and a negative width makes PadRight throw ArgumentOutOfRangeException.
        /// </summary>
        public static string GetSeparator(int width, char separator = '_')
        {
            return string.Empty.PadRight(width, separator);
        }
    }
}
