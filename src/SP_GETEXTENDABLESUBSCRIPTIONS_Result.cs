/*
 * Holds one row describing a sold subscription and its possible extension, with many plain
 * columns. It derives display text from a few of them. The nullable CanBeExtended flag picks the
 * remark and decides whether validation messages are built. Names get member numbers, and dates
 * are formatted through DateTimeHelper. All derived values are recomputed on each read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Model;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETEXTENDABLESUBSCRIPTIONS_Result : IW10Entity
    {
        public string RemarkExtended_t
        {
            get
            {
                // Only an explicit true shows Extended. Both false and null show Stopped.
                if (this.CanBeExtended == true)
                    return Resources.GaldaRexResource.Resource("Extended");
                else
                    return Resources.GaldaRexResource.Resource("Stopped");
            }
        }

        /// <summary>
        /// Returns the full name of the student.
        /// </summary>
        public string StudentFullName
        {
            get
            {
                // A null StudentDeleted counts as not deleted. An empty helper result gives empty
                // text instead of just a parenthesized member number.
                string studentName = PersonHelper.GetFullNameDeleted(this.StudentFirstName, this.StudentPrefixes, this.StudentSurName, this.StudentDeleted ?? false);
                if (String.IsNullOrEmpty(studentName)) return String.Empty;
                return string.Format("{0} ({1})", studentName, StudentMemberNumber);
            }
        }

        /// <summary>
        /// Returns the full name of the Customer.
        /// </summary>
        public string CustomerFullName
        {
            get
            {
                // Same rules as StudentFullName, using the customer columns.
                string customerName = PersonHelper.GetFullNameDeleted(this.CustomerFirstName, this.CustomerPrefixes, this.CustomerSurName, this.CustomerDeleted ?? false);
                if (String.IsNullOrEmpty(customerName)) return String.Empty;

                return string.Format("{0} ({1})", customerName, CustomerMemberNumber);
            }
        }

        /// <summary>
        /// Returns the startdate of the subscription automatically fomatted to the local language
        /// </summary>
        public string AccessStartDate_t
        {
            get
            {
                // The sold start date is passed unchanged, without the one-day shift applied to
                // the end date.
                return DateTimeHelper.GetDateString(this.SoldAccessStartDate);
            }
        }

        /// <summary>
        /// Returns the enddate of the subscription automatically fomatted to the local language
        /// </summary>
        public string AccessEndDate_t
        {
            get
            {
                // The end date is exclusive and is shown as the previous day, as NewEndDate_t in
                // the extension result.
                return DateTimeHelper.GetDateString(this.SoldAccessEndDate?.AddDays(-1));
            }
        }

        /// <summary>
        /// Returns a string with a list of all the problems when resulting the subscription
        /// </summary>
        public string ValidationMessage_t
        {
            get
            {
                // Starting empty means a row whose CanBeExtended is true or null returns empty
                // text. In the same case, SP_EXTENDSUBSCRIPTIONS_Result returns the Extended text.
                string message = string.Empty;
                if (CanBeExtended == false)
                {
                    // Both dates must be present. A last access on the 10th against a sold end on
                    // the 5th adds this message first.
                    if (LastAccessDateForRegister != null && SoldAccessEndDate != null && LastAccessDateForRegister.GetValueOrDefault() > SoldAccessEndDate.GetValueOrDefault())
                    {
                        message += Resources.GaldaRexResource.Resource("SubscriptionValidation_AccessWithHigherEndDateFound");
                    }

                    // Not critical, just return a message for display.
                    if (PostponedInstallments != null)
                        if (PostponedInstallments.Value > 0)
                            message += Resources.GaldaRexResource.Resource("SubscriptionValidation_InstallmentsPostponed");

                    // A null DirectDebitAvailable adds nothing; only an explicit false adds the
                    // last message.
                    if (this.DirectDebitAvailable == false)
                    {
                        message += Resources.GaldaRexResource.Resource("SubscriptionValidation_DirectDebitPaymentNotAvailable");
                    }

                }

                return message;
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string StudentTitle { get; set; }
        public string StudentFirstName { get; set; }
        public string StudentSurName { get; set; }
        public string StudentPrefixes { get; set; }
        public bool? StudentDeleted { get; set; }
        public long? StudentMemberNumber { get; set; }
        public int? CustomerPerson_id { get; set; }
        public string CustomerTitle { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerSurName { get; set; }
        public string CustomerPrefixes { get; set; }
        public bool? CustomerDeleted { get; set; }
        public long? CustomerMemberNumber { get; set; }
        public string CustomerIban { get; set; }
        public string CustomerAccountHolderName { get; set; }
        public string Reference { get; set; }
        public int? SepaReference_id { get; set; }
        public DateTime? SoldAccessStartDate { get; set; }
        public DateTime? SoldAccessEndDate { get; set; }
        public int? SoldInstallments { get; set; }
        public byte? SoldInstallmentInterval { get; set; }
        public int? SoldDiscountedConceptOrderLine_id { get; set; }
        public string Description { get; set; }
        public bool? DirectDebitAllowed { get; set; }
        public int? NumberOfInstallments { get; set; }
        public byte? InstallmentInterval { get; set; }
        public bool? ExtendSubscription { get; set; }
        public string ExtendedDescription { get; set; }
        public int? ExtendedRegister_id { get; set; }
        public decimal? ExtendedGrossValue { get; set; }
        public DateTime? ExtendedAccessStartDate { get; set; }
        public DateTime? ExtendedAccessEndDate { get; set; }
        public int? ExtendedTariff_id { get; set; }
        public int? InstallmentsPaid { get; set; }
        public decimal? AmountPaid { get; set; }
        public decimal? TotalAmount { get; set; }
        public int? PostponedInstallments { get; set; }
        public DateTime? LastAccessDateForRegister { get; set; }
        public int? DirectDebitPos_id { get; set; }
        public bool? DirectDebitAvailable { get; set; }
        public int? PercentageDiscount { get; set; }
        public decimal? AbsoluteDiscount { get; set; }
        public int? Tariff_id { get; set; }
        public int? TariffGroup_id { get; set; }
        public int? AccessSold_id { get; set; }
        public int? Person_Identification_id { get; set; }
        public int? Person_id { get; set; }
        public int? ConceptOrderLine_id { get; set; }
        public int? ConceptOrder_id { get; set; }
        public int? RegisterGroup_id { get; set; }
        public int? Register_id { get; set; }
        public int? Acco_id { get; set; }
        public int? LessonGroup_id { get; set; }
        public int? NumberOfCredits { get; set; }
        /// <summary>
        /// Drives both RemarkExtended_t and ValidationMessage_t, with null treated as not
        /// extendable for the remark and as no validation for the message.
        /// </summary>
        public bool? CanBeExtended { get; set; }
    }
}
