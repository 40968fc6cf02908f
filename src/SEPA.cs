/*
 * Holds a SEPA record: a message id, a time stamp, and for both a first and a recurrent run the
 * file id, hash and process date. It links to one ACCO through Acco_id and to two FILE entities
 * through FirstFile_id (FILE) and RecurrentFile_id (FILE1), and it owns PAYMENT and
 * SEPA_INSTALLMENT collections. Reference setters call fixups that move this object between the
 * parents' collections and copy ids into the keys. Key setters drop a mismatched reference under
 * the _settingFK flag, and collection change events set or clear each item's SEPA back-reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Data.Entity;
using System.Data.Services.Common;
using System.Web;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Sepa_id")]
    public class SEPA : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Joins TimeStamp's short date and short time with a space, using the current culture's
        /// patterns. It is not a DataMember, so it is computed on demand and never sent.
        /// </summary>
        public string TimeStamp_String
        {
            get { return TimeStamp.ToShortDateString() + " " + TimeStamp.ToShortTimeString(); }
        }

        /// <summary>
        /// Nullable view of TimeStamp in which GaldaRexEntities.DEFAULT_DATE stands for no value.
        /// Reading returns null when TimeStamp equals it, and writing null stores it back, so a
        /// null survives a round trip.
        /// </summary>
        public DateTime? TimeStamp_t
        {
            get { return (TimeStamp == GaldaRexEntities.DEFAULT_DATE) ? (DateTime?)null : TimeStamp;  }
            set
            {
                if (value == null)
                    TimeStamp = GaldaRexEntities.DEFAULT_DATE;
                else
                    TimeStamp = value.Value;
            }
        }

        /// <summary>
        /// While this is false, the setters mark their _filled flags. With Order 1 it is assigned
        /// before every other member during data-contract deserialization.
        /// </summary>
        [DataMember(Order=1)] public bool ModelFillCompleted { get; set; }
        private int _sepa_id;
        [DataMember(Order=2)]
        public int Sepa_id
        {
            get {return _sepa_id;}
            set 
            { 
                _sepa_id = value;
                if (!ModelFillCompleted)
                    Sepa_id_filled = true;
            }
        }
        [DataMember(Order=3)] public bool Sepa_id_filled { get; set; }
        private int _messageId;
        [DataMember(Order=4)]
        public int MessageId
        {
            get {return _messageId;}
            set 
            { 
                _messageId = value;
                if (!ModelFillCompleted)
                    MessageId_filled = true;
            }
        }
        [DataMember(Order=5)] public bool MessageId_filled { get; set; }
        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE, so TimeStamp_t reads null until a time is
        /// assigned.
        /// </summary>
        private DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order=6)]
        public DateTime TimeStamp
        {
            get {return _timeStamp;}
            set 
            { 
                _timeStamp = value;
                if (!ModelFillCompleted)
                    TimeStamp_filled = true;
            }
        }
        [DataMember(Order=7)] public bool TimeStamp_filled { get; set; }
        private int? _firstFile_id;
        [DataMember(Order=8)]
        public int? FirstFile_id
        {
            get {return _firstFile_id;}
            set 
            { 
                // The try/finally keeps _settingFK true only while this setter runs and resets it
                // even if the change throws, so FixupFILE can tell that a null reference came from
                // here. For example, with FILE.File_id at 3, setting 5 clears FILE; FixupFILE
                // removes this object from the old file's SEPA collection without nulling the key,
                // and then 5 is stored. Because the _filled mark sits in finally, it is set even
                // when the value is unchanged.
                try
                {
                    _settingFK = true;
                    if (_firstFile_id != value)
                    {
                        if (FILE != null && FILE.File_id != value)
                        {
                            FILE = null;
                        }
                        _firstFile_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        FirstFile_id_filled = true;
                }
            }
        }
        [DataMember(Order=9)] public bool FirstFile_id_filled { get; set; }
        private string _firstHash = "";
        [DataMember(Order=10),MaxLength(64)]
        public string FirstHash
        {
            get {return _firstHash;}
            set 
            { 
                // A null value is stored as an empty string, so FirstHash never reads null. The
                // MaxLength of 64 is only declared, and this setter does not enforce it.
                if(value!=null)
                {
                    _firstHash = value;
                }
                else
                {
                    _firstHash = string.Empty;;
                }
                if (!ModelFillCompleted)
                    FirstHash_filled = true;
            }
        }
        [DataMember(Order=11)] public bool FirstHash_filled { get; set; }
        private DateTime _firstProcessDate = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order=12)]
        public DateTime FirstProcessDate
        {
            get {return _firstProcessDate;}
            set 
            { 
                _firstProcessDate = value;
                if (!ModelFillCompleted)
                    FirstProcessDate_filled = true;
            }
        }
        [DataMember(Order=13)] public bool FirstProcessDate_filled { get; set; }
        private int? _recurrentFile_id;
        [DataMember(Order=14)]
        public int? RecurrentFile_id
        {
            get {return _recurrentFile_id;}
            set 
            { 
                // Uses the same scheme as FirstFile_id, guarding FixupFILE1 and the FILE1
                // reference.
                try
                {
                    _settingFK = true;
                    if (_recurrentFile_id != value)
                    {
                        if (FILE1 != null && FILE1.File_id != value)
                        {
                            FILE1 = null;
                        }
                        _recurrentFile_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        RecurrentFile_id_filled = true;
                }
            }
        }
        [DataMember(Order=15)] public bool RecurrentFile_id_filled { get; set; }
        private string _recurrentHash = "";
        [DataMember(Order=16),MaxLength(64)]
        public string RecurrentHash
        {
            get {return _recurrentHash;}
            set 
            { 
                if(value!=null)
                {
                    _recurrentHash = value;
                }
                else
                {
                    _recurrentHash = string.Empty;;
                }
                if (!ModelFillCompleted)
                    RecurrentHash_filled = true;
            }
        }
        [DataMember(Order=17)] public bool RecurrentHash_filled { get; set; }
        private DateTime _recurrentProcessDate = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order=18)]
        public DateTime RecurrentProcessDate
        {
            get {return _recurrentProcessDate;}
            set 
            { 
                _recurrentProcessDate = value;
                if (!ModelFillCompleted)
                    RecurrentProcessDate_filled = true;
            }
        }
        [DataMember(Order=19)] public bool RecurrentProcessDate_filled { get; set; }
        private int _acco_id;
        [DataMember(Order=20),Required]
        public int Acco_id
        {
            get {return _acco_id;}
            set 
            { 
                // Uses the same scheme for the required Acco_id. FixupACCO never checks _settingFK
                // and has no null branch, so here the flag has no effect on it.
                try
                {
                    _settingFK = true;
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
                        Acco_id_filled = true;
                }
            }
        }
        [DataMember(Order=21)] public bool Acco_id_filled { get; set; }
        /// <summary>
        /// Each record-time field starts at the local time of construction. When deserialized from
        /// a data contract, the initializer does not run and the transmitted value is used.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order=22)]
        public DateTime RecordCreated
        {
            get {return _recordCreated;}
            set 
            { 
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
        [DataMember(Order=23)] public bool RecordCreated_filled { get; set; }
        private DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order=24)]
        public DateTime RecordModified
        {
            get {return _recordModified;}
            set 
            { 
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
        [DataMember(Order=25)] public bool RecordModified_filled { get; set; }
        private int? _userSession_id;
        [DataMember(Order=26)]
        public int? UserSession_id
        {
            get {return _userSession_id;}
            set 
            { 
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        [DataMember(Order=27)] public bool UserSession_id_filled { get; set; }
        #endregion Primitive Properties

        #region Navigation Properties

        /// <summary>
        /// FILE and FILE1 both point at FILE entities, but through separate keys and separate back
        /// collections on the file (SEPA and SEPA1), so one file may hold this record in either
        /// role or both.
        /// </summary>
        private FILE _fILE;
        [DataMember(Order=28)]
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
        private FILE _fILE1;
        [DataMember(Order=29)]
        public virtual FILE FILE1
        {
            get { return _fILE1; }
            set
            {
                if (!ReferenceEquals(_fILE1, value))
                {
                    var previousValue = _fILE1;
                    _fILE1 = value;
                    FixupFILE1(previousValue);
                }
            }
        }
        private ICollection<PAYMENT> _pAYMENT;
        [DataMember(Order=30)]
        public virtual ICollection<PAYMENT> PAYMENT
        {
            get
            {
                // Created on first read as a FixupCollection wired to FixupPAYMENT, so adding to a
                // fresh SEPA's PAYMENT sets each payment's SEPA reference.
                if (_pAYMENT == null)
                {
                    var newCollection = new FixupCollection<PAYMENT>();
                    newCollection.CollectionChanged += FixupPAYMENT;
                    _pAYMENT = newCollection;
                }
                return _pAYMENT;
            }
            set
            {
                // Moves the handler from the old collection to the new one. Only FixupCollection
                // instances are wired, so with any other ICollection, adds and removes no longer
                // reach FixupPAYMENT. Items already in either collection are not touched by the
                // swap.
                if (!ReferenceEquals(_pAYMENT, value))
                {
                    var previousValue = _pAYMENT as FixupCollection<PAYMENT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPAYMENT;
                    }
                    _pAYMENT = value;
                    var newValue = value as FixupCollection<PAYMENT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPAYMENT;
                    }
                }
            }
        }
        private ICollection<SEPA_INSTALLMENT> _sEPA_INSTALLMENT;
        [DataMember(Order=31)]
        public virtual ICollection<SEPA_INSTALLMENT> SEPA_INSTALLMENT
        {
            get
            {
                if (_sEPA_INSTALLMENT == null)
                {
                    var newCollection = new FixupCollection<SEPA_INSTALLMENT>();
                    newCollection.CollectionChanged += FixupSEPA_INSTALLMENT;
                    _sEPA_INSTALLMENT = newCollection;
                }
                return _sEPA_INSTALLMENT;
            }
            set
            {
                // Performs the same handler swap as PAYMENT, for FixupSEPA_INSTALLMENT.
                if (!ReferenceEquals(_sEPA_INSTALLMENT, value))
                {
                    var previousValue = _sEPA_INSTALLMENT as FixupCollection<SEPA_INSTALLMENT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSEPA_INSTALLMENT;
                    }
                    _sEPA_INSTALLMENT = value;
                    var newValue = value as FixupCollection<SEPA_INSTALLMENT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSEPA_INSTALLMENT;
                    }
                }
            }
        }
        private ACCO _aCCO;
        [DataMember(Order=32)]
        public virtual ACCO ACCO
        {
            get { return _aCCO; }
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
        #endregion Navigation Properties

        #region Association Fixup

        /// <summary>
        /// True only while a key setter is running. It tells FixupFILE and FixupFILE1 not to null
        /// the key when that setter is what cleared the reference.
        /// </summary>
        private bool _settingFK = false;

        /// <summary>
        /// Syncs the FILE association: the old file's SEPA collection loses this object, the new
        /// file's collection gains it once, and FirstFile_id copies the new file's id. When a
        /// caller sets FILE to null, FirstFile_id becomes null as well. When the key setter cleared
        /// FILE, the key is left for that setter to assign.
        /// </summary>
        private void FixupFILE(FILE previousValue)
        {
            // A read-only collection cannot be changed, so it is copied into a new FixupCollection
            // that replaces it before the Remove.
            if (previousValue != null && previousValue.SEPA.IsReadOnly)
            {
                var newCollection = new FixupCollection<SEPA>();
                foreach (var item in previousValue.SEPA)
                {
                    newCollection.Add(item);
                }
                previousValue.SEPA = newCollection;
            }

            if (previousValue != null && previousValue.SEPA.Contains(this))
            {
                previousValue.SEPA.Remove(this);
            }
            if (FILE != null)
            {
                if (!FILE.SEPA.Contains(this))
                {
                    FILE.SEPA.Add(this);
                }
                if (FirstFile_id != FILE.File_id)
                {
                    FirstFile_id = FILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                FirstFile_id = null;
            }
        }

        /// <summary>
        /// Follows the same steps as FixupFILE for FILE1, its SEPA1 collection and
        /// RecurrentFile_id.
        /// </summary>
        private void FixupFILE1(FILE previousValue)
        {
            if (previousValue != null && previousValue.SEPA1.IsReadOnly)
            {
                var newCollection = new FixupCollection<SEPA>();
                foreach (var item in previousValue.SEPA1)
                {
                    newCollection.Add(item);
                }
                previousValue.SEPA1 = newCollection;
            }

            if (previousValue != null && previousValue.SEPA1.Contains(this))
            {
                previousValue.SEPA1.Remove(this);
            }
            if (FILE1 != null)
            {
                if (!FILE1.SEPA1.Contains(this))
                {
                    FILE1.SEPA1.Add(this);
                }
                if (RecurrentFile_id != FILE1.File_id)
                {
                    RecurrentFile_id = FILE1.File_id;
                }
            }
            else if (!_settingFK)
            {
                RecurrentFile_id = null;
            }
        }

        /// <summary>
        /// Handles changes to the PAYMENT collection. Each added payment gets this object as its
        /// SEPA. Each removed payment has SEPA cleared only if it still points here, so a payment
        /// already moved to another SEPA keeps its new owner.
        /// </summary>
        private void FixupPAYMENT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PAYMENT item in e.NewItems)
                {
                    item.SEPA = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PAYMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.SEPA, this))
                    {
                        item.SEPA = null;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same rule to SEPA_INSTALLMENT items.
        /// </summary>
        private void FixupSEPA_INSTALLMENT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SEPA_INSTALLMENT item in e.NewItems)
                {
                    item.SEPA = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (SEPA_INSTALLMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.SEPA, this))
                    {
                        item.SEPA = null;
                    }
                }
            }
        }

        /// <summary>
        /// Syncs the ACCO association in the same way as FixupFILE, but Acco_id is a required int
        /// with no null branch, so clearing ACCO leaves Acco_id at its last value. For example, if
        /// ACCO has Acco_id 12 and is then set to null, Acco_id stays 12.
        /// </summary>
        private void FixupACCO(ACCO previousValue)
        {
            if (previousValue != null && previousValue.SEPA.IsReadOnly)
            {
                var newCollection = new FixupCollection<SEPA>();
                foreach (var item in previousValue.SEPA)
                {
                    newCollection.Add(item);
                }
                previousValue.SEPA = newCollection;
            }

            if (previousValue != null && previousValue.SEPA.Contains(this))
            {
                previousValue.SEPA.Remove(this);
            }
            if (ACCO != null)
            {
                if (!ACCO.SEPA.Contains(this))
                {
                    ACCO.SEPA.Add(this);
                }
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }

        #endregion Association Fixup
    }
}
