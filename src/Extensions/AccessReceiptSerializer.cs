/*
 * Turns a receipt's person, point-of-sale header and sold-access data into an array of text lines
 * fitted to a given print width. AccessReceipt passes its XML and width to ReceiptBase, with
 * ReceiptSerializer_Access as the serializer type. GetLines first switches the current thread to
 * the person's culture. It then appends the header lines (accommodation block, access point,
 * separator) and after them the access lines (person, register, credits, validity dates). Each
 * section is skipped when its source object is null, so a serializer with nothing set gives an
 * empty array.
 */
using GaldaRex.Gpl;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    /// <summary>
    /// Receipt type for an access entry; its only behaviour is handing the XML and width to
    /// ReceiptBase.
    /// </summary>
    [DataContract]
    public class AccessReceipt : ReceiptBase<ReceiptSerializer_Access, String>
    {
        public AccessReceipt(String xml, Int32 width)
            : base(xml, width)
        {
        }
    }

    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Reviewed. Suppression is OK here.")]
    [Serializable]
    public class ReceiptSerializer_Access : IReceiptSerializer<String>
    {
        public ReceiptHeader Header { get; set; }
        public ReceiptHelper.Person PERSON { get; set; }
        public Access ACCESS { get; set; }

        /// <summary>
        /// Uses the person's own culture when PERSON has a culture name stored, and otherwise keeps
        /// the culture the calling thread already uses.
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                if (PERSON != null && !string.IsNullOrEmpty(PERSON.CultureInfo))
                {
                    return PERSON.CultureInfo_t;
                }
                else
                {
                    return Thread.CurrentThread.CurrentCulture;
                }
            }
        }

        public class ReceiptHeader
        {
            public ReceiptHelper.Pos POS { get; set; }
            public DateTime AccessDateTime { get; set; }
            /// <summary>
            /// Returns an empty array when POS is null. With POS present, the accommodation block
            /// is added only if ACCO is set, while the access-point line and the separator are
            /// always added.
            /// </summary>
            public String[] GetHeaderLines(int width)
            {
                var result = new List<String>();

                if (POS != null)
                {
                    if (POS.ACCO != null)
                    {
                        // The accommodation is copied into ReceiptHelper's own types. A missing
                        // address becomes an empty Address rather than null, no application user
                        // is passed, and the access time is given as the date.
                        result.AddRange(ReceiptHelper.GetHeaderLines(
                            width,
                            acco: new ReceiptHelper.Accommodation
                            {
                                ADDRESS = POS.ACCO.ADDRESS != null ? new ReceiptHelper.Address()
                                {
                                    Street = POS.ACCO.ADDRESS.Street,
                                    HouseNumber = POS.ACCO.ADDRESS.HouseNumber,
                                    HouseLetter = POS.ACCO.ADDRESS.HouseLetter,
                                    HouseNumberAddition = POS.ACCO.ADDRESS.HouseNumberAddition,
                                    HouseNumberDesignation = POS.ACCO.ADDRESS.HouseNumberDesignation,
                                    ZipCode = POS.ACCO.ADDRESS.ZipCode,
                                    City = POS.ACCO.ADDRESS.City
                                } : new ReceiptHelper.Address(),
                                Description = POS.ACCO.Description,
                                PhoneNumber = POS.ACCO.PhoneNumber
                            },
                            applicationUser: null, date: AccessDateTime));
                    }
                    result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("PosAccessPoint"), POS.Description));
                    result.Add(ReceiptHelper.GetSeparator(width));
                }

                return result.ToArray();
            }
        }

        public class Access
        {
            public String RegisterDescription { get; set; }
            public Int32 SoldCredits { get; set; }
            public Int32 UsedCredits { get; set; }
            /// <summary>
            /// Clamped to 0 when nothing was sold: Sold 10 and Used 3 gives 7, but Sold 0 and Used
            /// 2 gives 0 instead of -2.
            /// </summary>
            public Int32 AvailableCredits { get { return (SoldCredits <= 0) ? 0 : SoldCredits - UsedCredits; } }
            public DateTime AccessStartDate { get; set; }
            public DateTime AccessEndDate { get; set; }
        }

        public String[] GetAccessLines(int width)
        {
            // 40 chars = 2 character descriptor + ": " + 16 characters + ' ' + 20 characters or
            // 20 chars = 2 character descriptor + ": " + 9 characters
            var resultFiveParams = width == 40 ? 16 : 9;
            // Credit lines use this fixed value for every width, unlike resultFiveParams, which is
            // 16 only for width 40 and 9 for any other width.
            var result4Params = 19;

            var result = new List<String>();
            if (PERSON != null)
            {
                result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("Student"), PERSON.FullNameDeleted, resultFiveParams));
            }

            if (ACCESS != null)
            {
                if (!string.IsNullOrEmpty(ACCESS.RegisterDescription))
                {
                    result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptRegister"), ACCESS.RegisterDescription, resultFiveParams));
                }
                // Credit lines appear only when credits were sold. Inside this branch SoldCredits
                // is positive, so the available figure printed here equals AvailableCredits.
                if (ACCESS.SoldCredits > 0)
                {
                    result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptSoldCredits"), ACCESS.SoldCredits.ToString(), result4Params));
                    result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptUsedCredits"), ACCESS.UsedCredits.ToString(), result4Params));
                    result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptAvailableCredits"), (ACCESS.SoldCredits - ACCESS.UsedCredits).ToString(), result4Params));
                }

                // A date equal to DateTime.MinValue counts as unset and is not printed; the end
                // date below follows the same rule.
                if (ACCESS.AccessStartDate > DateTime.MinValue)
                {
                    result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptAccessStartDate"), ACCESS.AccessStartDate.GetDateString(), resultFiveParams));
                }
                if (ACCESS.AccessEndDate > DateTime.MinValue)
                {
                    // The stored end date is exclusive; printing the day before shows the last
                    // valid day. An unlimited right (DEFAULT_DATE) is printed unchanged.
                    result.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptAccessEndDate"), (ACCESS.AccessEndDate == GaldaRexEntities.DEFAULT_DATE ? ACCESS.AccessEndDate : ACCESS.AccessEndDate.AddDays(-1)).GetDateString(), resultFiveParams));
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Changes the calling thread's culture and UI culture to Culture before formatting and
        /// leaves them changed after returning, so later formatting on this thread uses the same
        /// culture.
        /// </summary>
        public String[] GetLines(int width, bool isDuplicate = false)
        {
            // Set culture to PersonCulture (if available)
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = Culture;

            var result = new List<String>();

            if (Header != null)
            {
                result.AddRange(Header.GetHeaderLines(width));
            }
            result.AddRange(GetAccessLines(width));
            return result.ToArray();
        }
    }
}
