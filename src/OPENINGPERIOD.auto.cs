/*
 * Holds one row of the OPENINGPERIOD table as a serializable entity and keeps its object links
 * consistent in both directions. While ModelFillCompleted is false, each scalar setter also
 * records in a matching _filled flag that it was assigned. The Schedule_id key and the SCHEDULE
 * reference are kept in step. Assigning SCHEDULE points the schedule back at this period and
 * copies its key, and assigning a different key drops a SCHEDULE that no longer matches. Items
 * added to the OBJECT_OPENINGPERIOD collection are pointed at this period by the
 * FixupOBJECT_OPENINGPERIOD handler.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model {

    /// <summary>
    /// DataContract for Entity <c>OPENINGPERIOD</c>, inheriting from <see cref="IW10Entity"/>.
    /// <p>DbTable: OPENINGPERIOD</p><p><em>Remarks: </em></p>
    /// <p><em>Concepts: </em>auto-generated, base, to-be-extended</p>
    /// </summary>
    
    [Serializable()]
    [DataContract(IsReference=true)]    
    [System.Data.Services.Common.DataServiceEntity]
    [System.Data.Services.Common.DataServiceKey("Schedule_id")]

    public class OPENINGPERIOD : IW10Entity
    {
        #region Property Statements
        /// <summary>
        /// While false, each property setter also sets its _filled flag. Once true, setters leave
        /// the flags unchanged, and no setter ever clears a flag.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order=2), Required()]
        public int Schedule_id
        {
            get { return _schedule_id; }
            set
            {
                // Unlike the other setters, this one sets the flag only when the value changes. On
                // a new instance, assigning 0 leaves Schedule_id_filled false because the field
                // already holds 0.
                if (_schedule_id != value)
                {
                    // A SCHEDULE whose key differs from the new value is detached, and
                    // FixupSCHEDULE then clears its back-reference to this period. Example:
                    // SCHEDULE has key 7 and 9 is assigned, so SCHEDULE becomes null before
                    // _schedule_id becomes 9.
                    if (this.SCHEDULE != null && //  SCHEDULE_FK
                        this.SCHEDULE.Schedule_id != value)
                    {
                        this.SCHEDULE = null;
                    } // if SCHEDULE != null
                    _schedule_id = value;
                    if (!ModelFillCompleted) Schedule_id_filled = true;
                }
            }
        }
        [DataMember(Order=3)]
        public bool Schedule_id_filled { get; set; }

        [DataMember(Order=4)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order=5)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order=6)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order=7)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order=8)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order=9)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order=10)]
        public virtual System.Collections.Generic.ICollection<OBJECT_OPENINGPERIOD> OBJECT_OPENINGPERIOD
        {
            get 
            { 
                // The collection is created on first read, so the getter returns null only if the
                // setter stored null.
                if (_oBJECT_OPENINGPERIOD == null)
                {
                    var newCollection = new FixupCollection<OBJECT_OPENINGPERIOD>();
                    newCollection.CollectionChanged += FixupOBJECT_OPENINGPERIOD;
                    _oBJECT_OPENINGPERIOD = newCollection;
                }
                return _oBJECT_OPENINGPERIOD; 
            }
            set
            {
                // Only a FixupCollection is wired to the fixup handler. Any other ICollection
                // assigned here is stored, but its changes do not update the items' OPENINGPERIOD.
                if (!ReferenceEquals(_oBJECT_OPENINGPERIOD, value))
                {
                    var previousValue = _oBJECT_OPENINGPERIOD as FixupCollection<OBJECT_OPENINGPERIOD>;
                    if (previousValue != null)
                    {
                        // Unsubscribing stops the replaced collection from pointing items at this
                        // period.
                        previousValue.CollectionChanged -= FixupOBJECT_OPENINGPERIOD;
                    }
                    _oBJECT_OPENINGPERIOD = value;
                    var newValue = value as FixupCollection<OBJECT_OPENINGPERIOD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupOBJECT_OPENINGPERIOD;
                    }
                }
            }
        }

        [DataMember(Order=11)]
        public virtual SCHEDULE SCHEDULE
        {
            get { return _sCHEDULE; }
            set
            {
                if (!ReferenceEquals(_sCHEDULE, value))
                {
                    var previousValue = _sCHEDULE;
                    _sCHEDULE = value;
                    // previousValue is passed so that FixupSCHEDULE can unlink the old schedule
                    // after the field already holds the new one.
                    FixupSCHEDULE(previousValue);
                }
            }
        }
        #endregion

        #region Source Fields
        private int _schedule_id;
        /// <summary>
        /// Field initializers bypass the setters, so these defaults, the local time at
        /// construction, do not mark RecordCreated_filled or RecordModified_filled.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        #endregion

        #region Navigation Fields
        private System.Collections.Generic.ICollection<OBJECT_OPENINGPERIOD> _oBJECT_OPENINGPERIOD;
        private SCHEDULE _sCHEDULE;
        #endregion

        #region Fixup Methods
        /// <summary>
        /// Fixes up entity <c>OPENINGPERIOD</c> with collection <c>OBJECT_OPENINGPERIOD</c>.
        /// </summary>
        private void FixupOBJECT_OPENINGPERIOD(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (OBJECT_OPENINGPERIOD item in e.NewItems)
                {
                    item.OPENINGPERIOD = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (OBJECT_OPENINGPERIOD item in e.OldItems)
                {
                    // An item whose OPENINGPERIOD already points elsewhere is left alone, so
                    // removing it here does not detach it from its new owner.
                    if (ReferenceEquals(item.OPENINGPERIOD, this))
                    {
                        item.OPENINGPERIOD = null;
                    }
                }
            }
        }

        /// <summary>
        /// Fixes up entity <c>OPENINGPERIOD</c> with reference <c>SCHEDULE</c>.
        /// </summary>
        private void FixupSCHEDULE(SCHEDULE previousValue)
        {
            // The old schedule is cleared only if it still points to this period, which keeps the
            // link one-to-one.
            if (previousValue != null && ReferenceEquals(previousValue.OPENINGPERIOD, this))
            {
                previousValue.OPENINGPERIOD = null;
            }
    
            if (this.SCHEDULE != null)
            {
                this.SCHEDULE.OPENINGPERIOD = this;
                // Assigning Schedule_id here re-enters its setter, which keeps SCHEDULE because
                // the keys now match. Example: linking a schedule with key 7 sets _schedule_id to
                // 7. Setting SCHEDULE to null leaves Schedule_id unchanged.
                if (Schedule_id != this.SCHEDULE.Schedule_id)
                {
                    Schedule_id = this.SCHEDULE.Schedule_id;
                }
            }
        }
        #endregion
    }
}
