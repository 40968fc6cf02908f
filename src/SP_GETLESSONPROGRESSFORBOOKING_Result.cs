/*
 * Carries one row of the SP_GETLESSONPROGRESSFORBOOKING result, combining lesson data (times,
 * cancellation, remark, instructor), a student's attendance and remarks, earlier remarks with
 * their dates, and one learning target with its level and progress. FullName is computed on each
 * read from FirstName, Prefixes, Surname and ItemDeleted through PersonHelper.GetFullNameDeleted;
 * every other member is a plain settable value, and the Nullable ones stay null until assigned.
 */
using System;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Spatial;

namespace GaldaRex.Model
{
	/// <summary>
	/// Entity of result sp SP_GETLESSONPROGRESSFORBOOKING
	/// </summary>
	public class SP_GETLESSONPROGRESSFORBOOKING_Result : IW10Entity
	{
	    /// <summary>
	    /// First name of the person (all mutation with prefixes plus deleted)
	    /// </summary>
		public string FullName => PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, ItemDeleted);

		/// <summary>
		/// ModelFillCompleted is the only member marked with a DataMember order; nothing in this
		/// class reads it.
		/// </summary>
		[DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
		public int Lesson_id { get; set; }
		public byte CancelledStatus { get; set; }
		public string CancelledReason { get; set; }
		public string FirstName { get; set; }
		public string Prefixes { get; set; }
		public string Surname { get; set; }
		public bool ItemDeleted { get; set; }
		public Nullable<int> Picture_id { get; set; }
		public int Student_Lesson_id { get; set; }
		public int Student_id { get; set; }
		public bool Present { get; set; }
		public string Remark { get; set; }
		public string RemarkInternal { get; set; }
		/// <summary>
		/// Each earlier remark text is paired with a nullable date that stays null when no value
		/// was assigned.
		/// </summary>
		public string PreviousRemark { get; set; }
		public Nullable<DateTime> PreviousRemarkDate { get; set; }
		public string PreviousRemarkInternal { get; set; }
		public Nullable<DateTime> PreviousRemarkInternalDate { get; set; }
		public int LearningTarget_id { get; set; }
		public string LearningTargetDescription { get; set; }
		public int LearningTargetDisplayOrder { get; set; }
		public int LearningLevel_id { get; set; }
		public int LearningLevelDisplayOrder { get; set; }
		public int Student_Lesson_LearningTarget_id { get; set; }
		/// <summary>
		/// Progress is held in a single byte, so it ranges from 0 to 255.
		/// </summary>
		public byte Progress { get; set; }
		public string StudentRemark { get; set; }
		public DateTime LessonStart { get; set; }
		public DateTime LessonEnd { get; set; }
		public Nullable<int> Instructor_id { get; set; }
		public string LessonRemark { get; set; }
		public string PhoneNumber1 { get; set; }
		public string StudentGroupDescription { get; set; }
		public Nullable<DateTime> StudentStartDate { get; set; }
		public Nullable<DateTime> StudentLastLessonDate { get; set; }
		public Nullable<int> StudentLessonsPresent { get; set; }
		public Nullable<int> StudentMissedLessons { get; set; }
		public Nullable<int> FollowedLessonsInCourse { get; set; }
		public string LessonsCurrentandEstimated { get; set; }
    }
}
