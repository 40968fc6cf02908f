/*
 * Holds one row of an access overview with person, message and description columns, and computes
 * PersonFullName from the name columns.
 */
using System;
using System.Runtime.Serialization;
using GaldaRex.Model;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETPOSACCESSOVERVIEW_Result : IW10Entity
    {
        /// <summary>
        /// A null PersonDeleted counts as not deleted. Unlike the presence and login overviews,
        /// exceptions from the helper are not caught here.
        /// </summary>
        public string PersonFullName { get { return PersonHelper.GetFullNameDeleted(this.FirstName, this.Prefixes, this.Surname, this.PersonDeleted ?? false); } }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? Time { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public bool? PersonDeleted { get; set; }
        public string MessageShown { get; set; }
        public string AccoDescription { get; set; }
        public string PosDescription { get; set; }
        public string RegisterDescription { get; set; }
        public string Identification { get; set; }
    }
}
