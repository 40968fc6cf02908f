/*
 * Holds one row of a student wait list overview: the wait list description, the student's name and
 * contact fields, a home address, subscription dates, remarks, wait list position and a serialized
 * list of preferred lesson times. Student builds a PERSON once from those fields and keeps it.
 * StudentAge and StudentAgeString read the birth date through that cached object. The _t date
 * properties show DEFAULT_DATE as null. The preferred lesson time properties deserialize
 * PreferredLessonTimes on every read to produce newline-separated display text.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using GaldaRex.Mvc.Gpl;
using GaldaRex.Model.Resources;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    public class SP_GETSTUDENTWAITLISTOVERVIEW_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string WaitListDescription { get; set; }
        public string AccoDescription { get; set; }

        #region Student
        public string Student_FirstName { get; set; }
        public string Student_Prefixes { get; set; }
        public string Student_Surname { get; set; }
        public DateTime Student_BirthDate { get; set; }
        public string Student_PhoneNumber { get; set; }
        public string Student_MobileNumber { get; set; }
        public string Student_PhoneNumberPrivate { get; set; }
        public string Student_EmailAddress { get; set; }
        /// <summary>
        /// Backing field for the lazily built Student, null until the first read.
        /// </summary>
        private PERSON student;
        public PERSON Student
        {
            get
            {
                // The PERSON is built only on the first read and then reused. Changes to the
                // Student_ or HomeAddress_ fields after that read do not appear in Student.
                if (student == null)
                {
                    student = new PERSON()
                    {
                        Surname = this.Student_Surname,
                        Prefixes = this.Student_Prefixes,
                        FirstName = this.Student_FirstName,
                        FirstNameComputed = this.Student_FirstName,
                        BirthDate = this.Student_BirthDate,
                        PhoneNumber1 = this.Student_PhoneNumber,
                        PhoneNumber2 = this.Student_MobileNumber,
                        PhoneNumber3 = this.Student_PhoneNumberPrivate,
                        EmailAddress = this.Student_EmailAddress,
                    };

                    
                    // The home address is attached only when a house number exists. Without one,
                    // no address is set here.
                    if (HomeAddress_HouseNumber != null)
                    {
                        student.ADDRESS_HOMEADDRESS = new ADDRESS()
                        {
                            Street = this.HomeAddress_Street,
                            HouseNumber = HomeAddress_HouseNumber.Value,
                            HouseLetter = this.HomeAddress_HouseLetter,
                            HouseNumberAddition = this.HomeAddress_HouseNumberAddition,
                            ZipCode = this.HomeAddress_ZipCode,
                            City = HomeAddress_City,
                            ItemEnabled = true
                        };
                    }
                }
                return student;
            }
        }
        #endregion

        #region Aanmeld adres
        public string HomeAddress_Street { get; set; }
        public int? HomeAddress_HouseNumber { get; set; }
        public string HomeAddress_HouseNumberAddition { get; set; }
        public string HomeAddress_HouseLetter { get; set; }
        public string HomeAddress_City { get; set; }
        public string HomeAddress_ZipCode { get; set; }

        #endregion


        public DateTime SubscriptionStart { get; set; }

        [NotMapped]
        [GaldaRexDateTimeDataType(DataType.DateTime)]
        public DateTime? SubscriptionStart_t
        {
            get { return SubscriptionStart == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : SubscriptionStart; }
        }

        public DateTime SubscriptionEnd { get; set; }

        [NotMapped]
        [GaldaRexDateTimeDataType(DataType.DateTime)]
        public DateTime? SubscriptionEnd_t
        {
            get { return SubscriptionEnd == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : SubscriptionEnd; }
        }
        public DateTime SubscriptionDateTime { get; set; }

        [NotMapped]
        [GaldaRexDateTimeDataType(DataType.DateTime)]
        public DateTime? SubscriptionDateTime_t
        {
            get { return SubscriptionDateTime == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : SubscriptionDateTime; }
        }
        public DateTime PreferredStartDate { get; set; }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? PreferredStartDate_t
        {
            get { return PreferredStartDate == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : PreferredStartDate; }
            // Of these date views only PreferredStartDate_t is writable, and null is stored as
            // DEFAULT_DATE.
            set { PreferredStartDate = (value == null) ? GaldaRexEntities.DEFAULT_DATE : value.Value; }
        }


        public string StudentRemarkInternal { get; set; }
        public string StudentRemarkLessonLists { get; set; }

        public int? WaitListPosition { get; set; }

        public string PreferredLessonTimes { get; set; }        
        public string PreferredLessonTimes_t
        {
            get
            {
                // The stored string is deserialized on every read, and a null result gives an
                // empty string. Each lesson time adds its short description on its own line, so
                // two entries give two lines joined by Environment.NewLine.
                var lessonTimeModels = SerializationHelper.Deserialize<LessonTimeModel[]>(this.PreferredLessonTimes);

                if (lessonTimeModels == null)
                    return String.Empty;

                var preferredLessonTimes = String.Join(System.Environment.NewLine, lessonTimeModels.Select(t => t.ShortDescription_t));

                if (String.IsNullOrEmpty(preferredLessonTimes))
                    preferredLessonTimes = "";

                return preferredLessonTimes;
            }
        }

        public string PreferredLessonWeekdays_t
        {
            get
            {
                var lessonTimeModels = SerializationHelper.Deserialize<LessonTimeModel[]>(this.PreferredLessonTimes);

                if (lessonTimeModels == null)
                    return String.Empty;

                // Weekday texts are deduplicated before joining, so lesson times on Monday, Monday
                // and Wednesday give two lines, one per distinct weekday text.
                var preferredLessonWeekdays = String.Join(System.Environment.NewLine, lessonTimeModels.Select(t => t.WeekDayText_t).Distinct());

                if (String.IsNullOrEmpty(preferredLessonWeekdays))
                    preferredLessonWeekdays = "";

                return preferredLessonWeekdays;
            }
        }
        public string StudentAge
        {
            // Reading the age goes through Student, which builds and caches the PERSON if that has
            // not happened yet, and then through its BirthDate_t.
            get { return DateTimeHelper.GetAgeString(this.Student.BirthDate_t); }
        }

        public string StudentAgeString
        {
            // Appends a space and the localized text for the resource key Year to the age text.
            get { return StudentAge + " " + GaldaRexResource.Resource("Year"); }
        }
    }
}
