/*
 * Holds one REGISTERPAYIN row keyed by Register_id and keeps it paired one-to-one with a REGISTER.
 * The REGISTER setter stores the new reference and calls FixupREGISTER, which releases the old
 * REGISTER's back-pointer, claims the new one and copies its key. Setting a Register_id that
 * conflicts with the attached REGISTER drops the REGISTER. While ModelFillCompleted is false, each
 * scalar assignment marks its _filled flag.
 */
namespace GaldaRex.Model {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a new or existing row/entity in 'REGISTERPAYIN' table. To create a new REGISTERPAYIN set all Required properties - Register_id.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Register_id")]
    [global::System.Data.Services.Common.DataServiceEntityAttribute()]
    public class REGISTERPAYIN : IW10Entity {
        private int _register_id;
        private System.Nullable<int> _userSession_id;
        /// <summary>
        /// Both timestamps are taken from the local clock when the object is built, without marking
        /// their _filled flags.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private REGISTER _rEGISTER;
    
        /// <summary>
        /// While this is false, the setters record which columns were assigned. After it becomes
        /// true, no further flags are set, and none are cleared here.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        [Required()]
        public int Register_id {
            get {
                return _register_id;
            }
            set {
                // Repeating the current key is a no-op, so a default 0 key assigned as 0 leaves
                // Register_id_filled false.
                if ((_register_id != value)) {
                    // REGISTER is detached only on a real disagreement. FixupREGISTER writes the
                    // REGISTER's own key here, so that path never clears the link.
                    if (((this.REGISTER != null) 
                                && (this.REGISTER.Register_id != value))) {
                        this.REGISTER = null;
                    }
                    _register_id = value;
                    if ((ModelFillCompleted == false)) {
                        Register_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order=3)]
        public bool Register_id_filled { get; set; }
    
        [DataMember(Order=4)]
        public System.DateTime RecordCreated {
            get {
                return _recordCreated;
            }
            set {
                _recordCreated = value;
                if ((ModelFillCompleted == false)) {
                    RecordCreated_filled = true;
                }
            }
        }

        [DataMember(Order=5)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=6)]
        public System.DateTime RecordModified {
            get {
                return _recordModified;
            }
            set {
                _recordModified = value;
                if ((ModelFillCompleted == false)) {
                    RecordModified_filled = true;
                }
            }
        }

        [DataMember(Order=7)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=8)]
        public System.Nullable<int> UserSession_id {
            get {
                return _userSession_id;
            }
            set {
                _userSession_id = value;
                if ((ModelFillCompleted == false)) {
                    UserSession_id_filled = true;
                }
            }
        }

        [DataMember(Order=9)]
        public bool UserSession_id_filled { get; set; }
    
        [DataMember(Order=10)]
        public virtual REGISTER REGISTER {
            get {
                return this._rEGISTER;
            }
            set {
                if ((this._rEGISTER != value)) {
                    REGISTER previousValue = this._rEGISTER;
                    this._rEGISTER = value;
                    this.FixupREGISTER(previousValue);
                }
            }
        }

        private void FixupREGISTER(REGISTER previousValue) {
            if ((previousValue != null)) {
                // The old REGISTER's REGISTERPAYIN is cleared only if it still points at this
                // entity.
                if ((previousValue.REGISTERPAYIN == this)) {
                    previousValue.REGISTERPAYIN = null;
                }
            }
            if ((this.REGISTER != null)) {
                this.REGISTER.REGISTERPAYIN = this;
                // Example: with Register_id 1 and a REGISTER keyed 3 assigned, the setter gets 3.
                // It keeps REGISTER and marks Register_id_filled when ModelFillCompleted is false.
                if ((this.Register_id != this.REGISTER.Register_id)) {
                    this.Register_id = this.REGISTER.Register_id;
                }
            }
        }
    }
}
