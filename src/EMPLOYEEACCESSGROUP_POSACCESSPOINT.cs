/*
 * Links an employee access group to an access point through two foreign keys,
 * EmployeeAccessGroup_id and Pos_id, each paired with an object reference, plus creation and
 * modification stamps and an optional user session id. Scalar setters raise a _filled flag while
 * ModelFillCompleted is false. Each key and its reference are kept consistent in both directions:
 * a key set to another value drops a reference that disagrees, and a reference set through its
 * property moves this link between the old and new parent's EMPLOYEEACCESSGROUP_POSACCESSPOINT
 * collection and copies the parent's key. The two pairs are independent; changing one never
 * touches the other.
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
    /// IsReference = true lets the serializer write each object once and refer back to it, since
    /// this link sits in collections on both of the objects it references.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("EmployeeAccessGroup_Pos_id")]
    public class EMPLOYEEACCESSGROUP_POSACCESSPOINT : IW10Entity
    {
        private int _employeeAccessGroup_Pos_id;
		private int _employeeAccessGroup_id;
		private int _pos_id;
		/// <summary>
		/// Set from the local clock at construction, so a new link carries a creation and
		/// modification time even if neither setter is called.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;
		private DateTime _recordModified = DateTime.Now;
		private int? _userSession_id;
        private EMPLOYEEACCESSGROUP _eMPLOYEEACCESSGROUP;
        private POSACCESSPOINT _pOSACCESSPOINT;

        /// <summary>
        /// Switch for the flag bookkeeping: with it true, setters still store values but no _filled
        /// flag is raised.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int EmployeeAccessGroup_Pos_id
        {
            get
            {
                return this._employeeAccessGroup_Pos_id;
            }
    
            set
            {
                this._employeeAccessGroup_Pos_id = value;
                if (!ModelFillCompleted)
                { 
                    EmployeeAccessGroup_Pos_id_filled = true;
                }
            }
        }

        [DataMember(Order = 3)]
        public bool EmployeeAccessGroup_Pos_id_filled { get; set; }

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
                // Only a different key is processed; assigning the current value neither touches
                // the reference nor marks the flag.
                if (this._employeeAccessGroup_id != value)
                {
                    // The reference is dropped before the key changes; a loaded group whose key
                    // already equals the new value is kept.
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
        [Required]
        public int Pos_id
        {
            get
            {
                return this._pos_id;
            }
    
            set
            {
                if (this._pos_id != value)
                {
                    // Same pattern as the group key: a POSACCESSPOINT whose Pos_id differs is set
                    // to null, which through FixupPOSACCESSPOINT takes this link out of that
                    // point's collection.
                    if (this.POSACCESSPOINT != null && this.POSACCESSPOINT.Pos_id != value)
                    {
                        this.POSACCESSPOINT = null;
                    }
                    this._pos_id = value;
                    if (!ModelFillCompleted)
                    { 
                        Pos_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool Pos_id_filled { get; set; }

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 10)]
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

        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 14)]
        public virtual EMPLOYEEACCESSGROUP EMPLOYEEACCESSGROUP
        {
            get
            {
                return this._eMPLOYEEACCESSGROUP;
            }
            set
            {
                if (!ReferenceEquals(this._eMPLOYEEACCESSGROUP, value))
                {
                    var previousValue = this._eMPLOYEEACCESSGROUP;
                    this._eMPLOYEEACCESSGROUP = value;
                    FixupEMPLOYEEACCESSGROUP(previousValue);
                }
            }
        }
    
        [DataMember(Order = 15)]
        public virtual POSACCESSPOINT POSACCESSPOINT
        {
            get
            {
                return this._pOSACCESSPOINT;
            }
            set
            {
                if (!ReferenceEquals(this._pOSACCESSPOINT, value))
                {
                    var previousValue = this._pOSACCESSPOINT;
                    this._pOSACCESSPOINT = value;
                    // Fixup runs after the field holds the new point, so FixupPOSACCESSPOINT can
                    // compare the old point with the one now reached through the property.
                    FixupPOSACCESSPOINT(previousValue);
                }
            }
        }
    

        private void FixupEMPLOYEEACCESSGROUP(EMPLOYEEACCESSGROUP previousValue)
        {
            // Before removing, a read-only collection on the old group is replaced by a
            // FixupCollection copy, since Remove cannot act on a read-only collection.
            if (previousValue != null && previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT.IsReadOnly)
            {
                var collection = new FixupCollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT>();
                foreach (var item in previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT)
                {
                    collection.Add(item);
                }
                previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT = collection;
            }
    
            // Leaving the old group's collection happens before joining the new one, so moving
            // from group A to group B ends with the link in B only.
            if (previousValue != null && previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Contains(this))
            {
                previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Remove(this);
            }
    
            if (this.EMPLOYEEACCESSGROUP != null)
            {
                if (!this.EMPLOYEEACCESSGROUP.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Contains(this))
                {
                    this.EMPLOYEEACCESSGROUP.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Add(this);
                }
                // Key sync example: assigning a group whose key is 12 to a link holding 5 sets
                // EmployeeAccessGroup_id to 12; the key setter then finds the reference already
                // matching and keeps it.
                if (EmployeeAccessGroup_id != this.EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id)
                {
                    EmployeeAccessGroup_id = this.EMPLOYEEACCESSGROUP.EmployeeAccessGroup_id;
                }
            }
        }

        private void FixupPOSACCESSPOINT(POSACCESSPOINT previousValue)
        {
            // The access point side repeats the group steps on its own
            // EMPLOYEEACCESSGROUP_POSACCESSPOINT collection, starting with replacing a read-only
            // one by a writable copy.
            if (previousValue != null && previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT.IsReadOnly)
            {
                var collection = new FixupCollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT>();
                foreach (var item in previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT)
                {
                    collection.Add(item);
                }
                previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT = collection;
            }
    
            if (previousValue != null && previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Contains(this))
            {
                previousValue.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Remove(this);
            }
    
            if (this.POSACCESSPOINT != null)
            {
                // Contains guards against adding the link twice to the point's collection.
                if (!this.POSACCESSPOINT.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Contains(this))
                {
                    this.POSACCESSPOINT.EMPLOYEEACCESSGROUP_POSACCESSPOINT.Add(this);
                }
                // Pos_id follows the point; because the point is set first, the Pos_id setter sees
                // matching keys and does not clear the reference again.
                if (Pos_id != this.POSACCESSPOINT.Pos_id)
                {
                    Pos_id = this.POSACCESSPOINT.Pos_id;
                }
            }
        }

        /// <summary>
        /// Serialized after every other member by its Order of 100; nothing in this class reads or
        /// sets it.
        /// </summary>
        [DataMember(Order = 100)]
        public bool MustDelete { get; set; }
    }
}
