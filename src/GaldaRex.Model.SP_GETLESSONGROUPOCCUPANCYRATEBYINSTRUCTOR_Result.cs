/*
 * Holds one occupancy row per lesson group and instructor as plain settable values, plus read-only
 * _t properties that derive display values. LessonWeekDay_t casts the stored byte to WeekDayEnum.
 * LessonFromTime_t formats the start time through DateTimeHelper.GetTimeString.
 * InstructorFullName_t passes the three name parts and the deleted flag to
 * PersonHelper.GetFullName.
 */
using mdl = GaldaRex.Model;
using gpl = GaldaRex.Gpl;
using System;
using System.Data.Common;

namespace GaldaRex.Model
{
  public class SP_GETLESSONGROUPOCCUPANCYRATEBYINSTRUCTOR_Result : IW10Entity
  {
    [System.Runtime.Serialization.DataMemberAttribute(Order = 1)] public bool ModelFillCompleted { get; set; }
    public int Occupancyrate_id { get; set; }
    public byte LessonWeekDay { get; set; }
    public mdl.Extensions.WeekDayEnum LessonWeekDay_t { get { return (Extensions.WeekDayEnum)(this.LessonWeekDay); } }
    public DateTime LessonFromTime { get; set; }
    public string LessonFromTime_t { get { return gpl.DateTimeHelper.GetTimeString(LessonFromTime, false); } }
    public int Instructor_id { get; set; }
    public string InstructorSurname { get; set; }
    public string InstructorPrefixes { get; set; }
    public string InstructorFirstName { get; set; }
    public bool InstructorDeleted { get; set; }
    public string InstructorFullName_t { get { return PersonHelper.GetFullName(InstructorFirstName, InstructorPrefixes, InstructorSurname, InstructorDeleted); } }
    public string LessonGroupDescription { get; set; }
    public int Acco_id { get; set; }
    public string AccoDescription { get; set; }
    public int AccoDisplayOrder { get; set; }
    /// <summary>
    /// Student counts come both as text (MaxNrOfStudents, NrOfStudents) and as integer totals
    /// (MaxNrOfStudentsTotal, NrOfStudentsTotal); use the integer totals for arithmetic.
    /// </summary>
    public string MaxNrOfStudents { get; set; }
    public int MaxNrOfStudentsTotal { get; set; }
    public string NrOfStudents { get; set; }
    public int NrOfStudentsTotal { get; set; }
    public int NrFree { get; set; }
    public int PercentFilled { get; set; }
  }
}
