/*
 * Holds one application-user record as a data-contract entity. Each scalar column has a companion
 * _filled flag that records whether the column was assigned while ModelFillCompleted was false.
 * Collection navigations are FixupCollection instances created on first read, and their
 * CollectionChanged events run a matching Fixup handler. That handler points each added item's
 * APPLICATIONUSER at this object and clears it on removed items that still point here. The USER
 * and APPLICATIONUSERGROUP references call their fixup methods after the field changes, and those
 * methods copy the related key into Person_id or ApplicationUserGroup_id. In the other direction,
 * assigning a key that differs from the loaded related object's key drops that reference, so
 * either setter brings key and reference back into agreement.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace GaldaRex.Model
{
    /// <summary>
    /// Marked serializable and as a data contract with IsReference=true, so the serializer writes a
    /// shared object once and can round-trip the reference cycles this class builds, such as this
    /// user pointing at USER while USER points back. DataServiceKey names Person_id as the entity
    /// key, which is the same value FixupUSER copies from USER.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [System.Data.Services.Common.DataServiceEntity()]
    [System.Data.Services.Common.DataServiceKey("Person_id")]
    public class APPLICATIONUSER: IW10Entity
    {
        #region ScalarProperties
    
        /// <summary>
        /// Backing store for Person_id. Code in this class assigns the key through the property
        /// rather than this field, so the USER check and the filled flag apply to every change.
        /// </summary>
        private int _person_id;
        /// <summary>
        /// While this is false, each scalar setter also raises its _filled flag. Once it is true,
        /// assignments change only the value and leave the flags as they are. Nothing in this class
        /// sets it. Its Order of 1 puts it ahead of every scalar member in the contract, so a
        /// serializer that reads members in order restores it before those setters run.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public int Person_id
        {
            get
            {
                return _person_id;
            }
            set
            {
                // An equal value skips the whole body, so assigning the current key neither drops
                // USER nor raises Person_id_filled.
                if (_person_id != value)
                {
                    // A loaded USER is kept only when its own key matches the new one.
                    if (this.USER != null)
                    {
                        // When the key is being synced from USER itself, as FixupUSER does, the
                        // values match and the reference stays. Example: USER.Person_id is 42 and
                        // the key goes from 7 to 42, so USER is kept. Setting 43 instead clears
                        // USER.
                        if (this.USER.Person_id != value)
                        {
                            // Clearing the reference runs FixupUSER with USER already null. It
                            // only removes the old USER's back reference if it points here, and it
                            // does not read or change Person_id.
                            this.USER = null;
                        }
                    }
                    _person_id = value;
                    // Unlike the plain scalar setters below, this flag is raised only on an actual
                    // change, because it sits inside the inequality check.
                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Set to true when Person_id changes while the fill is open. Nothing in this class resets
        /// it to false.
        /// </summary>
        [DataMember(Order = 3)]
        public bool Person_id_filled { get; set; }
    
        /// <summary>
        /// Foreign key mirrored by the APPLICATIONUSERGROUP reference. FixupAPPLICATIONUSERGROUP
        /// writes it through the property, so the flag logic below still applies to synced values.
        /// </summary>
        private int _applicationUserGroup_id;
        [DataMember(Order = 4)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public int ApplicationUserGroup_id
        {
            get
            {
                return _applicationUserGroup_id;
            }
            set
            {
                // Same rule as Person_id: re-assigning the current id does nothing at all.
                if (_applicationUserGroup_id != value)
                {
                    if (this.APPLICATIONUSERGROUP != null)
                    {
                        // Example: group 3 is loaded and the key is set to 5. The group reference
                        // becomes null, which removes this user from group 3's APPLICATIONUSER
                        // collection, and the key is then 5 with no group loaded.
                        if (this.APPLICATIONUSERGROUP.ApplicationUserGroup_id != value)
                        {
                            this.APPLICATIONUSERGROUP = null;
                        }
                    }
                    _applicationUserGroup_id = value;
                    if (!ModelFillCompleted)
                    {
                        // Raised only for a real change made before ModelFillCompleted is set.
                        ApplicationUserGroup_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 5)]
        public bool ApplicationUserGroup_id_filled { get; set; }
    
        /// <summary>
        /// LockerNumber has no related reference, so its setter only stores the value and flags it.
        /// </summary>
        private int _lockerNumber;
        [DataMember(Order = 6)]
        public int LockerNumber
        {
            get
            {
                return _lockerNumber;
            }
            set
            {
                // No equality check here. Every assignment, even of the current value, raises
                // LockerNumber_filled while the fill is open. Example: setting 0 on a fresh object
                // still marks the column as filled.
                _lockerNumber = value;
                if (!ModelFillCompleted)
                {
                    LockerNumber_filled = true;
                }
            }
        }

        [DataMember(Order = 7)]
        public bool LockerNumber_filled { get; set; }
    
        /// <summary>
        /// Defaults to false through the field, not the setter, so ItemEnabled_filled stays false
        /// until something assigns the property.
        /// </summary>
        private bool _itemEnabled;
        [DataMember(Order = 8)]
        public bool ItemEnabled
        {
            get
            {
                return _itemEnabled;
            }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled = true;
                }
            }
        }

        [DataMember(Order = 9)]
        public bool ItemEnabled_filled { get; set; }
    
        /// <summary>
        /// Stored and flagged like ItemEnabled. Nothing in this class reads it or changes any other
        /// state when it becomes true.
        /// </summary>
        private bool _itemDeleted;
        [DataMember(Order = 10)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }

        [DataMember(Order = 11)]
        public bool ItemDeleted_filled { get; set; }
    
        /// <summary>
        /// Takes the local time at construction through the field initializer, so the default does
        /// not raise RecordCreated_filled. Only an explicit assignment does. DateTime.Now is local
        /// time, not UTC.
        /// </summary>
        private global::System.DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 12)]
        public global::System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }

        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }
    
        /// <summary>
        /// Same construction-time default as RecordCreated but from a separate DateTime.Now call,
        /// so the two defaults can differ slightly. Nothing here updates it when other properties
        /// change.
        /// </summary>
        private global::System.DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 14)]
        public global::System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }

        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }
    
        /// <summary>
        /// Nullable key with no navigation property in this class, so changing it checks or clears
        /// no reference. Assigning null while the fill is open still raises UserSession_id_filled.
        /// </summary>
        private Nullable<int> _userSession_id;
        [DataMember(Order = 16)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }

        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region NavigationProperties
    
        /// <summary>
        /// Null until the ACCO property is first read or assigned.
        /// </summary>
        private ICollection<ACCO> _aCCO;
        [DataMember(Order = 18)]
        public virtual ICollection<ACCO> ACCO
        {
            get
            {
                // The getter never returns null. A null stored by the setter is replaced by a new
                // empty FixupCollection, already wired to FixupACCO, on the next read.
                if (_aCCO == null)
                {
                    var newCollection = new FixupCollection<ACCO>();
                    newCollection.CollectionChanged += FixupACCO;
                    _aCCO = newCollection;
                }
                return _aCCO;
            }
            set
            {
                // Assigning the same instance is ignored, so its handler is neither removed nor
                // subscribed a second time.
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO as FixupCollection<ACCO>;
                    if (previousValue != null)
                    {
                        // The old collection is unhooked first, so later changes to it no longer
                        // rewrite APPLICATIONUSER on its items.
                        previousValue.CollectionChanged -= FixupACCO;
                    }
                    _aCCO = value;
                    // Only a FixupCollection gets the handler. Any other ICollection, such as a
                    // List, is stored unwired, so items added to it later keep whatever
                    // APPLICATIONUSER they had. Items already in an assigned collection are not
                    // visited either; only later additions and removals reach FixupACCO.
                    var newValue = value as FixupCollection<ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCO;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same create-on-read and rewire-on-assign pattern as ACCO, bound to FixupACTIVITY. Each
        /// property must pair with its own handler, because the handler casts every item to its
        /// element type.
        /// </summary>
        private ICollection<ACTIVITY> _aCTIVITY;
        [DataMember(Order = 19)]
        public virtual ICollection<ACTIVITY> ACTIVITY
        {
            get
            {
                if (_aCTIVITY == null)
                {
                    var newCollection = new FixupCollection<ACTIVITY>();
                    newCollection.CollectionChanged += FixupACTIVITY;
                    _aCTIVITY = newCollection;
                }
                return _aCTIVITY;
            }
            set
            {
                if (!ReferenceEquals(_aCTIVITY, value))
                {
                    var previousValue = _aCTIVITY as FixupCollection<ACTIVITY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACTIVITY;
                    }
                    _aCTIVITY = value;
                    var newValue = value as FixupCollection<ACTIVITY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACTIVITY;
                    }
                }
            }
        }
    
        /// <summary>
        /// Single reference to the group. The setter stores the new value before calling the fixup,
        /// so FixupAPPLICATIONUSERGROUP reads the new group through the property and receives the
        /// old one as its argument.
        /// </summary>
        private APPLICATIONUSERGROUP _aPPLICATIONUSERGROUP;
        [DataMember(Order = 20)]
        public virtual APPLICATIONUSERGROUP APPLICATIONUSERGROUP
        {
            get
            {
                return _aPPLICATIONUSERGROUP;
            }
            set
            {
                // Re-assigning the same group is a no-op, so an assignment back to the current
                // group does not run the fixup again.
                if (!ReferenceEquals(_aPPLICATIONUSERGROUP, value))
                {
                    var previousValue = _aPPLICATIONUSERGROUP;
                    _aPPLICATIONUSERGROUP = value;
                    FixupAPPLICATIONUSERGROUP(previousValue);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as ACCO, wired to FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP.
        /// </summary>
        private ICollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP> _aPPLICATIONUSER_EMPLOYEEACCESSGROUP;
        [DataMember(Order = 21)]
        public virtual ICollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP> APPLICATIONUSER_EMPLOYEEACCESSGROUP
        {
            get
            {
                if (_aPPLICATIONUSER_EMPLOYEEACCESSGROUP == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP>();
                    newCollection.CollectionChanged += FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP;
                    _aPPLICATIONUSER_EMPLOYEEACCESSGROUP = newCollection;
                }
                return _aPPLICATIONUSER_EMPLOYEEACCESSGROUP;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER_EMPLOYEEACCESSGROUP, value))
                {
                    var previousValue = _aPPLICATIONUSER_EMPLOYEEACCESSGROUP as FixupCollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP;
                    }
                    _aPPLICATIONUSER_EMPLOYEEACCESSGROUP = value;
                    var newValue = value as FixupCollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupAPPLICATIONUSER_POS. Replacing the collection leaves items
        /// in the old one pointing at this user, because unhooking does not raise events for them.
        /// </summary>
        private ICollection<APPLICATIONUSER_POS> _aPPLICATIONUSER_POS;
        [DataMember(Order = 22)]
        public virtual ICollection<APPLICATIONUSER_POS> APPLICATIONUSER_POS
        {
            get
            {
                if (_aPPLICATIONUSER_POS == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONUSER_POS>();
                    newCollection.CollectionChanged += FixupAPPLICATIONUSER_POS;
                    _aPPLICATIONUSER_POS = newCollection;
                }
                return _aPPLICATIONUSER_POS;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER_POS, value))
                {
                    var previousValue = _aPPLICATIONUSER_POS as FixupCollection<APPLICATIONUSER_POS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONUSER_POS;
                    }
                    _aPPLICATIONUSER_POS = value;
                    var newValue = value as FixupCollection<APPLICATIONUSER_POS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONUSER_POS;
                    }
                }
            }
        }
    
        /// <summary>
        /// One-to-one reference whose key is copied into Person_id by FixupUSER.
        /// </summary>
        private USER _uSER;
        [DataMember(Order = 23)]
        public virtual USER USER
        {
            get
            {
                return _uSER;
            }
            set
            {
                // Assigning null detaches: FixupUSER clears the old USER's APPLICATIONUSER if it
                // still points here and leaves Person_id at its last value rather than resetting
                // it.
                if (!ReferenceEquals(_uSER, value))
                {
                    var previousValue = _uSER;
                    _uSER = value;
                    // Example: a USER with Person_id 42 is assigned to a user whose key is 7. The
                    // field is set, FixupUSER points USER.APPLICATIONUSER at this object and
                    // assigns Person_id = 42, and the Person_id setter keeps USER because the keys
                    // now match.
                    FixupUSER(previousValue);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as ACCO, wired to FixupAPPLICATIONUSERPOPUP.
        /// </summary>
        private ICollection<APPLICATIONUSERPOPUP> _aPPLICATIONUSERPOPUP;
        [DataMember(Order = 24)]
        public virtual ICollection<APPLICATIONUSERPOPUP> APPLICATIONUSERPOPUP
        {
            get
            {
                if (_aPPLICATIONUSERPOPUP == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONUSERPOPUP>();
                    newCollection.CollectionChanged += FixupAPPLICATIONUSERPOPUP;
                    _aPPLICATIONUSERPOPUP = newCollection;
                }
                return _aPPLICATIONUSERPOPUP;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSERPOPUP, value))
                {
                    var previousValue = _aPPLICATIONUSERPOPUP as FixupCollection<APPLICATIONUSERPOPUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONUSERPOPUP;
                    }
                    _aPPLICATIONUSERPOPUP = value;
                    var newValue = value as FixupCollection<APPLICATIONUSERPOPUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONUSERPOPUP;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupBANKDEPOSIT. After the first read, a deserialized user holds
        /// an empty wired collection here even if none was serialized.
        /// </summary>
        private ICollection<BANKDEPOSIT> _bANKDEPOSIT;
        [DataMember(Order = 25)]
        public virtual ICollection<BANKDEPOSIT> BANKDEPOSIT
        {
            get
            {
                if (_bANKDEPOSIT == null)
                {
                    var newCollection = new FixupCollection<BANKDEPOSIT>();
                    newCollection.CollectionChanged += FixupBANKDEPOSIT;
                    _bANKDEPOSIT = newCollection;
                }
                return _bANKDEPOSIT;
            }
            set
            {
                if (!ReferenceEquals(_bANKDEPOSIT, value))
                {
                    var previousValue = _bANKDEPOSIT as FixupCollection<BANKDEPOSIT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupBANKDEPOSIT;
                    }
                    _bANKDEPOSIT = value;
                    var newValue = value as FixupCollection<BANKDEPOSIT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupBANKDEPOSIT;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupEXPORTDOSSIER.
        /// </summary>
        private ICollection<EXPORTDOSSIER> _eXPORTDOSSIER;
        [DataMember(Order = 26)]
        public virtual ICollection<EXPORTDOSSIER> EXPORTDOSSIER
        {
            get
            {
                if (_eXPORTDOSSIER == null)
                {
                    var newCollection = new FixupCollection<EXPORTDOSSIER>();
                    newCollection.CollectionChanged += FixupEXPORTDOSSIER;
                    _eXPORTDOSSIER = newCollection;
                }
                return _eXPORTDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTDOSSIER, value))
                {
                    var previousValue = _eXPORTDOSSIER as FixupCollection<EXPORTDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTDOSSIER;
                    }
                    _eXPORTDOSSIER = value;
                    var newValue = value as FixupCollection<EXPORTDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTDOSSIER;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupINSTALLMENTDOSSIER.
        /// </summary>
        private ICollection<INSTALLMENTDOSSIER> _iNSTALLMENTDOSSIER;
        [DataMember(Order = 27)]
        public virtual ICollection<INSTALLMENTDOSSIER> INSTALLMENTDOSSIER
        {
            get
            {
                if (_iNSTALLMENTDOSSIER == null)
                {
                    var newCollection = new FixupCollection<INSTALLMENTDOSSIER>();
                    newCollection.CollectionChanged += FixupINSTALLMENTDOSSIER;
                    _iNSTALLMENTDOSSIER = newCollection;
                }
                return _iNSTALLMENTDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_iNSTALLMENTDOSSIER, value))
                {
                    var previousValue = _iNSTALLMENTDOSSIER as FixupCollection<INSTALLMENTDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupINSTALLMENTDOSSIER;
                    }
                    _iNSTALLMENTDOSSIER = value;
                    var newValue = value as FixupCollection<INSTALLMENTDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupINSTALLMENTDOSSIER;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupMENUFAVORITE.
        /// </summary>
        private ICollection<MENUFAVORITE> _mENUFAVORITE;
        [DataMember(Order = 28)]
        public virtual ICollection<MENUFAVORITE> MENUFAVORITE
        {
            get
            {
                if (_mENUFAVORITE == null)
                {
                    var newCollection = new FixupCollection<MENUFAVORITE>();
                    newCollection.CollectionChanged += FixupMENUFAVORITE;
                    _mENUFAVORITE = newCollection;
                }
                return _mENUFAVORITE;
            }
            set
            {
                if (!ReferenceEquals(_mENUFAVORITE, value))
                {
                    var previousValue = _mENUFAVORITE as FixupCollection<MENUFAVORITE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMENUFAVORITE;
                    }
                    _mENUFAVORITE = value;
                    var newValue = value as FixupCollection<MENUFAVORITE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMENUFAVORITE;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupPERSON_IDENTIFICATIONDOSSIER.
        /// </summary>
        private ICollection<PERSON_IDENTIFICATIONDOSSIER> _pERSON_IDENTIFICATIONDOSSIER;
        [DataMember(Order = 29)]
        public virtual ICollection<PERSON_IDENTIFICATIONDOSSIER> PERSON_IDENTIFICATIONDOSSIER
        {
            get
            {
                if (_pERSON_IDENTIFICATIONDOSSIER == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                    _pERSON_IDENTIFICATIONDOSSIER = newCollection;
                }
                return _pERSON_IDENTIFICATIONDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATIONDOSSIER, value))
                {
                    var previousValue = _pERSON_IDENTIFICATIONDOSSIER as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON_IDENTIFICATIONDOSSIER;
                    }
                    _pERSON_IDENTIFICATIONDOSSIER = value;
                    var newValue = value as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupSHIFT.
        /// </summary>
        private ICollection<SHIFT> _sHIFT;
        [DataMember(Order = 30)]
        public virtual ICollection<SHIFT> SHIFT
        {
            get
            {
                if (_sHIFT == null)
                {
                    var newCollection = new FixupCollection<SHIFT>();
                    newCollection.CollectionChanged += FixupSHIFT;
                    _sHIFT = newCollection;
                }
                return _sHIFT;
            }
            set
            {
                if (!ReferenceEquals(_sHIFT, value))
                {
                    var previousValue = _sHIFT as FixupCollection<SHIFT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSHIFT;
                    }
                    _sHIFT = value;
                    var newValue = value as FixupCollection<SHIFT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSHIFT;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupSHIFTCORRECTIONSET.
        /// </summary>
        private ICollection<SHIFTCORRECTIONSET> _sHIFTCORRECTIONSET;
        [DataMember(Order = 31)]
        public virtual ICollection<SHIFTCORRECTIONSET> SHIFTCORRECTIONSET
        {
            get
            {
                if (_sHIFTCORRECTIONSET == null)
                {
                    var newCollection = new FixupCollection<SHIFTCORRECTIONSET>();
                    newCollection.CollectionChanged += FixupSHIFTCORRECTIONSET;
                    _sHIFTCORRECTIONSET = newCollection;
                }
                return _sHIFTCORRECTIONSET;
            }
            set
            {
                if (!ReferenceEquals(_sHIFTCORRECTIONSET, value))
                {
                    var previousValue = _sHIFTCORRECTIONSET as FixupCollection<SHIFTCORRECTIONSET>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSHIFTCORRECTIONSET;
                    }
                    _sHIFTCORRECTIONSET = value;
                    var newValue = value as FixupCollection<SHIFTCORRECTIONSET>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSHIFTCORRECTIONSET;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupSTUDENT_LESSONDOSSIER.
        /// </summary>
        private ICollection<STUDENT_LESSONDOSSIER> _sTUDENT_LESSONDOSSIER;
        [DataMember(Order = 32)]
        public virtual ICollection<STUDENT_LESSONDOSSIER> STUDENT_LESSONDOSSIER
        {
            get
            {
                if (_sTUDENT_LESSONDOSSIER == null)
                {
                    var newCollection = new FixupCollection<STUDENT_LESSONDOSSIER>();
                    newCollection.CollectionChanged += FixupSTUDENT_LESSONDOSSIER;
                    _sTUDENT_LESSONDOSSIER = newCollection;
                }
                return _sTUDENT_LESSONDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_sTUDENT_LESSONDOSSIER, value))
                {
                    var previousValue = _sTUDENT_LESSONDOSSIER as FixupCollection<STUDENT_LESSONDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_LESSONDOSSIER;
                    }
                    _sTUDENT_LESSONDOSSIER = value;
                    var newValue = value as FixupCollection<STUDENT_LESSONDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_LESSONDOSSIER;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupACCESS.
        /// </summary>
        private ICollection<ACCESS> _aCCESS;
        [DataMember(Order = 33)]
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
    
        /// <summary>
        /// Same pattern, wired to FixupFINANCIALPERIOD_ACCO. It is separate from the ACCO
        /// collection and has its own handler.
        /// </summary>
        private ICollection<FINANCIALPERIOD_ACCO> _fINANCIALPERIOD_ACCO;
        [DataMember(Order = 34)]
        public virtual ICollection<FINANCIALPERIOD_ACCO> FINANCIALPERIOD_ACCO
        {
            get
            {
                if (_fINANCIALPERIOD_ACCO == null)
                {
                    var newCollection = new FixupCollection<FINANCIALPERIOD_ACCO>();
                    newCollection.CollectionChanged += FixupFINANCIALPERIOD_ACCO;
                    _fINANCIALPERIOD_ACCO = newCollection;
                }
                return _fINANCIALPERIOD_ACCO;
            }
            set
            {
                if (!ReferenceEquals(_fINANCIALPERIOD_ACCO, value))
                {
                    var previousValue = _fINANCIALPERIOD_ACCO as FixupCollection<FINANCIALPERIOD_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupFINANCIALPERIOD_ACCO;
                    }
                    _fINANCIALPERIOD_ACCO = value;
                    var newValue = value as FixupCollection<FINANCIALPERIOD_ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupFINANCIALPERIOD_ACCO;
                    }
                }
            }
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Handler for the ACCO collection's CollectionChanged event. It acts only on the items
        /// listed in NewItems and OldItems, so an event that carries neither changes nothing.
        /// </summary>
        private void FixupACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            // NewItems is null for events that only remove, so it is checked before enumerating.
            if (e.NewItems != null) {
                // The typed foreach casts each element to ACCO, so an element of another type
                // would throw InvalidCastException.
                foreach (ACCO item in e.NewItems)
                {
                    // The back reference is assigned unconditionally, which also re-points an item
                    // that referred to a different user.
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ACCO item in e.OldItems)
                {
                    // Cleared only if it still points here, so an item that was already re-pointed
                    // to another user keeps that owner.
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for ACTIVITY with the same add-then-remove steps as FixupACCO. When an event
        /// lists an item in both NewItems and OldItems, the removal runs second and leaves it null.
        /// </summary>
        private void FixupACTIVITY(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (ACTIVITY item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ACTIVITY item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps the group side in step after the APPLICATIONUSERGROUP field has changed. It
        /// removes this user from the old group, adds it to the new one and copies the new group's
        /// id into the key.
        /// </summary>
        private void FixupAPPLICATIONUSERGROUP(APPLICATIONUSERGROUP previousValue)
        {
            // A read-only collection on the old group is replaced by a writable FixupCollection
            // copy holding the same users. ICollection.Remove on a read-only collection throws
            // NotSupportedException, so without the copy the removal below would fail.
            if (previousValue != null && previousValue.APPLICATIONUSER.IsReadOnly)
            {
                var newCollection = new FixupCollection<APPLICATIONUSER>();
                foreach (var item in previousValue.APPLICATIONUSER)
                {
                    newCollection.Add(item);
                }
                previousValue.APPLICATIONUSER = newCollection;
            }
        
            // Contains is checked first, so nothing is removed when the old group did not list
            // this user.
            if (previousValue != null && previousValue.APPLICATIONUSER.Contains(this))
            {
                previousValue.APPLICATIONUSER.Remove(this);
            }
        
            // With a null new group, only the removal above happens, and ApplicationUserGroup_id
            // keeps its last value.
            if (APPLICATIONUSERGROUP != null)
            {
                // The Contains guard stops a duplicate entry when the group's collection already
                // lists this user.
                if (!APPLICATIONUSERGROUP.APPLICATIONUSER.Contains(this))
                {
                    APPLICATIONUSERGROUP.APPLICATIONUSER.Add(this);
                }
                // The key follows the reference. Example: the new group's id is 5 and the key is
                // 3, so the key becomes 5. The setter then sees a matching group and keeps the
                // reference, and raises the flag if the fill is open.
                if (ApplicationUserGroup_id != APPLICATIONUSERGROUP.ApplicationUserGroup_id)
                {
                    ApplicationUserGroup_id = APPLICATIONUSERGROUP.ApplicationUserGroup_id;
                }
            }
        }
    
        /// <summary>
        /// Handler for APPLICATIONUSER_EMPLOYEEACCESSGROUP: it points added links at this user and
        /// clears removed ones still pointing here.
        /// </summary>
        private void FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (APPLICATIONUSER_EMPLOYEEACCESSGROUP item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (APPLICATIONUSER_EMPLOYEEACCESSGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for APPLICATIONUSER_POS with the same steps. The removal check compares
        /// references, not keys, so a different instance with the same key is not cleared.
        /// </summary>
        private void FixupAPPLICATIONUSER_POS(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (APPLICATIONUSER_POS item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (APPLICATIONUSER_POS item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps the one-to-one USER link in step after the USER field has changed.
        /// </summary>
        private void FixupUSER(USER previousValue)
        {
            // The old USER loses its back reference only if it still points here, so a USER
            // already linked to another application user is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.APPLICATIONUSER, this))
            {
                previousValue.APPLICATIONUSER = null;
            }
        
            if (USER != null)
            {
                // The new USER is pointed back at this object before the key is synced.
                USER.APPLICATIONUSER = this;
                // The key is written only when it differs, so re-syncing an equal key raises no
                // filled flag.
                if (Person_id != USER.Person_id)
                {
                    Person_id = USER.Person_id;
                }
            }
        }
    
        /// <summary>
        /// Handler for APPLICATIONUSERPOPUP: added items get this user as owner, and removed items
        /// lose it only if they still reference this object.
        /// </summary>
        private void FixupAPPLICATIONUSERPOPUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (APPLICATIONUSERPOPUP item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (APPLICATIONUSERPOPUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for BANKDEPOSIT with the same steps. It never touches the items' own key fields
        /// directly; any key update depends on the item's APPLICATIONUSER setter.
        /// </summary>
        private void FixupBANKDEPOSIT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (BANKDEPOSIT item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (BANKDEPOSIT item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for EXPORTDOSSIER with the same add and guarded-remove steps.
        /// </summary>
        private void FixupEXPORTDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (EXPORTDOSSIER item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for INSTALLMENTDOSSIER with the same steps.
        /// </summary>
        private void FixupINSTALLMENTDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (INSTALLMENTDOSSIER item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (INSTALLMENTDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for MENUFAVORITE with the same steps.
        /// </summary>
        private void FixupMENUFAVORITE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (MENUFAVORITE item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (MENUFAVORITE item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for PERSON_IDENTIFICATIONDOSSIER with the same steps.
        /// </summary>
        private void FixupPERSON_IDENTIFICATIONDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for SHIFT with the same steps. Adding the same shift twice assigns the same back
        /// reference twice, with no other effect in this handler.
        /// </summary>
        private void FixupSHIFT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (SHIFT item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (SHIFT item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for SHIFTCORRECTIONSET with the same steps.
        /// </summary>
        private void FixupSHIFTCORRECTIONSET(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (SHIFTCORRECTIONSET item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (SHIFTCORRECTIONSET item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for STUDENT_LESSONDOSSIER with the same steps.
        /// </summary>
        private void FixupSTUDENT_LESSONDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (STUDENT_LESSONDOSSIER item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (STUDENT_LESSONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for ACCESS with the same steps.
        /// </summary>
        private void FixupACCESS(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (ACCESS item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ACCESS item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for FINANCIALPERIOD_ACCO with the same add and guarded-remove steps, casting
        /// each element to FINANCIALPERIOD_ACCO.
        /// </summary>
        private void FixupFINANCIALPERIOD_ACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null) {
                foreach (FINANCIALPERIOD_ACCO item in e.NewItems)
                {
                    item.APPLICATIONUSER = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (FINANCIALPERIOD_ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSER, this))
                    {
                        item.APPLICATIONUSER = null;
                    }
                }
            }
        }

        #endregion

    }

}
