/*
 * Represents one locker record as a serializable data-service entity. Its scalar setters store a
 * value and, until ModelFillCompleted is set, raise a matching _filled flag. The keys Pos_id and
 * CALockerType_id are kept in step with the POSACCESSPOINTMANAGER and CA_LOCKERTYPE navigation
 * properties. Changing a key drops a related object whose id no longer matches, and assigning a
 * related object moves this locker between the CA_LOCKER collections and copies the id into the
 * key. The shared _settingFK flag lets a key setter clear a navigation without the fixup then
 * nulling the key being written. The CA_LOCKER_CA_TECHUNIT collection points each added item back
 * at this locker.
 */
namespace GaldaRex.Model {
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data.Services.Common;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.Spatial;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Data.Objects.DataClasses;
	using GaldaRex.Gpl;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the two-way
    /// links between a locker, its type and its tech units serialize as references instead of
    /// recursing.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey("CALocker_id")]
    public class CA_LOCKER : IW10Entity {
		private int _cALocker_id;
		private byte _type;
		private System.Nullable<int> _cust_Card_id;
		private System.Nullable<int> _pos_id;
		private byte _status;
		/// <summary>
		/// Field initializers bypass the setters, so DeletionTime, Start, RecordCreated and
		/// RecordModified begin with these values and no _filled flag raised. The first two take
		/// the shared GaldaRexEntities.DEFAULT_DATE, and the last two take the local clock at
		/// construction.
		/// </summary>
		private System.DateTime _deletionTime = GaldaRexEntities.DEFAULT_DATE;
		private System.Nullable<int> _controlPoint_id;
		private System.Nullable<int> _physicalAddress;
		/// <summary>
		/// _tIRIS_id and _lockerPassword have no initializer, so a new instance reads null here
		/// until the setter runs; after that, null can no longer appear.
		/// </summary>
		private string _tIRIS_id;
		private byte _alarm;
		private byte _iONumber;
		private System.Nullable<int> _cAController_id;
		private System.Nullable<byte> _cALockerType_id;
		private byte _release;
		private string _lockerPassword;
		private System.DateTime _start = GaldaRexEntities.DEFAULT_DATE;
		private byte _lockerNotClosed;
		private int _maxUse;
		private System.DateTime _recordCreated = DateTime.Now;
		private System.DateTime _recordModified = DateTime.Now;
		private System.Nullable<int> _userSession_id;

        /// <summary>
        /// While false, every scalar setter also raises its _filled flag. Once true, assignments
        /// still change values but leave the flags as they were, so the flags record only what was
        /// set before the switch. Nothing in this class resets it.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
	
