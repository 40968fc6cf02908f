/*
 * Holds one row of a subscription extension result and derives display text from its plain
 * columns. These are names with member numbers, the new start and end dates, and a remark and
 * validation message chosen by the nullable Extended flag. Every derived property is recomputed on
 * each read and stores nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GaldaRex.Model;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_EXTENDSUBSCRIPTIONS_Result : IW10Entity
    {
        /// <summary>
        /// Returns the full name of the student.
        /// </summary>
        public string StudentFullName 
        { 
            get
            {
                // A null StudentDeleted counts as not deleted. When the helper gives null or
                // empty, the whole result is empty, so no bare member number is shown. A helper
                // result N with member number 1234 gives "N (1234)", and a null member number
                // gives "N ()".
                string studentName = PersonHelper.GetFullNameDeleted( this.StudentFirstName, this.StudentPrefixes, this.StudentSurName, this.StudentDeleted ?? false );
                if( String.IsNullOrEmpty( studentName ) ) return String.Empty;
                return string.Format( "{0} ({1})" , studentName, StudentMemberNumber ) ;
            }
        }

		/// <summary>
        /// Returns the full name of the Customer.
        /// </summary>
        public string CustomerFullName 
        { 
            get
            {
                // Same rules as StudentFullName, using the customer columns and
                // CustomerMemberNumber.
                string customerName = PersonHelper.GetFullNameDeleted( this.CustomerFirstName, this.CustomerPrefixes, this.CustomerSurName, this.CustomerDeleted ?? false );
                if( String.IsNullOrEmpty( customerName ) ) return String.Empty;

                return string.Format( "{0} ({1})" , customerName, CustomerMemberNumber ) ;
            }
        }

        public string NewStartDate_t
        {
            get
            {
                // The nullable start date is passed as is, so the helper decides how a null date
                // is rendered.
                return DateTimeHelper.GetDateString(this.NewStartDate);
            }
        }

        public string NewEndDate_t
        {
            get
			{
				// Returning early for null is needed because .Value on the next line would throw.
				if (NewEndDate == null) return String.Empty;
				// The stored end date is shown one day earlier, so an end on the first of a month
				// displays as the last day of the month before.
				return DateTimeHelper.GetDateString( this.NewEndDate.Value.AddDays( -1 ) );
            }
        }

        public string RemarkExtended_t
        {
            get
            {
                // Extended == true is false for both false and null, so a null flag shows the
                // Stopped text.
                if (Extended == true)
                    return Resources.GaldaRexResource.Resource("Extended");
                else
                    return Resources.GaldaRexResource.Resource("Stopped");
            }
        }

        public string ValidationMessage_t
        {
            get
            {
                // Only an explicit false builds messages. True and null both go to the else branch
                // and return the Extended text.
                if (Extended == false)
                {
                    // Messages are joined with no separator, in a fixed order: later access date,
                    // postponed installments, then no direct debit. The result is empty when none
                    // apply.
                    string message = string.Empty;
                    // Both dates must have values. A last access on the 10th against a sold end on
                    // the 5th adds the message, and equal dates do not.
                    if (LastAccessDateForRegister != null && SoldAccessEndDate != null && LastAccessDateForRegister.GetValueOrDefault() > SoldAccessEndDate.GetValueOrDefault())
                    {
                        message += Resources.GaldaRexResource.Resource("SubscriptionValidation_AccessWithHigherEndDateFound");
                    }

                    // Not critical, just return a message for display.
                    if (PostponedInstallments != null)
                        if (PostponedInstallments.Value > 0)
                                message += Resources.GaldaRexResource.Resource("SubscriptionValidation_InstallmentsPostponed");

                    // A null DirectDebitAvailable adds nothing; only an explicit false adds the
                    // message.
                    if (this.DirectDebitAvailable == false)
                    {
                        message += Resources.GaldaRexResource.Resource("SubscriptionValidation_DirectDebitPaymentNotAvailable");
                    }

                    return message;
                }
				else
					return Resources.GaldaRexResource.Resource("Extended");
			}
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string StudentTitle { get; set; }
        public string StudentFirstName { get; set; }
        public string StudentPrefixes { get; set; }
        public string StudentSurName { get; set; }
        public bool? StudentDeleted { get; set; }
        public long? StudentMemberNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerPrefixes { get; set; }
        public string CustomerSurName { get; set; }
        public bool? CustomerDeleted { get; set; }
        public long? CustomerMemberNumber { get; set; }
        public string CustomerIban { get; set; }
        public string CustomerAccountHolderName { get; set; }
        public string Description { get; set; }
        public DateTime? NewStartDate { get; set; }
        public DateTime? NewEndDate { get; set; }
        public string Reference { get; set; }
        public decimal? TotalAmount { get; set; }
        public bool? Extended { get; set; }
        public DateTime? LastAccessDateForRegister { get; set; }
        public int? PostponedInstallments { get; set; }
        public bool? DirectDebitAvailable { get; set; }
        public DateTime? SoldAccessEndDate { get; set; }
    }
}
