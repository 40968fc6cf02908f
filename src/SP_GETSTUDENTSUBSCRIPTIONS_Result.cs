/*
 * Holds one row of a student subscriptions result, where ListType says whether the row is a wait
 * list, lesson group or certificate group entry. Each row also carries its descriptions, weekday
 * and times, end date and instructor names. SubscriptionType turns ListType into the matching
 * entity type through the nested StudentSubscriptionsFilterType enum. The _t properties adapt
 * stored values for display and editing: DEFAULT_DATE reads as null for date and time fields, the
 * integer weekday becomes a WeekDayEnum, and the external description is preferred over the
 * internal one. Instructor builds a PERSON from the instructor fields on each read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    public class SP_GETSTUDENTSUBSCRIPTIONS_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Person_id { get; set; }
        public int ListType { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public int StudentGroup_id { get; set; }
        public string Description { get; set; }
        public string DescriptionExternal { get; set; }
        public string WebLink { get; set; }
        public int Certificate_id { get; set; }
        public DateTime SubscriptionTimeStamp { get; set; }
        /// <summary>
        /// Order van de weergave van de soort lesgroep
        /// </summary>
        public int StudentGroupCategoryDisplayOrder { get; set; }
        /// <summary>
        /// Order van de weergave van de lesgroep
        /// </summary>
        public int DisplayOrder { get; set; }
        /// <summary>
        /// Maak gebruik van lestijden
        /// </summary>
        public int LessonTime_id { get; set; }
        /// <summary>
        /// Weekdag
        /// </summary>
        public int WeekDay { get; set; }
        /// <summary>
        /// Van tijd
        /// </summary>
        public DateTime FromTime { get; set; }
        /// <summary>
        /// Tot tijd
        /// </summary>
        public DateTime TillTime { get; set; }
        /// <summary>
        /// Einddatum inschrijving
        /// </summary>
        public DateTime SubscriptionEnd { get; set; }
        /// <summary>
        /// Instructeurnaam
        /// </summary>
        public string InstructorFirstName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurname { get; set; }
        public bool? InstructorDeleted { get; set; }
        
        public PERSON Instructor
        {
            get
            {
                // A null InstructorDeleted counts as not deleted, so ItemDeleted is true only when
                // the row holds an explicit true.
                var instructor = new PERSON()
                {
                    Surname = this.InstructorSurname,
                    Prefixes = this.InstructorPrefixes,
                    FirstName = this.InstructorFirstName,
                    FirstNameComputed = this.InstructorFirstName,
                    ItemDeleted = (this.InstructorDeleted??false)
                };

                return instructor;
            }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? SubscriptionEnd_t
        {
            // GaldaRexEntities.DEFAULT_DATE stands for "no end date" and is shown as null.
            get { return SubscriptionEnd == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : SubscriptionEnd; }
        }

        /// <summary>
        /// Type lijst. Zie enum: StudentSubscriptionsFilterType
        /// </summary>
        [NotMapped]
        public Type SubscriptionType
        {
            get
            {
                // Each filter value maps to one entity type. None (0) and any value other than 1
                // to 3 give null, so callers must handle a null type.
                switch (ListType)
                {
                    case (int)StudentSubscriptionsFilterType.WaitLists:
                        return typeof(WAITLIST);
                    case (int)StudentSubscriptionsFilterType.LessonGroups:
                        return typeof(LESSONGROUP);
                    case (int)StudentSubscriptionsFilterType.CertificateGroups:
                        return typeof(CERTIFICATEGROUP);
                    default:
                        return null;
                }
            }
        }

        [NotMapped]
        [DataType(DataType.Time)]
        public DateTime? SubscriptionTime_t
        {
            // SubscriptionTime_t and SubscriptionDate_t return the same SubscriptionTimeStamp.
            // Only their DataType attributes differ, so one is shown as a time and the other as a
            // date.
            get { return SubscriptionTimeStamp == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : SubscriptionTimeStamp; }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? SubscriptionDate_t
        {
            get { return SubscriptionTimeStamp == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : SubscriptionTimeStamp; }
        }

        [NotMapped]
        [Required]
        public GaldaRex.Model.Extensions.WeekDayEnum WeekDay_t
        {
            get
            {
                // If the conversion throws for any reason, the exception is swallowed and the
                // property falls back to Sunday, so reading never fails.
                try
                {
                    return EnumHelper.ByteToEnum<GaldaRex.Model.Extensions.WeekDayEnum>(this.WeekDay);
                }
                catch
                {
                }

                return GaldaRex.Model.Extensions.WeekDayEnum.Sunday;
            }
            // The setter converts the enum through EnumToByte and stores the result in the integer
            // WeekDay.
            set { WeekDay = EnumHelper.EnumToByte(value); }
        }

        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public DateTime? FromTime_t
        {
            // Uses the same sentinel round trip as the date fields: DEFAULT_DATE reads as null,
            // and null writes DEFAULT_DATE. Required applies to this nullable view, not to
            // FromTime itself.
            get { return FromTime == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : FromTime; }
            set
            {
                if (value.HasValue)
                    FromTime = value.Value;
                else
                    FromTime = GaldaRexEntities.DEFAULT_DATE;
            }
        }

        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public DateTime? TillTime_t
        {
            // Mirrors FromTime_t for TillTime.
            get { return TillTime == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : TillTime; }
            set
            {
                if (value.HasValue)
                    TillTime = value.Value;
                else
                    TillTime = GaldaRexEntities.DEFAULT_DATE;
            }
        }

        [NotMapped]
        public string DescriptionExternal_t
        {
            get
            {
                // The external text wins when it has any non-whitespace character; otherwise
                // Description is used. Both are trimmed, so DescriptionExternal "  " with
                // Description " Group A " gives "Group A".
                if (!string.IsNullOrWhiteSpace(DescriptionExternal))
                    return DescriptionExternal.Trim();

                return Description.Trim();
            }
        }

        /// <summary>
        /// These numeric values are the ones ListType is compared against in SubscriptionType. None
        /// has no case there and yields null.
        /// </summary>
        public enum StudentSubscriptionsFilterType
        {
            /// <summary>
            /// Geen filter, alle lijsten tonen
            /// </summary>
            None = 0,
            /// <summary>
            /// Enkel wachtlijsten tonen
            /// </summary>
            WaitLists = 1,
            /// <summary>
            /// Enkel lesgroepen tonen
            /// </summary>
            LessonGroups = 2,
            /// <summary>
            /// Enkel tonen oefengroepen
            /// </summary>
            CertificateGroups = 3
        }
    }
}