		[DataMember(Order=2)]
        public int CALocker_id
        {
            get
            {
                return _cALocker_id;
            }
            set
            {
				_cALocker_id = value;
                // Same pattern in every scalar setter: the value is stored unconditionally, and
                // the flag is only ever moved to true here, never back to false.
                if (!ModelFillCompleted)
                    CALocker_id_filled = true;
            }
        }
		/// <summary>
		/// Plain auto-property with no tie to the value; callers can set or clear it directly, and
		/// it is serialized alongside the value.
		/// </summary>
		[DataMember(Order=3)]
        public bool CALocker_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=4)]
        public byte Type
        {
            get
            {
                return _type;
            }
            set
            {
				_type = value;
                if (!ModelFillCompleted)
                    Type_filled = true;
            }
        }
		[DataMember(Order=5)]
        public bool Type_filled
        {
			get;    
			set;
        }
		[DataMember(Order=6)]
        public System.Nullable<int> Cust_Card_id
        {
            get
            {
                return _cust_Card_id;
            }
            set
            {
				_cust_Card_id = value;
                if (!ModelFillCompleted)
                    Cust_Card_id_filled = true;
            }
        }
		[DataMember(Order=7)]
        public bool Cust_Card_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=8)]
        public System.Nullable<int> Pos_id
        {
            get
            {
                return _pos_id;
            }
            set
            {
				// Raising _settingFK first tells FixupPOSACCESSPOINTMANAGER, reached when the
				// navigation is cleared below, not to write null over the key being set. Example:
				// Pos_id is 5 with a manager whose Pos_id is 5, and 7 is assigned. The manager is
				// dropped, the fixup removes this locker from its CA_LOCKER collection and leaves
				// the key, and then 7 is stored.
				try {
					_settingFK = true;
					if (_pos_id != value) {
						// A manager whose Pos_id already equals the new value is kept, which lets
						// FixupPOSACCESSPOINTMANAGER copy the id in without undoing its own
						// assignment.
						if (POSACCESSPOINTMANAGER != null && POSACCESSPOINTMANAGER.Pos_id != value) {
							POSACCESSPOINTMANAGER = null;
						}
						_pos_id = value;
					}
				}
				finally {
					// Reset in finally so an exception in the fixup chain cannot leave the flag
					// raised, which would stop later navigation clears from nulling their key. The
					// flag is shared with the CALockerType_id setter. The _filled flag is raised
					// even when the value was unchanged.
					_settingFK = false;
	                if (!ModelFillCompleted)
	                    Pos_id_filled = true;
				}
            }
        }
		[DataMember(Order=9)]
        public bool Pos_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=10)]
        public byte Status
        {
            get
            {
                return _status;
            }
            set
            {
				_status = value;
                if (!ModelFillCompleted)
                    Status_filled = true;
            }
        }
		[DataMember(Order=11)]
        public bool Status_filled
        {
			get;    
			set;
        }
		[DataMember(Order=12)]
        public System.DateTime DeletionTime
        {
            get
            {
                return _deletionTime;
            }
            set
            {
				_deletionTime = value;
                if (!ModelFillCompleted)
                    DeletionTime_filled = true;
            }
        }
		[DataMember(Order=13)]
        public bool DeletionTime_filled
        {
			get;    
			set;
        }
		[DataMember(Order=14)]
        public System.Nullable<int> ControlPoint_id
        {
            get
            {
                return _controlPoint_id;
            }
            set
            {
				_controlPoint_id = value;
                if (!ModelFillCompleted)
                    ControlPoint_id_filled = true;
            }
        }
		[DataMember(Order=15)]
        public bool ControlPoint_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=16)]
        public System.Nullable<int> PhysicalAddress
        {
            get
            {
                return _physicalAddress;
            }
            set
            {
				_physicalAddress = value;
                if (!ModelFillCompleted)
                    PhysicalAddress_filled = true;
            }
        }
		[DataMember(Order=17)]
        public bool PhysicalAddress_filled
        {
			get;    
			set;
        }
		[DataMember(Order=18)]
		[MaxLength(16)]
        public string TIRIS_id
        {
            get
            {
                return _tIRIS_id;
            }
            set
            {
				// Null is stored as an empty string. MaxLength(16) is metadata for validation
				// only; this setter neither trims nor rejects longer values.
				if (value != null)
					_tIRIS_id = value;
				else
					_tIRIS_id = string.Empty;
                if (!ModelFillCompleted)
                    TIRIS_id_filled = true;
            }
        }
		[DataMember(Order=19)]
        public bool TIRIS_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=20)]
        public byte Alarm
        {
            get
            {
                return _alarm;
            }
            set
            {
				_alarm = value;
                if (!ModelFillCompleted)
                    Alarm_filled = true;
            }
        }
		[DataMember(Order=21)]
        public bool Alarm_filled
        {
			get;    
			set;
        }
		[DataMember(Order=22)]
        public byte IONumber
        {
            get
            {
                return _iONumber;
            }
            set
            {
				_iONumber = value;
                if (!ModelFillCompleted)
                    IONumber_filled = true;
            }
        }
		[DataMember(Order=23)]
        public bool IONumber_filled
        {
			get;    
			set;
        }
		[DataMember(Order=24)]
        public System.Nullable<int> CAController_id
        {
            get
            {
                return _cAController_id;
            }
            set
            {
				_cAController_id = value;
                if (!ModelFillCompleted)
                    CAController_id_filled = true;
            }
        }
		[DataMember(Order=25)]
        public bool CAController_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=26)]
        public System.Nullable<byte> CALockerType_id
        {
            get
            {
                return _cALockerType_id;
            }
            set
            {
				// Mirrors the Pos_id setter for the locker type. An id change detaches a
				// CA_LOCKERTYPE whose CA_LockerType_id differs, and _settingFK keeps
				// FixupCA_LOCKERTYPE from nulling the key on the way.
				try {
					_settingFK = true;
					if (_cALockerType_id != value) {
						if (CA_LOCKERTYPE != null && CA_LOCKERTYPE.CA_LockerType_id != value) {
							CA_LOCKERTYPE = null;
						}
						_cALockerType_id = value;
					}
				}
				finally {
					_settingFK = false;
	                if (!ModelFillCompleted)
	                    CALockerType_id_filled = true;
				}
            }
        }
		[DataMember(Order=27)]
        public bool CALockerType_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=28)]
        public byte Release
        {
            get
            {
                return _release;
            }
            set
            {
				_release = value;
                if (!ModelFillCompleted)
                    Release_filled = true;
            }
        }
		[DataMember(Order=29)]
        public bool Release_filled
        {
			get;    
			set;
        }
		[DataMember(Order=30)]
		[MaxLength(30)]
        public string LockerPassword
        {
            get
            {
                return _lockerPassword;
            }
            set
            {
				// Handled like TIRIS_id: null becomes empty, and MaxLength(30) is not checked
				// here.
				if (value != null)
					_lockerPassword = value;
				else
					_lockerPassword = string.Empty;
                if (!ModelFillCompleted)
                    LockerPassword_filled = true;
            }
        }
		[DataMember(Order=31)]
        public bool LockerPassword_filled
        {
			get;    
			set;
        }
		[DataMember(Order=32)]
        public System.DateTime Start
        {
            get
            {
                return _start;
            }
            set
            {
				_start = value;
                if (!ModelFillCompleted)
                    Start_filled = true;
            }
        }
		[DataMember(Order=33)]
        public bool Start_filled
        {
			get;    
			set;
        }
		[DataMember(Order=34)]
        public byte LockerNotClosed
        {
            get
            {
                return _lockerNotClosed;
            }
            set
            {
				_lockerNotClosed = value;
                if (!ModelFillCompleted)
                    LockerNotClosed_filled = true;
            }
        }
		[DataMember(Order=35)]
        public bool LockerNotClosed_filled
        {
			get;    
			set;
        }
		[DataMember(Order=36)]
        public int MaxUse
        {
            get
            {
                return _maxUse;
            }
            set
            {
				_maxUse = value;
                if (!ModelFillCompleted)
                    MaxUse_filled = true;
            }
        }
		[DataMember(Order=37)]
        public bool MaxUse_filled
        {
			get;    
			set;
        }
		[DataMember(Order=38)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
				_recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
		[DataMember(Order=39)]
        public bool RecordCreated_filled
        {
			get;    
			set;
        }
		[DataMember(Order=40)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
				_recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
		[DataMember(Order=41)]
        public bool RecordModified_filled
        {
			get;    
			set;
        }
		[DataMember(Order=42)]
        public System.Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
				_userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
		[DataMember(Order=43)]
        public bool UserSession_id_filled
        {
			get;    
			set;
        }
    
    	private CA_LOCKERTYPE _cA_LOCKERTYPE;
		
		[DataMember(Order=44)]
    	public virtual CA_LOCKERTYPE CA_LOCKERTYPE
        {
            get
            {
                return _cA_LOCKERTYPE;
            }
            set
            {
                // The reference check ends the mutual recursion: when the type's collection
                // handler assigns this same type back, nothing happens. The field is written
                // before the fixup runs, so the old type's handler already sees the new value and
                // does not clear it.
                if (!ReferenceEquals(_cA_LOCKERTYPE, value))
                {
                    var previousValue = _cA_LOCKERTYPE;
                    _cA_LOCKERTYPE = value;
                    FixupCA_LOCKERTYPE(previousValue);
                }
            }
        }
	
	
		private global::System.Collections.Generic.ICollection<CA_LOCKER_CA_TECHUNIT> _cA_LOCKER_CA_TECHUNIT;
		
		[DataMember(Order=45)]
    	public virtual global::System.Collections.Generic.ICollection<CA_LOCKER_CA_TECHUNIT> CA_LOCKER_CA_TECHUNIT
        {
            get
            {
                // Created lazily with the fixup handler attached, so even the first Add through
                // this getter points the item back at this locker.
                if (_cA_LOCKER_CA_TECHUNIT == null)
                {
                    var newCollection = new FixupCollection<CA_LOCKER_CA_TECHUNIT>();
                    newCollection.CollectionChanged += FixupCA_LOCKER_CA_TECHUNIT;
                    _cA_LOCKER_CA_TECHUNIT = newCollection;
                }
                return _cA_LOCKER_CA_TECHUNIT;
            }
            set
            {
                // Unhooks the old collection so its later changes stop touching this locker. The
                // new one is hooked only if it is a FixupCollection; any other ICollection is
                // stored as is, and its changes get no fixup. Items already in either collection
                // are not relinked by the swap.
                if (!ReferenceEquals(_cA_LOCKER_CA_TECHUNIT, value))
                {
					var oldCollection = _cA_LOCKER_CA_TECHUNIT as FixupCollection<CA_LOCKER_CA_TECHUNIT>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupCA_LOCKER_CA_TECHUNIT;
                    }
                    _cA_LOCKER_CA_TECHUNIT = value;
                    var newCollection = value as FixupCollection<CA_LOCKER_CA_TECHUNIT>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupCA_LOCKER_CA_TECHUNIT;
                    }
                }
            }
        }
	
    	private POSACCESSPOINTMANAGER _pOSACCESSPOINTMANAGER;
		
		[DataMember(Order=46)]
    	public virtual POSACCESSPOINTMANAGER POSACCESSPOINTMANAGER
        {
            get
            {
                return _pOSACCESSPOINTMANAGER;
            }
            set
            {
                // Same reference check and write-before-fixup order as the CA_LOCKERTYPE setter,
                // applied to the manager link and Pos_id.
                if (!ReferenceEquals(_pOSACCESSPOINTMANAGER, value))
                {
                    var previousValue = _pOSACCESSPOINTMANAGER;
                    _pOSACCESSPOINTMANAGER = value;
                    FixupPOSACCESSPOINTMANAGER(previousValue);
                }
            }
        }
	
        #region Association Fixup
        /// <summary>
        /// Raised only while a foreign-key setter runs. While it is raised, a fixup that finds its
        /// navigation null leaves the key alone.
        /// </summary>
        private bool _settingFK = false;

        private void FixupCA_LOCKERTYPE(CA_LOCKERTYPE previousValue)
        {
		
            // A read-only collection on the previous type cannot have this locker removed. Its
            // items are therefore copied into a new FixupCollection, which replaces it through
            // that type's CA_LOCKER setter, so the replacement gets its handler.
            if (previousValue != null && previousValue.CA_LOCKER.IsReadOnly)
            {
                var oldCollection = new FixupCollection<CA_LOCKER>();
                
                foreach (var existingItem in previousValue.CA_LOCKER)
                {
                    oldCollection.Add(existingItem);
                }
                previousValue.CA_LOCKER = oldCollection;				
            }
            
            // Removing from the old type fires its handler, which finds this locker no longer
            // pointing at it and so leaves CA_LOCKERTYPE untouched.
            if (previousValue != null && previousValue.CA_LOCKER.Contains(this))
            {
                previousValue.CA_LOCKER.Remove(this);
            }
        
            if (CA_LOCKERTYPE != null)
            {
                // Adding fires the type's handler, which assigns CA_LOCKERTYPE = this; the
                // reference check in the setter turns that into a no-op.
                if (!CA_LOCKERTYPE.CA_LOCKER.Contains(this))
                {
                    CA_LOCKERTYPE.CA_LOCKER.Add(this);
                }
                // Copies the type's id into the key. The key setter keeps the navigation because
                // the ids now match.
                if (CALockerType_id != CA_LOCKERTYPE.CA_LockerType_id)
                {
                    CALockerType_id = CA_LOCKERTYPE.CA_LockerType_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when the navigation is cleared directly, so the key follows to null.
                // When the key setter itself cleared the navigation, _settingFK is raised and the
                // key it is about to store survives.
                CALockerType_id = null;
            }
        }
        
        private void FixupCA_LOCKER_CA_TECHUNIT(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every added tech unit is pointed at this locker, whichever locker it pointed to
            // before.
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((CA_LOCKER_CA_TECHUNIT)item).CA_LOCKER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    // A removed item is unlinked only if it still points here, so an item already
                    // moved to another locker keeps its new owner.
                    if (ReferenceEquals(((CA_LOCKER_CA_TECHUNIT)item).CA_LOCKER, this))
                    {
                        ((CA_LOCKER_CA_TECHUNIT)item).CA_LOCKER = null;
                    }
                }
            }
		}
        /// <summary>
        /// Same steps as FixupCA_LOCKERTYPE, applied to the manager's CA_LOCKER collection and to
        /// Pos_id.
        /// </summary>
        private void FixupPOSACCESSPOINTMANAGER(POSACCESSPOINTMANAGER previousValue)
        {
		
            if (previousValue != null && previousValue.CA_LOCKER.IsReadOnly)
            {
                var oldCollection = new FixupCollection<CA_LOCKER>();
                
                foreach (var existingItem in previousValue.CA_LOCKER)
                {
                    oldCollection.Add(existingItem);
                }
                previousValue.CA_LOCKER = oldCollection;				
            }
            
            if (previousValue != null && previousValue.CA_LOCKER.Contains(this))
            {
                previousValue.CA_LOCKER.Remove(this);
            }
        
            if (POSACCESSPOINTMANAGER != null)
            {
                if (!POSACCESSPOINTMANAGER.CA_LOCKER.Contains(this))
                {
                    POSACCESSPOINTMANAGER.CA_LOCKER.Add(this);
                }
                if (Pos_id != POSACCESSPOINTMANAGER.Pos_id)
                {
                    Pos_id = POSACCESSPOINTMANAGER.Pos_id;
                }
            }
            else if (!_settingFK)
            {
                Pos_id = null;
            }
        }
    	#endregion
        #region Additional Properties
		/// <summary>
		/// Reads and writes go through Status, so setting the enum also raises Status_filled while
		/// ModelFillCompleted is false. It carries no DataMember, so it is not serialized on its
		/// own.
		/// </summary>
		public LockerStatusEnum Status_t
		{
			get
			{
				return EnumHelper.ByteToEnum<LockerStatusEnum>(Status);
			}
			set
			{
				Status = EnumHelper.EnumToByte(value);
			}
		}
	
				/// <summary>
				/// A null CALockerType_id reads as the enum value for 0. The setter goes through
				/// CALockerType_id, so writing an enum whose byte differs from an attached
				/// CA_LOCKERTYPE's id detaches that type object.
				/// </summary>
				public LockerTypeEnum CALockerType_t
		{
			get
			{
				return EnumHelper.ByteToEnum<LockerTypeEnum>(CALockerType_id??0);
			}
			set
			{
				CALockerType_id = EnumHelper.EnumToByte(value);
			}
		}
	
	
		#endregion
	}

}
