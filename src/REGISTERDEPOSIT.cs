/*
 * Serializable data-service entity keyed by Register_id, shared with its REGISTER parent, holding
 * audit timestamps and a session id. Assigning REGISTER makes that parent's REGISTERDEPOSIT point
 * at this entity and copies the parent's id into the key. Setting the key to a different id drops
 * the parent. Setters raise their _filled flags only while ModelFillCompleted is false.
 */
namespace GaldaRex.Model {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;

    [DataServiceEntity]
    [DataServiceKey("Register_id")]
    [DataContract(IsReference = true)]
    [Serializable]
    public class REGISTERDEPOSIT : IW10Entity {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _register_id;

        [DataMember(Order = 2)]
        [Required()]
        public int Register_id {
            get { return _register_id; }
            set {
                // No effect on an equal value. If the attached REGISTER has a different id, it is
                // detached first, and its REGISTERDEPOSIT is cleared by FixupREGISTER.
                if (_register_id != value) {
                    if (this.REGISTER != null && this.REGISTER.Register_id != value) {
                        this.REGISTER = null;
                    }
                    _register_id = value;
                    if (!this.ModelFillCompleted) { this.Register_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 3)]
        public bool Register_id_filled { get; set; }

        /// <summary>
        /// The initializer stamps construction time without calling the setter, so
        /// RecordCreated_filled is not raised by it.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 4)]
        public System.DateTime RecordCreated { get { return _recordCreated; } set { _recordCreated = value; if (!this.ModelFillCompleted) { this.RecordCreated_filled = true; }; } }

        [DataMember(Order = 5)]
        public bool RecordCreated_filled { get; set; }

        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 6)]
        public System.DateTime RecordModified { get { return _recordModified; } set { _recordModified = value; if (!this.ModelFillCompleted) { this.RecordModified_filled = true; }; } }

        [DataMember(Order = 7)]
        public bool RecordModified_filled { get; set; }

        private System.Nullable<int> _userSession_id;

        [DataMember(Order = 8)]
        public System.Nullable<int> UserSession_id { get { return _userSession_id; } set { _userSession_id = value; if (!this.ModelFillCompleted) { this.UserSession_id_filled = true; }; } }

        [DataMember(Order = 9)]
        public bool UserSession_id_filled { get; set; }

        private REGISTER _rEGISTER;

        /// <summary>
        /// The reference check avoids a loop when the parent assigns this entity back, and the
        /// saved old value lets the fixup unlink it.
        /// </summary>
        [DataMember(Order = 10)]
        public virtual REGISTER REGISTER { get { return _rEGISTER; } set { if (!object.ReferenceEquals(_rEGISTER, value)) { REGISTER previousValue = _rEGISTER; _rEGISTER = value; this.FixupREGISTER(previousValue); } } }
        private void FixupREGISTER(REGISTER previousValue) {
            // The old parent is unlinked only if its REGISTERDEPOSIT is still this entity, so
            // another deposit already attached there is left in place.
            if ((previousValue != null) && (previousValue.REGISTERDEPOSIT == this)) {
                previousValue.REGISTERDEPOSIT = null;
            }
            if ((this.REGISTER != null)) {
                // Links the parent back, then syncs the key. Example: key 0 and a parent with 12,
                // so the key becomes 12 and the parent stays attached because the ids match.
                this.REGISTER.REGISTERDEPOSIT = this;
                if ((this.Register_id != this.REGISTER.Register_id)) {
                    this.Register_id = this.REGISTER.Register_id;
                }
            }
        }
    }
}
