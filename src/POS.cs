/*
 * Defines a point-of-sale entity that holds scalar settings, a per-property record of which values
 * were assigned before loading finished, and navigation links to many related entities. Scalar
 * setters store the value and, while ModelFillCompleted is false, raise a matching _filled flag.
 * Collection properties return lazily created FixupCollection instances. Their change events call
 * a private Fixup handler that points each added item's POS (or POS1) back at this object and
 * clears that link on removed items. Single-reference setters swap the field, then call a Fixup
 * method that detaches the previous object and attaches the new one. The ACCO link also keeps
 * Acco_id and the account's own POS collection in step.
 */
namespace GaldaRex.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Services.Common;

    /// <summary>
    /// IsReference = true makes the data contract serializer write each shared object once and
    /// refer to it afterwards. A graph like this needs that, because a POS points at related
    /// objects that point back at it. DataServiceKey names Pos_id as the entity key for the data
    /// service. Only members marked DataMember take part in the data contract, and the Order values
    /// fix their sequence.
    /// </summary>
    [Serializable, DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Pos_id")]
    public class POS : IW10Entity, IDisplayOrder
    {
        /// <summary>
        /// Backing fields for the scalar properties; each setter writes its field directly and each
        /// getter returns it unchanged.
        /// </summary>
        private int _pos_id;
        /// <summary>
        /// These fields start as empty strings and the setters turn null into empty, so Description
        /// and HostName never return null.
        /// </summary>
        private string _description = "";
        private string _hostName = "";
        private int _acco_id;
        private bool _countVisits;
        private bool _receiveApiMessages;
        private bool _itemEnabled;
        private bool _itemDeleted;
        private int _displayOrder;
        private int _displayOrderComputed;
        /// <summary>
        /// Both timestamps default to the local time at which the object was constructed, so a new
        /// instance never holds DateTime.MinValue unless a setter assigns it.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        /// <summary>
        /// Collection fields start null and are filled on the first read of their property. Code in
        /// this class that needs a collection with its handler attached should go through the
        /// property, not the field.
        /// </summary>
        private ICollection<APPLICATIONUSER_POS> _aPPLICATIONUSER_POS;
        private ICollection<CCVJOURNAL> _cCVJOURNAL;
        private ICollection<REGISTERACCESS_POS> _rEGISTERACCESS_POS;
        private ICollection<POS_DEVICE> _pOS_DEVICE;
        /// <summary>
        /// Single related objects, each replaced only through its property so that the matching
        /// Fixup method can detach the old one and attach the new one.
        /// </summary>
        private POSACCESSPOINT _pOSACCESSPOINT;
        private POSFRONTDESK _pOSFRONTDESK;
        private POSDIRECTDEBIT _pOSDIRECTDEBIT;
        private ICollection<ACTIVITY> _aCTIVITY;
        private ICollection<POS_PAYMENTMETHOD> _pOS_PAYMENTMETHOD;
        private POSMOBILEDEVICE _pOSMOBILEDEVICE;
        private POSACCESSPOINTMANAGER _pOSACCESSPOINTMANAGER;
        private ICollection<SHIFT> _sHIFT;
        private ICollection<POSMESSAGE> _pOSMESSAGE;
        /// <summary>
        /// Second collections of the same item types as the fields above. Their handlers set the
        /// items' POS1 link instead of POS, so the two collections track separate relationships.
        /// </summary>
        private ICollection<POSMESSAGE> _pOSMESSAGE1;
        private ICollection<POSMESSAGECONFIG> _pOSMESSAGECONFIG;
        private ICollection<POSMESSAGECONFIG> _pOSMESSAGECONFIG1;
        private POSACCESSDISPLAY _pOSACCESSDISPLAY;
        private ACCO _aCCO;
        private ICollection<ACCESS> _aCCESS;

        /// <summary>
        /// Switches the _filled tracking off. While it is false, every scalar setter marks its
        /// _filled flag; once it is true, assignments change only the value. Nothing in this class
        /// sets it or clears any flag, so callers decide when filling ends.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Entity key named in DataServiceKey.
        /// </summary>
        [DataMember(Order = 2)]
        public int Pos_id
        {
            get
            {
                return _pos_id;
            }
            set
            {
                // Assigned and flagged without a change check: unlike Acco_id, assigning the value
                // already held still marks Pos_id_filled while filling is open.
                _pos_id = value;
                if (!this.ModelFillCompleted) this.Pos_id_filled = true;
            }
        }

        /// <summary>
        /// Becomes true once Pos_id has been assigned while ModelFillCompleted was false; later
        /// assignments leave it as it is.
        /// </summary>
        [DataMember(Order = 3)]
        public bool Pos_id_filled { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null is stored as an empty string. MaxLength(50) is only metadata here, because
                // the setter neither truncates nor rejects longer text.
                if (value != null) _description = value;
                else _description = string.Empty;
                if (!this.ModelFillCompleted) this.Description_filled = true;
            }
        }

        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMember(Order = 6)]
        [MaxLength(255)]
        public string HostName
        {
            get
            {
                return _hostName;
            }
            set
            {
                // Same null-to-empty rule as Description. The 255-character MaxLength is not
                // enforced by this setter either.
                if (value != null) _hostName = value;
                else _hostName = string.Empty;
                if (!this.ModelFillCompleted) this.HostName_filled = true;
            }
        }

        [DataMember(Order = 7)]
        public bool HostName_filled { get; set; }

        [DataMember(Order = 8)]
        [Required]
        public int Acco_id
        {
            get
            {
                return _acco_id;
            }
            set
            {
                // Everything in this setter, including the _filled flag, happens only on an actual
                // change. On a new object _acco_id is 0, so assigning 0 leaves Acco_id_filled
                // false even during filling.
                if (_acco_id != value)
                {
                    // A loaded ACCO whose key differs from the new id would contradict it, so the
                    // reference is dropped. Setting ACCO to null runs FixupACCO, which removes
                    // this POS from the old account's POS collection. Example: ACCO has Acco_id 5
                    // and the value is 7, so ACCO becomes null and then _acco_id becomes 7.
                    if (this.ACCO != null && this.ACCO.Acco_id != value)
                    {
                        this.ACCO = null;
                    }
                    // When FixupACCO itself assigns ACCO.Acco_id here, the ids already match at
                    // the check above, so the reference is kept.
                    _acco_id = value;
                    if (!this.ModelFillCompleted) this.Acco_id_filled = true;
                }
            }
        }

        [DataMember(Order = 9)]
        public bool Acco_id_filled { get; set; }

        [DataMember(Order = 10)]
        public bool CountVisits
        {
            get
            {
                return _countVisits;
            }
            set
            {
                // Same store-then-flag pattern as every scalar setter below, with no change check.
                _countVisits = value;
                if (!this.ModelFillCompleted) this.CountVisits_filled = true;
            }
        }

        [DataMember(Order = 11)]
        public bool CountVisits_filled { get; set; }

        [DataMember(Order = 12)]
        public bool ReceiveApiMessages
        {
            get
            {
                return _receiveApiMessages;
            }
            set
            {
                _receiveApiMessages = value;
                if (!this.ModelFillCompleted) this.ReceiveApiMessages_filled = true;
            }
        }

        [DataMember(Order = 13)]
        public bool ReceiveApiMessages_filled { get; set; }

        [DataMember(Order = 14)]
        public bool ItemEnabled
        {
            get
            {
                return _itemEnabled;
            }
            set
            {
                _itemEnabled = value;
                if (!this.ModelFillCompleted) this.ItemEnabled_filled = true;
            }
        }

        [DataMember(Order = 15)]
        public bool ItemEnabled_filled { get; set; }

        [DataMember(Order = 16)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!this.ModelFillCompleted) this.ItemDeleted_filled = true;
            }
        }

        [DataMember(Order = 17)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 18)]
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                // DisplayOrder and DisplayOrderComputed are independent stored values; nothing in
                // this class derives one from the other.
                _displayOrder = value;
                if (!this.ModelFillCompleted) this.DisplayOrder_filled = true;
            }
        }

        [DataMember(Order = 19)]
        public bool DisplayOrder_filled { get; set; }

        [DataMember(Order = 20)]
        public int DisplayOrderComputed
        {
            get
            {
                return _displayOrderComputed;
            }
            set
            {
                _displayOrderComputed = value;
                if (!this.ModelFillCompleted) this.DisplayOrderComputed_filled = true;
            }
        }

        [DataMember(Order = 21)]
        public bool DisplayOrderComputed_filled { get; set; }

        [DataMember(Order = 22)]        
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                // RecordCreated and RecordModified are not updated when other properties change.
                // They hold whatever was last assigned, or the construction time.
                _recordCreated = value;
                if (!this.ModelFillCompleted) this.RecordCreated_filled = true;
            }
        }

        [DataMember(Order = 23)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 24)]        
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!this.ModelFillCompleted) this.RecordModified_filled = true;
            }
        }

        [DataMember(Order = 25)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 26)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                // Null is a valid value here, and assigning null still marks UserSession_id_filled
                // during filling.
                _userSession_id = value;
                if (!this.ModelFillCompleted) this.UserSession_id_filled = true;
            }
        }

        [DataMember(Order = 27)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 28)]
        public virtual ICollection<APPLICATIONUSER_POS> APPLICATIONUSER_POS
        {
            get
            {
                // The first read creates an empty FixupCollection and subscribes
                // FixupAPPLICATIONUSER_POS. The getter therefore never returns null, and adding to
                // the returned collection links the item back to this POS.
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
                // Replacing the collection unsubscribes the handler from the old FixupCollection
                // and subscribes it to the new one. Items already in either collection are not
                // touched, so their POS links stay as they were. A collection that is not a
                // FixupCollection is stored without a handler, and later changes to it do no
                // fixup. Assigning null makes the next read create a fresh empty collection.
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

        [DataMember(Order = 29)]
        public virtual ICollection<CCVJOURNAL> CCVJOURNAL
        {
            get
            {
                // Same lazy creation and handler wiring as APPLICATIONUSER_POS, with
                // FixupCCVJOURNAL as the handler.
                if (_cCVJOURNAL == null)
                {
                    var newCollection = new FixupCollection<CCVJOURNAL>();
                    newCollection.CollectionChanged += FixupCCVJOURNAL;
                    _cCVJOURNAL = newCollection;
                }
                return _cCVJOURNAL;
            }
            set
            {
                if (!ReferenceEquals(_cCVJOURNAL, value))
                {
                    var previousValue = _cCVJOURNAL as FixupCollection<CCVJOURNAL>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCCVJOURNAL;
                    }
                    _cCVJOURNAL = value;
                    var newValue = value as FixupCollection<CCVJOURNAL>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCCVJOURNAL;
                    }
                }
            }
        }

        [DataMember(Order = 30)]
        public virtual ICollection<REGISTERACCESS_POS> REGISTERACCESS_POS
        {
            get
            {
                // Same lazy creation as above; items added here get their POS set by
                // FixupREGISTERACCESS_POS.
                if (_rEGISTERACCESS_POS == null)
                {
                    var newCollection = new FixupCollection<REGISTERACCESS_POS>();
                    newCollection.CollectionChanged += FixupREGISTERACCESS_POS;
                    _rEGISTERACCESS_POS = newCollection;
                }
                return _rEGISTERACCESS_POS;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS_POS, value))
                {
                    var previousValue = _rEGISTERACCESS_POS as FixupCollection<REGISTERACCESS_POS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERACCESS_POS;
                    }
                    _rEGISTERACCESS_POS = value;
                    var newValue = value as FixupCollection<REGISTERACCESS_POS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupREGISTERACCESS_POS;
                    }
                }
            }
        }

        [DataMember(Order = 31)]
        public virtual ICollection<POS_DEVICE> POS_DEVICE
        {
            get
            {
                // Same lazy creation as above; FixupPOS_DEVICE keeps the devices' POS links in
                // step.
                if (_pOS_DEVICE == null)
                {
                    var newCollection = new FixupCollection<POS_DEVICE>();
                    newCollection.CollectionChanged += FixupPOS_DEVICE;
                    _pOS_DEVICE = newCollection;
                }
                return _pOS_DEVICE;
            }
            set
            {
                if (!ReferenceEquals(_pOS_DEVICE, value))
                {
                    var previousValue = _pOS_DEVICE as FixupCollection<POS_DEVICE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOS_DEVICE;
                    }
                    _pOS_DEVICE = value;
                    var newValue = value as FixupCollection<POS_DEVICE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOS_DEVICE;
                    }
                }
            }
        }

        [DataMember(Order = 32)]
        public virtual POSACCESSPOINT POSACCESSPOINT
        {
            get
            {
                return _pOSACCESSPOINT;
            }
            set
            {
                // The reference check makes assigning the object already held a no-op, so if the
                // related object's own setter assigns it back here, the round trip stops. The
                // field is written before the fixup call because FixupPOSACCESSPOINT reads the new
                // value through the property.
                if (!ReferenceEquals(_pOSACCESSPOINT, value))
                {
                    var previousValue = _pOSACCESSPOINT;
                    _pOSACCESSPOINT = value;
                    FixupPOSACCESSPOINT(previousValue);
                }
            }
        }

        [DataMember(Order = 33)]
        public virtual POSFRONTDESK POSFRONTDESK
        {
            get
            {
                return _pOSFRONTDESK;
            }
            set
            {
                // Same swap-then-fixup order as POSACCESSPOINT.
                if (!ReferenceEquals(_pOSFRONTDESK, value))
                {
                    var previousValue = _pOSFRONTDESK;
                    _pOSFRONTDESK = value;
                    FixupPOSFRONTDESK(previousValue);
                }
            }
        }

        [DataMember(Order = 34)]
        public virtual POSDIRECTDEBIT POSDIRECTDEBIT
        {
            get
            {
                return _pOSDIRECTDEBIT;
            }
            set
            {
                // Same swap-then-fixup order as POSACCESSPOINT.
                if (!ReferenceEquals(_pOSDIRECTDEBIT, value))
                {
                    var previousValue = _pOSDIRECTDEBIT;
                    _pOSDIRECTDEBIT = value;
                    FixupPOSDIRECTDEBIT(previousValue);
                }
            }
        }

        [DataMember(Order = 35)]
        public virtual ICollection<ACTIVITY> ACTIVITY
        {
            get
            {
                // Same lazy creation as above; FixupACTIVITY links added activities to this POS.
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

        [DataMember(Order = 36)]
        public virtual ICollection<POS_PAYMENTMETHOD> POS_PAYMENTMETHOD
        {
            get
            {
                // Same lazy creation as above; FixupPOS_PAYMENTMETHOD links added entries to this
                // POS.
                if (_pOS_PAYMENTMETHOD == null)
                {
                    var newCollection = new FixupCollection<POS_PAYMENTMETHOD>();
                    newCollection.CollectionChanged += FixupPOS_PAYMENTMETHOD;
                    _pOS_PAYMENTMETHOD = newCollection;
                }
                return _pOS_PAYMENTMETHOD;
            }
            set
            {
                if (!ReferenceEquals(_pOS_PAYMENTMETHOD, value))
                {
                    var previousValue = _pOS_PAYMENTMETHOD as FixupCollection<POS_PAYMENTMETHOD>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOS_PAYMENTMETHOD;
                    }
                    _pOS_PAYMENTMETHOD = value;
                    var newValue = value as FixupCollection<POS_PAYMENTMETHOD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOS_PAYMENTMETHOD;
                    }
                }
            }
        }

        [DataMember(Order = 37)]
        public virtual POSMOBILEDEVICE POSMOBILEDEVICE
        {
            get
            {
                return _pOSMOBILEDEVICE;
            }
            set
            {
                // Same swap-then-fixup order as POSACCESSPOINT.
                if (!ReferenceEquals(_pOSMOBILEDEVICE, value))
                {
                    var previousValue = _pOSMOBILEDEVICE;
                    _pOSMOBILEDEVICE = value;
                    FixupPOSMOBILEDEVICE(previousValue);
                }
            }
        }

        [DataMember(Order = 38)]
        public virtual POSACCESSPOINTMANAGER POSACCESSPOINTMANAGER
        {
            get
            {
                return _pOSACCESSPOINTMANAGER;
            }
            set
            {
                // Same swap-then-fixup order as POSACCESSPOINT.
                if (!ReferenceEquals(_pOSACCESSPOINTMANAGER, value))
                {
                    var previousValue = _pOSACCESSPOINTMANAGER;
                    _pOSACCESSPOINTMANAGER = value;
                    FixupPOSACCESSPOINTMANAGER(previousValue);
                }
            }
        }

        [DataMember(Order = 39)]
        public virtual ICollection<SHIFT> SHIFT
        {
            get
            {
                // Same lazy creation as above. CurrentShift_t reads this collection through the
                // property, so it never sees null.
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

        [DataMember(Order = 40)]
        public virtual ICollection<POSMESSAGE> POSMESSAGE
        {
            get
            {
                // Messages added here get their POS link set to this object.
                if (_pOSMESSAGE == null)
                {
                    var newCollection = new FixupCollection<POSMESSAGE>();
                    newCollection.CollectionChanged += FixupPOSMESSAGE;
                    _pOSMESSAGE = newCollection;
                }
                return _pOSMESSAGE;
            }
            set
            {
                if (!ReferenceEquals(_pOSMESSAGE, value))
                {
                    var previousValue = _pOSMESSAGE as FixupCollection<POSMESSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSMESSAGE;
                    }
                    _pOSMESSAGE = value;
                    var newValue = value as FixupCollection<POSMESSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSMESSAGE;
                    }
                }
            }
        }

        [DataMember(Order = 41)]
        public virtual ICollection<POSMESSAGE> POSMESSAGE1
        {
            get
            {
                // A separate collection of the same type as POSMESSAGE, whose handler sets POS1
                // instead of POS.
                if (_pOSMESSAGE1 == null)
                {
                    var newCollection = new FixupCollection<POSMESSAGE>();
                    newCollection.CollectionChanged += FixupPOSMESSAGE1;
                    _pOSMESSAGE1 = newCollection;
                }
                return _pOSMESSAGE1;
            }
            set
            {
                if (!ReferenceEquals(_pOSMESSAGE1, value))
                {
                    var previousValue = _pOSMESSAGE1 as FixupCollection<POSMESSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSMESSAGE1;
                    }
                    _pOSMESSAGE1 = value;
                    var newValue = value as FixupCollection<POSMESSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSMESSAGE1;
                    }
                }
            }
        }

        [DataMember(Order = 42)]
        public virtual ICollection<POSMESSAGECONFIG> POSMESSAGECONFIG
        {
            get
            {
                // Configs added here get their POS link set to this object.
                if (_pOSMESSAGECONFIG == null)
                {
                    var newCollection = new FixupCollection<POSMESSAGECONFIG>();
                    newCollection.CollectionChanged += FixupPOSMESSAGECONFIG;
                    _pOSMESSAGECONFIG = newCollection;
                }
                return _pOSMESSAGECONFIG;
            }
            set
            {
                if (!ReferenceEquals(_pOSMESSAGECONFIG, value))
                {
                    var previousValue = _pOSMESSAGECONFIG as FixupCollection<POSMESSAGECONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSMESSAGECONFIG;
                    }
                    _pOSMESSAGECONFIG = value;
                    var newValue = value as FixupCollection<POSMESSAGECONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSMESSAGECONFIG;
                    }
                }
            }
        }

        [DataMember(Order = 43)]
        public virtual ICollection<POSMESSAGECONFIG> POSMESSAGECONFIG1
        {
            get
            {
                // A separate collection of the same type as POSMESSAGECONFIG, whose handler sets
                // POS1 instead of POS.
                if (_pOSMESSAGECONFIG1 == null)
                {
                    var newCollection = new FixupCollection<POSMESSAGECONFIG>();
                    newCollection.CollectionChanged += FixupPOSMESSAGECONFIG1;
                    _pOSMESSAGECONFIG1 = newCollection;
                }
                return _pOSMESSAGECONFIG1;
            }
            set
            {
                if (!ReferenceEquals(_pOSMESSAGECONFIG1, value))
                {
                    var previousValue = _pOSMESSAGECONFIG1 as FixupCollection<POSMESSAGECONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSMESSAGECONFIG1;
                    }
                    _pOSMESSAGECONFIG1 = value;
                    var newValue = value as FixupCollection<POSMESSAGECONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSMESSAGECONFIG1;
                    }
                }
            }
        }

        [DataMember(Order = 44)]
        public virtual POSACCESSDISPLAY POSACCESSDISPLAY
        {
            get
            {
                return _pOSACCESSDISPLAY;
            }
            set
            {
                // Same swap-then-fixup order as POSACCESSPOINT.
                if (!ReferenceEquals(_pOSACCESSDISPLAY, value))
                {
                    var previousValue = _pOSACCESSDISPLAY;
                    _pOSACCESSDISPLAY = value;
                    FixupPOSACCESSDISPLAY(previousValue);
                }
            }
        }

        [DataMember(Order = 45)]
        public virtual ACCO ACCO
        {
            get
            {
                return _aCCO;
            }
            set
            {
                // Same swap-then-fixup pattern, but FixupACCO also moves this POS between the two
                // accounts' POS collections and copies the new account's key into Acco_id.
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO;
                    _aCCO = value;
                    FixupACCO(previousValue);
                }
            }
        }

        [DataMember(Order = 46)]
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
        /// Handles change events from the APPLICATIONUSER_POS collection. Added items get their POS
        /// pointed at this object. Removed items are detached only when they still point here, so
        /// an item that was already moved to another POS keeps its new owner.
        /// </summary>
        private void FixupAPPLICATIONUSER_POS(object sender, NotifyCollectionChangedEventArgs e)
        {
            // NewItems is null for events that only remove, and OldItems is null for events that
            // only add, so each half is guarded on its own. A replace event carries both lists and
            // runs both loops, new items first.
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((APPLICATIONUSER_POS)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (APPLICATIONUSER_POS item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as FixupAPPLICATIONUSER_POS, applied to CCVJOURNAL items: added items are
        /// linked, and removed items are unlinked only if still linked here.
        /// </summary>
        private void FixupCCVJOURNAL(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((CCVJOURNAL)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CCVJOURNAL item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same add-links, remove-unlinks rule, applied to REGISTERACCESS_POS items.
        /// </summary>
        private void FixupREGISTERACCESS_POS(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((REGISTERACCESS_POS)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERACCESS_POS item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule, applied to POS_DEVICE items.
        /// </summary>
        private void FixupPOS_DEVICE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((POS_DEVICE)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POS_DEVICE item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the back-link of the replaced object, but only if it still refers to this POS,
        /// then points the new object, if any, back at this POS. Setting the property to null
        /// therefore only detaches the old object.
        /// </summary>
        private void FixupPOSACCESSPOINT(POSACCESSPOINT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POS, this))
            {
                previousValue.POS = null;
            }

            if (POSACCESSPOINT != null)
            {
                POSACCESSPOINT.POS = this;
            }
        }

        /// <summary>
        /// Same detach-then-attach steps as FixupPOSACCESSPOINT, for the front desk link.
        /// </summary>
        private void FixupPOSFRONTDESK(POSFRONTDESK previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POS, this))
            {
                previousValue.POS = null;
            }

            if (POSFRONTDESK != null)
            {
                POSFRONTDESK.POS = this;
            }
        }

        /// <summary>
        /// Same detach-then-attach steps as FixupPOSACCESSPOINT, for the direct debit link.
        /// </summary>
        private void FixupPOSDIRECTDEBIT(POSDIRECTDEBIT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POS, this))
            {
                previousValue.POS = null;
            }

            if (POSDIRECTDEBIT != null)
            {
                POSDIRECTDEBIT.POS = this;
            }
        }

        /// <summary>
        /// Same collection rule as FixupAPPLICATIONUSER_POS, applied to ACTIVITY items.
        /// </summary>
        private void FixupACTIVITY(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((ACTIVITY)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ACTIVITY item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same collection rule, applied to POS_PAYMENTMETHOD items.
        /// </summary>
        private void FixupPOS_PAYMENTMETHOD(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((POS_PAYMENTMETHOD)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POS_PAYMENTMETHOD item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach steps as FixupPOSACCESSPOINT, for the mobile device link.
        /// </summary>
        private void FixupPOSMOBILEDEVICE(POSMOBILEDEVICE previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POS, this))
            {
                previousValue.POS = null;
            }

            if (POSMOBILEDEVICE != null)
            {
                POSMOBILEDEVICE.POS = this;
            }
        }

        /// <summary>
        /// Same detach-then-attach steps, for the access point manager link.
        /// </summary>
        private void FixupPOSACCESSPOINTMANAGER(POSACCESSPOINTMANAGER previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POS, this))
            {
                previousValue.POS = null;
            }

            if (POSACCESSPOINTMANAGER != null)
            {
                POSACCESSPOINTMANAGER.POS = this;
            }
        }

        /// <summary>
        /// Same collection rule, applied to SHIFT items.
        /// </summary>
        private void FixupSHIFT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((SHIFT)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (SHIFT item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Maintains each message's POS link for the POSMESSAGE collection.
        /// </summary>
        private void FixupPOSMESSAGE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((POSMESSAGE)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSMESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Like FixupPOSMESSAGE, but it maintains each message's POS1 link. A message can therefore
        /// sit in POSMESSAGE of one POS and in POSMESSAGE1 of another, or of the same one, without
        /// the two handlers overwriting each other's link.
        /// </summary>
        private void FixupPOSMESSAGE1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((POSMESSAGE)item).POS1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSMESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS1, this))
                    {
                        item.POS1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Maintains each config's POS link for the POSMESSAGECONFIG collection.
        /// </summary>
        private void FixupPOSMESSAGECONFIG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((POSMESSAGECONFIG)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSMESSAGECONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Maintains each config's POS1 link for POSMESSAGECONFIG1, independent of the POS link set
        /// by FixupPOSMESSAGECONFIG.
        /// </summary>
        private void FixupPOSMESSAGECONFIG1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((POSMESSAGECONFIG)item).POS1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSMESSAGECONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS1, this))
                    {
                        item.POS1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach steps as FixupPOSACCESSPOINT, for the access display link.
        /// </summary>
        private void FixupPOSACCESSDISPLAY(POSACCESSDISPLAY previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POS, this))
            {
                previousValue.POS = null;
            }

            if (POSACCESSDISPLAY != null)
            {
                POSACCESSDISPLAY.POS = this;
            }
        }

        /// <summary>
        /// Keeps both sides of the account link consistent after ACCO changes. This POS leaves the
        /// old account's POS collection and joins the new account's, and Acco_id takes the new
        /// account's key.
        /// </summary>
        private void FixupACCO(ACCO previousValue)
        {
            // A read-only POS collection on the old account cannot have this POS removed, so its
            // contents are copied into a new FixupCollection that replaces it. This step and the
            // next expect the old account's POS collection to be non-null.
            if (previousValue != null && previousValue.POS.IsReadOnly)
            {
                var fixupCollection = new FixupCollection<POS>();
                foreach (var existingItem in previousValue.POS)
                {
                    fixupCollection.Add(existingItem);
                }
                previousValue.POS = fixupCollection;
            }

            // Contains is checked first, so an old account that no longer lists this POS is left
            // alone.
            if (previousValue != null && previousValue.POS.Contains(this))
            {
                previousValue.POS.Remove(this);
            }

            if (ACCO != null)
            {
                // The Contains check stops this POS from being listed twice in the new account.
                if (!ACCO.POS.Contains(this))
                {
                    ACCO.POS.Add(this);
                }

                // Example: the new ACCO has Acco_id 9 while Acco_id is 5. Acco_id becomes 9, and
                // because ACCO.Acco_id now equals 9, the Acco_id setter keeps the reference. The
                // assignment also marks Acco_id_filled if filling is still open.
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }

        /// <summary>
        /// Same collection rule as FixupAPPLICATIONUSER_POS, applied to ACCESS items.
        /// </summary>
        private void FixupACCESS(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((ACCESS)item).POS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ACCESS item in e.OldItems)
                {
                    if (ReferenceEquals(item.POS, this))
                    {
                        item.POS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the given person's shift at this POS that is running now and began today.
        /// DateTime.Now is read once, so every comparison uses the same instant. The filter runs in
        /// memory over the SHIFT collection, and with no matching shifts the result is null.
        /// </summary>
        public SHIFT CurrentShift_t(int person_id)
        {
            DateTime currentTime = DateTime.Now;
            // The start must fall on today's date and at or before now, and the end must be
            // strictly after now; among matches, the latest start wins. Example at 14:00: shifts
            // 08:00 to 16:00 and 12:00 to 18:00 both match, and the 12:00 one is returned. At
            // 02:00, a shift from 22:00 yesterday to 06:00 today is skipped because it started
            // yesterday. A shift ending exactly at 14:00 is skipped at 14:00.
            return SHIFT.Where(s => s.Pos_id == this.Pos_id && s.DateTimeStart.Date == currentTime.Date && s.DateTimeStart <= currentTime && s.DateTimeEnd > currentTime && s.Person_id == person_id).OrderByDescending(s => s.DateTimeStart).FirstOrDefault();
        }

        /// <summary>
        /// Has no DataMember attribute, so it is left out of the data contract and has no _filled
        /// flag.
        /// </summary>
        public bool ItemSelected_t { get; set; }

        public PosFunctionConfigContainer HardwareConfiguration_t
        {
            get
            {
                // Null or empty text gives null. Otherwise the text is deserialized on every read,
                // so changes made to a returned object reach HardwareConfiguration only when the
                // object is assigned back through the setter.
                return string.IsNullOrEmpty(HardwareConfiguration) ? null : Gpl.SerializationHelper.Deserialize<PosFunctionConfigContainer>(HardwareConfiguration);
            }
            set
            {
                // Every assignment overwrites HardwareConfiguration with the serialized form of
                // the value.
                HardwareConfiguration = Gpl.SerializationHelper.Serialize<PosFunctionConfigContainer>(value);
            }
        }

        /// <summary>
        /// Text store behind HardwareConfiguration_t. It has no DataMember attribute, so it does
        /// not travel with the data contract, and it has no _filled flag.
        /// </summary>
        public string HardwareConfiguration { get; set; }

        /// <summary>
        /// DataMember without an Order: the data contract serializer writes members without an
        /// explicit order before the ordered ones. The value is kept as assigned, and nothing here
        /// checks it against POSMESSAGECONFIG.
        /// </summary>
        [DataMember]
        public IEnumerable<POSMESSAGECONFIG> SelectedPosMessageConfig { get; set; }
    }
}
