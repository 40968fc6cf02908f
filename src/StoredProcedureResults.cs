/*
 * Two data classes implementing IW10Entity share this file, and neither has any logic. One holds a
 * locker's status bytes and times; the other holds a locker number and a password string.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SPML_GetLockerInfo_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
		
        /// <summary>
        /// The physical address and locker type are nullable. The status bytes and both DateTime
        /// members are not, so they read 0 or DateTime.MinValue when unset.
        /// </summary>
        public Nullable<int> lPhysicalAddress { get; set; }
        public Nullable<byte> bCA_LockerType_ID { get; set; }
        public byte bAlarm { get; set; }
        public byte bStatus { get; set; }
        public byte bRelease { get; set; }
        public System.DateTime dtStart { get; set; }
        public System.DateTime bDeletionTime { get; set; }
        public byte bLockerNotClosed { get; set; }
	
    }


    public class SPML_LOCKERPASSWORD_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
		
        /// <summary>
        /// lockernr can be null, and password is a plain string that the class stores and never
        /// checks.
        /// </summary>
        public Nullable<int> lockernr { get; set; }
        public string password { get; set; }
	
    }
}
