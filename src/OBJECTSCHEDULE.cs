/*
 * Holds a record keyed by Schedule_id that refers to an OBJECT, an ACTIVITY and a one-to-one
 * SCHEDULE, owns a collection of OBJECTSCHEDULEITEM, and keeps both ends of each link in step in
 * memory. Each primitive setter marks a matching _filled flag while ModelFillCompleted is false.
 * Foreign-key setters drop a loaded navigation object whose key no longer matches. Navigation
 * setters call a Fixup method that moves this instance between the old and new parents and copies
 * the parent's key into the id. The item collection is hooked to FixupOBJECTSCHEDULEITEM, so
 * adding or removing items points them at, or away from, this instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Runtime.Serialization;
namespace GaldaRex.Model
{
    /// <summary>
    /// DataContract with IsReference=true makes the serializer keep object identity. The navigation
    /// properties need this because they form cycles: an item in OBJECTSCHEDULEITEM points back
    /// here through its own OBJECTSCHEDULE.
    /// </summary>
    [Serializable]
	[DataServiceEntity]
    [DataContract(IsReference=true)]
	[DataServiceKey("Schedule_id")]
    public class OBJECTSCHEDULE : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every primitive setter below marks its _filled flag. Once true, setters
        /// stop marking, but flags already set stay set because nothing here clears them.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        private System.Int32 _schedule_id;
    
        [DataMember(Order = 2)]
        [Required()]
            public System.Int32 Schedule_id
            {
                get
                {
                    return _schedule_id;
                }
                set
                {
                    // Assigning the value already held returns early, so setting 0 on a new
                    // instance leaves Schedule_id_filled false even though a caller wrote it.
                    if (_schedule_id != value)
                    {
                        // A loaded SCHEDULE with a different key is dropped first, and that
                        // assignment runs FixupSCHEDULE, which clears the old SCHEDULE's
                        // back-reference if it points here. When FixupSCHEDULE itself copies the
                        // key in, the keys already match and SCHEDULE is kept.
                        if (this.SCHEDULE != null && this.SCHEDULE.Schedule_id != value)
                        {
                            this.SCHEDULE = null;
                        }
                        if(!ModelFillCompleted) Schedule_id_filled = true;
                        _schedule_id = value;
                    }
                }
            }
        [DataMember(Order = 3)]
        public bool Schedule_id_filled { get; set; }
    
        private System.Int32 _object_id;
    
        [DataMember(Order = 4)]
        [Required()]
            public System.Int32 Object_id
            {
                get
                {
                    return _object_id;
                }
                set
                {
                    if (_object_id != value)
                    {
                        // Same rule as Schedule_id: an OBJECT whose Object_id differs is detached,
                        // which also removes this instance from that OBJECT's OBJECTSCHEDULE
                        // collection through FixupOBJECT.
                        if (this.OBJECT != null && this.OBJECT.Object_id != value)
                        {
                            this.OBJECT = null;
                        }
                        if(!ModelFillCompleted) Object_id_filled = true;
                        _object_id = value;
                    }
                }
            }
        [DataMember(Order = 5)]
        public bool Object_id_filled { get; set; }
    
        private System.Int32 _activity_id;
    
        [DataMember(Order = 6)]
        [Required()]
            public System.Int32 Activity_id
            {
                get
                {
                    return _activity_id;
                }
                set
                {
                    if (_activity_id != value)
                    {
                        if (this.ACTIVITY != null && this.ACTIVITY.Activity_id != value)
                        {
                            this.ACTIVITY = null;
                        }
                        if(!ModelFillCompleted) Activity_id_filled = true;
                        _activity_id = value;
                    }
                }
            }
        [DataMember(Order = 7)]
        public bool Activity_id_filled { get; set; }
    
        /// <summary>
        /// Defaults to local construction time, while RecordCreated_filled stays false until the
        /// setter runs, so a default time and an assigned one differ only by the flag.
        /// </summary>
        private System.DateTime _recordCreated= DateTime.Now;
    
        [DataMember(Order = 8)]
          public System.DateTime RecordCreated
          {
              get
              {
                  return _recordCreated;
              }
              set
              {
                        // Unlike the key setters, this one has no equality check, so assigning the
                        // current value still marks the flag.
                        if(!ModelFillCompleted) RecordCreated_filled = true;
                    _recordCreated = value;
                }
            }
        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }
    
        private System.DateTime _recordModified= DateTime.Now;
    
        [DataMember(Order = 10)]
          public System.DateTime RecordModified
          {
              get
              {
                  return _recordModified;
              }
              set
              {
                        if(!ModelFillCompleted) RecordModified_filled = true;
                    _recordModified = value;
                }
            }
        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }
    
        private System.Nullable<System.Int32> _userSession_id;
    
        [DataMember(Order = 12)]
          public System.Nullable<System.Int32> UserSession_id
          {
              get
              {
                  return _userSession_id;
              }
              set
              {
                        if(!ModelFillCompleted) UserSession_id_filled = true;
                    _userSession_id = value;
                }
            }
        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties
    
        private OBJECT _oBJECT;
    
        [DataMember(Order = 14)]
          public virtual OBJECT OBJECT
          {
              get
              {
                  return _oBJECT;
              }
              set
              {
                  // Reassigning the instance already held does nothing, so FixupOBJECT runs only
                  // on a real change and a repeat assignment made during fixup stops here.
                  if (!ReferenceEquals(_oBJECT, value))
                  {
                      var previousValue = _oBJECT;
                      _oBJECT = value;
                      FixupOBJECT(previousValue);
                  }
              }
          }
    
        private SCHEDULE _sCHEDULE;
    
        [DataMember(Order = 15)]
          public virtual SCHEDULE SCHEDULE
          {
              get
              {
                  return _sCHEDULE;
              }
              set
              {
                  if (!ReferenceEquals(_sCHEDULE, value))
                  {
                      var previousValue = _sCHEDULE;
                      _sCHEDULE = value;
                      FixupSCHEDULE(previousValue);
                  }
              }
          }
    
        private ICollection<OBJECTSCHEDULEITEM> _oBJECTSCHEDULEITEM;
    
        [DataMember(Order = 16)]
          public virtual ICollection<OBJECTSCHEDULEITEM> OBJECTSCHEDULEITEM
          {
              get
              {
                  // Created on first read with FixupOBJECTSCHEDULEITEM subscribed, so the getter
                  // never returns null, even after null was assigned.
                  if (_oBJECTSCHEDULEITEM == null)
                  {
                      var newCollection = new FixupCollection<OBJECTSCHEDULEITEM>();
                      newCollection.CollectionChanged += FixupOBJECTSCHEDULEITEM;
                      _oBJECTSCHEDULEITEM = newCollection;
                  }
                  return _oBJECTSCHEDULEITEM;
              }
              set
              {
                  if (!ReferenceEquals(_oBJECTSCHEDULEITEM, value))
                  {
                      // Only a FixupCollection gets the handler. Any other ICollection is stored
                      // as given, and items added to it do not get their OBJECTSCHEDULE set to
                      // this instance.
                      var previousValue = _oBJECTSCHEDULEITEM as FixupCollection<OBJECTSCHEDULEITEM>;
                      if (previousValue != null)
                      {
                          previousValue.CollectionChanged -= FixupOBJECTSCHEDULEITEM;
                      }
                      _oBJECTSCHEDULEITEM = value;
                      var newValue = value as FixupCollection<OBJECTSCHEDULEITEM>;
                      if (newValue != null)
                      {
                          newValue.CollectionChanged += FixupOBJECTSCHEDULEITEM;
                      }
                  }
              }
          }
    
        private ACTIVITY _aCTIVITY;
    
        [DataMember(Order = 17)]
          public virtual ACTIVITY ACTIVITY
          {
              get
              {
                  return _aCTIVITY;
              }
              set
              {
                  if (!ReferenceEquals(_aCTIVITY, value))
                  {
                      var previousValue = _aCTIVITY;
                      _aCTIVITY = value;
                      FixupACTIVITY(previousValue);
                  }
              }
          }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Runs after _oBJECT has changed. It takes this instance out of the old OBJECT's
        /// OBJECTSCHEDULE collection, adds it to the new one's, and copies the new key into
        /// Object_id.
        /// </summary>
        private void FixupOBJECT(OBJECT previousValue)
        {
            // A read-only collection cannot take Remove, so it is swapped for a writable
            // FixupCollection copy of the same items before this instance is removed.
            if (previousValue != null && previousValue.OBJECTSCHEDULE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<OBJECTSCHEDULE>();
                foreach (var item in previousValue.OBJECTSCHEDULE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.OBJECTSCHEDULE = collectionCopy;
            }
    
            if (previousValue != null && previousValue.OBJECTSCHEDULE.Contains(this))
            {
                previousValue.OBJECTSCHEDULE.Remove(this);
            }
    
            if (OBJECT != null)
            {
                // The Contains check keeps this instance from being listed twice.
                if (!OBJECT.OBJECTSCHEDULE.Contains(this))
                {
                    OBJECT.OBJECTSCHEDULE.Add(this);
                }
                // The key is copied through the Object_id setter, which keeps OBJECT because the
                // keys now match and marks Object_id_filled while ModelFillCompleted is false.
                // When OBJECT is set to null, Object_id keeps its old value.
                if (Object_id != OBJECT.Object_id)
                {
                    Object_id = OBJECT.Object_id;
                }
            }
        }
    
        /// <summary>
        /// The SCHEDULE end holds a single back-reference, not a collection, and the old one is
        /// cleared only if it still points at this instance.
        /// </summary>
        private void FixupSCHEDULE(SCHEDULE previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.OBJECTSCHEDULE, this))
            {
                previousValue.OBJECTSCHEDULE = null;
            }
    
            if (SCHEDULE != null)
            {
                // Example: assigning a SCHEDULE with Schedule_id 7 while this holds 3 sets its
                // back-reference here. The Schedule_id setter then finds the keys equal, keeps
                // SCHEDULE and stores 7.
                SCHEDULE.OBJECTSCHEDULE = this;
                if (Schedule_id != SCHEDULE.Schedule_id)
                {
                    Schedule_id = SCHEDULE.Schedule_id;
                }
            }
        }
    
        /// <summary>
        /// Handler for the item collection. Adding item x sets x.OBJECTSCHEDULE to this. Then x's
        /// own fixup finds itself already listed, skips the add, leaves any previous schedule's
        /// collection and copies Schedule_id.
        /// </summary>
        private void FixupOBJECTSCHEDULEITEM(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (OBJECTSCHEDULEITEM item in e.NewItems)
                {
                    item.OBJECTSCHEDULE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (OBJECTSCHEDULEITEM item in e.OldItems)
                {
                    // Leaving the previous schedule's collection raises that schedule's handler
                    // with x in OldItems. Since x already points at the new schedule, this check
                    // leaves it attached there.
                    if (ReferenceEquals(item.OBJECTSCHEDULE, this))
                    {
                        item.OBJECTSCHEDULE = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupOBJECT, applied to ACTIVITY.OBJECTSCHEDULE and Activity_id.
        /// </summary>
        private void FixupACTIVITY(ACTIVITY previousValue)
        {
            if (previousValue != null && previousValue.OBJECTSCHEDULE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<OBJECTSCHEDULE>();
                foreach (var item in previousValue.OBJECTSCHEDULE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.OBJECTSCHEDULE = collectionCopy;
            }
    
            if (previousValue != null && previousValue.OBJECTSCHEDULE.Contains(this))
            {
                previousValue.OBJECTSCHEDULE.Remove(this);
            }
    
            if (ACTIVITY != null)
            {
                if (!ACTIVITY.OBJECTSCHEDULE.Contains(this))
                {
                    ACTIVITY.OBJECTSCHEDULE.Add(this);
                }
                if (Activity_id != ACTIVITY.Activity_id)
                {
                    Activity_id = ACTIVITY.Activity_id;
                }
            }
        }

        #endregion
    }
}
