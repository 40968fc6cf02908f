/*
 * Holds one occupancy row for a lesson time: weekday, start and end times, instructor, lesson
 * group, place and student counts, and free and filled figures. WeekDay_t casts the stored byte to
 * WeekDayEnum, so a byte with no named member gives an unnamed enum value. FromTime_t formats only
 * the start time through DateTimeHelper.GetTimeString. InstructorFullName_t combines the name
 * parts and the deleted flag through PersonHelper.GetFullName.
 */
using mdl = GaldaRex.Model;
using gpl = GaldaRex.Gpl;
using System;
using System.Data.Common;

namespace GaldaRex.Model
{
  public class SP_GETLESSONGROUPOCCUPANCYRATE_Result : IW10Entity
  {
    [System.Runtime.Serialization.DataMemberAttribute(Order = 1)] public bool ModelFillCompleted { get; set; }
    public int LessonTime_id { get; set; }
    public byte WeekDay { get; set; }
    public mdl.Extensions.WeekDayEnum WeekDay_t { get { return (Extensions.WeekDayEnum)(this.WeekDay); } }
    public DateTime FromTime { get; set; }
    public string FromTime_t { get { return gpl.DateTimeHelper.GetTimeString(FromTime, false); } }
    public DateTime TillTime { get; set; }
    public string InstructorFirstName { get; set; }
    public string InstructorPrefixes { get; set; }
    public string InstructorSurname { get; set; }
    public bool InstructorDeleted { get; set; }
    public string InstructorFullName_t { get { return PersonHelper.GetFullName(InstructorFirstName, InstructorPrefixes, InstructorSurname, InstructorDeleted); } }
    public string LessonGroupDescription { get; set; }
    public string AccoDescription { get; set; }
    public short MaxNrOfStudents { get; set; }
    public int NrOfStudents { get; set; }
    public int NrFree { get; set; }
    public int PercentFilled { get; set; }
  }
}
