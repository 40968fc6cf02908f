using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    [Serializable]
    public class StudentProgress
    {
        /// <summary>
        /// Niveau waarin de cursist zit.
        /// </summary>
        [DataMember]
        public LEARNINGLEVEL LearningLevel { get; set; }

        /// <summary>
        /// Leerdoelen die bij het niveau horen.
        /// </summary>
        [DataMember]
        public LEARNINGTARGET[] LearningTargets
        {
            // Builds a fresh array on each read, so changing the array never changes
            // LearningLevel; with no level the result is empty, not null.
            get
            {
                List<LEARNINGTARGET> learningTargets = new List<LEARNINGTARGET>();
                if (LearningLevel != null) { learningTargets.AddRange(LearningLevel.LEARNINGTARGET); }
                return learningTargets.ToArray();
            }
        }

        /// <summary>
        /// Lessen die gevolgt zijn en bijbehorend resultaat.
        /// </summary>
        [DataMember]
        public LESSON[] Lessons
        {
            // Always returns an empty array, whatever the student has followed.
            get
            {
                List<LESSON> lessons = new List<LESSON>();
                return lessons.ToArray();
            }
        }
    }
}
