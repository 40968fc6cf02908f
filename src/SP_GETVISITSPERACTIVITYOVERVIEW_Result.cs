using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;


namespace GaldaRex.Model
{
    /// <summary>
    /// This is a visits-per-activity row. ActivityDescription_t is NotMapped because it is derived
    /// and has no database column.
    /// </summary>
    public class SP_GETVISITSPERACTIVITYOVERVIEW_Result : IW10Entity
    {
        /// <summary>
        /// Returns the description of the activity or, if not available, a text stating that there is no activity
        /// </summary>
        [NotMapped()]
        public string ActivityDescription_t
        {
            get
            {
                // Only null or empty falls back to the "no activity" text. A description of only
                // whitespace is returned as it is.
                if (String.IsNullOrEmpty(this.ActivityDescription))
                {
                    return Resources.GaldaRexResource.Resource("NoActivityForVisits");
                }
                else
                    return this.ActivityDescription;
            }

        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Pos_id { get; set; }
        public string PosDescription { get; set; }
        public string ActivityDescription { get; set; }
        public int? VisitsPerPos { get; set; }
        public int Acco_id { get; set; }
    }
}
