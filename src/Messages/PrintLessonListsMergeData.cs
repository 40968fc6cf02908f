/*
 * Merge data for printing lesson lists: PrintLessonListsMergeData holds the group, instructors,
 * day, accommodation, date and learning course for the list as a whole, and three Item row types
 * carry per-student details, learning target columns and remarks, each tagged with the
 * PrintLessonLists process.
 */
using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.PrintLessonLists)]
    public class RemarkRowItem : Item
    {
        /// <summary>
        /// Both fields start as a single space, so a row built without values still has non-empty
        /// text.
        /// </summary>
        public string student = " ";
        public string remark = " ";
    }

    [Process(PROCESS.ProcessEnum.PrintLessonLists)]
    public class LearningTargetRowItem : Item
    {
        /// <summary>
        /// A string array is written as one wrapping element with one string child element per
        /// entry.
        /// </summary>
        public string[] learningtargets;
    }

    [Process(PROCESS.ProcessEnum.PrintLessonLists)]
    public class PrintLessonListsMergeDataItem : Item
    {
        #region Vaste header informatie
        public string student;
        public string age;
        public string phonenumber;
        public string amount_earlier_lessons_without_progress;
        public string lessons_without_progress_change;
        public string[] progress;
        public string lesson_count_learningcourse_present;
        public string lesson_count_learningcourse_absent;
        public string lesson_count_lessongroup_present;
        public string lesson_count_lessongroup_absent;
        public string lesson_count_ever;
        public string startdate_lesson;
        public string startdate_course;
        public string startdate_studentgroup;
        #endregion
    }

    [Process(PROCESS.ProcessEnum.PrintLessonLists)]
    public class PrintLessonListsMergeData : XMLMergeData
    {
        // Vaste header informatie
        public string group;
        public string instructors;
        public string day;
        public string acco;
        public string date;
        public string learningcourse;
    }
}
