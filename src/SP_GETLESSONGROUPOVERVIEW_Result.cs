/*
 * Holds one row of a lesson group overview, combining a lesson group, its level and course, a
 * student's contact and address fields, lesson counts and instructor names as flat properties.
 * Student and Instructor rebuild PERSON objects from those flat fields on every read, so a change
 * to a field shows up on the next read. The unmapped _t properties turn raw values into display
 * values: DEFAULT_DATE becomes null, lesson counts become text only when a level is set, and the
 * last lesson date becomes a formatted string.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using GaldaRex.Mvc.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETLESSONGROUPOVERVIEW_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int LessonGroup_id { get; set; }
        public string LessonGroupDescription { get; set; }

        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }

        public int? LearningLevel_id { get; set; }
        public string LearningLevelDescription { get; set; }
        public int? LearningCourse_id { get; set; }
        public string LearningCourseDescription { get; set; }

        #region Student
        public int Student_Person_id { get; set; }
        public string Student_FirstName { get; set; }
        public string Student_Prefixes { get; set; }
        public string Student_Surname { get; set; }

        public DateTime BirthDate { get; set; }
        public string PhoneNumber1 { get; set; }
        public string PhoneNumber2 { get; set; }
        public string PhoneNumber3 { get; set; }
        public string EmailAddress { get; set; }
        public string Street { get; set; }
        public int? HouseNumber { get; set; }
        public string HouseLetter { get; set; }
        public string HouseNumberAddition { get; set; }
        public string HouseNumberDesignation { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }

        public PERSON Student
        {
            get
            {
                // A new PERSON is built on each read, so two reads give separate objects, and
                // edits to the returned object are not written back to these fields.
                // FirstNameComputed is filled with the plain first name.
                var person = new PERSON()
                {
                    Surname = this.Student_Surname,
                    Prefixes = this.Student_Prefixes,
                    FirstName = this.Student_FirstName,
                    FirstNameComputed = this.Student_FirstName,
                    BirthDate = this.BirthDate,
                    PhoneNumber1 = this.PhoneNumber1,
                    PhoneNumber2 = this.PhoneNumber2,
                    PhoneNumber3 = this.PhoneNumber3,
                    EmailAddress = this.EmailAddress,
                };

                // The home address is attached only when a house number is present. With
                // HouseNumber null, no ADDRESS_HOMEADDRESS is set here, even if street, zip code
                // or city hold values.
                if (HouseNumber != null)
                {
                    person.ADDRESS_HOMEADDRESS = new ADDRESS()
                    {
                        Street = this.Street,
                        HouseNumber = HouseNumber.Value,
                        HouseLetter = HouseLetter,
                        HouseNumberAddition = this.HouseNumberAddition,
                        HouseNumberDesignation = HouseNumberDesignation,
                        ZipCode = this.ZipCode,
                        City = City,
                        ItemEnabled = true
                    };
                }

                return person;
            }
        }
        #endregion

        public PERSON Instructor
        {
            get
            {
                // Only the three name parts are copied, so the instructor PERSON carries no
                // contact data or address.
                return new PERSON()
                {
                    Surname = this.InstructorSurname,
                    Prefixes = this.InstructorPrefixes,
                    FirstName = this.InstructorFirstName,
                    FirstNameComputed = this.InstructorFirstName
                };
            }
        }

        public DateTime? FirstRegistrationDate { get; set; }
        public DateTime? StartDateCurrentLessonGroup { get; set; }

        public int? LearningLevelLessonCount { get; set; }
        public int? LearningLevelLessonPresenceCount { get; set; }
        public int? LearningLevelLessonAbsenceCount { get; set; }

        public string InstructorFirstName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurname { get; set; }

        public DateTime? LastLesson { get; set; }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? FirstRegistrationDate_t
        {
            // A stored DEFAULT_DATE reads as null, and a stored null also reads as null, so the
            // view never shows the sentinel date.
            get { return FirstRegistrationDate == GaldaRexEntities.DEFAULT_DATE ? null : FirstRegistrationDate; }
            set
            {
                // Clearing the value writes DEFAULT_DATE rather than null. The getter then maps it
                // back to null.
                if (value == null)
                {
                    FirstRegistrationDate = GaldaRexEntities.DEFAULT_DATE;
                }
                else
                {
                    FirstRegistrationDate = value.Value;
                }
            }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? StartDateCurrentLessonGroup_t
        {
            // Same sentinel mapping as FirstRegistrationDate_t, applied to
            // StartDateCurrentLessonGroup in both directions.
            get { return StartDateCurrentLessonGroup == GaldaRexEntities.DEFAULT_DATE ? null : StartDateCurrentLessonGroup; }
            set
            {
                if (value == null)
                {
                    StartDateCurrentLessonGroup = GaldaRexEntities.DEFAULT_DATE;
                }
                else
                {
                    StartDateCurrentLessonGroup = value.Value;
                }
            }
        }

        [NotMapped]
        public string LearningLevelLessonCount_t
        {
            get
            {
                // The count is shown only for a positive level id. With LearningLevel_id null or 0
                // the text is empty even when LearningLevelLessonCount holds, say, 12. A null
                // count under a valid level also gives an empty string, because ToString on an
                // empty nullable returns an empty string.
                if (LearningLevel_id.HasValue && LearningLevel_id.Value > 0)
                {
                    return LearningLevelLessonCount.ToString();
                }
                return string.Empty;
            }
        }

        [NotMapped]
        public string LearningLevelLessonPresenceCount_t
        {
            get
            {
                // Same positive LearningLevel_id gate as the lesson count text.
                if (LearningLevel_id.HasValue && LearningLevel_id.Value > 0)
                {
                    return LearningLevelLessonPresenceCount.ToString();
                }
                return string.Empty;
            }
        }

        [NotMapped]
        public string LearningLevelLessonAbsenceCount_t
        {
            get
            {
                // Same positive LearningLevel_id gate as the lesson count text.
                if (LearningLevel_id.HasValue && LearningLevel_id.Value > 0)
                {
                    return LearningLevelLessonAbsenceCount.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Laatste les van de lesgroep
        /// </summary>
        [NotMapped]
        public string LatestLesson_t
        {
            get
            {
                // The helper is called only when LastLesson has a value. Otherwise the text is
                // empty.
                return LastLesson.HasValue ? DateTimeHelper.GetFullDateTimeString(LastLesson) : string.Empty;
            }
        }
    }

    class IClientValidatable
    {
    }
}
