/*
 * Holds one link row between a register access and an activity: key fields, timestamps, and
 * navigation references to both parent objects. While ModelFillCompleted is false, each setter
 * also raises a matching _filled flag to record that its field was given a value. Key setters and
 * navigation setters keep each other in step. Assigning a key that disagrees with the loaded
 * parent drops that parent. Assigning a parent copies its key and moves this row from the old
 * parent's REGISTERACCESS_ACTIVITY collection into the new parent's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Data.Services.Common;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference keeps object identity during data contract serialization. The row and its
    /// parents point at each other, so each object is written once instead of being followed around
    /// that cycle.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]	
    [DataServiceEntity]
    [DataServiceKey("RegisterAccess_Activity_id")]
    public class REGISTERACCESS_ACTIVITY : IW10Entity
    {
        private int _registerAccess_Activity_id;
        private int _register_id;
        private int _activity_id;
        /// <summary>
        /// Both timestamps start at the local time of construction and keep it until a setter
        /// overwrites them.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private Nullable<int> _userSession_id;

        /// <summary>
        /// While this is false, each setter also raises its _filled flag. Once it is true, setters
        /// stop raising flags, and nothing in this class ever lowers one.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

		[DataMember(Order=2)]
		public int RegisterAccess_Activity_id 
		{ 
		        get
		        {
                    return _registerAccess_Activity_id; 
		        }
				set
                {
				        _registerAccess_Activity_id = value;
				    // The flag is raised even when the same value is assigned again.
				    if(!ModelFillCompleted)
				    {
                        RegisterAccess_Activity_id_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=3)]
		public bool RegisterAccess_Activity_id_filled { get; set; }
		
		[DataMember(Order=4)]
		[Required]
		public int Register_id 
		{ 
		        get
		        {
                    return _register_id; 
		        }
				set
                {
				        // Unlike the plain setters, an unchanged value does nothing. Assigning 0
				        // to a new row therefore leaves Register_id_filled false.
				        if(_register_id != value)
				        {
					        // A loaded parent with a different key is detached first. For example,
					        // a REGISTERACCESS whose Register_id is 4 is dropped when 9 is
					        // assigned, while assigning 4 keeps it.
					        if (this.REGISTERACCESS != null && this.REGISTERACCESS.Register_id != value)
					        {
						        this.REGISTERACCESS = null;
					        }
				            _register_id = value;
				            if(!ModelFillCompleted)
				            {
                                Register_id_filled = true;
				            }
				        }
                }		     
    		}
		    
		[DataMember(Order=5)]
		public bool Register_id_filled { get; set; }
		
		[DataMember(Order=6)]
		[Required]
		public int Activity_id 
		{ 
		        get
		        {
                    return _activity_id; 
		        }
				set
                {
				        if(_activity_id != value)
				        {
					        // Same rule as Register_id: a differing ACTIVITY is cleared before the
					        // new key is stored, and that clear also removes this row from the
					        // activity's collection.
					        if (this.ACTIVITY != null && this.ACTIVITY.Activity_id != value)
					        {
						        this.ACTIVITY = null;
					        }
				            _activity_id = value;
				            if(!ModelFillCompleted)
				            {
                                Activity_id_filled = true;
				            }
				        }
                }		     
    		}
		    
		[DataMember(Order=7)]
		public bool Activity_id_filled { get; set; }
		
		[DataMember(Order=8)]
		public System.DateTime RecordCreated 
		{ 
		        get
		        {
                    return _recordCreated; 
		        }
				set
                {
				        _recordCreated = value;
				    if(!ModelFillCompleted)
				    {
                        RecordCreated_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=9)]
		public bool RecordCreated_filled { get; set; }
		
		[DataMember(Order=10)]
		public System.DateTime RecordModified 
		{ 
		        get
		        {
                    return _recordModified; 
		        }
				set
                {
				        _recordModified = value;
				    if(!ModelFillCompleted)
				    {
                        RecordModified_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=11)]
		public bool RecordModified_filled { get; set; }
		
		[DataMember(Order=12)]
		public Nullable<int> UserSession_id 
		{ 
		        get
		        {
                    return _userSession_id; 
		        }
				set
                {
				        _userSession_id = value;
				    if(!ModelFillCompleted)
				    {
                        UserSession_id_filled = true;
				    }
                }		     
    		}
		    
		[DataMember(Order=13)]
		public bool UserSession_id_filled { get; set; }
		
		private ACTIVITY _aCTIVITY;

		[DataMember(Order=14)]
        public virtual ACTIVITY ACTIVITY
        {
            get
            {
                return _aCTIVITY;
            }
            set
            {
                // The reference check makes a repeat assignment of the same object a no-op, which
                // ends the loop if a parent's collection handler assigns this row's reference
                // back.
                if (!ReferenceEquals(_aCTIVITY, value))
                {
                    // The old parent is captured before the field changes so FixupACTIVITY can
                    // still detach this row from it.
                    var previousValue = _aCTIVITY;
                    _aCTIVITY = value;
                    FixupACTIVITY(previousValue);
                }
            }
        }

        private void FixupACTIVITY(ACTIVITY previousValue)
        {
            // A read-only collection on the old parent is replaced with a writable FixupCollection
            // copy so the Remove below can succeed.
            if (previousValue != null && previousValue.REGISTERACCESS_ACTIVITY.IsReadOnly == true)
            {
                var newValue = new FixupCollection<REGISTERACCESS_ACTIVITY>();
                foreach (var item in previousValue.REGISTERACCESS_ACTIVITY)
                {
                    newValue.Add(item);
                }
                previousValue.REGISTERACCESS_ACTIVITY = newValue;
            }

            if (previousValue != null && previousValue.REGISTERACCESS_ACTIVITY.Contains(this))
            {
                previousValue.REGISTERACCESS_ACTIVITY.Remove(this);
            }

            // Setting ACTIVITY to null only detaches. Activity_id keeps its last value, since it
            // is a non-nullable int.
            if (ACTIVITY != null)
            {
                if (!ACTIVITY.REGISTERACCESS_ACTIVITY.Contains(this))
                {
                    ACTIVITY.REGISTERACCESS_ACTIVITY.Add(this);
                }
                // The id is written through the property, so the key setter runs. It finds the ids
                // equal and keeps ACTIVITY.
                if (Activity_id != ACTIVITY.Activity_id)
                {
                    Activity_id = ACTIVITY.Activity_id;
                }
            }
        }
        private REGISTERACCESS _rEGISTERACCESS;

		[DataMember(Order=15)]
        public virtual REGISTERACCESS REGISTERACCESS
        {
            get
            {
                return _rEGISTERACCESS;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS, value))
                {
                    var previousValue = _rEGISTERACCESS;
                    _rEGISTERACCESS = value;
                    FixupREGISTERACCESS(previousValue);
                }
            }
        }

        /// <summary>
        /// Mirrors FixupACTIVITY for the register access side, syncing Register_id instead of
        /// Activity_id.
        /// </summary>
        private void FixupREGISTERACCESS(REGISTERACCESS previousValue)
        {
            if (previousValue != null && previousValue.REGISTERACCESS_ACTIVITY.IsReadOnly == true)
            {
                var newValue = new FixupCollection<REGISTERACCESS_ACTIVITY>();
                foreach (var item in previousValue.REGISTERACCESS_ACTIVITY)
                {
                    newValue.Add(item);
                }
                previousValue.REGISTERACCESS_ACTIVITY = newValue;
            }

            if (previousValue != null && previousValue.REGISTERACCESS_ACTIVITY.Contains(this))
            {
                previousValue.REGISTERACCESS_ACTIVITY.Remove(this);
            }

            if (REGISTERACCESS != null)
            {
                if (!REGISTERACCESS.REGISTERACCESS_ACTIVITY.Contains(this))
                {
                    REGISTERACCESS.REGISTERACCESS_ACTIVITY.Add(this);
                }
                if (Register_id != REGISTERACCESS.Register_id)
                {
                    Register_id = REGISTERACCESS.Register_id;
                }
            }
        }

        public REGISTERACCESS_ACTIVITY()
        {
        }
    }
}
