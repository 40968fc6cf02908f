/*
 * Holds one lesson row: start and end times, cancellation status and reason, instructor name parts
 * and flags, lesson group with its display orders, and student and progress counts. Two
 * [NotMapped] wrappers convert stored values for use in code.
 */
using mdl = GaldaRex.Model;
using gpl = GaldaRex.Gpl;
using System;
using System.Data.Common;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model
{
  public class SP_GETLESSONSOFDATE_Result : IW10Entity
  {
    #region Auto filled Properties
    [System.Runtime.Serialization.DataMemberAttribute(Order = 1)] public bool ModelFillCompleted { get; set; }
    public int Lesson_id { get; set; }
    public System.DateTime DateTimeStart { get; set; }
    public System.DateTime DateTimeEnd { get; set; }
    public byte CancelledStatus { get; set; }
    public string CancelledReason { get; set; }
    public string InstructorFirstName { get; set; }
    public string InstructorPrefixes { get; set; }
    public string InstructorSurname { get; set; }
    public Nullable<bool> InstructorDeleted { get; set; }
    public Nullable<bool> InstructorChanged { get; set; }
    public string LessonGroupDescription { get; set; }
    public int StudentGroupCategoryDisplayOrder { get; set; }
    public int LessonGroupDisplayOrder { get; set; }
    public string AccoDescription { get; set; }
    public Nullable<int> NumberOfStudents { get; set; }
    public Nullable<int> NumberOfProgressesRegistered { get; set; }
    #endregion
    /// <summary>
    /// Casts both ways between the stored byte and LESSON.CancellationStatusEnum. The setter writes
    /// through to CancelledStatus, so the two always agree.
    /// </summary>
    [NotMapped]
    public mdl.LESSON.CancellationStatusEnum CancelledStatus_t
    {
      get
      {
        return (mdl.LESSON.CancellationStatusEnum)CancelledStatus;
      }
      set
      {
        CancelledStatus = (Byte)(value);
      }
    }
    /// <summary>
    /// A null InstructorDeleted is passed to PersonHelper.GetFullName as false, treating an unknown
    /// state as not deleted.
    /// </summary>
    [NotMapped]
    public string InstructorFullName_t
    {
      get
      {
        return mdl.PersonHelper.GetFullName(InstructorFirstName, InstructorPrefixes, InstructorSurname, InstructorDeleted == null ? false : InstructorDeleted.Value);
      }
    }
  }
}
