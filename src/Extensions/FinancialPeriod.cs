/*
 * Represents one monthly accounting period by Year and month Number, with optional balances, hour
 * counts and a close status, serializable as a data contract. Derived members compute the period's
 * date range and whether it is the current month. They also give a closing balance when both
 * amounts are known, plus short, long and separator-joined export text forms.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Model.Resources;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class FinancialPeriod
    {
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// The Range attributes only take effect under data-annotation validation; neither
        /// constructor nor setter stops an out-of-range value.
        /// </summary>
        [DataMember]
        [Range(1900, 9000)]
        public int Year { get; set; }
        [DataMember]
        [Range(1, 12)]
        public int Number { get; set; }
        [DataMember]
        public decimal? StartingBalance { get; set; }
        [DataMember]
        public decimal? FinalCashValue { get; set; }
        [DataMember]
        public int? StaffHours { get; set; }
        [DataMember]
        public int? CompanyHours { get; set; }
        [DataMember]
        public FinancialPeriodStatusEnum Status { get; set; }
        [DataMember]
        public DateTime? ClosedTimeStamp { get; set; }
        [DataMember]
        public bool MustClosePeriod { get; set; }

        public bool IsCurrentPeriod
        {
            // Compares with local DateTime.Now, so the result depends on the machine's clock and
            // time zone.
            get { return this.Year == DateTime.Now.Year && this.Number == DateTime.Now.Month; }
        }

        public DateTime DateStart
        {
            get
            {
                // Throws ArgumentOutOfRangeException when Number is outside 1–12 or Year is 0,
                // which includes a default-constructed period.
                return new DateTime(this.Year, this.Number, 1);
            }
        }

        public DateTime DateEnd
        {
            get
            {
                // Exclusive end: the first day of the following month, so period 12 ends on the
                // first of January of Year + 1.
                return DateStart.AddMonths(1);
            }
        }

        public bool HasStartingBalance
        {
            get { return this.StartingBalance.HasValue; }
        }

        public decimal? ClosingBalance
        {
            get
            {
                // Null unless both values are set; e.g. a starting balance of 100 and a final cash
                // value of 25.50 give 125.50.
                if (this.StartingBalance == null || this.FinalCashValue == null)
                {
                    return null;
                }
                else
                {
                    return this.StartingBalance.GetValueOrDefault() + this.FinalCashValue.GetValueOrDefault();
                }
            }
        }

        public enum FinancialPeriodStatusEnum
        {
            Undefined = 0,
            New = 1,
            Open = 2,
            Closed = 3
        }


        public FinancialPeriod()
        {
        }

        public FinancialPeriod(int year,
            int month,
            byte? status = null,
            decimal? startingBalance = null,
            decimal? finalCashValue = null,
            int id = 0,
            int? staffHours = null,
            int? companyHours = null,
            DateTime? closedTimeStamp = null)
        {
            Id = id;
            Year = year;
            Number = month;
            
            // A null status becomes 0 (Undefined); a byte with no matching member is cast through
            // unchanged.
            Status = (FinancialPeriodStatusEnum)(status ?? 0);
            StartingBalance = startingBalance;
            FinalCashValue = finalCashValue;
            StaffHours = staffHours;
            CompanyHours = companyHours;
            ClosedTimeStamp = closedTimeStamp;
        }


        public string ShortString
        {
            get
            {
                // No zero padding, so month 3 prints as Year-3.
                return string.Format("{0}-{1}", this.Year, this.Number);
            }
        }

        public string LongString
        {
            get
            {
                return string.Format("{0}, {1} {2}",
                    this.Year,
                    GaldaRexResource.Resource("period").ToLower(),
                    this.Number);
            }
        }

        public string SendFilePrefix(string prefix, string businessNumber, string separator)
        {
            // A null business number becomes an empty field. E.g. prefix KBE, number 123 and
            // separator ';' give KBE;123;Year;3 for period 3.
            return String.Join(separator,
                                   prefix,
                                   businessNumber ?? "",
                                   String.Format("{0}", this.Year),
                                   String.Format("{0}", this.Number));
        }

        public string SendFileKbe(string businessNumber, string separator, decimal? StartBal, decimal? ClosingBal, decimal? FinalCashBal)
        {
            // The balances come from the arguments, not from this period's own properties.
            // InvariantCulture keeps '.' as the decimal point, and a null value leaves an empty
            // field.
            return String.Join(
                separator,
                this.SendFilePrefix("KBE", businessNumber, separator),
                StartBal?.ToString(CultureInfo.InvariantCulture) ?? "",
                ClosingBal?.ToString(CultureInfo.InvariantCulture) ?? "",
                FinalCashBal?.ToString(CultureInfo.InvariantCulture) ?? "");
        }
    }
}
