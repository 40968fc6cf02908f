/*
 * Holds one row of a certificate group overview and builds PERSON and ADDRESS objects from its
 * flat columns. Its _t date properties map the stored GaldaRexEntities.DEFAULT_DATE to null on
 * read and map null back to it on write. Student and Instructor build new objects on every read,
 * so edits to those objects do not reach this row's columns.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETCERTIFICATEGROUPOVERVIEW_Result : IW10Entity
    {
        public PERSON Student 
        { 
            get 
            {
                // The first name fills both FirstName and FirstNameComputed. BirthDate is copied
                // straight from its non-nullable column.
                PERSON student = new PERSON()
                {
                    Surname = this.Student_Surname,
                    Prefixes = this.Student_Prefixes,
                    FirstName = this.Student_FirstName,
                    FirstNameComputed = this.Student_FirstName,
                    BirthDate = this.BirthDate,
                    PhoneNumber1 = this.PhoneNumber1,
                    PhoneNumber2 = this.PhoneNumber2,
                    PhoneNumber3 = this.PhoneNumber3,
                    EmailAddress = this.EmailAddress
                };

                // An address is attached only when HouseNumber has a value, because the .Value
                // below would throw on null. The other address columns are not checked, so a house
                // number with no street still produces an address with a null Street. Without a
                // house number, no home address is set.
                if (this.HouseNumber != null)
                {
                    student.ADDRESS_HOMEADDRESS = new ADDRESS()
                    {
                        Street = this.Street,
                        HouseNumber = this.HouseNumber.Value,
                        HouseLetter = this.HouseLetter,
                        HouseNumberAddition = this.HouseNumberAddition,
                        HouseNumberDesignation = this.HouseNumberDesignation,
                        ZipCode = this.ZipCode,
                        City = this.City
                    };
                }

                return student; 
            }
        }
        public PERSON Instructor
        {
            get 
            {
                // Instructor gets only name parts and the deleted flag, with no address or contact
                // data.
                return new PERSON() { Surname = this.InstructorSurname, Prefixes = this.InstructorPrefixes, FirstName = this.InstructorFirstName, FirstNameComputed = this.InstructorFirstName, ItemDeleted = this.InstructorDeleted };
            }
        }

        /// <summary>
        /// The getter turns both null and DEFAULT_DATE into null, and the setter turns null into
        /// DEFAULT_DATE. Setting null and reading back therefore gives null, while the underlying
        /// column holds the sentinel rather than null.
        /// </summary>
        [NotMapped()]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime? FirstRegistrationDate_t
        {
            get
            {
                var dt = this.FirstRegistrationDate;
                // A stored value equal to DEFAULT_DATE reads the same as a missing date. Any other
                // value is returned unchanged.
                if (dt == null || dt == GaldaRexEntities.DEFAULT_DATE)
                {
                    dt = null;
                    return dt;
                }
                else
                {
                    return FirstRegistrationDate;
                }
            }
            set
            {
                // Writing null stores the sentinel, so FirstRegistrationDate is only left null if
                // it was null before and is never set through this property.
                if (value == null)
                {
                    this.FirstRegistrationDate = GaldaRexEntities.DEFAULT_DATE;
                }
                else
                {
                    this.FirstRegistrationDate = value;
                }
            }
        }

        /// <summary>
        /// Same sentinel mapping as FirstRegistrationDate_t, applied to
        /// StartDateCurrentLessonGroup.
        /// </summary>
        [NotMapped()]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime? StartDateCurrentLessonGroup_t
        {
            get
            {
                var dt = this.StartDateCurrentLessonGroup;
                if (dt == null || dt == GaldaRexEntities.DEFAULT_DATE)
                {
                    dt = null;
                    return dt;
                }
                else
                {
                    return StartDateCurrentLessonGroup;
                }
            }
            set
            {
                if (value == null)
                {
                    this.StartDateCurrentLessonGroup = GaldaRexEntities.DEFAULT_DATE;
                }
                else
                {
                    this.StartDateCurrentLessonGroup = value;
                }
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int LessonGroup_id { get; set; }
        public string CertificateGroupDescription { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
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
        public DateTime? FirstRegistrationDate { get; set; }
        public DateTime? StartDateCurrentLessonGroup { get; set; }
        public string InstructorFirstName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurname { get; set; }
        public bool InstructorDeleted { get; set; }
    }
}
