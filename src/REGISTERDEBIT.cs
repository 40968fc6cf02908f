/*
 * Serializable data-service entity whose key is Register_id, the same id as its REGISTER parent,
 * so there is one such row per register id. It carries a DepositIncluded flag, audit timestamps
 * and a session id. The REGISTER navigation and the key are kept in step: assigning a parent
 * points that parent's REGISTERDEBIT back here and copies its id, while changing the key to
 * another id drops the parent. Each setter raises its _filled flag while ModelFillCompleted is
 * false.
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
    public class REGISTERDEBIT : IW10Entity {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _register_id;

        [DataMember(Order = 2)]
        [Required()]
        public int Register_id {
            get { return _register_id; }
            set {
                // Unchanged values are ignored. A new id that differs from the attached REGISTER's
                // id clears the navigation before storing, and FixupREGISTER then unlinks the old
                // parent.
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

        private bool _depositIncluded;

        /// <summary>
        /// Setting false still marks DepositIncluded_filled while ModelFillCompleted is false, so a
        /// deliberate false can be told apart from the default.
        /// </summary>
        [DataMember(Order = 10)]
        public bool DepositIncluded { get { return _depositIncluded; } set { _depositIncluded = value; if (!this.ModelFillCompleted) { this.DepositIncluded_filled = true; }; } }

        [DataMember(Order = 11)]
        public bool DepositIncluded_filled { get; set; }

        private REGISTER _rEGISTER;

        /// <summary>
        /// The ReferenceEquals guard stops repeated fixups when the parent sets this reference
        /// back.
        /// </summary>
        [DataMember(Order = 12)]
        public virtual REGISTER REGISTER { get { return _rEGISTER; } set { if (!object.ReferenceEquals(_rEGISTER, value)) { REGISTER previousValue = _rEGISTER; _rEGISTER = value; this.FixupREGISTER(previousValue); } } }
        private void FixupREGISTER(REGISTER previousValue) {
            // The old parent's REGISTERDEBIT is cleared only while it still points at this entity.
            // A parent already linked to another REGISTERDEBIT keeps that link.
            if ((previousValue != null) && (previousValue.REGISTERDEBIT == this)) {
                previousValue.REGISTERDEBIT = null;
            }
            if ((this.REGISTER != null)) {
                // Links the new parent back to this entity, then copies its id through the setter,
                // which keeps the parent because the ids now match. Example: key 3 and a parent
                // with 7, so the key becomes 7.
                this.REGISTER.REGISTERDEBIT = this;
                if ((this.Register_id != this.REGISTER.Register_id)) {
                    this.Register_id = this.REGISTER.Register_id;
                }
            }
        }
    }
}
