/*
 * Represents a user account keyed by its person id, with login fields and unlock-request state. It
 * also holds optional links to a profile picture, a score module theme and a smiley set, plus
 * collections of dependent rows. Scalar setters raise a matching _filled flag while
 * ModelFillCompleted is false. Each nullable key and its navigation reference stay in step:
 * setting the key drops a parent whose id differs, and setting the parent copies its id and moves
 * this user between the parents' USER collections. The _settingFK field, raised for the duration
 * of a key setter, stops the navigation fixup from writing null into the key being assigned.
 * Collection properties hook a change handler that points added items' USER at this object and
 * clears it on removed ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Data.Services.Common;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference preserves object identity during data contract serialization, so this user and
    /// the objects that point back at it are each written once.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]	
    [DataServiceEntity]
    [DataServiceKey("Person_id")]
    public class USER : IW10Entity
    {
        /// <summary>
        /// Text fields start as empty strings, so their getters return empty text rather than null
        /// on a new instance.
        /// </summary>
        private string _password = "";
        private string _confirmPassword = "";
        private string _loginName = "";
        private string _hashedPassword = "";
        private int _person_id;
        private bool _itemEnabled;
        private bool _itemDeleted;
        private Nullable<global::System.Guid> _unlockCode;
        private bool _unlockRequested;
        private Nullable<global::System.DateTime> _unlockRequestTimeStamp;
        private Nullable<int> _profilePicture_id;
        private Nullable<int> _scoreModuleTheme_id;
        private Nullable<int> _scoreModuleSmileys_id;
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private Nullable<int> _userSession_id;
        /// <summary>
        /// Stays null until the getter first runs or a collection is assigned.
        /// </summary>
        private ICollection<APPLICATIONCONTROLLERUSAGE> _aPPLICATIONCONTROLLERUSAGE;
        /// <summary>
        /// True only inside a key setter, between its try and its finally. This lets the fixup
        /// methods tell a key-driven detach apart from a caller setting a reference to null.
        /// </summary>
        private bool _settingFK;

        /// <summary>
        /// Kept out of the mapped columns but still a serialized member. A null assignment is
        /// ignored and the previous value kept, and unlike the mapped fields it has no _filled
        /// flag.
        /// </summary>
        [NotMapped]
        [DataMember]
        [MaxLength(200)]
        public string Password 
        { 
            get
            {
                return _password;
            }
            set
            {
                if (value != null)
                {
                    _password = value;
                }
            }
        } 
 
        /// <summary>
        /// Neither mapped nor marked as a data member, so it does not travel through data contract
        /// serialization. As with Password, null is ignored.
        /// </summary>
        [NotMapped]
        public string ConfirmPassword
        {
            get
            {
                return _confirmPassword;
            }
            set
            {
                if (value != null)
                {
                    _confirmPassword = value;
                }
            }
        }

        /// <summary>
        /// Read-only view of UnlockRequestTimeStamp that reports GaldaRexEntities.DEFAULT_DATE as
        /// null. A null stamp also comes back as null.
        /// </summary>
        [NotMapped]
        [DataType(DataType.DateTime)]
        public DateTime? UnlockRequestTimeStamp_t
        {
            get
            {
                if (UnlockRequestTimeStamp == GaldaRexEntities.DEFAULT_DATE)
                {
                    return null;
                }
                else
                {
                    return UnlockRequestTimeStamp;
                }
                
            }
          
        } 
        
        /// <summary>
        /// While this is false, every mapped setter raises its _filled flag. After it is set to
        /// true, assignments no longer mark fields, and no code in this class clears a flag.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

		[DataMember(Order=2)]
		[Required]
		public int Person_id 
		{ 
		        get
		        {
                    return _person_id; 
		        }
				set
                {
					// The finally lowers _settingFK and raises the flag even if detaching PERSON
					// throws. It raises the flag even when the id is unchanged, unlike the key
					// setters that skip unchanged values.
					try
					{
				        _settingFK = true;
				        if(_person_id != value)
				        {
					        // A PERSON with a different id is released first, and FixupPERSON then
					        // clears that person's USER reference if it points here.
					        if (this.PERSON != null && this.PERSON.Person_id != value)
					        {
						        this.PERSON = null;
					        }
				            _person_id = value;
						}
					}
					finally
					{
					    _settingFK = false;
					    if(!ModelFillCompleted)
					    {
                            Person_id_filled = true;
					    }
					}
                }		     
    		}
		    
		[DataMember(Order=3)]
		public bool Person_id_filled { get; set; }
		
		[DataMember(Order=4)]
		[MaxLength(50)]
		public string LoginName 
		{ 
		    get
		    {
			    return _loginName; 
			}
				set
				{
					// Null is stored as an empty string, so LoginName never returns null, and the
					// flag is still raised.
					if (value != null)
					{
					    _loginName = value;
					}
					else
					{
					    _loginName = string.Empty;
					}
				    if(!ModelFillCompleted)
				    {
                        LoginName_filled = true;
				    }
				}
    		}
		    
		[DataMember(Order=5)]
		public bool LoginName_filled { get; set; }
		
		[DataMember(Order=6)]
		[MaxLength(200)]
		public string HashedPassword 
		{ 
		        get
		        {
                    return _hashedPassword; 
		        }
				set
				{
					// Same null-to-empty rule as LoginName.
					if (value != null)
					{
					    _hashedPassword = value;
					}
					else
					{
					    _hashedPassword = string.Empty;
					}
				    if(!ModelFillCompleted)
				    {
                        HashedPassword_filled = true;
				    }
				}
    		}
		    
		[DataMember(Order=7)]
		public bool HashedPassword_filled { get; set; }
		
		[DataMember(Order=8)]
		public bool ItemEnabled 
		{ 
		        get
		        {
                    return _itemEnabled; 
		        }
				set
                {
				        // Plain setters store any value and raise the flag even when the value is
				        // unchanged.
				        _itemEnabled = value;
				    if(!ModelFillCompleted)
				    {
                        ItemEnabled_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=9)]
		public bool ItemEnabled_filled { get; set; }
		
		[DataMember(Order=10)]
		public bool ItemDeleted 
		{ 
		        get
		        {
                    return _itemDeleted; 
		        }
				set
                {
				        _itemDeleted = value;
				    if(!ModelFillCompleted)
				    {
                        ItemDeleted_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=11)]
		public bool ItemDeleted_filled { get; set; }
		
		[DataMember(Order=12)]
		public Nullable<global::System.Guid> UnlockCode 
		{ 
		        get
		        {
                    return _unlockCode; 
		        }
				set
                {
				        _unlockCode = value;
				    if(!ModelFillCompleted)
				    {
                        UnlockCode_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=13)]
		public bool UnlockCode_filled { get; set; }
		
		[DataMember(Order=14)]
		public bool UnlockRequested 
		{ 
		        get
		        {
                    return _unlockRequested; 
		        }
				set
                {
				        _unlockRequested = value;
				    if(!ModelFillCompleted)
				    {
                        UnlockRequested_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=15)]
		public bool UnlockRequested_filled { get; set; }
		
		[DataMember(Order=16)]
		public Nullable<global::System.DateTime> UnlockRequestTimeStamp 
		{ 
		        get
		        {
                    return _unlockRequestTimeStamp; 
		        }
				set
                {
				        _unlockRequestTimeStamp = value;
				    if(!ModelFillCompleted)
				    {
                        UnlockRequestTimeStamp_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=17)]
		public bool UnlockRequestTimeStamp_filled { get; set; }
		
		[DataMember(Order=18)]
		public Nullable<int> ProfilePicture_id 
		{ 
		        get
		        {
                    return _profilePicture_id; 
		        }
				set
                {
					// Example: with PICTURE loaded as Picture_id 3, assigning 5 clears PICTURE.
					// FixupPICTURE removes this user from picture 3's USER collection and, because
					// _settingFK is true, skips writing null; then 5 is stored. Assigning 3 leaves
					// PICTURE in place, and assigning null drops it.
					try
					{
				        _settingFK = true;
				        if(_profilePicture_id != value)
				        {
					        if (this.PICTURE != null && this.PICTURE.Picture_id != value)
					        {
						        this.PICTURE = null;
					        }
				            _profilePicture_id = value;
						}
					}
					finally
					{
					    _settingFK = false;
					    if(!ModelFillCompleted)
					    {
                            ProfilePicture_id_filled = true;
					    }
					}
                }		     
    		}
		    
		[DataMember(Order=19)]
		public bool ProfilePicture_id_filled { get; set; }
		
		[DataMember(Order=20)]
		public Nullable<int> ScoreModuleTheme_id 
		{ 
		        get
		        {
                    return _scoreModuleTheme_id; 
		        }
				set
                {
					// Same pattern as ProfilePicture_id: a loaded SCOREMODULETHEME whose id
					// differs from the incoming value is dropped before the value is stored.
					try
					{
				        _settingFK = true;
				        if(_scoreModuleTheme_id != value)
				        {
					        if (this.SCOREMODULETHEME != null && this.SCOREMODULETHEME.ScoreModuleTheme_id != value)
					        {
						        this.SCOREMODULETHEME = null;
					        }
				            _scoreModuleTheme_id = value;
						}
					}
					finally
					{
					    _settingFK = false;
					    if(!ModelFillCompleted)
					    {
                            ScoreModuleTheme_id_filled = true;
					    }
					}
                }		     
    		}
		    
		[DataMember(Order=21)]
		public bool ScoreModuleTheme_id_filled { get; set; }
		
		[DataMember(Order=22)]
		public Nullable<int> ScoreModuleSmileys_id 
		{ 
		        get
		        {
                    return _scoreModuleSmileys_id; 
		        }
				set
                {
					// Same pattern again, for the smiley set reference.
					try
					{
				        _settingFK = true;
				        if(_scoreModuleSmileys_id != value)
				        {
					        if (this.SCOREMODULESMILEYS != null && this.SCOREMODULESMILEYS.ScoreModuleSmileys_id != value)
					        {
						        this.SCOREMODULESMILEYS = null;
					        }
				            _scoreModuleSmileys_id = value;
						}
					}
					finally
					{
					    _settingFK = false;
					    if(!ModelFillCompleted)
					    {
                            ScoreModuleSmileys_id_filled = true;
					    }
					}
                }		     
    		}
		    
		[DataMember(Order=23)]
		public bool ScoreModuleSmileys_id_filled { get; set; }
		
		[DataMember(Order=24)]
		public System.DateTime RecordCreated 
		{ 
		        get
		        {
                    return _recordCreated; 
		        }
				set
                {
				        _recordCreated = value;
				    if(!ModelFillCompleted)
				    {
                        RecordCreated_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=25)]
		public bool RecordCreated_filled { get; set; }
		
		[DataMember(Order=26)]
		public System.DateTime RecordModified 
		{ 
		        get
		        {
                    return _recordModified; 
		        }
				set
                {
				        _recordModified = value;
				    if(!ModelFillCompleted)
				    {
                        RecordModified_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=27)]
		public bool RecordModified_filled { get; set; }
		
		[DataMember(Order=28)]
		public Nullable<int> UserSession_id 
		{ 
		        get
		        {
                    return _userSession_id; 
		        }
				set
                {
				        _userSession_id = value;
				    if(!ModelFillCompleted)
				    {
                        UserSession_id_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=29)]
		public bool UserSession_id_filled { get; set; }
		
		[DataMember(Order=30)]
        public virtual ICollection<APPLICATIONCONTROLLERUSAGE> APPLICATIONCONTROLLERUSAGE
        {
            get
            {
                // The first read creates an empty FixupCollection and subscribes the fixup
                // handler, so callers can add items without assigning a collection first.
                if (_aPPLICATIONCONTROLLERUSAGE == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONCONTROLLERUSAGE>();
                    newCollection.CollectionChanged += FixupAPPLICATIONCONTROLLERUSAGE;
                    _aPPLICATIONCONTROLLERUSAGE = newCollection;
                }
                return _aPPLICATIONCONTROLLERUSAGE;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONCONTROLLERUSAGE, value))
                {
                    // Only FixupCollection instances are hooked. Assigning another ICollection,
                    // such as a List, stores it without a handler, so later adds to it do not set
                    // the items' USER.
                    var previousValue = _aPPLICATIONCONTROLLERUSAGE as FixupCollection<APPLICATIONCONTROLLERUSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONCONTROLLERUSAGE;
                    }
                    _aPPLICATIONCONTROLLERUSAGE = value;
                    var newValue = value as FixupCollection<APPLICATIONCONTROLLERUSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONCONTROLLERUSAGE;
                    }
                }
            }
        }
        
        private void FixupAPPLICATIONCONTROLLERUSAGE(object sender, NotifyCollectionChangedEventArgs e)
        {        
            // Each added item gets USER set to this user, which keeps the item's side of the link
            // in step with the collection.
            if (e.NewItems != null)
            {
                foreach (APPLICATIONCONTROLLERUSAGE item in e.NewItems)
                {
                    item.USER = this;
                }
            }

            // Removed items are cleared only if they still point here, so an item already moved to
            // another user keeps its new owner. An event with no OldItems, such as a Reset, leaves
            // every item's reference as it was.
            if (e.OldItems != null)
            {
                foreach (APPLICATIONCONTROLLERUSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.USER, this))
                    {
                        item.USER = null;
                    }
                }
            }
        }
        private PICTURE _pICTURE;

		[DataMember(Order=31)]
        public virtual PICTURE PICTURE
        {
            get
            {
                return _pICTURE;
            }
            set
            {
                // The reference check turns a repeat assignment into a no-op, which also ends any
                // round trip through the picture's USER collection.
                if (!ReferenceEquals(_pICTURE, value))
                {
                    var previousValue = _pICTURE;
                    _pICTURE = value;
                    FixupPICTURE(previousValue);
                }
            }
        }

        private void FixupPICTURE(PICTURE previousValue)
        {
            // A read-only USER collection on the old picture is replaced by a writable copy so
            // this user can be removed from it.
            if (previousValue != null && previousValue.USER.IsReadOnly == true)
            {
                var newValue = new FixupCollection<USER>();
                foreach (var item in previousValue.USER)
                {
                    newValue.Add(item);
                }
                previousValue.USER = newValue;
            }

            if (previousValue != null && previousValue.USER.Contains(this))
            {
                previousValue.USER.Remove(this);
            }

            if (PICTURE != null)
            {
                if (!PICTURE.USER.Contains(this))
                {
                    PICTURE.USER.Add(this);
                }
                // The id is copied through the property, so the key setter sees a matching value
                // and keeps PICTURE.
                if (ProfilePicture_id != PICTURE.Picture_id)
                {
                    ProfilePicture_id = PICTURE.Picture_id;
                }
            }
            else if (!_settingFK)
            {
                // Clearing PICTURE from outside also nulls ProfilePicture_id. When the clear comes
                // from the ProfilePicture_id setter itself, _settingFK skips this step so the
                // incoming value is not overwritten.
                ProfilePicture_id = null;
            }
        }
        private ICollection<REPORTSETTING> _rEPORTSETTING;

		[DataMember(Order=32)]
        public virtual ICollection<REPORTSETTING> REPORTSETTING
        {
            get
            {
                // Same lazy creation and handler wiring as APPLICATIONCONTROLLERUSAGE.
                if (_rEPORTSETTING == null)
                {
                    var newCollection = new FixupCollection<REPORTSETTING>();
                    newCollection.CollectionChanged += FixupREPORTSETTING;
                    _rEPORTSETTING = newCollection;
                }
                return _rEPORTSETTING;
            }
            set
            {
                if (!ReferenceEquals(_rEPORTSETTING, value))
                {
                    var previousValue = _rEPORTSETTING as FixupCollection<REPORTSETTING>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREPORTSETTING;
                    }
                    _rEPORTSETTING = value;
                    var newValue = value as FixupCollection<REPORTSETTING>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupREPORTSETTING;
                    }
                }
            }
        }
        
        private void FixupREPORTSETTING(object sender, NotifyCollectionChangedEventArgs e)
        {        
            if (e.NewItems != null)
            {
                foreach (REPORTSETTING item in e.NewItems)
                {
                    item.USER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REPORTSETTING item in e.OldItems)
                {
                    // The ownership check keeps a report setting that has already been given
                    // another user from being cleared.
                    if (ReferenceEquals(item.USER, this))
                    {
                        item.USER = null;
                    }
                }
            }
        }
        private ICollection<USER_ACCO> _uSER_ACCO;

		[DataMember(Order=33)]
        public virtual ICollection<USER_ACCO> USER_ACCO
        {
            get
            {
                // Same lazy creation and handler wiring as the other collections.
                if (_uSER_ACCO == null)
                {
                    var newCollection = new FixupCollection<USER_ACCO>();
                    newCollection.CollectionChanged += FixupUSER_ACCO;
                    _uSER_ACCO = newCollection;
                }
                return _uSER_ACCO;
            }
            set
            {
                if (!ReferenceEquals(_uSER_ACCO, value))
                {
                    var previousValue = _uSER_ACCO as FixupCollection<USER_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupUSER_ACCO;
                    }
                    _uSER_ACCO = value;
                    var newValue = value as FixupCollection<USER_ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupUSER_ACCO;
                    }
                }
            }
        }
        
        private void FixupUSER_ACCO(object sender, NotifyCollectionChangedEventArgs e)
        {        
            if (e.NewItems != null)
            {
                foreach (USER_ACCO item in e.NewItems)
                {
                    item.USER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (USER_ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.USER, this))
                    {
                        item.USER = null;
                    }
                }
            }
        }
        private ICollection<USERSESSION> _uSERSESSION;

		[DataMember(Order=34)]
        public virtual ICollection<USERSESSION> USERSESSION
        {
            get
            {
                // Same lazy creation and handler wiring as the other collections. Sessions added
                // here get this user as their USER.
                if (_uSERSESSION == null)
                {
                    var newCollection = new FixupCollection<USERSESSION>();
                    newCollection.CollectionChanged += FixupUSERSESSION;
                    _uSERSESSION = newCollection;
                }
                return _uSERSESSION;
            }
            set
            {
                if (!ReferenceEquals(_uSERSESSION, value))
                {
                    var previousValue = _uSERSESSION as FixupCollection<USERSESSION>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupUSERSESSION;
                    }
                    _uSERSESSION = value;
                    var newValue = value as FixupCollection<USERSESSION>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupUSERSESSION;
                    }
                }
            }
        }
        
        private void FixupUSERSESSION(object sender, NotifyCollectionChangedEventArgs e)
        {        
            if (e.NewItems != null)
            {
                foreach (USERSESSION item in e.NewItems)
                {
                    item.USER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (USERSESSION item in e.OldItems)
                {
                    if (ReferenceEquals(item.USER, this))
                    {
                        item.USER = null;
                    }
                }
            }
        }
        private SCOREMODULETHEME _sCOREMODULETHEME;

		[DataMember(Order=35)]
        public virtual SCOREMODULETHEME SCOREMODULETHEME
        {
            get
            {
                return _sCOREMODULETHEME;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME, value))
                {
                    var previousValue = _sCOREMODULETHEME;
                    _sCOREMODULETHEME = value;
                    FixupSCOREMODULETHEME(previousValue);
                }
            }
        }

        /// <summary>
        /// Mirrors FixupPICTURE for the theme: it moves this user between the themes' USER
        /// collections, syncs ScoreModuleTheme_id, and nulls the id on an outside clear.
        /// </summary>
        private void FixupSCOREMODULETHEME(SCOREMODULETHEME previousValue)
        {
            if (previousValue != null && previousValue.USER.IsReadOnly == true)
            {
                var newValue = new FixupCollection<USER>();
                foreach (var item in previousValue.USER)
                {
                    newValue.Add(item);
                }
                previousValue.USER = newValue;
            }

            if (previousValue != null && previousValue.USER.Contains(this))
            {
                previousValue.USER.Remove(this);
            }

            if (SCOREMODULETHEME != null)
            {
                if (!SCOREMODULETHEME.USER.Contains(this))
                {
                    SCOREMODULETHEME.USER.Add(this);
                }
                if (ScoreModuleTheme_id != SCOREMODULETHEME.ScoreModuleTheme_id)
                {
                    ScoreModuleTheme_id = SCOREMODULETHEME.ScoreModuleTheme_id;
                }
            }
            else if (!_settingFK)
            {
                ScoreModuleTheme_id = null;
            }
        }
        private SCOREMODULESMILEYS _sCOREMODULESMILEYS;

		[DataMember(Order=36)]
        public virtual SCOREMODULESMILEYS SCOREMODULESMILEYS
        {
            get
            {
                return _sCOREMODULESMILEYS;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULESMILEYS, value))
                {
                    var previousValue = _sCOREMODULESMILEYS;
                    _sCOREMODULESMILEYS = value;
                    FixupSCOREMODULESMILEYS(previousValue);
                }
            }
        }

        /// <summary>
        /// Mirrors FixupPICTURE for the smiley set, syncing ScoreModuleSmileys_id and nulling it on
        /// an outside clear.
        /// </summary>
        private void FixupSCOREMODULESMILEYS(SCOREMODULESMILEYS previousValue)
        {
            if (previousValue != null && previousValue.USER.IsReadOnly == true)
            {
                var newValue = new FixupCollection<USER>();
                foreach (var item in previousValue.USER)
                {
                    newValue.Add(item);
                }
                previousValue.USER = newValue;
            }

            if (previousValue != null && previousValue.USER.Contains(this))
            {
                previousValue.USER.Remove(this);
            }

            if (SCOREMODULESMILEYS != null)
            {
                if (!SCOREMODULESMILEYS.USER.Contains(this))
                {
                    SCOREMODULESMILEYS.USER.Add(this);
                }
                if (ScoreModuleSmileys_id != SCOREMODULESMILEYS.ScoreModuleSmileys_id)
                {
                    ScoreModuleSmileys_id = SCOREMODULESMILEYS.ScoreModuleSmileys_id;
                }
            }
            else if (!_settingFK)
            {
                ScoreModuleSmileys_id = null;
            }
        }
        private PERSON _pERSON;

		[DataMember(Order=37)]
        public virtual PERSON PERSON
        {
            get
            {
                return _pERSON;
            }
            set
            {
                if (!ReferenceEquals(_pERSON, value))
                {
                    var previousValue = _pERSON;
                    _pERSON = value;
                    FixupPERSON(previousValue);
                }
            }
        }

        /// <summary>
        /// One-to-one fixup: PERSON exposes a single USER reference rather than a collection. The
        /// old person is released only if it still points here, and the new person is pointed at
        /// this user. Person_id is copied from the new person but left unchanged when PERSON is
        /// cleared, since it is a non-nullable int.
        /// </summary>
        private void FixupPERSON(PERSON previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.USER, this))
            {
                previousValue.USER = null;
            }

            if (PERSON != null)
            {
                PERSON.USER = this;
                if (Person_id != PERSON.Person_id)
                {
                    Person_id = PERSON.Person_id;
                }
            }
        }
        private APPLICATIONUSER _aPPLICATIONUSER;

		[DataMember(Order=38)]
        public virtual APPLICATIONUSER APPLICATIONUSER
        {
            get
            {
                return _aPPLICATIONUSER;
            }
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
        /// Keeps only the back reference in step. No key for APPLICATIONUSER is held on this side,
        /// so nothing is copied when it is set or cleared.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.USER, this))
            {
                previousValue.USER = null;
            }

            if (APPLICATIONUSER != null)
            {
                APPLICATIONUSER.USER = this;
            }
        }

        /// <summary>
        /// All defaults come from the field initializers: a new instance has empty strings, a zero
        /// person id, null optional ids, false flags and construction-time timestamps.
        /// </summary>
        public USER()
        {
        }
    }
}
