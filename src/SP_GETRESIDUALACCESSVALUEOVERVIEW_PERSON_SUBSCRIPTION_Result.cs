/*
 * Holds one subscription row of a person's residual access value overview: the register, access
 * period, tariff, residual value and reference date. The _t properties prepare these values for
 * display. They turn DEFAULT_DATE into an empty string or zero days, and they hide a deleted
 * person's personal fields. The person fields sit in a separately filled region, apart from the
 * other columns.
 */
using System;
using GaldaRex.Gpl;
using System.Runtime.Serialization;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_SUBSCRIPTION_Result : IW10Entity
    {
        #region Mapped        
        public int RemainingDays_t
        {
            get
            {
                // Counts whole days from ReferenceDate to AccessEndDate, truncated toward zero and
                // negative when the reference is later. For example, an end 10 days and 12 hours
                // after the reference gives 10. ReferenceDate must have a value unless
                // AccessEndDate is DEFAULT_DATE, because .Value throws on null.
                return AccessEndDate != GaldaRexEntities.DEFAULT_DATE ?
                            (AccessEndDate - ReferenceDate.Value).Days : 0;
            }
        }

        public string AccessStartDate_t
        {
            get
            {
                return AccessStartDate.Equals(GaldaRexEntities.DEFAULT_DATE) ? string.Empty : DateTimeHelper.GetDateString(AccessStartDate);
            }
        }

        public string AccessEndDate_t
        {
            get
            {
                // The displayed end is one day earlier than the stored AccessEndDate, while
                // AccessStartDate_t shows its date unchanged.
                return AccessEndDate.Equals(GaldaRexEntities.DEFAULT_DATE) ? string.Empty : DateTimeHelper.GetDateString(AccessEndDate.AddDays(-1));
            }
        }

        public string FirstName_t
        {
            get
            {
                return !ItemDeleted ? FirstName : string.Empty;
            }
        }

        public string Prefixes_t
        {
            get
            {
                return !ItemDeleted ? Prefixes : string.Empty;
            }
        }

        public string Surname_t
        {
            get
            {
                // For a deleted person the surname becomes the localized PersonDeleted text, while
                // the first name, prefixes and email address read as empty.
                return !ItemDeleted ? Surname : GaldaRexResource.Resource("PersonDeleted");
            }
        }

        public string EmailAddress_t
        {
            get
            {
                return !ItemDeleted ? EmailAddress : string.Empty;
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        #region ManualFill
        // workaround for bug in visualization view
        // workaround: result type cannot be both simple and visual field types.
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public string EmailAddress { get; set; }
        public bool ItemDeleted { get; set; }
        #endregion
        public int Register_id { get; set; }
        public string RegisterDescription { get; set; }
        public DateTime AccessStartDate { get; set; }
        public DateTime AccessEndDate { get; set; }
        public Nullable<decimal> Tariff { get; set; }
        public Nullable<decimal> ResidualValue { get; set; }
        public Nullable<DateTime> ReferenceDate { get; set; }
    }
}
