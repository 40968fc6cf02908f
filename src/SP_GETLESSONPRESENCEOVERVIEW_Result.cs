/*
 * Holds one row of a lesson presence overview, with a full name built from its name columns and
 * deleted flag.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETLESSONPRESENCEOVERVIEW_Result : IW10Entity
    {
        public string FullName_t
        {
            get
            {
                // Any exception from the helper is caught and the name reads as empty text, so
                // reading this property never throws.
                try
                {
                    return PersonHelper.GetFullNameDeleted(this.FirstName, this.Prefixes, this.Surname, this.ItemDeleted);
                }
                catch
                {
                    return String.Empty;
                }
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Person_id { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool ItemDeleted { get; set; }
        public int LearningLevel_id { get; set; }
        public string LearningLevelDescription { get; set; }
        public int? PresenceCount { get; set; }
    }
}
