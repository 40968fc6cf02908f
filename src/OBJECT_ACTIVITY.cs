/*
 * Holds a record keyed by Object_Activity_id that pairs an OBJECT with an ACTIVITY through
 * Object_id and Activity_id, with creation, modification and user-session fields. Primitive
 * setters mark matching _filled flags while ModelFillCompleted is false, and a foreign-key setter
 * drops a loaded navigation object whose key no longer matches. Each navigation setter calls a
 * Fixup method that moves this record from the old parent's OBJECT_ACTIVITY collection to the new
 * one's and copies the parent's key back into the id, so object links and ids stay in step.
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
    /// IsReference=true keeps object identity during serialization. The cycle through
    /// OBJECT.OBJECT_ACTIVITY and ACTIVITY.OBJECT_ACTIVITY back to this record needs it.
    /// </summary>
    [Serializable]
	[DataServiceEntity]
    [DataContract(IsReference=true)]
	[DataServiceKey("Object_Activity_id")]
    public class OBJECT_ACTIVITY : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, each primitive setter marks its _filled flag. Setting it true stops further
        /// marking but clears no flag.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        private System.Int32 _object_Activity_id;
    
        [DataMember(Order = 2)]
          public System.Int32 Object_Activity_id
          {
              get
              {
                  return _object_Activity_id;
              }
              set
              {
                        // No change check: assigning the current key still marks
                        // Object_Activity_id_filled.
                        if(!ModelFillCompleted) Object_Activity_id_filled = true;
                    _object_Activity_id = value;
                }
            }
        [DataMember(Order = 3)]
        public bool Object_Activity_id_filled { get; set; }
    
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
                    // Assigning the value already held returns early, so Object_id_filled stays
                    // false when 0 is written to a new record.
                    if (_object_id != value)
                    {
                        // A loaded OBJECT with a different key is detached. The null assignment
                        // runs FixupOBJECT, which removes this record from that OBJECT's
                        // OBJECT_ACTIVITY collection.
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
                        // Same rule for ACTIVITY, through FixupACTIVITY.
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
        /// Starts at local construction time, with RecordCreated_filled false until the setter
        /// runs.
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
                        // Null is accepted and marks UserSession_id_filled like any other value.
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
    
        private ACTIVITY _aCTIVITY;
    
        [DataMember(Order = 15)]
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
        /// Example: moving this record from OBJECT A (Object_id 4) to B (Object_id 9) takes it out
        /// of A.OBJECT_ACTIVITY and adds it to B.OBJECT_ACTIVITY unless already listed. It then
        /// sets Object_id to 9 through the setter, which keeps OBJECT because the keys now match.
        /// </summary>
        private void FixupOBJECT(OBJECT previousValue)
        {
            // A read-only collection cannot take Remove, so it is first replaced on the old OBJECT
            // by a writable FixupCollection copy of the same items.
            if (previousValue != null && previousValue.OBJECT_ACTIVITY.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<OBJECT_ACTIVITY>();
                foreach (var item in previousValue.OBJECT_ACTIVITY)
                {
                    collectionCopy.Add(item);
                }
                previousValue.OBJECT_ACTIVITY = collectionCopy;
            }
    
            if (previousValue != null && previousValue.OBJECT_ACTIVITY.Contains(this))
            {
                previousValue.OBJECT_ACTIVITY.Remove(this);
            }
    
            if (OBJECT != null)
            {
                if (!OBJECT.OBJECT_ACTIVITY.Contains(this))
                {
                    OBJECT.OBJECT_ACTIVITY.Add(this);
                }
                // When OBJECT is set to null, this block is skipped and Object_id keeps its old
                // value.
                if (Object_id != OBJECT.Object_id)
                {
                    Object_id = OBJECT.Object_id;
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupOBJECT, applied to ACTIVITY.OBJECT_ACTIVITY and Activity_id.
        /// </summary>
        private void FixupACTIVITY(ACTIVITY previousValue)
        {
            if (previousValue != null && previousValue.OBJECT_ACTIVITY.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<OBJECT_ACTIVITY>();
                foreach (var item in previousValue.OBJECT_ACTIVITY)
                {
                    collectionCopy.Add(item);
                }
                previousValue.OBJECT_ACTIVITY = collectionCopy;
            }
    
            if (previousValue != null && previousValue.OBJECT_ACTIVITY.Contains(this))
            {
                previousValue.OBJECT_ACTIVITY.Remove(this);
            }
    
            if (ACTIVITY != null)
            {
                if (!ACTIVITY.OBJECT_ACTIVITY.Contains(this))
                {
                    ACTIVITY.OBJECT_ACTIVITY.Add(this);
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
