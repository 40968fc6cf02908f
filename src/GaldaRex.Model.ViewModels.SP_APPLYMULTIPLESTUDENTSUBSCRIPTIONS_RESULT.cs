/*
 * Carries one row produced when several student subscriptions are applied at once. It holds the
 * transaction, the student with home and mailing addresses, the source and target student groups,
 * the transaction Acco with its address, and the resulting subscription with its lesson time and
 * instructor. The settable properties hold stored values, and the [NotMapped] _t properties
 * convert them for display and editing. GaldaRexEntities.DEFAULT_DATE marks "no value" for dates:
 * the date and time wrappers read it as null and, where they have a setter, write it back for
 * null. ListType_t drives both SubscriptionType and ProcessType_t, so one raw ListType picks both
 * the subscription entity class and the process kind.
 */
using mdl = GaldaRex.Model;
using gpl = GaldaRex.Gpl;
using System;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model
{
  public class SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS_Result : IW10Entity
  {
    #region Auto filled Properties
    [System.Runtime.Serialization.DataMemberAttribute(Order = 1)] public bool ModelFillCompleted { get; set; }
    public int Student_LessonDossier_id { get; set; }
    public System.DateTime TransactionTimeStamp { get; set; }
    public Byte TransactionType { get; set; }
    public int StudentPerson_id { get; set; }
    public string StudentInitials { get; set; }
    public string StudentFirstName { get; set; }
    public string StudentPrefixes { get; set; }
    public string StudentSurName { get; set; }
    public string StudentEmailAddress { get; set; }
    public string StudentPhoneNumber { get; set; }
    public System.DateTime StudentBirthDate { get; set; }
    public string StudentCultureInfo { get; set; }
    public bool StudentDeleted { get; set; }
    public int FromStudentGroup_id { get; set; }
    public string FromStudentGroupDescription { get; set; }
    public string FromStudentGroupDescriptionExternal { get; set; }
    public Byte? FromStudentGroupListType { get; set; }
    public int ToStudentGroup_id { get; set; }
    public string ToStudentGroupDescription { get; set; }
    public string ToStudentGroupDescriptionExternal { get; set; }
    public Byte? ToStudentGroupListType { get; set; }
    public DateTime? FirstLessonOnNewGroup { get; set; }
    public int TransactionAcco_id { get; set; }
    public string TransactionAccoDescription { get; set; }
    public string TransactionAccoEmailAddress { get; set; }
    public string TransactionAccoPhoneNumber { get; set; }
    public string TransactionAccoWebLink { get; set; }
    public int TransactionAccoAddressAddress_id { get; set; }
    public string TransactionAccoAddressStreet { get; set; }
    public int TransactionAccoAddressHouseNumber { get; set; }
    public string TransactionAccoAddressHouseLetter { get; set; }
    public string TransactionAccoAddressHouseNumberAddition { get; set; }
    public string TransactionAccoAddressHouseNumberDesignation { get; set; }
    public string TransactionAccoAddressZipCode { get; set; }
    public string TransactionAccoAddressCity { get; set; }
    public int TransactionAccoAddressCountry_id { get; set; }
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
    public Nullable<int> Person_id { get; set; }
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
    public Nullable<int> WeekDay { get; set; }
    public Nullable<System.DateTime> FromTime { get; set; }
    public Nullable<System.DateTime> TillTime { get; set; }
    public Nullable<System.DateTime> SubscriptionEnd { get; set; }
    public string InstructorFirstName { get; set; }
    public string InstructorPrefixes { get; set; }
    public string InstructorSurname { get; set; }
    public Nullable<bool> InstructorDeleted { get; set; }

    #endregion


    /// <summary>
    /// Falls back to nl-NL when StudentCultureInfo is null or empty. Any other text goes straight
    /// to the CultureInfo constructor, which throws for a name it does not recognize.
    /// </summary>
    [NotMapped]
    public virtual System.Globalization.CultureInfo StudentCultureInfo_t
    {
      get
      {
        return !string.IsNullOrEmpty(StudentCultureInfo) ? new System.Globalization.CultureInfo(StudentCultureInfo) : new System.Globalization.CultureInfo("nl-NL");
      }
    }
    /// <summary>
    /// GaldaRexEntities.DEFAULT_DATE stands for "no birth date" in the non-nullable column; this
    /// property maps it to null and back.
    /// </summary>
    [NotMapped, DataType(DataType.Date)]
    public DateTime? StudentBirthDate_t
    {
      get
      {
        return StudentBirthDate == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : StudentBirthDate;
      }
      set
      {
        // A null birth date is stored as DEFAULT_DATE, so null written through the setter reads
        // back as null.
        if (!value.HasValue)
          StudentBirthDate = GaldaRexEntities.DEFAULT_DATE;
        else
          StudentBirthDate = value.Value;
      }
    }
    /// <summary>
    /// Maps the subscription's list type to the matching entity class. Undefined or any unmatched
    /// value gives null rather than a type.
    /// </summary>
    [NotMapped]
    public Type SubscriptionType
    {
      get
      {
        switch (ListType_t)
        {
          case mdl.STUDENTGROUP.StudentGroupTypeEnum.WaitList: return typeof(mdl.WAITLIST);
          case mdl.STUDENTGROUP.StudentGroupTypeEnum.LessonGroup: return typeof(mdl.LESSONGROUP);
          case mdl.STUDENTGROUP.StudentGroupTypeEnum.CertificateGroup: return typeof(mdl.CERTIFICATEGROUP);
          default: return null;
        }
      }
    }
    /// <summary>
    /// Chooses the change process from the same list type that SubscriptionType uses. An unmatched
    /// list type yields ProcessEnum.Undefined, not null.
    /// </summary>
    [NotMapped]
    public mdl.PROCESS.ProcessEnum ProcessType_t
    {
      get
      {
        switch (ListType_t)
        {
          case mdl.STUDENTGROUP.StudentGroupTypeEnum.WaitList: return mdl.PROCESS.ProcessEnum.ChangeWaitListSubscription;
          case mdl.STUDENTGROUP.StudentGroupTypeEnum.LessonGroup: return mdl.PROCESS.ProcessEnum.ChangeLessonGroupSubscription;
          case mdl.STUDENTGROUP.StudentGroupTypeEnum.CertificateGroup: return mdl.PROCESS.ProcessEnum.ChangeCertificateGroupSubscription;
          default: return mdl.PROCESS.ProcessEnum.Undefined;
        }
      }
    }
    /// <summary>
    /// SubscriptionTime_t and SubscriptionDate_t return the same SubscriptionTimeStamp value and
    /// differ only in the DataType annotation, which tells a view to show the time or the date
    /// part. A null timestamp also reads as null: comparing a null Nullable with DEFAULT_DATE is
    /// false, so the null itself is returned.
    /// </summary>
    [NotMapped, DataType(DataType.Time)]
    public DateTime? SubscriptionTime_t
    {
      get
      {
        if (SubscriptionTimeStamp == GaldaRexEntities.DEFAULT_DATE) return null;
        return SubscriptionTimeStamp;
      }
    }
    [NotMapped, DataType(DataType.Date)]
    public DateTime? SubscriptionDate_t
    {
      get
      {
        if (SubscriptionTimeStamp == GaldaRexEntities.DEFAULT_DATE) return null;
        return SubscriptionTimeStamp;
      }
    }
    /// <summary>
    /// Reads the nullable WeekDay through EnumHelper.ByteToEnum. A null WeekDay, or any exception
    /// from the cast or the conversion, falls back to Sunday, so the getter never throws. The
    /// setter always stores a value, so after any assignment WeekDay is no longer null.
    /// </summary>
    [NotMapped, Required]
    public mdl.Extensions.WeekDayEnum WeekDay_t
    {
      get
      {
        try
        {
          if (WeekDay.HasValue) return gpl.EnumHelper.ByteToEnum<mdl.Extensions.WeekDayEnum>((byte)(WeekDay.Value));
        }
        catch { }
        return mdl.Extensions.WeekDayEnum.Sunday;
      }
      set
      {
        WeekDay = gpl.EnumHelper.EnumToByte(value);
      }
    }
    /// <summary>
    /// Both DEFAULT_DATE and a null FromTime read as null, so the Required annotation reports a
    /// missing time in either case. Assigning null writes DEFAULT_DATE rather than null.
    /// </summary>
    [NotMapped, Required, DataType(DataType.Time)]
    public DateTime? FromTime_t
    {
      get
      {
        if (FromTime == GaldaRexEntities.DEFAULT_DATE) return null;
        return FromTime;
      }
      set
      {
        if (value.HasValue)
          FromTime = value.Value;
        else
          FromTime = GaldaRexEntities.DEFAULT_DATE;
      }
    }
    /// <summary>
    /// Same conversion as FromTime_t, applied to TillTime.
    /// </summary>
    [NotMapped, Required, DataType(DataType.Time)]
    public DateTime? TillTime_t
    {
      get
      {
        if (TillTime == GaldaRexEntities.DEFAULT_DATE) return null;
        return TillTime;
      }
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
        // A null or blank DescriptionExternal falls back to Description, which must then be
        // non-null.
        if (!string.IsNullOrWhiteSpace(DescriptionExternal)) return DescriptionExternal.Trim();
        return Description.Trim();
      }
    }
    /// <summary>
    /// ListType is a nullable int, and the setter narrows the enum to a byte before storing it. A
    /// null ListType reads as Undefined. Any other number is cast straight back to the enum, so a
    /// value with no named member still comes through as an unnamed enum value.
    /// </summary>
    public mdl.STUDENTGROUP.StudentGroupTypeEnum ListType_t
    {
      get
      {
        if (ListType == null) return STUDENTGROUP.StudentGroupTypeEnum.Undefined;
        return (STUDENTGROUP.StudentGroupTypeEnum)ListType;
      }
      set
      {
        ListType = (byte)value;
      }
    }
    /// <summary>
    /// FromStudentGroupListType_t and ToStudentGroupListType_t follow the same rule for the source
    /// and target groups: a null byte reads as Undefined, and the setter stores the enum as a byte.
    /// </summary>
    public mdl.STUDENTGROUP.StudentGroupTypeEnum FromStudentGroupListType_t
    {
      get
      {
        if (FromStudentGroupListType == null) return STUDENTGROUP.StudentGroupTypeEnum.Undefined;
        return (STUDENTGROUP.StudentGroupTypeEnum)FromStudentGroupListType;
      }
      set
      {
        FromStudentGroupListType = (byte)value;
      }
    }
    public mdl.STUDENTGROUP.StudentGroupTypeEnum ToStudentGroupListType_t
    {
      get
      {
        if (ToStudentGroupListType == null) return STUDENTGROUP.StudentGroupTypeEnum.Undefined;
        return (STUDENTGROUP.StudentGroupTypeEnum)ToStudentGroupListType;
      }
      set
      {
        ToStudentGroupListType = (byte)value;
      }
    }
  }
}
