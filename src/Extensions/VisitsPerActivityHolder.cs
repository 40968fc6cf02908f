/*
 * Holds the rows of the visits-per-activity overview together with the AccoNames array shown
 * beside them.
 */
using System.Collections.Generic;
using System.Data.Objects.DataClasses;


namespace GaldaRex.Model.Extensions
{
    public class VisitsPerActivityHolder
    {
        public VisitsPerActivityHolder()
        {

        }

        public List<SP_GETVISITSPERACTIVITYOVERVIEW_Result> VisitsPerActivityResult { get; set; }
        public string[] AccoNames { get; set; }
    }
}
