/*
 * Entity for a technical unit that can belong to one POSACCESSPOINTMANAGER through a nullable
 * Pos_id and that holds a collection of CA_LOCKER_CA_TECHUNIT links. The collection is a
 * FixupCollection whose change event runs FixupCA_LOCKER_CA_TECHUNIT. Adding or removing a link
 * therefore sets or clears that link's CA_TECHUNIT, and the link's own fixup then copies
 * CATechUnit_id. FixupPOSACCESSPOINTMANAGER and the Pos_id setter keep the manager reference and
 * Pos_id in step, sharing the _settingFK flag so they do not undo each other. Setters set their
 * _filled flags while ModelFillCompleted is false.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Infrastructure;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKeyAttribute("CATechUnit_id")]
    public class CA_TECHUNIT: IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        #region Primitive Properties

        [DataMember(Order = 2)]
        public int CATechUnit_id
        {
            get { return _cATechUnit_id; }
            set
            {
                _cATechUnit_id = value;
                if (!ModelFillCompleted) CATechUnit_id_filled = true;
            }
        }
        private int _cATechUnit_id;

        [DataMember(Order = 3)]
        public bool CATechUnit_id_filled { get; set; }

        /// <summary>
        /// Null is stored as an empty string, but Description reads null until it is first
        /// assigned, because the field has no initial value.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(30)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }

                if (!ModelFillCompleted) Description_filled = true;
            }
        }
        private string _description;

        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMember(Order = 6)]
        [MaxLength(10)]
        public string ShortDescription
        {
            get { return _shortDescription; }
            set
            {
                if (value != null)
                {
                    _shortDescription = value;
                }
                else
                {
                    _shortDescription = string.Empty;
                }

                if (!ModelFillCompleted) ShortDescription_filled = true;
            }
        }
        private string _shortDescription;

        [DataMember(Order = 7)]
        public bool ShortDescription_filled { get; set; }

        [DataMember(Order = 8)]
        public Nullable<int> Pos_id
        {
            get { return _pos_id; }
            set
            {
                // _settingFK stays raised for the whole body so that clearing
                // POSACCESSPOINTMANAGER below does not lead the fixup to write null into Pos_id;
                // finally lowers it even if that fixup throws.
                try
                {
                    _settingFK = true;
                    if (_pos_id != value)
                    {
                        // Example: with a manager whose Pos_id is 4 attached, assigning 9 clears
                        // the manager, removes this unit from its CA_TECHUNIT collection and
                        // stores 9; assigning null clears it the same way and stores null.
                        if (POSACCESSPOINTMANAGER != null && POSACCESSPOINTMANAGER.Pos_id != value)
                        {
                            POSACCESSPOINTMANAGER = null;
                        }
                        _pos_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    // Unlike the other key setters, this one sets Pos_id_filled even when the
                    // value did not change, because the flag is set in finally, outside the
                    // comparison.
                    if (!ModelFillCompleted) Pos_id_filled = true;
                }
            }
        }
        private Nullable<int> _pos_id;

        [DataMember(Order = 9)]
        public bool Pos_id_filled { get; set; }

        [DataMember(Order = 10)]
        public byte ClearLockerAfter
        {
            get { return _clearLockerAfter; }
            set
            {
                _clearLockerAfter = value;
                if (!ModelFillCompleted) ClearLockerAfter_filled = true;
            }
        }
        private byte _clearLockerAfter;

        [DataMember(Order = 11)]
        public bool ClearLockerAfter_filled { get; set; }

        [DataMember(Order = 12)]
        public byte Active
        {
            get { return _active; }
            set
            {
                _active = value;
                if (!ModelFillCompleted) Active_filled = true;
            }
        }
        private byte _active;

        [DataMember(Order = 13)]
        public bool Active_filled { get; set; }

        [DataMember(Order = 14)]
        public short OKTime
        {
            get { return _oKTime; }
            set
            {
                _oKTime = value;
                if (!ModelFillCompleted) OKTime_filled = true;
            }
        }
        private short _oKTime;

        [DataMember(Order = 15)]
        public bool OKTime_filled { get; set; }

        [DataMember(Order = 16)]
        public System.DateTime LastCashFlowClearMoment
        {
            get { return _lastCashFlowClearMoment; }
            set
            {
                _lastCashFlowClearMoment = value;
                if (!ModelFillCompleted) LastCashFlowClearMoment_filled = true;
            }
        }
        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE until a clear moment is assigned.
        /// </summary>
        private System.DateTime _lastCashFlowClearMoment = GaldaRex.Model.GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 17)]
        public bool LastCashFlowClearMoment_filled { get; set; }

        [DataMember(Order = 18)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 19)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 20)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 21)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 22)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        private Nullable<int> _userSession_id;

        [DataMember(Order = 23)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Holds the link rows that point at this unit; only a FixupCollection gets the change
        /// handler, so any other ICollection assigned here keeps its items without updating their
        /// CA_TECHUNIT.
        /// </summary>
        [DataMember(Order = 24)]
        public virtual ICollection<CA_LOCKER_CA_TECHUNIT> CA_LOCKER_CA_TECHUNIT
        {
            get
            {
                // The collection is created on first read and subscribed at once, so the getter
                // never returns null and every link added to it is fixed up.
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
                if (!ReferenceEquals(_cA_LOCKER_CA_TECHUNIT, value))
                {
                    // The old collection's handler is detached so that later edits to it no longer
                    // change the links' references.
                    var previousValue = _cA_LOCKER_CA_TECHUNIT as FixupCollection<CA_LOCKER_CA_TECHUNIT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCA_LOCKER_CA_TECHUNIT;
                    }
                    _cA_LOCKER_CA_TECHUNIT = value;
                    var newValue = value as FixupCollection<CA_LOCKER_CA_TECHUNIT>;
                    if (newValue != null)
                    {
                        // The link entity's fixup also uses this setter to swap in a
                        // FixupCollection copy of a read-only collection; items already in the
                        // copy were added before this subscription, so the handler does not run
                        // for them.
                        newValue.CollectionChanged += FixupCA_LOCKER_CA_TECHUNIT;
                    }
                }
            }
        }
        private ICollection<CA_LOCKER_CA_TECHUNIT> _cA_LOCKER_CA_TECHUNIT;

        [DataMember(Order = 25)]
        public virtual POSACCESSPOINTMANAGER POSACCESSPOINTMANAGER
        {
            get { return _pOSACCESSPOINTMANAGER; }
            set
            {
                if (!ReferenceEquals(_pOSACCESSPOINTMANAGER, value))
                {
                    var previousValue = _pOSACCESSPOINTMANAGER;
                    _pOSACCESSPOINTMANAGER = value;
                    FixupPOSACCESSPOINTMANAGER(previousValue);
                }
            }
        }
        private POSACCESSPOINTMANAGER _pOSACCESSPOINTMANAGER;

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// This flag is true only while the Pos_id setter runs; FixupPOSACCESSPOINTMANAGER reads it
        /// to tell a detach caused by a key change from one made directly on the reference.
        /// </summary>
        private bool _settingFK;

        private void FixupCA_LOCKER_CA_TECHUNIT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Each added link is pointed at this unit; its setter then calls the link's own fixup,
            // which finds the link already in this collection and copies CATechUnit_id.
            if (e.NewItems != null)
            {
                foreach (CA_LOCKER_CA_TECHUNIT item in e.NewItems)
                {
                    item.CA_TECHUNIT = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CA_LOCKER_CA_TECHUNIT item in e.OldItems)
                {
                    // A removed link is cleared only if it still points here; when the removal
                    // came from the link being reassigned to another unit, the link already points
                    // there and is left alone.
                    if (ReferenceEquals(item.CA_TECHUNIT, this))
                    {
                        item.CA_TECHUNIT = null;
                    }
                }
            }
        }
    
        private void FixupPOSACCESSPOINTMANAGER(POSACCESSPOINTMANAGER previousValue)
        {
            // A read-only CA_TECHUNIT collection on the old manager is replaced by a
            // FixupCollection copy so that Remove can run.
            if (previousValue != null && previousValue.CA_TECHUNIT.IsReadOnly)
            {
                var collection = new FixupCollection<CA_TECHUNIT>();
                foreach (var item in previousValue.CA_TECHUNIT)
                {
                    collection.Add(item);
                }
                previousValue.CA_TECHUNIT = collection;
            }

            if (previousValue != null && previousValue.CA_TECHUNIT.Contains(this))
            {
                previousValue.CA_TECHUNIT.Remove(this);
            }

            if (POSACCESSPOINTMANAGER != null)
            {
                if (!POSACCESSPOINTMANAGER.CA_TECHUNIT.Contains(this))
                {
                    POSACCESSPOINTMANAGER.CA_TECHUNIT.Add(this);
                }
                // The manager's Pos_id is copied; the Pos_id setter keeps the reference because
                // the ids then match.
                if (Pos_id != POSACCESSPOINTMANAGER.Pos_id)
                {
                    Pos_id = POSACCESSPOINTMANAGER.Pos_id;
                }
            }
            else if (!_settingFK)
            {
                // This line is reached when the reference is set to null directly, so the key is
                // cleared too; for example, a unit with Pos_id 4 ends with Pos_id null.
                Pos_id = null;
            }
        }

        #endregion

    }
}
