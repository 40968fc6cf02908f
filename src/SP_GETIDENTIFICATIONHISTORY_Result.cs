/*
 * Data class implementing IW10Entity for one identification entry with its in and out positions
 * and times.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETIDENTIFICATIONHISTORY_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public Nullable<int> Access_id { get; set; }
        public string InPos { get; set; }
        public System.DateTime TimeIn { get; set; }
        /// <summary>
        /// Granted is a Nullable&lt;bool&gt;, so it has three states: true, false and null.
        /// Access_id above can be null too.
        /// </summary>
        public Nullable<bool> Granted { get; set; }
        public int Person_Identification_id { get; set; }
        public string Activity { get; set; }
        public string Register { get; set; }
        public string OutPos { get; set; }
        public System.DateTime TimeOut { get; set; }
        /// <summary>
        /// UsedVisits is a long, unlike the int ids around it.
        /// </summary>
        public long UsedVisits { get; set; }
    }
}
