/*
 * Declares plain data classes, one for each named stored procedure result, and each implements
 * IW10Entity. None of them holds logic: each is a set of auto-properties whose names and types
 * describe the columns of one result row. Every class opens with a ModelFillCompleted flag marked
 * DataMember with Order=1. Value-type properties without Nullable keep their defaults (0, false,
 * DateTime.MinValue) until assigned, while Nullable ones start as null, so that choice decides
 * whether a missing value can be told apart from a real zero. The classes share no state and need
 * no call order.
 */
namespace GaldaRex.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// One row that joins a lesson dossier transaction with its source and target student groups,
    /// the Acco record of the transaction and its address, the student's home and mailing
    /// addresses, and a nullable block of group, lesson time and instructor fields.
    /// </summary>
    public class SP_GETSUBSCRIPTIONCHANGEMERGEDATA_Result : IW10Entity
    {
        /// <summary>
        /// This is the only property in the class with the DataMember attribute. It defaults to
        /// false, and nothing in this class sets it.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public int Student_LessonDossier_id { get; set; }
        public System.DateTime TransactionTimeStamp { get; set; }
        /// <summary>
        /// As a byte it holds 0 to 255; the meaning of each value is not defined here.
        /// </summary>
        public byte TransactionType { get; set; }
        public int StudentPerson_id { get; set; }
        public string StudentInitials { get; set; }
        public string StudentFirstName { get; set; }
        public string StudentPrefixes { get; set; }
        public string StudentSurName { get; set; }
        public string StudentEmailAddress { get; set; }
        public string StudentPhoneNumber { get; set; }
        /// <summary>
        /// Non-nullable, so an unset birth date reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime StudentBirthDate { get; set; }
        public string StudentCultureInfo { get; set; }
        public bool StudentDeleted { get; set; }
        /// <summary>
        /// The group ids are plain ints, but the list types beside them are Nullable&lt;byte&gt;,
        /// so a row can carry a group id together with no list type.
        /// </summary>
        public int FromStudentGroup_id { get; set; }
        public string FromStudentGroupDescription { get; set; }
        public string FromStudentGroupDescriptionExternal { get; set; }
        public Nullable<byte> FromStudentGroupListType { get; set; }
        public int ToStudentGroup_id { get; set; }
        public string ToStudentGroupDescription { get; set; }
        public string ToStudentGroupDescriptionExternal { get; set; }
        public Nullable<byte> ToStudentGroupListType { get; set; }
        /// <summary>
        /// Nullable, unlike TransactionTimeStamp, so a move with no known first lesson can be
        /// represented.
        /// </summary>
        public Nullable<System.DateTime> FirstLessonOnNewGroup { get; set; }
        public int TransactionAcco_id { get; set; }
        public string TransactionAccoDescription { get; set; }
        public string TransactionAccoEmailAddress { get; set; }
        public string TransactionAccoPhoneNumber { get; set; }
        public string TransactionAccoWebLink { get; set; }
        public int TransactionAccoAddressAddress_id { get; set; }
        public string TransactionAccoAddressStreet { get; set; }
        /// <summary>
        /// The house number is numeric, so letters or additions cannot go here and must use the
        /// string properties that follow it.
        /// </summary>
        public int TransactionAccoAddressHouseNumber { get; set; }
        public string TransactionAccoAddressHouseLetter { get; set; }
        public string TransactionAccoAddressHouseNumberAddition { get; set; }
        public string TransactionAccoAddressHouseNumberDesignation { get; set; }
        public string TransactionAccoAddressZipCode { get; set; }
        public string TransactionAccoAddressCity { get; set; }
        public int TransactionAccoAddressCountry_id { get; set; }
        /// <summary>
        /// The home and mailing address blocks repeat the shape of the transaction Acco address
        /// block, with an id, street, number parts, zip code, city and country id.
        /// </summary>
        public int HomeAddressAddress_id { get; set; }
        public string HomeAddressStreet { get; set; }
        public int HomeAddressHouseNumber { get; set; }
        public string HomeAddressHouseLetter { get; set; }
        public string HomeAddressHouseNumberAddition { get; set; }
        public string HomeAddressHouseNumberDesignation { get; set; }
        public string HomeAddressZipCode { get; set; }
        public string HomeAddressCity { get; set; }
        public int HomeAddressCountry_id { get; set; }
        public int MailingAddressAddress_id { get; set; }
        public string MailingAddressStreet { get; set; }
        public int MailingAddressHouseNumber { get; set; }
        public string MailingAddressHouseLetter { get; set; }
        public string MailingAddressHouseNumberAddition { get; set; }
        public string MailingAddressHouseNumberDesignation { get; set; }
        public string MailingAddressZipCode { get; set; }
        public string MailingAddressCity { get; set; }
        public int MailingAddressCountry_id { get; set; }
        /// <summary>
        /// Every value-type property from here to the end of the class is Nullable, so a row can
        /// carry null for the whole group, lesson time and instructor block.
        /// </summary>
        public Nullable<int> Person_id { get; set; }
        /// <summary>
        /// This is Nullable&lt;int&gt;, while FromStudentGroupListType and ToStudentGroupListType
        /// are Nullable&lt;byte&gt;. Copying from here to those needs an explicit cast, and a value
        /// above 255 does not fit.
        /// </summary>
        public Nullable<int> ListType { get; set; }
        public Nullable<int> Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public Nullable<int> StudentGroup_id { get; set; }
        public string Description { get; set; }
        public string DescriptionExternal { get; set; }
        public string WebLink { get; set; }
        public Nullable<int> Certificate_id { get; set; }
        public Nullable<System.DateTime> SubscriptionTimeStamp { get; set; }
        public Nullable<int> StudentGroupCategoryDisplayOrder { get; set; }
        public Nullable<int> DisplayOrder { get; set; }
        public Nullable<int> LessonTime_id { get; set; }
        /// <summary>
        /// This is Nullable&lt;int&gt; here but Nullable&lt;byte&gt; in
        /// SP_WEBKASSA_GETLESSONTIMES_Result, so moving values between the two needs a conversion.
        /// </summary>
        public Nullable<int> WeekDay { get; set; }
        public Nullable<System.DateTime> FromTime { get; set; }
        public Nullable<System.DateTime> TillTime { get; set; }
        public Nullable<System.DateTime> SubscriptionEnd { get; set; }
        public string InstructorFirstName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurname { get; set; }
        public Nullable<bool> InstructorDeleted { get; set; }
    }
    
    /// <summary>
    /// A wait list summary row. Every value property here is non-nullable, so a missing id or count
    /// reads as 0.
    /// </summary>
    public class SP_GETWAITLISTSBYFILTER_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public int WaitList_id { get; set; }
        public string WaitListDescription { get; set; }
        public int StudentGroupDisplayOrder { get; set; }
        public int DisplayOrder { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        /// <summary>
        /// A plain int count, starting at 0 until assigned.
        /// </summary>
        public int NumberOfSubsriptions { get; set; }
    }
    
    /// <summary>
    /// Carries only a single message string, which stays null until set.
    /// </summary>
    public class SP_ImportVASPerson_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public string retMessage { get; set; }
    }
    
    /// <summary>
    /// Holds receipt texts and payment totals. NumberOfReceipts, TotalPrice and Invoice_id are
    /// nullable, so a null total means no value, as opposed to a price of 0.
    /// </summary>
    public class SP_PAYMENT_SAVEPAYMENT_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public string Receipt { get; set; }
        public string OrderReceipt { get; set; }
        public string DirectDebitReceipt { get; set; }
        public string KitchenReceipt { get; set; }
        public string BarReceipt { get; set; }
        public Nullable<int> NumberOfReceipts { get; set; }
        public string Payments { get; set; }
        /// <summary>
        /// decimal keeps the amount exact, without binary floating-point rounding.
        /// </summary>
        public Nullable<decimal> TotalPrice { get; set; }
        public string Identifications { get; set; }
        public Nullable<int> Invoice_id { get; set; }
    }
    
    /// <summary>
    /// An access log row. TimeStamp is non-nullable, while every other column here is a string that
    /// can be null.
    /// </summary>
    public class SP_PERSON_ACCESS_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public System.DateTime TimeStamp { get; set; }
        public string PosDescription { get; set; }
        public string InternalNumber { get; set; }
        public string ExternalNumber { get; set; }
        public string RegisterDescription { get; set; }
        public string DisplayMessageShown { get; set; }
    }
    
    /// <summary>
    /// A full person row. Addresses, customer, picture and parents are linked through nullable ids
    /// rather than embedded objects.
    /// </summary>
    public class SP_SM_GETACTIVESTUDENTS_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public int Person_id { get; set; }
        public string Surname { get; set; }
        public string Title { get; set; }
        public string Initials { get; set; }
        public string Prefixes { get; set; }
        public string FirstName { get; set; }
        public string BSN { get; set; }
        /// <summary>
        /// Gender and MaritalState are stored as bytes; their codes are not defined here.
        /// </summary>
        public byte Gender { get; set; }
        public System.DateTime BirthDate { get; set; }
        /// <summary>
        /// DeathDate is non-nullable, so for a living student it reads as DateTime.MinValue unless
        /// the code that fills it supplies another value.
        /// </summary>
        public System.DateTime DeathDate { get; set; }
        public byte MaritalState { get; set; }
        public string PhoneNumber1 { get; set; }
        public string PhoneNumber2 { get; set; }
        public string PhoneNumber3 { get; set; }
        public string Faxnumber { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<int> HomeAddress_id { get; set; }
        public Nullable<int> MailingAddress_id { get; set; }
        public Nullable<int> InvoiceAddress_id { get; set; }
        public Nullable<int> ContractAddress_id { get; set; }
        public Nullable<int> Customer_id { get; set; }
        public Nullable<int> Picture_id { get; set; }
        public string CultureInfo { get; set; }
        /// <summary>
        /// The parent info strings sit alongside the nullable parent ids, so a row can carry text
        /// for a parent that has no linked id.
        /// </summary>
        public string Parent1Info { get; set; }
        public string Parent2Info { get; set; }
        public Nullable<int> Parent1_id { get; set; }
        public Nullable<int> Parent2_id { get; set; }
        public bool LeftHanded { get; set; }
        public bool ItemDeleted { get; set; }
        /// <summary>
        /// RecordCreated and RecordModified are non-nullable and default to DateTime.MinValue.
        /// </summary>
        public System.DateTime RecordCreated { get; set; }
        public System.DateTime RecordModified { get; set; }
        public Nullable<int> UserSession_id { get; set; }
    }
    
    /// <summary>
    /// A learning course row with both a stored DisplayOrder and a separate DisplayOrderComputed;
    /// nothing in this class derives one from the other.
    /// </summary>
    public class SP_SM_GETLEARNINGCOURSESFROMSTUDENT_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public int LearningCourse_id { get; set; }
        public string Description { get; set; }
        public string DescriptionExternal { get; set; }
        public string WebLink { get; set; }
        public bool ItemEnabled { get; set; }
        public bool ItemDeleted { get; set; }
        public int DisplayOrder { get; set; }
        public int DisplayOrderComputed { get; set; }
        public System.DateTime RecordCreated { get; set; }
        public System.DateTime RecordModified { get; set; }
        public Nullable<int> UserSession_id { get; set; }
    }
    
    /// <summary>
    /// Every column here is nullable or a string, so a row can exist with only some of its values
    /// filled.
    /// </summary>
    public class SP_WEBKASSA_GETACCOMMODATIONS_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public Nullable<int> Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public Nullable<int> AccoUser { get; set; }
    }
    
    /// <summary>
    /// Every column is nullable, so a lesson time row can lack an id, a time range or a week day.
    /// </summary>
    public class SP_WEBKASSA_GETLESSONTIMES_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public Nullable<int> LessonTime_id { get; set; }
        public Nullable<System.DateTime> FromTime { get; set; }
        public Nullable<System.DateTime> TillTime { get; set; }
        /// <summary>
        /// WeekDay is a nullable byte here, while SP_GETSUBSCRIPTIONCHANGEMERGEDATA_Result uses
        /// Nullable&lt;int&gt;.
        /// </summary>
        public Nullable<byte> WeekDay { get; set; }
    }
    
    /// <summary>
    /// Unlike SP_GETWAITLISTSBYFILTER_Result, the id here is nullable. MinimumAge is null when no
    /// minimum is given, which is distinct from 0.
    /// </summary>
    public class SP_WEBKASSA_GETWAITLISTS_Result : IW10Entity
    {
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        public Nullable<int> WaitList_id { get; set; }
        public string WaitListDescription { get; set; }
        public Nullable<int> MinimumAge { get; set; }
    }
}
