/*
 * Holds one record keyed by Register_id that is tied one-to-one to a REGISTER, with creation and
 * modification times and an optional session id. Each scalar setter also raises a matching _filled
 * flag, but only while ModelFillCompleted is false. Assigning the REGISTER navigation property
 * runs FixupREGISTER, which points the register back at this object and copies its id into
 * Register_id. Changing Register_id to a value that differs from the attached register's id drops
 * that register.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceKey("Register_id")]
    [DataServiceEntity]
    public class REGISTERRETURNDEPOSIT : IW10Entity
    {
        /// <summary>
        /// Field initializers do not go through the setters, so these construction-time defaults
        /// leave RecordCreated_filled and RecordModified_filled false.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
    
        private System.DateTime _recordModified = DateTime.Now;
    
        private int _register_id;
        private System.Nullable<int> _userSession_id;
        private REGISTER _rEGISTER;

        #region Primitive Properties
    
        /// <summary>
        /// While this is false, every scalar assignment marks its _filled flag. Setting it to true
        /// stops new marks but leaves flags that are already set.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
        
        [DataMember(Order=2)]
        [Required]
        public int Register_id
        {
            get
            {
                return _register_id;
            }
            set
            {
                // Assigning the current value changes nothing and sets no flag.
                if (_register_id != value)
                {
                    // A register whose id no longer matches is detached, and its back-reference is
                    // cleared through FixupREGISTER.
                    if (REGISTER != null && REGISTER.Register_id != value)
                    {
                        REGISTER = null;
                    }
                    _register_id = value;
                    if (!ModelFillCompleted)
                    {
                        Register_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order=3)]
        public bool Register_id_filled { get; set; }
        
        [DataMember(Order=4)]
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
        
        [DataMember(Order=5)]
        public bool RecordCreated_filled { get; set; }
        
        [DataMember(Order=6)]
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
        
        [DataMember(Order=7)]
        public bool RecordModified_filled { get; set; }
        
        [DataMember(Order=8)]
        public System.Nullable<int> UserSession_id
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
        
        [DataMember(Order=9)]
        public bool UserSession_id_filled { get; set; }
    
        #endregion

        #region Navigation Properties
        
        [DataMember(Order=10)]
        public virtual REGISTER REGISTER
        {
            get
            {
                return _rEGISTER;
            }
            set
            {
                // Reassigning the same instance is ignored, so fixup runs only on a real change.
                if (!ReferenceEquals(_rEGISTER, value))
                {
                    var previousValue = _rEGISTER;
                    _rEGISTER = value;
                    FixupREGISTER(previousValue);
                }
            }
        }

        #endregion

        #region Association Fixup
    
        private void FixupREGISTER(REGISTER previousValue)
        {
            // The old register's back-reference is cleared only if it still points to this object,
            // so a link it has since made to another object is kept.
            if (previousValue != null && ReferenceEquals(previousValue.REGISTERRETURNDEPOSIT, this))
            {
                previousValue.REGISTERRETURNDEPOSIT = null;
            }
    
            if (REGISTER != null)
            {
                REGISTER.REGISTERRETURNDEPOSIT = this;
                // For example, if Register_id is 5 and a register with id 7 is attached,
                // Register_id becomes 7. The setter then sees a matching id and keeps the
                // register.
                if (Register_id != REGISTER.Register_id)
                {
                    Register_id = REGISTER.Register_id;
                }
            }
        }

        #endregion
    }
}
