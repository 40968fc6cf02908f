/*
 * Holds one activity record as a data-contract entity that keeps its foreign-key ids and its
 * object references in step. Each scalar setter stores its value and, while ModelFillCompleted is
 * false, raises a matching _filled flag, so the flags record which fields were assigned during the
 * initial fill. Setting a reference property calls a Fixup method that moves this object between
 * the old and new parent's ACTIVITY collections and copies the parent's key into the id property.
 * Setting an id drops a loaded reference whose key no longer matches. The _settingFK flag is
 * shared by these paths and stops a fixup started from an id setter from nulling the id that
 * setter is about to store. Child collections are created lazily as FixupCollections whose change
 * events point each added child at this object and detach removed ones.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.Data.Services.Common;
    using System.Collections.Specialized;

    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    /// <summary>
    /// DataContract with IsReference = true makes DataContractSerializer keep object identity, so
    /// the two-way links between an activity and its parents and children are written as references
    /// and do not recurse without end. DataServiceKey names Activity_id as the entity key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Activity_id")]
    public class ACTIVITY : IW10Entity, IDisplayOrder
    {
        /// <summary>
        /// Backing fields for the scalar properties. The fields for Description, RecordCreated and
        /// RecordModified are declared further down, next to their properties, where they get their
        /// starting values.
        /// </summary>
        private int _activity_id;
        private int _color_id;
        private byte _maxAllowedDresstime;
        private short _maxTimeBeforeEnd;
        private int _activityGroup_id;
        private short _groupAccessTime;
        private int? _automaticVisitRegister_id;
        private int? _automaticVisitPos_id;
        private int? _automaticVisitPerson_id;
        private bool _itemEnabled;
        private bool _itemDeleted;
        private int _displayOrder;
        private int _displayOrderComputed;
        private int? _userSession_id;
        /// <summary>
        /// Backing fields for the navigation properties. The reference fields are changed only
        /// through their setters, so the matching Fixup method always runs. The collection fields
        /// stay null until their getter is first read.
        /// </summary>
        private ACTIVITYGROUP _aCTIVITYGROUP;
        private ICollection<CERTIFICATEGROUP> _cERTIFICATEGROUP;
        private ICollection<LESSONGROUP> _lESSONGROUP;
        private ICollection<OBJECT_ACTIVITY> _oBJECT_ACTIVITY;
        private ICollection<OBJECTSCHEDULE> _oBJECTSCHEDULE;
        private ICollection<REGISTERACCESS_ACTIVITY> _rEGISTERACCESS_ACTIVITY;
        private REGISTERACCESS _rEGISTERACCESS;
        private POS _pOS;
        private APPLICATIONUSER _aPPLICATIONUSER;
        private ICollection<ACCESS> _aCCESS;
        /// <summary>
        /// True only while one of the four foreign-key id setters runs, and reset in each setter's
        /// finally block. FixupREGISTERACCESS, FixupPOS and FixupAPPLICATIONUSER read it. When an
        /// id setter clears a mismatched reference, the flag keeps that fixup from setting the id
        /// to null just before the setter stores the new value.
        /// </summary>
        private bool _settingFK;
    
        /// <summary>
        /// While this is false, every scalar setter also sets its _filled flag. Once it is true,
        /// later assignments leave the flags untouched, neither setting nor clearing them.
        /// DataContractSerializer reads members in Order, so during deserialization this value
        /// arrives before any other member.
        /// </summary>
        [DataMember(Order = 1)]
		public bool ModelFillCompleted { get; set; }
    		
    	/// <summary>
    	/// Every scalar property below follows this pattern: store the field, then mark the _filled
    	/// flag if ModelFillCompleted is still false. Example: on a new object, Activity_id = 7
    	/// leaves Activity_id_filled true. After ModelFillCompleted = true, setting 8 changes the
    	/// id, and the flag keeps whatever it already held.
    	/// </summary>
    	[DataMember(Order = 2)]
        public int Activity_id    		
        {
            get { return _activity_id; }
            set
            {
                _activity_id = value;
                if (!ModelFillCompleted) Activity_id_filled = true;
            }
        }  
        
        /// <summary>
        /// Each _filled flag comes right after its value in DataMember order. It has a plain
        /// setter, so it can be set or cleared apart from the value. On deserialization it
        /// overwrites whatever the preceding value setter put there.
        /// </summary>
        [DataMember(Order = 3)]
        public bool Activity_id_filled { get; set;}
            	
                
        /// <summary>
        /// MaxLength(50) is only an annotation. The setter stores longer strings unchanged.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength( 50)]
        public string Description    		
        {
            get { return _description; }
            set
            {
                // A null is stored as an empty string, so the getter does not hand out null after
                // an assignment.
                if (value != null)
                	_description = value;
                else
                 	_description = string.Empty;
                if (!ModelFillCompleted) Description_filled = true;
            }
        }  
        
        [DataMember(Order = 5)]
        public bool Description_filled { get; set;}
            	
                
        [DataMember(Order = 6)]
        public int Color_id    		
        {
            get { return _color_id; }
            set
            {
                _color_id = value;
                if (!ModelFillCompleted) Color_id_filled = true;
            }
        }  
        
        [DataMember(Order = 7)]
        public bool Color_id_filled { get; set;}
            	
                
        /// <summary>
        /// Held as a byte, so only 0 through 255 fit. No unit conversion is applied here.
        /// </summary>
        [DataMember(Order = 8)]
        public byte MaxAllowedDresstime    		
        {
            get { return _maxAllowedDresstime; }
            set
            {
                _maxAllowedDresstime = value;
                if (!ModelFillCompleted) MaxAllowedDresstime_filled = true;
            }
        }  
        
        [DataMember(Order = 9)]
        public bool MaxAllowedDresstime_filled { get; set;}
            	
                
        [DataMember(Order = 10)]
        public short MaxTimeBeforeEnd    		
        {
            get { return _maxTimeBeforeEnd; }
            set
            {
                _maxTimeBeforeEnd = value;
                if (!ModelFillCompleted) MaxTimeBeforeEnd_filled = true;
            }
        }  
        
        [DataMember(Order = 11)]
        public bool MaxTimeBeforeEnd_filled { get; set;}
            	
                
        /// <summary>
        /// Required is only an annotation. Nothing here rejects zero. The setter keeps the id and
        /// the ACTIVITYGROUP reference consistent. Example: with ACTIVITYGROUP loaded with
        /// ActivityGroup_id 4 and the id at 4, assigning 9 drops the reference and stores 9.
        /// Assigning 4 again changes nothing except the _filled flag.
        /// </summary>
        [DataMember(Order = 12)]
        [Required]
        public int ActivityGroup_id    		
        {
            get { return _activityGroup_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // An equal value skips the body. The finally block still sets the _filled flag
                    // while ModelFillCompleted is false.
                    if (_activityGroup_id != value)
                    {
                        if (ACTIVITYGROUP != null && ACTIVITYGROUP.ActivityGroup_id != value)
                        {
                            // Clearing the reference runs FixupACTIVITYGROUP, which removes this
                            // activity from the old group's ACTIVITY collection. That fixup has no
                            // branch that resets the id, so the old id stays until the next line
                            // replaces it.
                            ACTIVITYGROUP = null;
                        }
                        _activityGroup_id = value;
                    }
                }
                finally
                {
                    // Because this runs in finally, the flag is cleared even if a fixup throws.
                    // Later reference assignments then do not act as if an id setter were still
                    // running.
                    _settingFK = false;
                    if (!ModelFillCompleted) ActivityGroup_id_filled = true;
                }
            }
        }  
        
        [DataMember(Order = 13)]
        public bool ActivityGroup_id_filled { get; set;}
            	
                
        [DataMember(Order = 14)]
        public short GroupAccessTime    		
        {
            get { return _groupAccessTime; }
            set
            {
                _groupAccessTime = value;
                if (!ModelFillCompleted) GroupAccessTime_filled = true;
            }
        }  
        
        [DataMember(Order = 15)]
        public bool GroupAccessTime_filled { get; set;}
            	
                
        /// <summary>
        /// Same sequence as ActivityGroup_id, for a nullable key matched against
        /// REGISTERACCESS.Register_id. A null value differs from any non-null key, so assigning
        /// null also drops a loaded register. Trace: with register 3 loaded, assigning 5 sets
        /// _settingFK and clears REGISTERACCESS. FixupREGISTERACCESS removes this activity from
        /// register 3's ACTIVITY and, seeing _settingFK, leaves the id alone. The setter then
        /// stores 5.
        /// </summary>
        [DataMember(Order = 16)]
        public int? AutomaticVisitRegister_id    		
        {
            get { return _automaticVisitRegister_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_automaticVisitRegister_id != value)
                    {
                        if (REGISTERACCESS != null && REGISTERACCESS.Register_id != value)
                        {
                            REGISTERACCESS = null;
                        }
                        _automaticVisitRegister_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) AutomaticVisitRegister_id_filled = true;
                }
            }
        }  
        
        [DataMember(Order = 17)]
        public bool AutomaticVisitRegister_id_filled { get; set;}
            	
                
        /// <summary>
        /// Same sequence for the POS reference, matched on POS.Pos_id. The previous POS loses this
        /// activity from its ACTIVITY collection before the new id is stored.
        /// </summary>
        [DataMember(Order = 18)]
        public int? AutomaticVisitPos_id    		
        {
            get { return _automaticVisitPos_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_automaticVisitPos_id != value)
                    {
                        if (POS != null && POS.Pos_id != value)
                        {
                            POS = null;
                        }
                        _automaticVisitPos_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) AutomaticVisitPos_id_filled = true;
                }
            }
        }  
        
        [DataMember(Order = 19)]
        public bool AutomaticVisitPos_id_filled { get; set;}
            	
                
        /// <summary>
        /// Same sequence for the APPLICATIONUSER reference, matched on its Person_id. When the keys
        /// differ, only the reference is dropped. No user object for the new id is loaded here.
        /// </summary>
        [DataMember(Order = 20)]
        public int? AutomaticVisitPerson_id    		
        {
            get { return _automaticVisitPerson_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_automaticVisitPerson_id != value)
                    {
                        if (APPLICATIONUSER != null && APPLICATIONUSER.Person_id != value)
                        {
                            APPLICATIONUSER = null;
                        }
                        _automaticVisitPerson_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) AutomaticVisitPerson_id_filled = true;
                }
            }
        }  
        
        [DataMember(Order = 21)]
        public bool AutomaticVisitPerson_id_filled { get; set;}
            	
                
        [DataMember(Order = 22)]
        public bool ItemEnabled    		
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted) ItemEnabled_filled = true;
            }
        }  
        
        [DataMember(Order = 23)]
        public bool ItemEnabled_filled { get; set;}
            	
                
        /// <summary>
        /// Only a stored flag. Setting it does not detach this activity from any parent or child
        /// collection.
        /// </summary>
        [DataMember(Order = 24)]
        public bool ItemDeleted    		
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted) ItemDeleted_filled = true;
            }
        }  
        
        [DataMember(Order = 25)]
        public bool ItemDeleted_filled { get; set;}
            	
                
        /// <summary>
        /// DisplayOrder and DisplayOrderComputed are both only stored. Nothing in this class
        /// derives one from the other.
        /// </summary>
        [DataMember(Order = 26)]
        public int DisplayOrder    		
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted) DisplayOrder_filled = true;
            }
        }  
        
        [DataMember(Order = 27)]
        public bool DisplayOrder_filled { get; set;}
            	
                
        [DataMember(Order = 28)]
        public int DisplayOrderComputed    		
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted) DisplayOrderComputed_filled = true;
            }
        }  
        
        [DataMember(Order = 29)]
        public bool DisplayOrderComputed_filled { get; set;}
            	/// <summary>
            	/// Backing field for Description, declared here instead of with the other fields.
            	/// It starts as an empty string, so a new object returns "" before any assignment.
            	/// </summary>
            	string _description = "";
                
        [DataMember(Order = 30)]
        public DateTime RecordCreated    		
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }  
        
        [DataMember(Order = 31)]
        public bool RecordCreated_filled { get; set;}
            	/// <summary>
            	/// RecordCreated and RecordModified start at the local clock time when the object
            	/// is constructed. Neither is updated automatically when other properties change.
            	/// </summary>
            	DateTime _recordCreated = DateTime.Now;
                
        [DataMember(Order = 32)]
        public DateTime RecordModified    		
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }  
        
        [DataMember(Order = 33)]
        public bool RecordModified_filled { get; set;}
            	DateTime _recordModified = DateTime.Now;
                
        /// <summary>
        /// A plain nullable id. Unlike the other id properties, it has no reference property here,
        /// so its setter does no fixup and leaves _settingFK alone.
        /// </summary>
        [DataMember(Order = 34)]
        public int? UserSession_id    		
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }  
        
        [DataMember(Order = 35)]
        public bool UserSession_id_filled { get; set;}
            	
                
        #region Navigation Properties
        
		/// <summary>
		/// Reference setters do nothing when given the same instance. Otherwise they store the new
		/// parent first and then pass the old one to the Fixup method, which needs both to move
		/// this activity across. Assigning a group with key 4 ends with ActivityGroup_id equal to 4
		/// and this activity in that group's ACTIVITY collection.
		/// </summary>
		[DataMember(Order = 36)]
        public virtual ACTIVITYGROUP ACTIVITYGROUP    		
        {
            get { return _aCTIVITYGROUP; }
            set
            {
                if (!ReferenceEquals(_aCTIVITYGROUP, value))
                {
                    var previousValue = _aCTIVITYGROUP;
                    _aCTIVITYGROUP = value;
                    FixupACTIVITYGROUP(previousValue);
                }
            }
        }    
        
        /// <summary>
        /// Collection getters create an empty FixupCollection on first read and hook its
        /// CollectionChanged event, so adding a CERTIFICATEGROUP points its ACTIVITY at this
        /// object. Creating it lazily also covers objects built by DataContractSerializer, which
        /// runs no constructors or field initializers.
        /// </summary>
        [DataMember(Order = 37)]
        public virtual ICollection<CERTIFICATEGROUP> CERTIFICATEGROUP    		
        {
            get 
			{
				if (_cERTIFICATEGROUP == null)
				{
					var newCollection = new FixupCollection<CERTIFICATEGROUP>();
					newCollection.CollectionChanged += FixupCERTIFICATEGROUP;
					_cERTIFICATEGROUP = newCollection;
				}
				return _cERTIFICATEGROUP; 
			}
            // Replacing the collection moves the handler. It is unhooked from the old collection
            // and hooked to the new one only when each is a FixupCollection. Any other ICollection
            // is stored as is, and its changes do not touch the children. Items already in the new
            // collection are not fixed up here, because only later change events reach the
            // handler.
            set
            {
                if (!ReferenceEquals(_cERTIFICATEGROUP, value))
                {
                    var previousValue = _cERTIFICATEGROUP as FixupCollection<CERTIFICATEGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCERTIFICATEGROUP;
                    }
                    _cERTIFICATEGROUP = value;
                    var newValue = value as FixupCollection<CERTIFICATEGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCERTIFICATEGROUP;
                    }
                }
            }
        }      
        
        /// <summary>
        /// Same lazy creation and handler swap as CERTIFICATEGROUP, wired to FixupLESSONGROUP.
        /// </summary>
        [DataMember(Order = 38)]
        public virtual ICollection<LESSONGROUP> LESSONGROUP    		
        {
            get 
			{
				if (_lESSONGROUP == null)
				{
					var newCollection = new FixupCollection<LESSONGROUP>();
					newCollection.CollectionChanged += FixupLESSONGROUP;
					_lESSONGROUP = newCollection;
				}
				return _lESSONGROUP; 
			}
            set
            {
                if (!ReferenceEquals(_lESSONGROUP, value))
                {
                    var previousValue = _lESSONGROUP as FixupCollection<LESSONGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupLESSONGROUP;
                    }
                    _lESSONGROUP = value;
                    var newValue = value as FixupCollection<LESSONGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupLESSONGROUP;
                    }
                }
            }
        }      
        
        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupOBJECT_ACTIVITY.
        /// </summary>
        [DataMember(Order = 39)]
        public virtual ICollection<OBJECT_ACTIVITY> OBJECT_ACTIVITY    		
        {
            get 
			{
				if (_oBJECT_ACTIVITY == null)
				{
					var newCollection = new FixupCollection<OBJECT_ACTIVITY>();
					newCollection.CollectionChanged += FixupOBJECT_ACTIVITY;
					_oBJECT_ACTIVITY = newCollection;
				}
				return _oBJECT_ACTIVITY; 
			}
            set
            {
                if (!ReferenceEquals(_oBJECT_ACTIVITY, value))
                {
                    var previousValue = _oBJECT_ACTIVITY as FixupCollection<OBJECT_ACTIVITY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupOBJECT_ACTIVITY;
                    }
                    _oBJECT_ACTIVITY = value;
                    var newValue = value as FixupCollection<OBJECT_ACTIVITY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupOBJECT_ACTIVITY;
                    }
                }
            }
        }      
        
        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupOBJECTSCHEDULE.
        /// </summary>
        [DataMember(Order = 40)]
        public virtual ICollection<OBJECTSCHEDULE> OBJECTSCHEDULE    		
        {
            get 
			{
				if (_oBJECTSCHEDULE == null)
				{
					var newCollection = new FixupCollection<OBJECTSCHEDULE>();
					newCollection.CollectionChanged += FixupOBJECTSCHEDULE;
					_oBJECTSCHEDULE = newCollection;
				}
				return _oBJECTSCHEDULE; 
			}
            set
            {
                if (!ReferenceEquals(_oBJECTSCHEDULE, value))
                {
                    var previousValue = _oBJECTSCHEDULE as FixupCollection<OBJECTSCHEDULE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupOBJECTSCHEDULE;
                    }
                    _oBJECTSCHEDULE = value;
                    var newValue = value as FixupCollection<OBJECTSCHEDULE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupOBJECTSCHEDULE;
                    }
                }
            }
        }      
        
        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupREGISTERACCESS_ACTIVITY.
        /// </summary>
        [DataMember(Order = 41)]
        public virtual ICollection<REGISTERACCESS_ACTIVITY> REGISTERACCESS_ACTIVITY    		
        {
            get 
			{
				if (_rEGISTERACCESS_ACTIVITY == null)
				{
					var newCollection = new FixupCollection<REGISTERACCESS_ACTIVITY>();
					newCollection.CollectionChanged += FixupREGISTERACCESS_ACTIVITY;
					_rEGISTERACCESS_ACTIVITY = newCollection;
				}
				return _rEGISTERACCESS_ACTIVITY; 
			}
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS_ACTIVITY, value))
                {
                    var previousValue = _rEGISTERACCESS_ACTIVITY as FixupCollection<REGISTERACCESS_ACTIVITY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERACCESS_ACTIVITY;
                    }
                    _rEGISTERACCESS_ACTIVITY = value;
                    var newValue = value as FixupCollection<REGISTERACCESS_ACTIVITY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupREGISTERACCESS_ACTIVITY;
                    }
                }
            }
        }      
        
        /// <summary>
        /// Setting this reference also sets AutomaticVisitRegister_id through FixupREGISTERACCESS.
        /// Setting it to null from outside an id setter also nulls that id, because _settingFK is
        /// false at that point.
        /// </summary>
        [DataMember(Order = 42)]
        public virtual REGISTERACCESS REGISTERACCESS    		
        {
            get { return _rEGISTERACCESS; }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS, value))
                {
                    var previousValue = _rEGISTERACCESS;
                    _rEGISTERACCESS = value;
                    FixupREGISTERACCESS(previousValue);
                }
            }
        }    
        
        /// <summary>
        /// Same as REGISTERACCESS, keeping AutomaticVisitPos_id in step with POS.Pos_id.
        /// </summary>
        [DataMember(Order = 43)]
        public virtual POS POS    		
        {
            get { return _pOS; }
            set
            {
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }    
        
        /// <summary>
        /// Same as REGISTERACCESS, keeping AutomaticVisitPerson_id in step with
        /// APPLICATIONUSER.Person_id.
        /// </summary>
        [DataMember(Order = 44)]
        public virtual APPLICATIONUSER APPLICATIONUSER    		
        {
            get { return _aPPLICATIONUSER; }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER;
                    _aPPLICATIONUSER = value;
                    FixupAPPLICATIONUSER(previousValue);
                }
            }
        }    
        
        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupACCESS.
        /// </summary>
        [DataMember(Order = 45)]
        public virtual ICollection<ACCESS> ACCESS    		
        {
            get 
			{
				if (_aCCESS == null)
				{
					var newCollection = new FixupCollection<ACCESS>();
					newCollection.CollectionChanged += FixupACCESS;
					_aCCESS = newCollection;
				}
				return _aCCESS; 
			}
            set
            {
                if (!ReferenceEquals(_aCCESS, value))
                {
                    var previousValue = _aCCESS as FixupCollection<ACCESS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACCESS;
                    }
                    _aCCESS = value;
                    var newValue = value as FixupCollection<ACCESS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCESS;
                    }
                }
            }
        }      
        
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Runs after _aCTIVITYGROUP already holds the new value. It removes this activity from the
        /// old group's ACTIVITY collection, adds it to the new group's collection if it is not
        /// there, and copies the group's key into ActivityGroup_id. The Contains checks keep this
        /// activity from being added twice or removed when absent.
        /// </summary>
        private void FixupACTIVITYGROUP(ACTIVITYGROUP previousValue)
        {
            // Remove cannot change a read-only collection. The old parent's collection is
            // therefore first replaced with a FixupCollection copy holding the same items.
            if (previousValue != null && previousValue.ACTIVITY.IsReadOnly)
            {
                var newCollection = new FixupCollection<ACTIVITY>();
                foreach (var item in previousValue.ACTIVITY)
                {
                    newCollection.Add(item);
                }
                previousValue.ACTIVITY = newCollection;
            }
        
            if (previousValue != null && previousValue.ACTIVITY.Contains(this))
            {
                previousValue.ACTIVITY.Remove(this);
            }
        
            // The key is copied through the ActivityGroup_id setter. The reference now matches, so
            // that setter keeps the reference and only stores the key. When the reference becomes
            // null, ActivityGroup_id is left unchanged.
            if (ACTIVITYGROUP != null)
            {
                if (!ACTIVITYGROUP.ACTIVITY.Contains(this))
                {
                    ACTIVITYGROUP.ACTIVITY.Add(this);
                }
                if (ActivityGroup_id != ACTIVITYGROUP.ActivityGroup_id)
                {
                    ActivityGroup_id = ACTIVITYGROUP.ActivityGroup_id;
                }
            }
        }
        
        /// <summary>
        /// Keeps each child's back-reference in step with membership. Every added item gets
        /// ACTIVITY = this. A removed item is cleared only if it still points here, so an item
        /// already attached to another activity keeps that link. Events that carry no item lists
        /// change nothing.
        /// </summary>
        private void FixupCERTIFICATEGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CERTIFICATEGROUP cERTIFICATEGROUP in e.NewItems)
                {
                    cERTIFICATEGROUP.ACTIVITY = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (CERTIFICATEGROUP cERTIFICATEGROUP in e.OldItems)
                {
                    if (ReferenceEquals(cERTIFICATEGROUP.ACTIVITY, this))
                    {
                        cERTIFICATEGROUP.ACTIVITY = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rule as FixupCERTIFICATEGROUP, applied to LESSONGROUP children.
        /// </summary>
        private void FixupLESSONGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (LESSONGROUP lESSONGROUP in e.NewItems)
                {
                    lESSONGROUP.ACTIVITY = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (LESSONGROUP lESSONGROUP in e.OldItems)
                {
                    if (ReferenceEquals(lESSONGROUP.ACTIVITY, this))
                    {
                        lESSONGROUP.ACTIVITY = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rule as FixupCERTIFICATEGROUP, applied to OBJECT_ACTIVITY children.
        /// </summary>
        private void FixupOBJECT_ACTIVITY(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (OBJECT_ACTIVITY oBJECT_ACTIVITY in e.NewItems)
                {
                    oBJECT_ACTIVITY.ACTIVITY = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (OBJECT_ACTIVITY oBJECT_ACTIVITY in e.OldItems)
                {
                    if (ReferenceEquals(oBJECT_ACTIVITY.ACTIVITY, this))
                    {
                        oBJECT_ACTIVITY.ACTIVITY = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rule as FixupCERTIFICATEGROUP, applied to OBJECTSCHEDULE children.
        /// </summary>
        private void FixupOBJECTSCHEDULE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (OBJECTSCHEDULE oBJECTSCHEDULE in e.NewItems)
                {
                    oBJECTSCHEDULE.ACTIVITY = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (OBJECTSCHEDULE oBJECTSCHEDULE in e.OldItems)
                {
                    if (ReferenceEquals(oBJECTSCHEDULE.ACTIVITY, this))
                    {
                        oBJECTSCHEDULE.ACTIVITY = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same rule as FixupCERTIFICATEGROUP, applied to REGISTERACCESS_ACTIVITY children.
        /// </summary>
        private void FixupREGISTERACCESS_ACTIVITY(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERACCESS_ACTIVITY rEGISTERACCESS_ACTIVITY in e.NewItems)
                {
                    rEGISTERACCESS_ACTIVITY.ACTIVITY = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_ACTIVITY rEGISTERACCESS_ACTIVITY in e.OldItems)
                {
                    if (ReferenceEquals(rEGISTERACCESS_ACTIVITY.ACTIVITY, this))
                    {
                        rEGISTERACCESS_ACTIVITY.ACTIVITY = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupACTIVITYGROUP for the register reference, with one more branch that
        /// nulls AutomaticVisitRegister_id when the reference is cleared. Trace: REGISTERACCESS =
        /// null with register 3 loaded removes this activity from register 3's ACTIVITY and changes
        /// the id from 3 to null. When AutomaticVisitRegister_id = 5 does the clearing, that branch
        /// is skipped and the id ends as 5.
        /// </summary>
        private void FixupREGISTERACCESS(REGISTERACCESS previousValue)
        {
            if (previousValue != null && previousValue.ACTIVITY.IsReadOnly)
            {
                var newCollection = new FixupCollection<ACTIVITY>();
                foreach (var item in previousValue.ACTIVITY)
                {
                    newCollection.Add(item);
                }
                previousValue.ACTIVITY = newCollection;
            }
        
            if (previousValue != null && previousValue.ACTIVITY.Contains(this))
            {
                previousValue.ACTIVITY.Remove(this);
            }
        
            if (REGISTERACCESS != null)
            {
                if (!REGISTERACCESS.ACTIVITY.Contains(this))
                {
                    REGISTERACCESS.ACTIVITY.Add(this);
                }
                if (AutomaticVisitRegister_id != REGISTERACCESS.Register_id)
                {
                    AutomaticVisitRegister_id = REGISTERACCESS.Register_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when the reference was cleared directly. Inside an id setter the id
                // is about to be replaced, so it is left alone.
                AutomaticVisitRegister_id = null;
            }
        }
        
        /// <summary>
        /// Same steps as FixupREGISTERACCESS, matching POS.Pos_id with AutomaticVisitPos_id and
        /// nulling that id only when _settingFK is false.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            if (previousValue != null && previousValue.ACTIVITY.IsReadOnly)
            {
                var newCollection = new FixupCollection<ACTIVITY>();
                foreach (var item in previousValue.ACTIVITY)
                {
                    newCollection.Add(item);
                }
                previousValue.ACTIVITY = newCollection;
            }
        
            if (previousValue != null && previousValue.ACTIVITY.Contains(this))
            {
                previousValue.ACTIVITY.Remove(this);
            }
        
            if (POS != null)
            {
                if (!POS.ACTIVITY.Contains(this))
                {
                    POS.ACTIVITY.Add(this);
                }
                if (AutomaticVisitPos_id != POS.Pos_id)
                {
                    AutomaticVisitPos_id = POS.Pos_id;
                }
            }
            else if (!_settingFK)
            {
                AutomaticVisitPos_id = null;
            }
        }
        
        /// <summary>
        /// Same steps as FixupREGISTERACCESS, matching APPLICATIONUSER.Person_id with
        /// AutomaticVisitPerson_id and nulling that id only when _settingFK is false.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.ACTIVITY.IsReadOnly)
            {
                var newCollection = new FixupCollection<ACTIVITY>();
                foreach (var item in previousValue.ACTIVITY)
                {
                    newCollection.Add(item);
                }
                previousValue.ACTIVITY = newCollection;
            }
        
            if (previousValue != null && previousValue.ACTIVITY.Contains(this))
            {
                previousValue.ACTIVITY.Remove(this);
            }
        
            if (APPLICATIONUSER != null)
            {
                if (!APPLICATIONUSER.ACTIVITY.Contains(this))
                {
                    APPLICATIONUSER.ACTIVITY.Add(this);
                }
                if (AutomaticVisitPerson_id != APPLICATIONUSER.Person_id)
                {
                    AutomaticVisitPerson_id = APPLICATIONUSER.Person_id;
                }
            }
            else if (!_settingFK)
            {
                AutomaticVisitPerson_id = null;
            }
        }
        
        /// <summary>
        /// Same rule as FixupCERTIFICATEGROUP, applied to ACCESS children.
        /// </summary>
        private void FixupACCESS(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCESS aCCESS in e.NewItems)
                {
                    aCCESS.ACTIVITY = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (ACCESS aCCESS in e.OldItems)
                {
                    if (ReferenceEquals(aCCESS.ACTIVITY, this))
                    {
                        aCCESS.ACTIVITY = null;
                    }
                }
            }
        }
        
        #endregion
        
        /// <summary>
        /// Not a DataMember, so DataContractSerializer does not carry it. It has no _filled flag
        /// and ignores ModelFillCompleted.
        /// </summary>
        public bool ItemSelected_t { get; set;}
    }
}
