using System;
using System.Runtime.Serialization;
using GaldaRex.Model;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    /// <summary>
    /// This is a row type for residual credit value per person and register. Its _t properties turn
    /// the raw columns into display text and hide personal data for deleted persons.
    /// </summary>
    public class SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS_Result : IW10Entity
    {
        /// <summary>
        /// The name AccessStartDate_t is used to not interfer with a possible entity-name in the Model.
        /// The suffix "_t" is used to indicate the property contains a datetype and no value of its own
        /// </summary>
        public string AccessStartDate_t
        {
            get
            {
                // GaldaRexEntities.DEFAULT_DATE stands for "no date", so it is shown as empty text
                // rather than as a formatted date.
                if (this.AccessStartDate == GaldaRexEntities.DEFAULT_DATE)
                {
                    return String.Empty;
                }
                return DateTimeHelper.GetDateString(this.AccessStartDate);
            }
        }

        /// <summary>
        /// The name AccessEndDate_t is used to not interfer with a possible entity-name in the Model.
        /// The suffix "_t" is used to indicate the property contains a datetype and no value of its own
        /// </summary>
        public string AccessEndDate_t
        {
            get
            {
                // The DEFAULT_DATE check has to come before the AddDays(-1) below, so that the
                // marker is never shifted and then formatted as a real date.
                if (this.AccessEndDate == GaldaRexEntities.DEFAULT_DATE)
                {
                    return String.Empty;
                }
                // AccessEndDate is treated as exclusive and is shown as the day before. For
                // example, an end date on the first day of a month is shown as the last day of the
                // previous month.
                return DateTimeHelper.GetDateString(this.AccessEndDate.AddDays(-1));
            }
        }

        public string FirstName_t
        {
            get
            {
                // For a deleted person the first name, prefixes and email address are blanked.
                if (ItemDeleted == true)
                    return String.Empty;
                else
                    return FirstName;
            }
        }

        public string Prefixes_t
        {
            get
            {
                if (ItemDeleted == true)
                    return String.Empty;
                else
                    return Prefixes;
            }
        }

        public string Surname_t
        {
            get
            {
                // For a deleted person the surname is replaced by localized text, so the row still
                // shows that the person was deleted.
                if ((ItemDeleted == true))
                    return Resources.GaldaRexResource.Resource("PersonDeleted");
                else
                    return Surname;
            }
        }

        public string EmailAddress_t
        {
            get
            {
                if (ItemDeleted == true)
                    return String.Empty;
                else
                    return EmailAddress;
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Register_id { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public string EmailAddress { get; set; }
        public bool ItemDeleted { get; set; }
        public string RegisterDescription { get; set; }
        public decimal? RegisterTariff { get; set; }
        public int UsedCredits { get; set; }
        public int SoldCredits { get; set; }
        public decimal? ResidualValue { get; set; }
        public DateTime AccessStartDate { get; set; }
        public DateTime AccessEndDate { get; set; }
    }
}
