/*
 * Holds one row that links a period, an ACCO and an APPLICATIONUSER, with an optional FILE, plus
 * status, balance, hours and audit values. Each value is paired with a _filled flag that its
 * setter raises until ModelFillCompleted turns true. Scalar keys are kept consistent with their
 * navigation properties. Setting a navigation runs a Fixup method that moves this row between the
 * owners' FINANCIALPERIOD_ACCO collections and copies the owner's key. Setting a key that
 * disagrees with the loaded navigation drops that navigation. Owned BANKDEPOSIT and
 * UTILITYMETERREADING collections point their items back here, and AsModel combines the row with
 * its period's year and number.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey("FinancialPeriod_Acco_id")]
    public class FINANCIALPERIOD_ACCO: IW10Entity
    {
        /// <summary>
        /// Every primitive and key setter checks this. While it is false, each assignment marks the
        /// matching _filled flag; once it is true, values are still stored but flags are left
        /// alone. Nothing here clears a flag. With Order = 1 it is serialized before the values it
        /// governs.
        /// </summary>
        [DataMember(Order = 1)] 
        public bool ModelFillCompleted { get; set; }
    
        #region Primitive Properties
    
        [DataMember(Order = 2)] 
        public int FinancialPeriod_Acco_id
        {
            get
            {
                return _financialPeriod_Acco_id;
            }
            set
            {
                _financialPeriod_Acco_id = value;
                if (!ModelFillCompleted)
                {
                    FinancialPeriod_Acco_id_filled = true;
                }
            }
        }
        private int _financialPeriod_Acco_id;
    
        [DataMember(Order = 3)] 
        public bool FinancialPeriod_Acco_id_filled { get; set; } 
    
        [DataMember(Order = 4)]
        [Required]
        public int FinancialPeriod_id
        {
            get
            {
                return _financialPeriod_id;
            }
            // Example: with FINANCIALPERIOD loaded and its FinancialPeriod_id equal to 3, setting
            // 5 first sets FINANCIALPERIOD to null, and that fixup takes this row out of the old
            // period's collection; the setter then stores 5. If the loaded period already has id
            // 5, the navigation is kept. That is the case when FixupFINANCIALPERIOD copies the id,
            // so the copy does not undo the link it just made.
            set
            {
                try
                {
                    // _settingFK stays true while the navigation is being dropped, so fixup code
                    // can tell that a key change is in progress. The finally block clears it even
                    // if a fixup throws.
                    _settingFK = true;
                    if (_financialPeriod_id != value)
                    {
                        if (FINANCIALPERIOD != null && FINANCIALPERIOD.FinancialPeriod_id != value)
                        {
                            FINANCIALPERIOD = null;
                        }
                        _financialPeriod_id = value;
                    }
                }
                finally
                {
                    // Because the flag is raised in finally, it is set whether or not the value
                    // changed and even when the body throws.
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        FinancialPeriod_id_filled = true;
                    }
                }
            }
        }
        private int _financialPeriod_id;
    
        [DataMember(Order = 5)] 
        public bool FinancialPeriod_id_filled { get; set; } 
    
        [DataMember(Order = 6)]
        [Required]
        public int Acco_id
        {
            get
            {
                return _acco_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    // Same steps as FinancialPeriod_id, checked against the loaded ACCO's Acco_id.
                    // The navigation is dropped only when the ids disagree.
                    if (_acco_id != value)
                    {
                        if (ACCO != null && ACCO.Acco_id != value)
                        {
                            ACCO = null;
                        }
                        _acco_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Acco_id_filled = true;
                    }
                }
            }
        }
        private int _acco_id;
    
        [DataMember(Order = 7)] 
        public bool Acco_id_filled { get; set; } 
    
        [DataMember(Order = 8)]
        [Required]
        public int Person_id
        {
            get
            {
                return _person_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    // Same steps, checked against the loaded APPLICATIONUSER's Person_id.
                    if (_person_id != value)
                    {
                        if (APPLICATIONUSER != null && APPLICATIONUSER.Person_id != value)
                        {
                            APPLICATIONUSER = null;
                        }
                        _person_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }
        private int _person_id;
    
        [DataMember(Order = 9)] 
        public bool Person_id_filled { get; set; } 
    
        /// <summary>
        /// Stored as given; no range or meaning is checked here.
        /// </summary>
        [DataMember(Order = 10)] 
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
                {
                    Status_filled = true;
                }
            }
        }
        private byte _status;
    
        [DataMember(Order = 11)] 
        public bool Status_filled { get; set; } 
    
        [DataMember(Order = 12)] 
        public Nullable<System.DateTime> ClosedTimeStamp
        {
            get
            {
                return _closedTimeStamp;
            }
            set
            {
                _closedTimeStamp = value;
                if (!ModelFillCompleted)
                {
                    ClosedTimeStamp_filled = true;
                }
            }
        }
        private Nullable<System.DateTime> _closedTimeStamp;
    
        [DataMember(Order = 13)] 
        public bool ClosedTimeStamp_filled { get; set; } 
    
        /// <summary>
        /// Null is a distinct state from zero. The _filled flag separately records that an
        /// assignment, possibly of null, took place. The same applies to FinalCashValue,
        /// ClosingBalance and the hour counts below.
        /// </summary>
        [DataMember(Order = 14)] 
        public Nullable<decimal> StartingBalance
        {
            get
            {
                return _startingBalance;
            }
            set
            {
                _startingBalance = value;
                if (!ModelFillCompleted)
                {
                    StartingBalance_filled = true;
                }
            }
        }
        private Nullable<decimal> _startingBalance;
    
        [DataMember(Order = 15)] 
        public bool StartingBalance_filled { get; set; } 
    
        [DataMember(Order = 16)] 
        public Nullable<decimal> FinalCashValue
        {
            get
            {
                return _finalCashValue;
            }
            set
            {
                _finalCashValue = value;
                if (!ModelFillCompleted)
                {
                    FinalCashValue_filled = true;
                }
            }
        }
        private Nullable<decimal> _finalCashValue;
    
        [DataMember(Order = 17)] 
        public bool FinalCashValue_filled { get; set; } 
    
        [DataMember(Order = 18)] 
        public Nullable<decimal> ClosingBalance
        {
            get
            {
                return _closingBalance;
            }
            set
            {
                _closingBalance = value;
                if (!ModelFillCompleted)
                {
                    ClosingBalance_filled = true;
                }
            }
        }
        private Nullable<decimal> _closingBalance;
    
        [DataMember(Order = 19)] 
        public bool ClosingBalance_filled { get; set; } 
    
        [DataMember(Order = 20)] 
        public Nullable<int> StaffHours
        {
            get
            {
                return _staffHours;
            }
            set
            {
                _staffHours = value;
                if (!ModelFillCompleted)
                {
                    StaffHours_filled = true;
                }
            }
        }
        private Nullable<int> _staffHours;
    
        [DataMember(Order = 21)] 
        public bool StaffHours_filled { get; set; } 
    
        [DataMember(Order = 22)] 
        public Nullable<int> CompanyHours
        {
            get
            {
                return _companyHours;
            }
            set
            {
                _companyHours = value;
                if (!ModelFillCompleted)
                {
                    CompanyHours_filled = true;
                }
            }
        }
        private Nullable<int> _companyHours;
    
        [DataMember(Order = 23)] 
        public bool CompanyHours_filled { get; set; } 
    
        [DataMember(Order = 24)] 
        public Nullable<int> File_id
        {
            get
            {
                return _file_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    // This key is nullable. Lifted comparison treats null and a number as
                    // different, so setting null while a FILE is loaded drops FILE. Inside
                    // FixupFILE, _settingFK being true stops the else branch from writing File_id
                    // = null back into this setter in the middle of the change.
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
                    if (!ModelFillCompleted)
                    {
                        File_id_filled = true;
                    }
                }
            }
        }
        private Nullable<int> _file_id;
    
        [DataMember(Order = 25)] 
        public bool File_id_filled { get; set; } 
    
        [DataMember(Order = 26)] 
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
                {
                    RecordCreated_filled = true;
                }
            }
        }
        /// <summary>
        /// The initializer bypasses the setter. A new instance therefore has the local creation
        /// time while RecordCreated_filled is still false; RecordModified behaves the same way.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
    
        [DataMember(Order = 27)] 
        public bool RecordCreated_filled { get; set; } 
    
        [DataMember(Order = 28)] 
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
                {
                    RecordModified_filled = true;
                }
            }
        }
        private System.DateTime _recordModified = System.DateTime.Now;
    
        [DataMember(Order = 29)] 
        public bool RecordModified_filled { get; set; } 
    
        [DataMember(Order = 30)] 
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
        private Nullable<int> _userSession_id;
    
        [DataMember(Order = 31)] 
        public bool UserSession_id_filled { get; set; } 
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// A different reference, including null, is stored first, and FixupACCO then receives the
        /// old value, so the fixup can see both the old owner and the new one. Reassigning the same
        /// reference does nothing.
        /// </summary>
        [DataMember(Order = 32)]
        public virtual ACCO ACCO
        {
            get
            {
                return _aCCO;
            }
            set
            {
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO;
                    _aCCO = value;
                    FixupACCO(previousValue);
                }
            }
        }
    
        [DataMember(Order = 33)]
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
        /// Created lazily as a FixupCollection wired to FixupBANKDEPOSIT, so the getter never
        /// returns null. A replacement that is not a FixupCollection gets no handler, and its items
        /// are not linked back to this row.
        /// </summary>
        [DataMember(Order = 34)]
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
        /// This is the only navigation whose clearing also clears its key. FixupFILE sets File_id
        /// to null unless the clear came from File_id's own setter.
        /// </summary>
        [DataMember(Order = 35)]
        public virtual FILE FILE
        {
            get
            {
                return _fILE;
            }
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
    
        [DataMember(Order = 36)]
        public virtual FINANCIALPERIOD FINANCIALPERIOD
        {
            get
            {
                return _fINANCIALPERIOD;
            }
            set
            {
                if (!ReferenceEquals(_fINANCIALPERIOD, value))
                {
                    var previousValue = _fINANCIALPERIOD;
                    _fINANCIALPERIOD = value;
                    FixupFINANCIALPERIOD(previousValue);
                }
            }
        }
    
        [DataMember(Order = 37)]
        public virtual ICollection<UTILITYMETERREADING> UTILITYMETERREADING
        {
            get
            {
                if (_uTILITYMETERREADING == null)
                {
                    var newCollection = new FixupCollection<UTILITYMETERREADING>();
                    newCollection.CollectionChanged += FixupUTILITYMETERREADING;
                    _uTILITYMETERREADING = newCollection;
                }
                return _uTILITYMETERREADING;
            }
            set
            {
                if (!ReferenceEquals(_uTILITYMETERREADING, value))
                {
                    var previousValue = _uTILITYMETERREADING as FixupCollection<UTILITYMETERREADING>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupUTILITYMETERREADING;
                    }
                    _uTILITYMETERREADING = value;
                    var newValue = value as FixupCollection<UTILITYMETERREADING>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupUTILITYMETERREADING;
                    }
                }
            }
        }

        /// <summary>
        /// Example: moving this row from ACCO a to ACCO b removes it from a's collection, adds it
        /// to b's, and sets Acco_id to b's Acco_id. Setting ACCO to null only removes the row from
        /// a's collection. Acco_id is an int and keeps its old value.
        /// </summary>
        private void FixupACCO(ACCO previousValue)
        {
            // A read-only collection, such as an array assigned to the owner, cannot take Remove.
            // Its contents are copied into a new FixupCollection, which then replaces it. The
            // items are added before the copy is handed to the owner's setter.
            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.IsReadOnly)
            {
                var safeCollection = new FixupCollection<FINANCIALPERIOD_ACCO>();
                foreach (var item in previousValue.FINANCIALPERIOD_ACCO)
                {
                    safeCollection.Add(item);
                }
                previousValue.FINANCIALPERIOD_ACCO = safeCollection;
            }

            // The Contains check skips Remove when the row is not present.
            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.Contains(this))
            {
                previousValue.FINANCIALPERIOD_ACCO.Remove(this);
            }
    
            if (ACCO != null)
            {
                // When this assignment came from the owner's own collection handler, the row is
                // already in that collection. The Contains check prevents a second add.
                if (!ACCO.FINANCIALPERIOD_ACCO.Contains(this))
                {
                    ACCO.FINANCIALPERIOD_ACCO.Add(this);
                }
                // The id is copied only when it differs. The key setter then keeps ACCO, because
                // the loaded owner's id now matches.
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupACCO, with the owner's key copied into Person_id. Clearing the
        /// navigation leaves Person_id unchanged.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.IsReadOnly)
            {
                var safeCollection = new FixupCollection<FINANCIALPERIOD_ACCO>();
                foreach (var item in previousValue.FINANCIALPERIOD_ACCO)
                {
                    safeCollection.Add(item);
                }
                previousValue.FINANCIALPERIOD_ACCO = safeCollection;
            }

            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.Contains(this))
            {
                previousValue.FINANCIALPERIOD_ACCO.Remove(this);
            }
    
            if (APPLICATIONUSER != null)
            {
                if (!APPLICATIONUSER.FINANCIALPERIOD_ACCO.Contains(this))
                {
                    APPLICATIONUSER.FINANCIALPERIOD_ACCO.Add(this);
                }
                if (Person_id != APPLICATIONUSER.Person_id)
                {
                    Person_id = APPLICATIONUSER.Person_id;
                }
            }
        }
    
        /// <summary>
        /// Items added to BANKDEPOSIT are pointed at this row. Removed items are cleared only if
        /// they still point here, so an item already moved to another row keeps its new link.
        /// </summary>
        private void FixupBANKDEPOSIT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (BANKDEPOSIT item in e.NewItems)
                {
                     item.FINANCIALPERIOD_ACCO = this; 
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (BANKDEPOSIT item in e.OldItems)
                {
                    if (ReferenceEquals(item.FINANCIALPERIOD_ACCO, this))
                    {
                        item.FINANCIALPERIOD_ACCO = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupACCO, with one difference: clearing FILE also clears the nullable
        /// File_id.
        /// </summary>
        private void FixupFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.IsReadOnly)
            {
                var safeCollection = new FixupCollection<FINANCIALPERIOD_ACCO>();
                foreach (var item in previousValue.FINANCIALPERIOD_ACCO)
                {
                    safeCollection.Add(item);
                }
                previousValue.FINANCIALPERIOD_ACCO = safeCollection;
            }

            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.Contains(this))
            {
                previousValue.FINANCIALPERIOD_ACCO.Remove(this);
            }
    
            if (FILE != null)
            {
                if (!FILE.FINANCIALPERIOD_ACCO.Contains(this))
                {
                    FILE.FINANCIALPERIOD_ACCO.Add(this);
                }
                if (File_id != FILE.File_id)
                {
                    File_id = FILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when FILE was cleared directly. When File_id's setter dropped FILE,
                // _settingFK is true, and the key that setter is storing is left alone.
                File_id = null;
            }
        }

        /// <summary>
        /// Example: period.FINANCIALPERIOD_ACCO.Add(row) fires the period's handler, which sets
        /// row.FINANCIALPERIOD to period. This method then runs with previousValue null. If the row
        /// is already in the collection it is not added again, and FinancialPeriod_id is copied
        /// from the period (for example 0 becomes 7). When the row moves from period p to period q,
        /// Remove on p's collection fires p's handler, which leaves the row alone because it
        /// already points at q.
        /// </summary>
        private void FixupFINANCIALPERIOD(FINANCIALPERIOD previousValue)
        {
            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.IsReadOnly)
            {
                var safeCollection = new FixupCollection<FINANCIALPERIOD_ACCO>();
                foreach (var item in previousValue.FINANCIALPERIOD_ACCO)
                {
                    safeCollection.Add(item);
                }
                previousValue.FINANCIALPERIOD_ACCO = safeCollection;
            }

            if (previousValue != null && previousValue.FINANCIALPERIOD_ACCO.Contains(this))
            {
                previousValue.FINANCIALPERIOD_ACCO.Remove(this);
            }
    
            if (FINANCIALPERIOD != null)
            {
                if (!FINANCIALPERIOD.FINANCIALPERIOD_ACCO.Contains(this))
                {
                    FINANCIALPERIOD.FINANCIALPERIOD_ACCO.Add(this);
                }
                if (FinancialPeriod_id != FINANCIALPERIOD.FinancialPeriod_id)
                {
                    FinancialPeriod_id = FINANCIALPERIOD.FinancialPeriod_id;
                }
            }
        }
    
        /// <summary>
        /// Same as FixupBANKDEPOSIT: added readings point here, and removed readings are cleared
        /// only if they still point here.
        /// </summary>
        private void FixupUTILITYMETERREADING(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (UTILITYMETERREADING item in e.NewItems)
                {
                     item.FINANCIALPERIOD_ACCO = this; 
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (UTILITYMETERREADING item in e.OldItems)
                {
                    if (ReferenceEquals(item.FINANCIALPERIOD_ACCO, this))
                    {
                        item.FINANCIALPERIOD_ACCO = null;
                    }
                }
            }
        }
    
        #endregion
    
        #region Parsing Methods
    
        #region Model to Extension Code
        /// <summary>
        /// Returns null whenever FINANCIALPERIOD is not loaded, even if FinancialPeriod_id is set.
        /// Otherwise it builds a new object on every read, taking Year and Number from the linked
        /// period and the remaining arguments from this row's current values, including
        /// FinancialPeriod_id rather than this row's own key.
        /// </summary>
        public GaldaRex.Model.Extensions.FinancialPeriod AsModel
        {
            get
            {
                if (FINANCIALPERIOD != null)
                    return new GaldaRex.Model.Extensions.FinancialPeriod(FINANCIALPERIOD.Year, FINANCIALPERIOD.Number, Status, StartingBalance, FinalCashValue, FinancialPeriod_id, StaffHours, CompanyHours, ClosedTimeStamp);
                else
                    return null;
            }
        }
        #endregion
    
        #endregion
    
        #region Private data members
    
        /// <summary>
        /// Backing fields for the navigation properties. The single references are assigned only
        /// through their properties, so their fixups always run.
        /// </summary>
        private ACCO _aCCO;
        private APPLICATIONUSER _aPPLICATIONUSER;
        /// <summary>
        /// Collection fields stay null until first read or assignment; the getters then supply a
        /// wired FixupCollection.
        /// </summary>
        private ICollection<BANKDEPOSIT> _bANKDEPOSIT;
        private FILE _fILE;
        private FINANCIALPERIOD _fINANCIALPERIOD;
        private ICollection<UTILITYMETERREADING> _uTILITYMETERREADING;
    
        #endregion
    
        /// <summary>
        /// Read only by FixupFILE. It is true only while one of the key setters is running.
        /// </summary>
        private bool _settingFK = false;
    
    }
}
