/*
 * View model that bundles the lesson groups, the selected group, and lookup arrays for wait lists,
 * learning levels, categories, instructors, activities and accommodations, together with the
 * chosen ids, date and time range. The TimeSpan_ properties hold one duration per named lookup
 * plus a total, and all of them are set from outside this class.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model.Extensions
{
    public class LessonGroupInformation
    {
        public STUDENTGROUP SelectedLessonGroup { get; set; }
        public STUDENTGROUP[] LessonGroups { get; set; }
        public TimeSpan TimeSpan_Total { get; set; }
        public TimeSpan TimeSpan_GetCategoriesFilter { get; set; }
        public TimeSpan TimeSpan_GetLessonGroups { get; set; }
        public TimeSpan TimeSpan_GetWaitLists { get; set; }
        public TimeSpan TimeSpan_GetLearningLevels { get; set; }
        public TimeSpan TimeSpan_GetCategories { get; set; }
        public TimeSpan TimeSpan_GetInstructors { get; set; }
        public TimeSpan TimeSpan_GetActivities { get; set; }

        public WAITLIST[] WaitLists { get; set; }
        public LEARNINGLEVEL[] LearningLevels { get; set; }
        public STUDENTGROUPCATEGORY[] StudentGroupCategories { get; set; }
        public INSTRUCTOR[] Instructors { get; set; }
        public ACTIVITY[] Activities { get; set; }

        public ACCO[] Accos { get; set; }
        /// <summary>
        /// The nullable ids allow no selection, while StudentGroupCategory_id is a plain int that
        /// defaults to 0.
        /// </summary>
        public int? Acco_id { get; set; }
        public int? LearningCourse_id { get; set; }
        public int StudentGroupCategory_id { get; set; }

        public STUDENTGROUPCATEGORY[] StudentGroupsCategoryFilter { get; set; }

        /// <summary>
        /// The DataType hints tell MVC templates to show only the date here and only the time for
        /// FromTime and TillTime, although all three hold full DateTime values.
        /// </summary>
        [DataType(DataType.Date)]
        public DateTime Date { get; set; }

        [DataType(DataType.Time)]
        public DateTime FromTime { get; set; }

        [DataType(DataType.Time)]
        public DateTime TillTime { get; set; }
        public int lessonTime_id { get; set; }
    }
}
