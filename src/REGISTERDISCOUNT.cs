/*
 * Serializable data-service entity keyed by Register_id, shared with its REGISTER parent, that
 * stores a DiscountTypeEnum value alongside audit timestamps and a session id. The REGISTER
 * navigation and the key stay in step: assigning a parent sets that parent's REGISTERDISCOUNT to
 * this entity and copies its id, and changing the key to a different id detaches the parent. Each
 * setter raises its _filled flag while ModelFillCompleted is false.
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
    public class REGISTERDISCOUNT : IW10Entity {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _register_id;

        [DataMember(Order = 2)]
        [Required()]
        public int Register_id {
            get { return _register_id; }
            set {
                // An equal value is ignored. A differing id drops an attached REGISTER whose id no
                // longer matches, before the new id is stored.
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

        private DiscountTypeEnum _discountType;

        /// <summary>
        /// Any enum value, including its default, raises DiscountType_filled while
        /// ModelFillCompleted is false, so an explicit set differs from an untouched field.
        /// </summary>
        [DataMember(Order = 4)]
        public DiscountTypeEnum DiscountType { get { return _discountType; } set { _discountType = value; if (!this.ModelFillCompleted) { this.DiscountType_filled = true; }; } }

        [DataMember(Order = 5)]
        public bool DiscountType_filled { get; set; }

        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 6)]
        public System.DateTime RecordCreated { get { return _recordCreated; } set { _recordCreated = value; if (!this.ModelFillCompleted) { this.RecordCreated_filled = true; }; } }

        [DataMember(Order = 7)]
        public bool RecordCreated_filled { get; set; }

        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 8)]
        public System.DateTime RecordModified { get { return _recordModified; } set { _recordModified = value; if (!this.ModelFillCompleted) { this.RecordModified_filled = true; }; } }

        [DataMember(Order = 9)]
        public bool RecordModified_filled { get; set; }

        private System.Nullable<int> _userSession_id;

        [DataMember(Order = 10)]
        public System.Nullable<int> UserSession_id { get { return _userSession_id; } set { _userSession_id = value; if (!this.ModelFillCompleted) { this.UserSession_id_filled = true; }; } }

        [DataMember(Order = 11)]
        public bool UserSession_id_filled { get; set; }

        private REGISTER _rEGISTER;

        /// <summary>
        /// ReferenceEquals ends the exchange when the parent sets this reference back. The saved
        /// previous value is what the fixup unlinks.
        /// </summary>
        [DataMember(Order = 12)]
        public virtual REGISTER REGISTER { get { return _rEGISTER; } set { if (!object.ReferenceEquals(_rEGISTER, value)) { REGISTER previousValue = _rEGISTER; _rEGISTER = value; this.FixupREGISTER(previousValue); } } }
        private void FixupREGISTER(REGISTER previousValue) {
            // Clears the old parent's REGISTERDISCOUNT only if it still refers to this entity.
            if ((previousValue != null) && (previousValue.REGISTERDISCOUNT == this)) {
                previousValue.REGISTERDISCOUNT = null;
            }
            if ((this.REGISTER != null)) {
                // Points the new parent at this entity, then copies its id. Example: key 1 and a
                // parent with 5, so the key becomes 5 and, with the ids equal, the setter keeps
                // the parent.
                this.REGISTER.REGISTERDISCOUNT = this;
                if ((this.Register_id != this.REGISTER.Register_id)) {
                    this.Register_id = this.REGISTER.Register_id;
                }
            }
        }
    }
}
