/*
 * Data class implementing IW10Entity for one lesson group with its Acco and ordering fields. All
 * of its members are auto-properties.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETCERTIFICATEGROUPSBYFILTER_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int LessonGroup_id { get; set; }
        public string LessonGroupDescription { get; set; }
        /// <summary>
        /// MaxNrOfStudent is a short, so it holds at most 32767, while the matching count
        /// NumberOfSubsriptions is an int.
        /// </summary>
        public short MaxNrOfStudent { get; set; }
        public int StudentGroupDisplayOrder { get; set; }
        public int DisplayOrder { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public int NumberOfSubsriptions { get; set; }

    }
}
