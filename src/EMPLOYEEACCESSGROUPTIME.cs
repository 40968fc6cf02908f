/*
 * Holds one time window of an employee access group: a weekday byte, from and till times, creation
 * and modification stamps and an optional user session id. Scalar setters raise a matching _filled
 * flag while ModelFillCompleted is false, so a caller can tell which members were assigned during
 * filling. EmployeeAccessGroup_id and the EMPLOYEEACCESSGROUP reference are kept in step from both
 * sides. Changing the key to another group drops a reference that disagrees, and setting the
 * reference moves this object between the groups' EMPLOYEEACCESSGROUPTIME collections and copies
 * the group's key. The _t properties are unmapped views that turn the stored byte and dates into
 * an enum and nullable times.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using System.Runtime.Serialization;
using GaldaRex.Model.Extensions;
using System.Data.Entity.Core.Objects.DataClasses;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, which the cycle
    /// between this object and its group's collection needs to serialize without looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("EmployeeAccessGroupTime_id")]
    public class EMPLOYEEACCESSGROUPTIME : IW10Entity
    {
        private int _employeeAccessGroupTime_id;
		private int _employeeAccessGroup_id;
		private byte _weekDay;
		/// <summary>
		/// Both times start at GaldaRexEntities.DEFAULT_DATE, which the FromTime_t and TillTime_t
		/// wrappers read as "no time set".
		/// </summary>
		private DateTime _fromTime = GaldaRexEntities.DEFAULT_DATE;
		private DateTime _tillTime = GaldaRexEntities.DEFAULT_DATE;
		/// <summary>
		/// Both stamps take the local clock when the object is constructed; assigning either
		/// property later replaces that value.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;
		private DateTime _recordModified = DateTime.Now;
		private int? _userSession_id;
        private EMPLOYEEACCESSGROUP _eMPLOYEEACCESSGROUP;

        /// <summary>
        /// While false, assignments through the scalar setters raise their _filled flags (the group
        /// key only on a real change); once true, values still change but the flags stay as they
        /// are.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int EmployeeAccessGroupTime_id
        {
            get
            {
                return this._employeeAccessGroupTime_id;
            }
    
            set
            {
                this._employeeAccessGroupTime_id = value;
                if (!ModelFillCompleted)
                { 
                    EmployeeAccessGroupTime_id_filled = true;
                }
            }
        }

        [DataMember(Order = 3)]
        public bool EmployeeAccessGroupTime_id_filled { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public int EmployeeAccessGroup_id
        {
            get
            {
                return this._employeeAccessGroup_id;
            }
    
            set
            {
                // Assigning the value already held does nothing, so the flag stays false when, for
                // example, 0 is assigned on a new object whose key is already 0.
                if (this._employeeAccessGroup_id != value)
                {
                    // A loaded group with another key no longer matches, so the reference is
                    // cleared first; that runs FixupEMPLOYEEACCESSGROUP, which removes this object
                    // from the old group's collection before the new key is stored.
                    if (this.EMPLOYEEACCESSGROUP != null && this.EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id != value)
                    {
                        this.EMPLOYEEACCESSGROUP = null;
                    }
                    this._employeeAccessGroup_id = value;
                    if (!ModelFillCompleted)
                    { 
                        EmployeeAccessGroup_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 5)]
        public bool EmployeeAccessGroup_id_filled { get; set; }

        [DataMember(Order = 6)]
        public byte WeekDay
        {
            get
            {
                return this._weekDay;
            }
    
            set
            {
                this._weekDay = value;
                if (!ModelFillCompleted)
                { 
                    WeekDay_filled = true;
                }
            }
        }

        [DataMember(Order = 7)]
        public bool WeekDay_filled { get; set; }

        [DataMember(Order = 8)]
        public DateTime FromTime
        {
            get
            {
                return this._fromTime;
            }
    
            set
            {
                this._fromTime = value;
                if (!ModelFillCompleted)
                { 
                    FromTime_filled = true;
                }
            }
        }

        [DataMember(Order = 9)]
        public bool FromTime_filled { get; set; }

        [DataMember(Order = 10)]
        public DateTime TillTime
        {
            get
            {
                return this._tillTime;
            }
    
            set
            {
                this._tillTime = value;
                if (!ModelFillCompleted)
                { 
                    TillTime_filled = true;
                }
            }
        }

        [DataMember(Order = 11)]
        public bool TillTime_filled { get; set; }

        [DataMember(Order = 12)]
        public DateTime RecordCreated
        {
            get
            {
                return this._recordCreated;
            }
    
            set
            {
                this._recordCreated = value;
                if (!ModelFillCompleted)
                { 
                    RecordCreated_filled = true;
                }
            }
        }

        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 14)]
        public DateTime RecordModified
        {
            get
            {
                return this._recordModified;
            }
    
            set
            {
                this._recordModified = value;
                if (!ModelFillCompleted)
                { 
                    RecordModified_filled = true;
                }
            }
        }

        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 16)]
        public int? UserSession_id
        {
            get
            {
                return this._userSession_id;
            }
    
            set
            {
                this._userSession_id = value;
                if (!ModelFillCompleted)
                { 
                    UserSession_id_filled = true;
                }
            }
        }

        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 18)]
        public virtual EMPLOYEEACCESSGROUP EMPLOYEEACCESSGROUP
        {
            get
            {
                return this._eMPLOYEEACCESSGROUP;
            }
            set
            {
                // Reassigning the same instance, or null over null, is a no-op, so fixup runs only
                // on a real change.
                if (!ReferenceEquals(this._eMPLOYEEACCESSGROUP, value))
                {
                    var previousValue = this._eMPLOYEEACCESSGROUP;
                    this._eMPLOYEEACCESSGROUP = value;
                    // The field is updated before fixup so that FixupEMPLOYEEACCESSGROUP sees the
                    // new group through the property while still receiving the old one.
                    FixupEMPLOYEEACCESSGROUP(previousValue);
                }
            }
        }
    

        private void FixupEMPLOYEEACCESSGROUP(EMPLOYEEACCESSGROUP previousValue)
        {
            // A read-only collection cannot take Remove, so the old group's items are first copied
            // into a writable FixupCollection that replaces it.
            if (previousValue != null && previousValue.EMPLOYEEACCESSGROUPTIME.IsReadOnly)
            {
                var collection = new FixupCollection<EMPLOYEEACCESSGROUPTIME>();
                foreach (var item in previousValue.EMPLOYEEACCESSGROUPTIME)
                {
                    collection.Add(item);
                }
                previousValue.EMPLOYEEACCESSGROUPTIME = collection;
            }
    
            if (previousValue != null && previousValue.EMPLOYEEACCESSGROUPTIME.Contains(this))
            {
                previousValue.EMPLOYEEACCESSGROUPTIME.Remove(this);
            }
    
            if (this.EMPLOYEEACCESSGROUP != null)
            {
                // The Contains check keeps this object from appearing twice when the group's
                // collection already lists it.
                if (!this.EMPLOYEEACCESSGROUP.EMPLOYEEACCESSGROUPTIME.Contains(this))
                {
                    this.EMPLOYEEACCESSGROUP.EMPLOYEEACCESSGROUPTIME.Add(this);
                }
                // Copying the key back calls the key setter, which sees a group with the same key
                // and keeps the reference, so the two setters do not call each other again.
                // Example: group 7 assigned to an object with key 3 leaves key 7 and the object in
                // group 7's collection.
                if (EmployeeAccessGroup_id != this.EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id)
                {
                    EmployeeAccessGroup_id = this.EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id;
                }
            }
        }

        [NotMapped]
        [Required]
        public WeekDayEnum WeekDay_t
        {
            // Converts through EnumHelper in both directions; the setter goes through WeekDay, so
            // the byte stays the stored form and the same flag rule applies.
            get { return EnumHelper.ByteToEnum<WeekDayEnum>(WeekDay); }
            set { WeekDay = EnumHelper.EnumToByte<WeekDayEnum>(value); }
        }

        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public DateTime? FromTime_t
        {
            // DEFAULT_DATE reads as null and null writes back DEFAULT_DATE, so a stored time
            // exactly equal to DEFAULT_DATE also reads as null.
            get { return FromTime == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : FromTime; }
            set
            {
                if (value != null)
                {
                    FromTime = value.Value;
                }
                else
                {
                    FromTime = GaldaRexEntities.DEFAULT_DATE;
                }
            }
        }

        [NotMapped]
        [Required]
        [DataType(DataType.Time)]
        public DateTime? TillTime_t
        {
            // Mirrors FromTime_t: setting null stores DEFAULT_DATE through the TillTime setter, so
            // TillTime_filled is raised like any other assignment before filling completes.
            get { return TillTime == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : TillTime; }
            set
            {
                if (value != null)
                {
                    TillTime = value.Value;
                }
                else
                {
                    TillTime = GaldaRexEntities.DEFAULT_DATE;
                }
            }
        }

        /// <summary>
        /// Serialized last by its Order of 100; no setter in this class reads or marks it.
        /// </summary>
        [DataMember(Order = 100)]
        public bool MustDelete { get; set; }
    }
}
