/*
 * Serializable pair that links a waitlist id to a lesson time id.
 */
using System;

namespace GaldaRex.Model.Extensions
{
    [Serializable]
    public class WaitListLessonTimeModel
    {
        public int WaitList_id { get; set; }
        public int LessonTime_id { get; set; }
    }
}
