/*
 * Merge data for messages about a student joining a lesson group, a waiting list or a certificate
 * group. An abstract base carries the student's personal and address fields, the accommodation's
 * contact fields and the subscribed group description, and the concrete merge classes add
 * first-lesson details where they need them. Separate Item subclasses describe the subscribed
 * group or waiting list as a row that can sit in a TableSet. Each concrete class is tagged with
 * the process it serves, so each process pairs one merge data class with one item class.
 */
using System.Xml.Serialization;

// ReSharper disable InconsistentNaming -- For these Mail MergeData-classes use the field-names that are also used

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// Abstract and without a Process attribute, so it is only used through its tagged subclasses;
    /// XmlSerializer writes each public field as an element named after it, so renaming a field
    /// changes the XML produced.
    /// </summary>
    public abstract class ChangedStudentSubscriptionMergeData : XMLMergeData
    {
        #region Persoonsgegevens van de kandidaat-student
        public string student_fullname;
        public string student_firstname;
        public string student_prefixes;
        public string student_surname;
        public string student_emailaddress;
        public string student_birthdate;
        public string student_phonenumber;
        public string student_home_addressline1;
        public string student_home_addressline2;
        public string student_home_addressline3;
        public string student_mailing_addressline1;
        public string student_mailing_addressline2;
        public string student_mailing_addressline3;
        #endregion

        #region ACCO-gegevens
        public string acco_description;
        public string acco_emailaddress;
        public string acco_phonenumber;
        public string acco_addressline1;
        public string acco_addressline2;
        public string acco_addressline3;
        public string acco_weblink;
        #endregion

        #region Overige gegevens
        public string subscribed_studentgroup_description;
        #endregion
    }

    [Process(PROCESS.ProcessEnum.ChangeLessonGroupSubscription)]
    public class SubscribedLessonGroup : Item
    {
        public string description;
        public string acco_description;

        public string startdate;
        public string subscriptiondate;
        public string lessontimes;

        /// <summary>
        /// Instructor names are properties rather than fields; XmlSerializer writes public
        /// properties with getters and setters as elements just like public fields.
        /// </summary>
        public string instructor_firstname { get; set; }
        public string instructor_prefixes { get; set; }
        public string instructor_surname { get; set; }
        public string instructor_fullname { get; set; }

        public string weblink;
    }

    /// <summary>
    /// A waiting-list row carries no start date, lesson times or web link, only description,
    /// accommodation, subscription date and instructor names.
    /// </summary>
    [Process(PROCESS.ProcessEnum.ChangeWaitListSubscription)]
    public class SubscribedWaitingList : Item
    {
        public string description;
        public string acco_description;
        public string subscriptiondate;

        public string instructor_firstname { get; set; }
        public string instructor_prefixes { get; set; }
        public string instructor_surname { get; set; }
        public string instructor_fullname { get; set; }
    }

    /// <summary>
    /// Shares the ChangeLessonGroupSubscription tag with SubscribedLessonGroup, which pairs this
    /// merge data with that row type.
    /// </summary>
    [Process(PROCESS.ProcessEnum.ChangeLessonGroupSubscription)]
    public class AddStudentToLessonGroupMergeData : ChangedStudentSubscriptionMergeData
    {
        public string first_lesson_date;
        public string first_lesson_time;
        public string first_lesson_datetime;
        /// <summary>
        /// Field names become XML element names, so this name must stay exactly as written for the
        /// XML to keep the same element.
        /// </summary>
        public string first_lesson_acco_desciption;
    }

    /// <summary>
    /// Adds nothing to the base; the subclass exists to carry the ChangeWaitListSubscription tag
    /// and its own type in the XML.
    /// </summary>
    [Process(PROCESS.ProcessEnum.ChangeWaitListSubscription)]
    public class AddStudentToWaitingListMergeData : ChangedStudentSubscriptionMergeData
    { }

    /// <summary>
    /// Has the same members as SubscribedLessonGroup but is a separate type with its own process
    /// tag.
    /// </summary>
    [Process(PROCESS.ProcessEnum.ChangeCertificateGroupSubscription)]
    public class SubscribedCertificateGroup : Item
    {
        public string description;
        public string acco_description;

        public string startdate;
        public string subscriptiondate;
        public string lessontimes;

        public string instructor_firstname { get; set; }
        public string instructor_prefixes { get; set; }
        public string instructor_surname { get; set; }
        public string instructor_fullname { get; set; }

        public string weblink;
    }

    [Process(PROCESS.ProcessEnum.ChangeCertificateGroupSubscription)]
    public class AddStudentToCertificateGroupMergeData : ChangedStudentSubscriptionMergeData
    {
        public string first_lesson_date;
        public string first_lesson_time;
        public string first_lesson_datetime;
        public string first_lesson_acco_desciption;
    }
}
