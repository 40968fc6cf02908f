/*
 * Holds one summary row of plain properties: an Acco_id with its description, a learning level id
 * with its description, an expected lesson count, and description strings for lesson groups and
 * learning targets, plus the ModelFillCompleted flag.
 */
using System.Data.Entity;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;

namespace GaldaRex.Model
{
    public partial class SP_GETSTUDENTBASICOVERVIEW_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        #region Generated properties

        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public int LearningLevel_id { get; set; }
        public string LearningLevelDescription { get; set; }
        public int ExpectedNumberOfLessons { get; set; }
        public string LessonGroupDescriptions { get; set; }
        public string LearningTargetDescriptions { get; set; }

        #endregion

        
     
    }

   
}
