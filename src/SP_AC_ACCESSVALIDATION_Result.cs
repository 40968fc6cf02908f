/*
 * Holds one row returned by the access validation procedure as nullable raw columns, plus
 * [NotMapped] properties computed from them on each read. Status_t and EmployeeFunctionality_t
 * turn the raw bytes into enums. PersonFullName builds a display name from the name columns.
 * LastValidDate turns the exclusive AccessEndDate into the last valid day. CurrentSubscriptions_t
 * parses the CurrentSubscriptions text into nested Subscription objects and falls back to
 * CurrentStudentGroupDescription. No value is cached, so changing a raw column changes the derived
 * value at once.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;

namespace GaldaRex.Model
{
    public class SP_AC_ACCESSVALIDATION_Result : IW10Entity
    {
		/// <summary>
		/// If the access is not granted this
		/// property is used for generating
		/// translated messages
		/// </summary>
		[NotMapped]
		public AccessSoldStatusEnum Status_t
		{
			get
			{
				// A null Status returns Undefined before .Value is read, because .Value on a null
				// Byte? throws InvalidOperationException.
				if (Status == null)
				{
					return AccessSoldStatusEnum.Undefined;
				}
				// The conversion runs on every read, so assigning Status changes Status_t at once.
				return EnumHelper.ByteToEnum<AccessSoldStatusEnum>(Status.Value);
			}
        }

        [NotMapped]
        public EmployeeFunctionalityEnum EmployeeFunctionality_t
        {
            get
            {
                // This uses the same null guard as Status_t: a null byte gives Undefined instead
                // of an exception from .Value.
                if (EmployeeFunctionality == null)
                {
                    return EmployeeFunctionalityEnum.Undefined;
                }
                return EnumHelper.ByteToEnum<EmployeeFunctionalityEnum>(EmployeeFunctionality.Value);
            }
        }

		/// <summary>
		/// Full name of the person
		/// </summary>
		[NotMapped]
		public String PersonFullName
		{
			get
			{
                // A null PersonDeleted is passed to the helper as false.
                return PersonHelper.GetFullNameDeleted(Firstname, Prefixes, Surname, PersonDeleted ?? false);
			}
		}

        /// <summary>
        /// The last day on which AccessEndDate is valid.
        /// 12/31/9999 => 12/31/9999
        /// 01/07/2015 => 01/06/2015
        /// 01/01/0001 => 01/01/0001
        /// Null       => 12/31/9999
        /// </summary>
        [NotMapped]
        public DateTime LastValidDate
        {
            get
            {
                // This check runs before any subtraction, so an end date equal to DEFAULT_DATE
                // comes back unchanged and a null end date never reaches .Value.
                if (AccessEndDate == GaldaRexEntities.DEFAULT_DATE || AccessEndDate == null)
                {
                    return GaldaRexEntities.DEFAULT_DATE;
                }
                else if (AccessEndDate == default(DateTime))
                {
                    return default(DateTime);
                }
                else
                {
                    // AccessEndDate is the first day no longer valid, so one day is taken off.
                    // AddDays keeps the time of day.
                    return AccessEndDate.Value.AddDays(-1);
                }
            }
        }

        [NotMapped]
        public String CurrentSubscriptions_t
        {
            get
            {
                // 1st. write subscriptions
                if (String.IsNullOrEmpty(CurrentSubscriptions))
                {
                    // A null or empty column skips deserialization and shows the student group
                    // description instead.
                    return CurrentStudentGroupDescription;
                }

                // The column is parsed on every read into nested Subscription objects, and nothing
                // is cached.
                Subscription[] objSubscriptions = SerializationHelper.Deserialize<Subscription[]>(CurrentSubscriptions);
                // An empty parsed list also falls back to CurrentStudentGroupDescription.
                if (!objSubscriptions.Any())
                {
                    return CurrentStudentGroupDescription;
                }
                else
                {
                    // Descriptions are joined in array order. For example, subscriptions described
                    // as "Swim" and "Gym" give "Swim, Gym".
                    return String.Join(", ", objSubscriptions.Select(s => s.Description));
                }
            }
        }

        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }
        public Boolean? Granted { get; set; }
        public Int32? Visits { get; set; }
        public Int32? Credits { get; set; }
        public Int32? Student_Lesson_id { get; set; }
        public Int32? DisplayMessage_id { get; set; }
        public Int32? Priority { get; set; }
        public String DisplayText { get; set; }
        public String DisplayDescription { get; set; }
        public Int32? AccessSold_id { get; set; }
        public DateTime? LeaveBefore { get; set; }
        public Int32? ActionOnExit { get; set; }
        public Int32? Activity_id { get; set; }
        public Int32? Identification_id { get; set; }
        public Int32? Person_Identification_id { get; set; }
        public DateTime? LastAccess { get; set; }
        public Int32? NumberOfVisitsDone { get; set; }
        public Int32? GroupAccessTime { get; set; }
        public Int32? Overrule_Type { get; set; }
        public Boolean? Companion { get; set; }
        public Boolean? ReturnIdentification { get; set; }
        public Boolean? PassePartout { get; set; }
        public Boolean? DisabledFence { get; set; }
        public Boolean? RegisterIndication { get; set; }
        public Boolean? PrintReceiptOnAccess { get; set; }
        public Int32? MaxCreditsToBook { get; set; }
        public Int32? LessonGroupRequired { get; set; }
        public String RegisterDescription { get; set; }
        public Int32? SoldCredits { get; set; }
        public Int32? UsedCredits { get; set; }
        public DateTime? AccessStartDate { get; set; }
        /// <summary>
        /// LastValidDate reads this as an exclusive end date.
        /// </summary>
        public DateTime? AccessEndDate { get; set; }
        /// <summary>
        /// This is the raw byte behind Status_t.
        /// </summary>
        public Byte? Status { get; set; }
        /// <summary>
        /// This is the raw byte behind EmployeeFunctionality_t.
        /// </summary>
        public Byte? EmployeeFunctionality { get; set; }
        public String OriginalStudentGroupDescription { get; set; }
        /// <summary>
        /// This is the serialized Subscription list that CurrentSubscriptions_t reads.
        /// </summary>
        public String CurrentSubscriptions { get; set; }
        public String CurrentStudentGroupDescription { get; set; }
        public Int32? Person_id { get; set; }
        public String Firstname { get; set; }
        public String Prefixes { get; set; }
        public String Surname { get; set; }
        public Boolean? PersonDeleted { get; set; }
        public String CultureInfo { get; set; }

        //This sucks but is needed for serialization through RIA drivel
        public class Subscription
        {
            /// <summary>
            /// Each Description becomes one entry in the CurrentSubscriptions_t text.
            /// StudentGroup_id is not read in this class.
            /// </summary>
            public String Description { get; set; }
            public String StudentGroup_id { get; set; }
        }
    }
}
