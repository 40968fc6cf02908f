using System;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// A learning course; rows come from the SP_GETSTUDENTLEARNINGCOURSES function import.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("LearningCourse_id")]
    public class LEARNINGCOURSE : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _learningCourse_id;
        [DataMember(Order = 2)]
        public int LearningCourse_id
        {
            get { return _learningCourse_id; }
            set
            {
                _learningCourse_id = value;
                if (!ModelFillCompleted) { LearningCourse_id_filled = true; }
            }
        }

        [DataMember(Order = 3)]
        public bool LearningCourse_id_filled { get; set; }

        #endregion
    }
}
