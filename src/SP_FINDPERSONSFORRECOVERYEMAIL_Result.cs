/*
 * Data class implementing IW10Entity that mirrors a person's login record field by field. It only
 * stores values and hashes, compares or checks none of them.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_FINDPERSONSFORRECOVERYEMAIL_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Person_id { get; set; }
        public string LoginName { get; set; }
        public string HashedPassword { get; set; }
        public bool ItemEnabled { get; set; }
        public bool ItemDeleted { get; set; }
        /// <summary>
        /// UnlockCode, UnlockRequestTimeStamp and the later id fields are nullable, so an absent
        /// value shows as null rather than Guid.Empty, DateTime.MinValue or 0.
        /// </summary>
        public Guid? UnlockCode { get; set; }
        public bool UnlockRequested { get; set; }
        public DateTime? UnlockRequestTimeStamp { get; set; }
        public int? ProfilePicture_id { get; set; }
        public int? ScoreModuleTheme_id { get; set; }
        public int? ScoreModuleSmileys_id { get; set; }
        /// <summary>
        /// RecordCreated and RecordModified are not nullable and read DateTime.MinValue when never
        /// set.
        /// </summary>
        public DateTime RecordCreated { get; set; }
        public DateTime RecordModified { get; set; }
        public int? UserSession_id { get; set; }
    }
}
