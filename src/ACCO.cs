/*
 * Models one accommodation record whose primitive setters record, until ModelFillCompleted is set,
 * which fields were assigned, using the matching _filled flags. Seven nullable keys are paired
 * with navigation references. Assigning a key drops a loaded reference that has another key.
 * Assigning a reference runs a Fixup method that moves this instance from the old parent's inverse
 * collection to the new one and copies the parent's key. Nine child collections are created on
 * first read as FixupCollection instances whose CollectionChanged handlers point added rows at
 * this instance. The private _settingFK flag, shared by key setters and fixups, keeps them from
 * undoing each other.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// One location (accommodation). Its key and reference ids are kept in step with the linked
    /// records, and each collection sets the ACCO back reference of the rows added to it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Acco_id")]
    public class ACCO : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// The record's own key. Unlike the reference keys below it has no navigation partner, so
        /// its setter runs no fixup and touches no collection.
        /// </summary>
        private int _acco_id;
        [DataMember(Order = 2)]
        public int Acco_id
        {
            get { return _acco_id; }
            set
            {
                _acco_id = value;
                // The flag is marked even when the new value equals the current one, so _filled
                // means assigned, not changed. For example, with ModelFillCompleted false, setting
                // Acco_id to 7 on a record that already holds 7 still makes Acco_id_filled true.
                if (!ModelFillCompleted) { Acco_id_filled = true; }
            }
        }

        /// <summary>
        /// Each _filled flag has the Order right after its value. During DataContract
        /// deserialization the flag read from the stream is therefore assigned after the value
        /// setter has run, and it replaces the mark that setter made.
        /// </summary>
        [DataMember(Order = 3)]
        public bool Acco_id_filled { get; set; }

        /// <summary>
        /// Starts as an empty string, so a new instance reads empty rather than null before any
        /// assignment.
        /// </summary>
        private string _description = string.Empty;
        [DataMember(Order = 4)]
        public string Description
        {
            get { return _description; }
            set
            {
                // Null is stored as an empty string, so the property never returns null.
                _description = value ?? string.Empty;
                if (!ModelFillCompleted) { Description_filled = true; }
            }
        }

        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        private string _phoneNumber = string.Empty;
        [DataMember(Order = 6)]
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                // Follows the same null-to-empty rule as Description. Assigning null still marks
                // PhoneNumber_filled while the fill is open.
                _phoneNumber = value ?? string.Empty;
                if (!ModelFillCompleted) { PhoneNumber_filled = true; }
            }
        }

        [DataMember(Order = 7)]
        public bool PhoneNumber_filled { get; set; }

        private string _businessNumber = string.Empty;
        [DataMember(Order = 8)]
        public string BusinessNumber
        {
            get { return _businessNumber; }
            set
            {
                _businessNumber = value ?? string.Empty;
                if (!ModelFillCompleted) { BusinessNumber_filled = true; }
            }
        }

        [DataMember(Order = 9)]
        public bool BusinessNumber_filled { get; set; }

        /// <summary>
        /// Null means no address is linked. The value is kept in step with ADDRESS both by this
        /// setter and by FixupADDRESS.
        /// </summary>
        private Nullable<int> _address_id;
        [DataMember(Order = 10)]
        public Nullable<int> Address_id
        {
            get { return _address_id; }
            set
            {
                // The try/finally clears _settingFK even if dropping the reference throws. Without
                // it, later direct reference changes would still be treated as key changes.
                try
                {
                    // While _settingFK is set, a fixup run by dropping the reference below leaves the
                    // key alone.
                    _settingFK = true;
                    // Nullable comparison treats two nulls as equal. Assigning null when the key
                    // is already null skips the body, but the finally block still marks the flag.
                    if (_address_id != value)
                    {
                        // A loaded ADDRESS with another key no longer matches and is dropped.
                        if (ADDRESS != null && ADDRESS.Address_id != value)
                        {
                            // When ADDRESS holds a key and the new value is null, the two differ,
                            // so clearing the key also drops the loaded ADDRESS. Setting ADDRESS
                            // to null runs FixupADDRESS, which takes this instance out of the old
                            // address's ACCO collection. Because _settingFK is true, the fixup
                            // leaves the key for the next line to write.
                            ADDRESS = null;
                        }
                        // Written after the reference is dropped. For example, with ADDRESS keyed
                        // 3 and a value of 5, ADDRESS first becomes null and _address_id then ends
                        // as 5.
                        _address_id = value;
                    }
                }
                finally
                {
                    // Once this is cleared, a later direct assignment of ADDRESS = null again
                    // resets the key to null through FixupADDRESS.
                    _settingFK = false;
                    if (!ModelFillCompleted) { Address_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 11)]
        public bool Address_id_filled { get; set; }

        /// <summary>
        /// Linked user key. Both this setter and FixupAPPLICATIONUSER match it against
        /// APPLICATIONUSER.Person_id.
        /// </summary>
        private Nullable<int> _applicationUser_id;
        [DataMember(Order = 12)]
        public Nullable<int> ApplicationUser_id
        {
            get { return _applicationUser_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_applicationUser_id != value)
                    {
                        // The mismatch test uses Person_id. A loaded user whose Person_id differs
                        // from the new value is dropped, and the fixup removes this instance from
                        // that user's ACCO collection. The key itself is left for the assignment
                        // below.
                        if (APPLICATIONUSER != null && APPLICATIONUSER.Person_id != value)
                        {
                            APPLICATIONUSER = null;
                        }
                        _applicationUser_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { ApplicationUser_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 13)]
        public bool ApplicationUser_id_filled { get; set; }

        /// <summary>
        /// Uses the same key and reference pairing as Address_id, matched against FILE.File_id.
        /// </summary>
        private Nullable<int> _file_id;
        [DataMember(Order = 14)]
        public Nullable<int> File_id
        {
            get { return _file_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_file_id != value)
                    {
                        if (FILE != null && FILE.File_id != value)
                        {
                            FILE = null;
                        }
                        _file_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { File_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 15)]
        public bool File_id_filled { get; set; }

        /// <summary>
        /// Matched against LEDGERACCOUNT.LedgerAccount_id. This key is paired only with
        /// LEDGERACCOUNT, not with LEDGERACCOUNT1.
        /// </summary>
        private Nullable<int> _ledgerAccount_id;
        [DataMember(Order = 16)]
        public Nullable<int> LedgerAccount_id
        {
            get { return _ledgerAccount_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_ledgerAccount_id != value)
                    {
                        if (LEDGERACCOUNT != null && LEDGERACCOUNT.LedgerAccount_id != value)
                        {
                            LEDGERACCOUNT = null;
                        }
                        _ledgerAccount_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { LedgerAccount_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 17)]
        public bool LedgerAccount_id_filled { get; set; }

        /// <summary>
        /// A second key to the same ledger account type. It is matched against the same
        /// LedgerAccount_id property but paired with LEDGERACCOUNT1, and both keys can hold the
        /// same id, since each has its own field, reference and fixup.
        /// </summary>
        private Nullable<int> _ledgerAccount1_id;
        [DataMember(Order = 18)]
        public Nullable<int> LedgerAccount1_id
        {
            get { return _ledgerAccount1_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_ledgerAccount1_id != value)
                    {
                        // Only LEDGERACCOUNT1 is checked here, so changing this key leaves
                        // LEDGERACCOUNT and LedgerAccount_id untouched.
                        if (LEDGERACCOUNT1 != null && LEDGERACCOUNT1.LedgerAccount_id != value)
                        {
                            LEDGERACCOUNT1 = null;
                        }
                        _ledgerAccount1_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { LedgerAccount1_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 19)]
        public bool LedgerAccount1_id_filled { get; set; }

        /// <summary>
        /// Matched against POSDIRECTDEBIT.Pos_id. FrontdeskPos_id below uses the same Pos_id
        /// property, but on POSFRONTDESK.
        /// </summary>
        private Nullable<int> _directDebitPos_id;
        [DataMember(Order = 20)]
        public Nullable<int> DirectDebitPos_id
        {
            get { return _directDebitPos_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_directDebitPos_id != value)
                    {
                        if (POSDIRECTDEBIT != null && POSDIRECTDEBIT.Pos_id != value)
                        {
                            POSDIRECTDEBIT = null;
                        }
                        _directDebitPos_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { DirectDebitPos_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 21)]
        public bool DirectDebitPos_id_filled { get; set; }

        private Nullable<int> _frontdeskPos_id;
        [DataMember(Order = 22)]
        public Nullable<int> FrontdeskPos_id
        {
            get { return _frontdeskPos_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_frontdeskPos_id != value)
                    {
                        // A mismatch here drops only the front desk reference; POSDIRECTDEBIT is
                        // kept even if it has the same Pos_id.
                        if (POSFRONTDESK != null && POSFRONTDESK.Pos_id != value)
                        {
                            POSFRONTDESK = null;
                        }
                        _frontdeskPos_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { FrontdeskPos_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 23)]
        public bool FrontdeskPos_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation references carry Orders 24 to 30, after all keys. During deserialization each
        /// reference is therefore set after its key, and its fixup rewrites the key only when the
        /// two differ.
        /// </summary>
        private ADDRESS _aDDRESS;
        [DataMember(Order = 24)]
        public virtual ADDRESS ADDRESS
        {
            get { return _aDDRESS; }
            set
            {
                // Assigning the instance already held returns without running the fixup.
                // Re-setting the same ADDRESS changes neither a collection nor the key.
                if (!ReferenceEquals(_aDDRESS, value))
                {
                    var previousValue = _aDDRESS;
                    // The field is updated before the fixup runs. The fixup reads the new address
                    // through the ADDRESS property and receives the old one only as its argument.
                    _aDDRESS = value;
                    // For example, assigning an address keyed 4 to a record with Address_id 2
                    // removes this instance from the old address's ACCO, adds it to the new
                    // address's ACCO, and sets Address_id to 4.
                    FixupADDRESS(previousValue);
                }
            }
        }

        private APPLICATIONUSER _aPPLICATIONUSER;
        [DataMember(Order = 25)]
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

        private FILE _fILE;
        [DataMember(Order = 26)]
        public virtual FILE FILE
        {
            get { return _fILE; }
            set
            {
                if (!ReferenceEquals(_fILE, value))
                {
                    var previousValue = _fILE;
                    _fILE = value;
                    FixupFILE(previousValue);
                }
            }
        }

        private LEDGERACCOUNT _lEDGERACCOUNT;
        [DataMember(Order = 27)]
        public virtual LEDGERACCOUNT LEDGERACCOUNT
        {
            get { return _lEDGERACCOUNT; }
            set
            {
                if (!ReferenceEquals(_lEDGERACCOUNT, value))
                {
                    var previousValue = _lEDGERACCOUNT;
                    _lEDGERACCOUNT = value;
                    FixupLEDGERACCOUNT(previousValue);
                }
            }
        }

        /// <summary>
        /// The second ledger account reference. Its fixup maintains the account's ACCO1 collection
        /// rather than ACCO.
        /// </summary>
        private LEDGERACCOUNT _lEDGERACCOUNT1;
        [DataMember(Order = 28)]
        public virtual LEDGERACCOUNT LEDGERACCOUNT1
        {
            get { return _lEDGERACCOUNT1; }
            set
            {
                if (!ReferenceEquals(_lEDGERACCOUNT1, value))
                {
                    var previousValue = _lEDGERACCOUNT1;
                    _lEDGERACCOUNT1 = value;
                    FixupLEDGERACCOUNT1(previousValue);
                }
            }
        }

        private POSDIRECTDEBIT _pOSDIRECTDEBIT;
        [DataMember(Order = 29)]
        public virtual POSDIRECTDEBIT POSDIRECTDEBIT
        {
            get { return _pOSDIRECTDEBIT; }
            set
            {
                if (!ReferenceEquals(_pOSDIRECTDEBIT, value))
                {
                    var previousValue = _pOSDIRECTDEBIT;
                    _pOSDIRECTDEBIT = value;
                    FixupPOSDIRECTDEBIT(previousValue);
                }
            }
        }

        private POSFRONTDESK _pOSFRONTDESK;
        [DataMember(Order = 30)]
        public virtual POSFRONTDESK POSFRONTDESK
        {
            get { return _pOSFRONTDESK; }
            set
            {
                if (!ReferenceEquals(_pOSFRONTDESK, value))
                {
                    var previousValue = _pOSFRONTDESK;
                    _pOSFRONTDESK = value;
                    FixupPOSFRONTDESK(previousValue);
                }
            }
        }

        /// <summary>
        /// Child collections start null and are created on first read, so the getter does not
        /// return null.
        /// </summary>
        private ICollection<CLOSINGPERIODGROUP_ACCO> _cLOSINGPERIODGROUP_ACCO;
        [DataMember(Order = 31)]
        public virtual ICollection<CLOSINGPERIODGROUP_ACCO> CLOSINGPERIODGROUP_ACCO
        {
            get
            {
                if (_cLOSINGPERIODGROUP_ACCO == null)
                {
                    var newCollection = new FixupCollection<CLOSINGPERIODGROUP_ACCO>();
                    // The handler is subscribed before the collection is stored or returned, so
                    // the very first row a caller adds already gets its ACCO back reference.
                    newCollection.CollectionChanged += FixupCLOSINGPERIODGROUP_ACCO;
                    _cLOSINGPERIODGROUP_ACCO = newCollection;
                }
                return _cLOSINGPERIODGROUP_ACCO;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_cLOSINGPERIODGROUP_ACCO, value))
                {
                    // The handler is detached from the collection being replaced. Rows later added
                    // to or removed from that old collection then no longer change their back
                    // reference to this instance.
                    var previousValue = _cLOSINGPERIODGROUP_ACCO as FixupCollection<CLOSINGPERIODGROUP_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCLOSINGPERIODGROUP_ACCO;
                    }
                    // Null is accepted here; the next read of the property then creates a fresh
                    // empty collection.
                    _cLOSINGPERIODGROUP_ACCO = value;
                    var newValue = value as FixupCollection<CLOSINGPERIODGROUP_ACCO>;
                    // Rows already inside the assigned collection get no back reference from this
                    // setter, because the handler only sees changes made after it is attached.
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCLOSINGPERIODGROUP_ACCO;
                    }
                }
            }
        }

        private ICollection<FINANCIALPERIOD_ACCO> _fINANCIALPERIOD_ACCO;
        [DataMember(Order = 32)]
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
                // Any collection is accepted; only a FixupCollection gets the handler.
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

        private ICollection<NEWS_ACCO> _nEWS_ACCO;
        [DataMember(Order = 33)]
        public virtual ICollection<NEWS_ACCO> NEWS_ACCO
        {
            get
            {
                if (_nEWS_ACCO == null)
                {
                    var newCollection = new FixupCollection<NEWS_ACCO>();
                    newCollection.CollectionChanged += FixupNEWS_ACCO;
                    _nEWS_ACCO = newCollection;
                }
                return _nEWS_ACCO;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_nEWS_ACCO, value))
                {
                    var previousValue = _nEWS_ACCO as FixupCollection<NEWS_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupNEWS_ACCO;
                    }
                    _nEWS_ACCO = value;
                    var newValue = value as FixupCollection<NEWS_ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupNEWS_ACCO;
                    }
                }
            }
        }

        /// <summary>
        /// An OBJECT added to this collection is given item.ACCO = this by FixupOBJECT.
        /// </summary>
        private ICollection<OBJECT> _oBJECT;
        [DataMember(Order = 34)]
        public virtual ICollection<OBJECT> OBJECT
        {
            get
            {
                if (_oBJECT == null)
                {
                    var newCollection = new FixupCollection<OBJECT>();
                    newCollection.CollectionChanged += FixupOBJECT;
                    _oBJECT = newCollection;
                }
                return _oBJECT;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_oBJECT, value))
                {
                    var previousValue = _oBJECT as FixupCollection<OBJECT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupOBJECT;
                    }
                    _oBJECT = value;
                    var newValue = value as FixupCollection<OBJECT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupOBJECT;
                    }
                }
            }
        }

        private ICollection<POS> _pOS;
        [DataMember(Order = 35)]
        public virtual ICollection<POS> POS
        {
            get
            {
                if (_pOS == null)
                {
                    var newCollection = new FixupCollection<POS>();
                    newCollection.CollectionChanged += FixupPOS;
                    _pOS = newCollection;
                }
                return _pOS;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS as FixupCollection<POS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOS;
                    }
                    _pOS = value;
                    var newValue = value as FixupCollection<POS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOS;
                    }
                }
            }
        }

        private ICollection<POSACCESSPOINTGROUP> _pOSACCESSPOINTGROUP;
        [DataMember(Order = 36)]
        public virtual ICollection<POSACCESSPOINTGROUP> POSACCESSPOINTGROUP
        {
            get
            {
                if (_pOSACCESSPOINTGROUP == null)
                {
                    var newCollection = new FixupCollection<POSACCESSPOINTGROUP>();
                    newCollection.CollectionChanged += FixupPOSACCESSPOINTGROUP;
                    _pOSACCESSPOINTGROUP = newCollection;
                }
                return _pOSACCESSPOINTGROUP;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_pOSACCESSPOINTGROUP, value))
                {
                    var previousValue = _pOSACCESSPOINTGROUP as FixupCollection<POSACCESSPOINTGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSACCESSPOINTGROUP;
                    }
                    _pOSACCESSPOINTGROUP = value;
                    var newValue = value as FixupCollection<POSACCESSPOINTGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSACCESSPOINTGROUP;
                    }
                }
            }
        }

        private ICollection<SEPA> _sEPA;
        [DataMember(Order = 37)]
        public virtual ICollection<SEPA> SEPA
        {
            get
            {
                if (_sEPA == null)
                {
                    var newCollection = new FixupCollection<SEPA>();
                    newCollection.CollectionChanged += FixupSEPA;
                    _sEPA = newCollection;
                }
                return _sEPA;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_sEPA, value))
                {
                    var previousValue = _sEPA as FixupCollection<SEPA>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSEPA;
                    }
                    _sEPA = value;
                    var newValue = value as FixupCollection<SEPA>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSEPA;
                    }
                }
            }
        }

        private ICollection<TARIFF_ACCO> _tARIFF_ACCO;
        [DataMember(Order = 38)]
        public virtual ICollection<TARIFF_ACCO> TARIFF_ACCO
        {
            get
            {
                if (_tARIFF_ACCO == null)
                {
                    var newCollection = new FixupCollection<TARIFF_ACCO>();
                    newCollection.CollectionChanged += FixupTARIFF_ACCO;
                    _tARIFF_ACCO = newCollection;
                }
                return _tARIFF_ACCO;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_tARIFF_ACCO, value))
                {
                    var previousValue = _tARIFF_ACCO as FixupCollection<TARIFF_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupTARIFF_ACCO;
                    }
                    _tARIFF_ACCO = value;
                    var newValue = value as FixupCollection<TARIFF_ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupTARIFF_ACCO;
                    }
                }
            }
        }

        /// <summary>
        /// USER_ACCO rows follow the same lazy creation, and FixupUSER_ACCO handles their back
        /// reference.
        /// </summary>
        private ICollection<USER_ACCO> _uSER_ACCO;
        [DataMember(Order = 39)]
        public virtual ICollection<USER_ACCO> USER_ACCO
        {
            get
            {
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
                // Any collection is accepted; only a FixupCollection gets the handler.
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

        private ICollection<UTILITYMETER> _uTILITYMETER;
        [DataMember(Order = 40)]
        public virtual ICollection<UTILITYMETER> UTILITYMETER
        {
            get
            {
                if (_uTILITYMETER == null)
                {
                    var newCollection = new FixupCollection<UTILITYMETER>();
                    newCollection.CollectionChanged += FixupUTILITYMETER;
                    _uTILITYMETER = newCollection;
                }
                return _uTILITYMETER;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_uTILITYMETER, value))
                {
                    var previousValue = _uTILITYMETER as FixupCollection<UTILITYMETER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupUTILITYMETER;
                    }
                    _uTILITYMETER = value;
                    var newValue = value as FixupCollection<UTILITYMETER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupUTILITYMETER;
                    }
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Set only while a key setter runs, so the fixups can tell a key change from a direct
        /// change of the reference.
        /// </summary>
        private bool _settingFK = false;

        /// <summary>
        /// Keeps the address link two-sided after ADDRESS changes. It takes this instance out of
        /// the old address's ACCO collection, puts it into the new one, and brings Address_id in
        /// line.
        /// </summary>
        private void FixupADDRESS(ADDRESS previousValue)
        {
            // A read-only collection on the old ADDRESS is replaced by a writable copy so
            // that Remove can run.
            if (previousValue != null && previousValue.ACCO.IsReadOnly)
            {
                // The copy keeps every member of the read-only collection, so once the Remove
                // below runs, only this instance is missing.
                var collection = new FixupCollection<ACCO>();
                foreach (var item in previousValue.ACCO)
                {
                    collection.Add(item);
                }
                previousValue.ACCO = collection;
            }

            // Removal is attempted only when this instance is actually in the old collection.
            if (previousValue != null && previousValue.ACCO.Contains(this))
            {
                previousValue.ACCO.Remove(this);
            }

            if (ADDRESS != null)
            {
                // The Contains check keeps this instance from being listed twice when the new
                // address already holds it.
                if (!ADDRESS.ACCO.Contains(this))
                {
                    ADDRESS.ACCO.Add(this);
                }
                // The key is written only if it differs. The write goes through the Address_id
                // setter, which finds ADDRESS already matching the value and keeps the reference.
                if (Address_id != ADDRESS.Address_id)
                {
                    Address_id = ADDRESS.Address_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached on a direct ADDRESS = null; for example, Address_id 4 becomes null. When
                // the key setter itself dropped the reference, _settingFK is true, and the key it
                // is writing is left alone.
                Address_id = null;
            }
        }

        /// <summary>
        /// Takes the same steps as FixupADDRESS for the user link, with the key copied from
        /// APPLICATIONUSER.Person_id.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.ACCO.IsReadOnly)
            {
                var collection = new FixupCollection<ACCO>();
                foreach (var item in previousValue.ACCO)
                {
                    collection.Add(item);
                }
                previousValue.ACCO = collection;
            }

            if (previousValue != null && previousValue.ACCO.Contains(this))
            {
                previousValue.ACCO.Remove(this);
            }

            if (APPLICATIONUSER != null)
            {
                if (!APPLICATIONUSER.ACCO.Contains(this))
                {
                    APPLICATIONUSER.ACCO.Add(this);
                }
                if (ApplicationUser_id != APPLICATIONUSER.Person_id)
                {
                    ApplicationUser_id = APPLICATIONUSER.Person_id;
                }
            }
            else if (!_settingFK)
            {
                ApplicationUser_id = null;
            }
        }

        /// <summary>
        /// Takes the same steps for FILE, copying FILE.File_id into File_id.
        /// </summary>
        private void FixupFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.ACCO.IsReadOnly)
            {
                var collection = new FixupCollection<ACCO>();
                foreach (var item in previousValue.ACCO)
                {
                    collection.Add(item);
                }
                previousValue.ACCO = collection;
            }

            if (previousValue != null && previousValue.ACCO.Contains(this))
            {
                previousValue.ACCO.Remove(this);
            }

            if (FILE != null)
            {
                if (!FILE.ACCO.Contains(this))
                {
                    FILE.ACCO.Add(this);
                }
                if (File_id != FILE.File_id)
                {
                    File_id = FILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                File_id = null;
            }
        }

        private void FixupLEDGERACCOUNT(LEDGERACCOUNT previousValue)
        {
            if (previousValue != null && previousValue.ACCO.IsReadOnly)
            {
                var collection = new FixupCollection<ACCO>();
                foreach (var item in previousValue.ACCO)
                {
                    collection.Add(item);
                }
                previousValue.ACCO = collection;
            }

            if (previousValue != null && previousValue.ACCO.Contains(this))
            {
                previousValue.ACCO.Remove(this);
            }

            if (LEDGERACCOUNT != null)
            {
                if (!LEDGERACCOUNT.ACCO.Contains(this))
                {
                    LEDGERACCOUNT.ACCO.Add(this);
                }
                if (LedgerAccount_id != LEDGERACCOUNT.LedgerAccount_id)
                {
                    LedgerAccount_id = LEDGERACCOUNT.LedgerAccount_id;
                }
            }
            else if (!_settingFK)
            {
                LedgerAccount_id = null;
            }
        }

        /// <summary>
        /// Works on the account's ACCO1 collection, not ACCO. One account can list this instance in
        /// ACCO through LEDGERACCOUNT and in ACCO1 through LEDGERACCOUNT1 at the same time, and
        /// each list is maintained separately.
        /// </summary>
        private void FixupLEDGERACCOUNT1(LEDGERACCOUNT previousValue)
        {
            if (previousValue != null && previousValue.ACCO1.IsReadOnly)
            {
                var collection = new FixupCollection<ACCO>();
                foreach (var item in previousValue.ACCO1)
                {
                    collection.Add(item);
                }
                previousValue.ACCO1 = collection;
            }

            if (previousValue != null && previousValue.ACCO1.Contains(this))
            {
                previousValue.ACCO1.Remove(this);
            }

            if (LEDGERACCOUNT1 != null)
            {
                if (!LEDGERACCOUNT1.ACCO1.Contains(this))
                {
                    LEDGERACCOUNT1.ACCO1.Add(this);
                }
                if (LedgerAccount1_id != LEDGERACCOUNT1.LedgerAccount_id)
                {
                    // The account's LedgerAccount_id is written into the second key,
                    // LedgerAccount1_id, leaving LedgerAccount_id as it was.
                    LedgerAccount1_id = LEDGERACCOUNT1.LedgerAccount_id;
                }
            }
            else if (!_settingFK)
            {
                LedgerAccount1_id = null;
            }
        }

        /// <summary>
        /// Uses the ACCO collection of POSDIRECTDEBIT and copies its Pos_id into DirectDebitPos_id.
        /// </summary>
        private void FixupPOSDIRECTDEBIT(POSDIRECTDEBIT previousValue)
        {
            if (previousValue != null && previousValue.ACCO.IsReadOnly)
            {
                var collection = new FixupCollection<ACCO>();
                foreach (var item in previousValue.ACCO)
                {
                    collection.Add(item);
                }
                previousValue.ACCO = collection;
            }

            if (previousValue != null && previousValue.ACCO.Contains(this))
            {
                previousValue.ACCO.Remove(this);
            }

            if (POSDIRECTDEBIT != null)
            {
                if (!POSDIRECTDEBIT.ACCO.Contains(this))
                {
                    POSDIRECTDEBIT.ACCO.Add(this);
                }
                if (DirectDebitPos_id != POSDIRECTDEBIT.Pos_id)
                {
                    DirectDebitPos_id = POSDIRECTDEBIT.Pos_id;
                }
            }
            else if (!_settingFK)
            {
                DirectDebitPos_id = null;
            }
        }

        /// <summary>
        /// Copies Pos_id into FrontdeskPos_id. Each point-of-sale fixup edits only the ACCO
        /// collection of its own reference.
        /// </summary>
        private void FixupPOSFRONTDESK(POSFRONTDESK previousValue)
        {
            if (previousValue != null && previousValue.ACCO.IsReadOnly)
            {
                var collection = new FixupCollection<ACCO>();
                foreach (var item in previousValue.ACCO)
                {
                    collection.Add(item);
                }
                previousValue.ACCO = collection;
            }

            if (previousValue != null && previousValue.ACCO.Contains(this))
            {
                previousValue.ACCO.Remove(this);
            }

            if (POSFRONTDESK != null)
            {
                if (!POSFRONTDESK.ACCO.Contains(this))
                {
                    POSFRONTDESK.ACCO.Add(this);
                }
                if (FrontdeskPos_id != POSFRONTDESK.Pos_id)
                {
                    FrontdeskPos_id = POSFRONTDESK.Pos_id;
                }
            }
            else if (!_settingFK)
            {
                FrontdeskPos_id = null;
            }
        }

        /// <summary>
        /// Handles CollectionChanged for CLOSINGPERIODGROUP_ACCO. Rows in NewItems get this
        /// instance as their ACCO, and rows in OldItems lose it. An event that carries neither
        /// list, such as a Reset, changes no back reference.
        /// </summary>
        private void FixupCLOSINGPERIODGROUP_ACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // In a Replace event both lists are set. The new row is pointed here first, and
                // the old one is cleared afterwards.
                foreach (CLOSINGPERIODGROUP_ACCO item in e.NewItems)
                {
                    // Assigned even when the row already points at another ACCO, which moves it to
                    // this one.
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CLOSINGPERIODGROUP_ACCO item in e.OldItems)
                {
                    // An item already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        private void FixupFINANCIALPERIOD_ACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (FINANCIALPERIOD_ACCO item in e.NewItems)
                {
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (FINANCIALPERIOD_ACCO item in e.OldItems)
                {
                    // The check means a financial period row that was first added to another ACCO
                    // and then removed here keeps that other ACCO.
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        private void FixupNEWS_ACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (NEWS_ACCO item in e.NewItems)
                {
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (NEWS_ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the OBJECT collection in the same way as the handler above.
        /// </summary>
        private void FixupOBJECT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (OBJECT item in e.NewItems)
                {
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (OBJECT item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        /// <summary>
        /// For example, removing a POS whose ACCO is this instance sets it to null. A POS
        /// reassigned to another ACCO before its removal keeps that other owner.
        /// </summary>
        private void FixupPOS(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (POS item in e.NewItems)
                {
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POS item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        private void FixupPOSACCESSPOINTGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (POSACCESSPOINTGROUP item in e.NewItems)
                {
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSACCESSPOINTGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        private void FixupSEPA(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SEPA item in e.NewItems)
                {
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (SEPA item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        private void FixupTARIFF_ACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (TARIFF_ACCO item in e.NewItems)
                {
                    // A tariff row added to a second ACCO's TARIFF_ACCO is reassigned to that
                    // ACCO. If it is then removed here, the OldItems loop finds another owner and
                    // leaves it alone.
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (TARIFF_ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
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
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (USER_ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        item.ACCO = null;
                    }
                }
            }
        }

        private void FixupUTILITYMETER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (UTILITYMETER item in e.NewItems)
                {
                    item.ACCO = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (UTILITYMETER item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCO, this))
                    {
                        // A removed meter is detached only while it still points at this instance.
                        item.ACCO = null;
                    }
                }
            }
        }

        #endregion
    }
}
