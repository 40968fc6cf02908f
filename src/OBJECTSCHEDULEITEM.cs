/*
 * Holds one entry of an OBJECTSCHEDULE with start, end and overruled times and an ItemDeleted
 * flag, tied to its schedule through Schedule_id and to an OBJECT through Object_id. Primitive
 * setters mark matching _filled flags while ModelFillCompleted is false. Foreign-key setters drop
 * a loaded navigation object whose key no longer matches, and the two navigation setters call
 * Fixup methods that move this item between the old and new parents' OBJECTSCHEDULEITEM
 * collections. These moves work together with the collection handler in OBJECTSCHEDULE, which
 * points added items at their schedule, and the reference guards on both sides stop the calls from
 * looping.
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
    /// Unlike the foreign keys below, the key ObjectScheduleItem_id carries no [Required] and its
    /// setter has no change check.
    /// </summary>
    [Serializable]
	[DataServiceEntity]
    [DataContract(IsReference=true)]
	[DataServiceKey("ObjectScheduleItem_id")]
    public class OBJECTSCHEDULEITEM : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, each primitive setter marks its flag. Setting it true stops further marking
        /// without clearing any flag.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        private System.Int32 _objectScheduleItem_id;
    
        [DataMember(Order = 2)]
          public System.Int32 ObjectScheduleItem_id
          {
              get
              {
                  return _objectScheduleItem_id;
              }
              set
              {
                        // Any assignment, even of the current value, marks
                        // ObjectScheduleItem_id_filled while ModelFillCompleted is false.
                        if(!ModelFillCompleted) ObjectScheduleItem_id_filled = true;
                    _objectScheduleItem_id = value;
                }
            }
        [DataMember(Order = 3)]
        public bool ObjectScheduleItem_id_filled { get; set; }
    
        private System.Int32 _schedule_id;
    
        [DataMember(Order = 4)]
        [Required()]
            public System.Int32 Schedule_id
            {
                get
                {
                    return _schedule_id;
                }
                set
                {
                    if (_schedule_id != value)
                    {
                        // Changing Schedule_id to a value the loaded OBJECTSCHEDULE lacks detaches
                        // the item. The null assignment runs FixupOBJECTSCHEDULE, which removes
                        // the item from that schedule's OBJECTSCHEDULEITEM collection, and the
                        // schedule's handler then sees the item no longer points there and leaves
                        // it as is.
                        if (this.OBJECTSCHEDULE != null && this.OBJECTSCHEDULE.Schedule_id != value)
                        {
                            this.OBJECTSCHEDULE = null;
                        }
                        if(!ModelFillCompleted) Schedule_id_filled = true;
                        _schedule_id = value;
                    }
                }
            }
        [DataMember(Order = 5)]
        public bool Schedule_id_filled { get; set; }
    
        /// <summary>
        /// The start, end and overruled times begin at GaldaRexEntities.DEFAULT_DATE and not at
        /// DateTime.MinValue. Only the _filled flag shows whether a caller assigned a value.
        /// </summary>
        private System.DateTime _dateTimeStart= GaldaRexEntities.DEFAULT_DATE;
    
        [DataMember(Order = 6)]
          public System.DateTime DateTimeStart
          {
              get
              {
                  return _dateTimeStart;
              }
              set
              {
                        // Any value is stored; nothing here compares it with DateTimeEnd.
                        if(!ModelFillCompleted) DateTimeStart_filled = true;
                    _dateTimeStart = value;
                }
            }
        [DataMember(Order = 7)]
        public bool DateTimeStart_filled { get; set; }
    
        private System.DateTime _dateTimeEnd= GaldaRexEntities.DEFAULT_DATE;
    
        [DataMember(Order = 8)]
          public System.DateTime DateTimeEnd
          {
              get
              {
                  return _dateTimeEnd;
              }
              set
              {
                        if(!ModelFillCompleted) DateTimeEnd_filled = true;
                    _dateTimeEnd = value;
                }
            }
        [DataMember(Order = 9)]
        public bool DateTimeEnd_filled { get; set; }
    
        private System.Int32 _object_id;
    
        [DataMember(Order = 10)]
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
                        // An OBJECT with a different Object_id is detached the same way, leaving
                        // this item out of that OBJECT's OBJECTSCHEDULEITEM collection.
                        if (this.OBJECT != null && this.OBJECT.Object_id != value)
                        {
                            this.OBJECT = null;
                        }
                        if(!ModelFillCompleted) Object_id_filled = true;
                        _object_id = value;
                    }
                }
            }
        [DataMember(Order = 11)]
        public bool Object_id_filled { get; set; }
    
        private System.DateTime _dateTimeOverruled= GaldaRexEntities.DEFAULT_DATE;
    
        [DataMember(Order = 12)]
          public System.DateTime DateTimeOverruled
          {
              get
              {
                  return _dateTimeOverruled;
              }
              set
              {
                        if(!ModelFillCompleted) DateTimeOverruled_filled = true;
                    _dateTimeOverruled = value;
                }
            }
        [DataMember(Order = 13)]
        public bool DateTimeOverruled_filled { get; set; }
    
        private System.Boolean _itemDeleted;
    
        [DataMember(Order = 14)]
          public System.Boolean ItemDeleted
          {
              get
              {
                  return _itemDeleted;
              }
              set
              {
                        // Only a stored flag: setting it true takes the item out of no collection
                        // and clears no navigation property.
                        if(!ModelFillCompleted) ItemDeleted_filled = true;
                    _itemDeleted = value;
                }
            }
        [DataMember(Order = 15)]
        public bool ItemDeleted_filled { get; set; }
    
        /// <summary>
        /// Starts at local construction time; RecordCreated_filled stays false until the setter
        /// runs.
        /// </summary>
        private System.DateTime _recordCreated= DateTime.Now;
    
        [DataMember(Order = 16)]
          public System.DateTime RecordCreated
          {
              get
              {
                  return _recordCreated;
              }
              set
              {
                        if(!ModelFillCompleted) RecordCreated_filled = true;
                    _recordCreated = value;
                }
            }
        [DataMember(Order = 17)]
        public bool RecordCreated_filled { get; set; }
    
        /// <summary>
        /// Also starts at construction time, and no setter in this class updates it when other
        /// fields change.
        /// </summary>
        private System.DateTime _recordModified= DateTime.Now;
    
        [DataMember(Order = 18)]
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
        [DataMember(Order = 19)]
        public bool RecordModified_filled { get; set; }
    
        private System.Nullable<System.Int32> _userSession_id;
    
        [DataMember(Order = 20)]
          public System.Nullable<System.Int32> UserSession_id
          {
              get
              {
                  return _userSession_id;
              }
              set
              {
                        // A null assignment still marks UserSession_id_filled.
                        if(!ModelFillCompleted) UserSession_id_filled = true;
                    _userSession_id = value;
                }
            }
        [DataMember(Order = 21)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties
    
        private OBJECTSCHEDULE _oBJECTSCHEDULE;
    
        [DataMember(Order = 22)]
          public virtual OBJECTSCHEDULE OBJECTSCHEDULE
          {
              get
              {
                  return _oBJECTSCHEDULE;
              }
              set
              {
                  // Returning on the instance already held ends the round trip when the schedule's
                  // collection handler assigns this property back to the same schedule.
                  if (!ReferenceEquals(_oBJECTSCHEDULE, value))
                  {
                      // The old schedule is passed on so FixupOBJECTSCHEDULE can remove this item
                      // from its collection after the field already holds the new one.
                      var previousValue = _oBJECTSCHEDULE;
                      _oBJECTSCHEDULE = value;
                      FixupOBJECTSCHEDULE(previousValue);
                  }
              }
          }
    
        private OBJECT _oBJECT;
    
        [DataMember(Order = 23)]
          public virtual OBJECT OBJECT
          {
              get
              {
                  return _oBJECT;
              }
              set
              {
                  // Same guard as OBJECTSCHEDULE, so FixupOBJECT runs only on a real change.
                  if (!ReferenceEquals(_oBJECT, value))
                  {
                      var previousValue = _oBJECT;
                      _oBJECT = value;
                      FixupOBJECT(previousValue);
                  }
              }
          }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Example: moving an item from schedule A (Schedule_id 3) to B (Schedule_id 7) first
        /// removes it from A's collection; A's handler leaves the item alone because it now points
        /// at B. The item is then added to B's collection, whose handler assigns B again and stops
        /// at the setter's guard, and finally Schedule_id is set to 7.
        /// </summary>
        private void FixupOBJECTSCHEDULE(OBJECTSCHEDULE previousValue)
        {
            // A read-only collection is swapped for a writable FixupCollection copy before Remove.
            // Assigning the copy through the schedule's setter also hooks that schedule's handler
            // onto it.
            if (previousValue != null && previousValue.OBJECTSCHEDULEITEM.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<OBJECTSCHEDULEITEM>();
                foreach (var item in previousValue.OBJECTSCHEDULEITEM)
                {
                    collectionCopy.Add(item);
                }
                previousValue.OBJECTSCHEDULEITEM = collectionCopy;
            }
    
            if (previousValue != null && previousValue.OBJECTSCHEDULEITEM.Contains(this))
            {
                previousValue.OBJECTSCHEDULEITEM.Remove(this);
            }
    
            if (OBJECTSCHEDULE != null)
            {
                if (!OBJECTSCHEDULE.OBJECTSCHEDULEITEM.Contains(this))
                {
                    OBJECTSCHEDULE.OBJECTSCHEDULEITEM.Add(this);
                }
                // The Schedule_id setter keeps OBJECTSCHEDULE here because the keys match. When
                // OBJECTSCHEDULE is null, the old Schedule_id is kept.
                if (Schedule_id != OBJECTSCHEDULE.Schedule_id)
                {
                    Schedule_id = OBJECTSCHEDULE.Schedule_id;
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupOBJECTSCHEDULE, applied to OBJECT.OBJECTSCHEDULEITEM and Object_id.
        /// </summary>
        private void FixupOBJECT(OBJECT previousValue)
        {
            if (previousValue != null && previousValue.OBJECTSCHEDULEITEM.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<OBJECTSCHEDULEITEM>();
                foreach (var item in previousValue.OBJECTSCHEDULEITEM)
                {
                    collectionCopy.Add(item);
                }
                previousValue.OBJECTSCHEDULEITEM = collectionCopy;
            }
    
            if (previousValue != null && previousValue.OBJECTSCHEDULEITEM.Contains(this))
            {
                previousValue.OBJECTSCHEDULEITEM.Remove(this);
            }
    
            if (OBJECT != null)
            {
                if (!OBJECT.OBJECTSCHEDULEITEM.Contains(this))
                {
                    OBJECT.OBJECTSCHEDULEITEM.Add(this);
                }
                if (Object_id != OBJECT.Object_id)
                {
                    Object_id = OBJECT.Object_id;
                }
            }
        }

        #endregion
    }
}
