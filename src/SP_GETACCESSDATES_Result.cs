/*
 * Data class implementing IW10Entity in which both dates and the group id are nullable.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETACCESSDATES_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public Nullable<int> StudentGroup { get; set; }
        /// <summary>
        /// StartDateDetermination, ModifyAllowed and Result are strings rather than bools or enums,
        /// so any text can arrive and callers compare exact values.
        /// </summary>
        public string StartDateDetermination { get; set; }
        public string ModifyAllowed { get; set; }
        public string Result { get; set; }
    }
}
