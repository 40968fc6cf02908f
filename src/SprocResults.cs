using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Globalization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
	/// <summary>
	/// Description of CASHBOOKSTATEMENT
	/// </summary>
	public class SP_GETCASHBOOKSTATEMENT_Result : IW10Entity
	{
        #region Constants
        /// <summary>
        /// ColumnType 0 means that the record is drawn as normal record (turnover).
        /// </summary>
        const int TURNOVER = 0;
        /// <summary>
        /// ColumnNumber 99 means that the record is the bank deposit.
        /// </summary>
        const int BANK_DEPOSIT = 99;
	    #endregion
        /// <summary>
        /// The date formatted as ddMMyy
        /// </summary>
        public string DateString
        {
            // Example: 5 March 2024 gives "050324". A missing date gives an empty string.
            get { return (Date?.ToString("ddMMyy")) ?? string.Empty; }
        }

        /// <summary>
        /// Title of the ColumnNumber
        /// </summary>
	    public string ColumnNumberTitle => GaldaRexResource.Resource("CashBookColumn_ColumnNumber") + ": " + Description;

        /// <summary>
        /// Get the string (in a particular format) that is send to the accounting department (probably).
        /// </summary>
        /// <param name="period">Required by creating the prefix.</param>
        /// <param name="businessNumber">Required by creating the prefix.</param>
        /// <param name="separator">The separator in the string.</param>
        /// <returns>The string</returns>
	    public string GetSendFileString(FinancialPeriod period, string businessNumber, string separator)
	    {
	        // Net amount is credit minus debit, with a missing side counted as 0.
	        decimal amount = (Credit ?? 0) - (Debit ?? 0);
	        // Every column except the bank deposit (99) is sent as an absolute value. The bank
	        // deposit keeps its sign, and a null column counts as "not 99" and is made absolute.
	        if (ColumnNumber != BANK_DEPOSIT)
	        {
	            amount = Math.Abs(amount); //ABSOLUUT
	        }
	        // The invariant culture always gives a '.' decimal separator. The empty and "0" fields
	        // are fixed placeholders in the "K01" record layout.
	        return string.Join(separator, period.SendFilePrefix("K01", businessNumber, separator), DateTimeHelper.GetDateString(Date), $"{ColumnNumber}", string.Empty, "0", amount.ToString(CultureInfo.InvariantCulture), Remark);
	    }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public Nullable<DateTime> Date { get; set; }
        public string Description { get; set; }
        public Nullable<int> ColumnNumber { get; set; }
        public Nullable<decimal> Credit { get; set; }
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Cumulative { get; set; }
        public string Remark { get; set; }
    }

	/// <summary>
	/// Description of INVOICEOVERVIEW
	/// </summary>
	public class SP_GETINVOICEOVERVIEW_Result : IW10Entity
	{
        /// <summary>
        /// The working date (without tme).
        /// </summary>
	    public string DateString => DateTimeHelper.GetDateString(Timestamp);

        /// <summary>
        /// Full name of the person.
        /// </summary>
        public string FullName => PersonHelper.GetFullName(FirstNameComputed, Prefixes, Surname, PersonDeleted);

        /// <summary>
        /// Same as address1 of the person
        /// </summary>
	    public string Address => AddressHelper.GetFullAddressLine1(Street, HouseNumber, HouseNumberAddition);

        /// <summary>
        /// Registernr used by the application user
        /// </summary>
        public string RegisterNumberAndDescription => $"{RegisterNumber} {Description}";

        /// <summary>
        /// Get the string (in a particular format) that is send to the accounting department (probably).
        /// </summary>
        /// <param name="period">Required by creating the prefix.</param>
        /// <param name="businessNumber">Required by creating the prefix.</param>
        /// <param name="separator">The separator in the string.</param>
        /// <returns>The string</returns>
        public string GetSendFileString(FinancialPeriod period, string businessNumber, string separator)
	    {
	        // Fields are positional, so their order must stay the same. "2200" and the empty
	        // fields are fixed values in the "VER" layout. A null amount is sent as 0.
	        return string.Join(separator, period.SendFilePrefix("VER", businessNumber, separator), 
                DateString, 
                Debtor,
                "2200",
                InvoiceNumber,
                RegisterNumberAndDescription, 
                string.Empty,
	            (Amount??0).ToString(CultureInfo.InvariantCulture),
	            string.Empty,
	            string.Empty,
	            FullName,
	            Address ,
	            ZipCode,
	            City,
	            string.Empty);
	    }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public Nullable<DateTime> Timestamp { get; set; }
        public string Debtor { get; set; }
        public string AccountNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public int RegisterNumber { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string FirstNameComputed { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool PersonDeleted { get; set; }
        public string Street { get; set; }
        public Nullable<int> HouseNumber { get; set; }
        public string HouseNumberAddition { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
    }

	/// <summary>
	/// Description of MONTHLYSTATEMENT
	/// </summary>
	public class SP_GETMONTHLYSTATEMENT_Result : IW10Entity
	{
        /// <summary>
        /// The monhtly price of the account consisting of quantity * tariff.
        /// </summary>
	    public decimal Price => Tariff*((Quantity)??0);

        /// <summary>
        /// Get the string (in a particular format) that is send to the accounting department (probably).
        /// </summary>
        /// <param name="period">Required by creating the prefix.</param>
        /// <param name="separator">The separator in the string.</param>
        /// <returns>The string</returns>
	    public string GetSendFileString(FinancialPeriod period, string separator)
	    {
	        // The prefix uses this row's own BusinessNumber rather than a parameter. A null
	        // Description is sent as an empty string.
	        return string.Join(separator, period.SendFilePrefix("MND", BusinessNumber, separator), 
                LedgerAccount1Number, 
                DepartmentNumber,
	            $"{Quantity}",
	            $"{Visits}",
                Price.ToString(CultureInfo.InvariantCulture),
	            $"{RegisterNumber}",
	            Description??"");
	    }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int RegisterNumber { get; set; }
        public string Description { get; set; }
        public decimal Tariff { get; set; }
        public string LedgerAccount1Number { get; set; }
        public string LedgerAccount2Number { get; set; }
        public string LedgerAccount3Number { get; set; }
        public Nullable<int> Quantity { get; set; }
        public Nullable<int> Visits { get; set; }
        public string BusinessNumber { get; set; }
        public string DepartmentNumber { get; set; }
    }

	/// <summary>
	/// Description of OBJECTSCHEDULE_VERIFYANDSAVESEQUENCE
	/// </summary>
	public class SP_OBJECTSCHEDULE_VERIFYANDSAVESEQUENCE_Result : IW10Entity
	{
        /// <summary>
        /// Returns true IF there is a conflict
        /// </summary>
	    public bool IsConflict => ConflictObject_id.HasValue;

        /// <summary>
        /// Returns true IF there is a closing period
        /// </summary>
	    public bool IsClosingPeriod => ClosingPeriodSchedule_id.HasValue;

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int ObjectScheduleItem_id { get; set; }
        public Nullable<DateTime> DateTimeStart { get; set; }
        public Nullable<DateTime> DateTimeEnd { get; set; }
        public Nullable<int> Object_id { get; set; }
        public Nullable<DateTime> DateTimeOverruled { get; set; }
        public Nullable<bool> ItemDeleted { get; set; }
        public string ScheduleDescription { get; set; }
        public string ActivityDescription { get; set; }
        public Nullable<DateTime> ConflictDateTimeStart { get; set; }
        public Nullable<DateTime> ConflictDateTimeEnd { get; set; }
        public Nullable<int> ConflictObject_id { get; set; }
        public string ClosingPeriodDescription { get; set; }
        public Nullable<int> ClosingPeriodSchedule_id { get; set; }
    }
}
