/*
 * Serializable data-service entity linking one REGISTERACCESS to one WAITLIST, each held as an int
 * key plus a navigation reference kept in step by the setters. Assigning a navigation runs its
 * Fixup method, which takes this entity out of the old parent's REGISTERACCESS_WAITLIST
 * collection, puts it into the new parent's, and copies that parent's id into the key. Changing a
 * key to an id the attached parent lacks drops that parent. While ModelFillCompleted is false,
 * each scalar setter also marks its _filled flag, and the two timestamps start at construction
 * time.
 */
namespace GaldaRex.Model {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true preserves object identity on serialization, which the cycle between this
    /// entity and its parents' collections needs.
    /// </summary>
    [DataServiceEntity]
    [DataServiceKey("RegisterAccess_WaitList_id")]
    [DataContract(IsReference = true)]
    [Serializable]
    public class REGISTERACCESS_WAITLIST : IW10Entity {
        /// <summary>
        /// False while the model is being filled, so each set raises the matching _filled flag.
        /// When it is true, sets no longer raise flags, and flags already raised are not cleared.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _registerAccess_WaitList_id;

        [DataMember(Order = 2)]
        public int RegisterAccess_WaitList_id { get { return _registerAccess_WaitList_id; } set { _registerAccess_WaitList_id = value; if (!this.ModelFillCompleted) { this.RegisterAccess_WaitList_id_filled = true; }; } }

        [DataMember(Order = 3)]
        public bool RegisterAccess_WaitList_id_filled { get; set; }

        private int _register_id;

        [DataMember(Order = 4)]
        [Required()]
        public int Register_id {
            get { return _register_id; }
            set {
                // A repeat of the current value does nothing, so the flag and the navigation are
                // left alone.
                if (_register_id != value) {
                    // The parent is kept only when its own Register_id matches the new value.
                    // Otherwise it is set to null first, and FixupREGISTERACCESS then detaches
                    // this entity without writing an id back. Example: the parent holds 4 and the
                    // key becomes 6, so the parent is dropped and 6 is stored.
                    if (this.REGISTERACCESS != null && this.REGISTERACCESS.Register_id != value) {
                        this.REGISTERACCESS = null;
                    }
                    _register_id = value;
                    if (!this.ModelFillCompleted) { this.Register_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 5)]
        public bool Register_id_filled { get; set; }

        private int _studentGroup_id;

        [DataMember(Order = 6)]
        [Required()]
        public int StudentGroup_id {
            get { return _studentGroup_id; }
            set {
                if (_studentGroup_id != value) {
                    // Same rule for WAITLIST: a waitlist whose StudentGroup_id differs from the
                    // new key is detached before the key changes.
                    if (this.WAITLIST != null && this.WAITLIST.StudentGroup_id != value) {
                        this.WAITLIST = null;
                    }
                    _studentGroup_id = value;
                    if (!this.ModelFillCompleted) { this.StudentGroup_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool StudentGroup_id_filled { get; set; }

        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 8)]
        public System.DateTime RecordCreated { get { return _recordCreated; } set { _recordCreated = value; if (!this.ModelFillCompleted) { this.RecordCreated_filled = true; }; } }

        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// Set to the local time at construction. The field initializer skips the setter, so
        /// RecordModified_filled starts false.
        /// </summary>
        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 10)]
        public System.DateTime RecordModified { get { return _recordModified; } set { _recordModified = value; if (!this.ModelFillCompleted) { this.RecordModified_filled = true; }; } }

        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }

        private System.Nullable<int> _userSession_id;

        /// <summary>
        /// A null assignment still marks UserSession_id_filled.
        /// </summary>
        [DataMember(Order = 12)]
        public System.Nullable<int> UserSession_id { get { return _userSession_id; } set { _userSession_id = value; if (!this.ModelFillCompleted) { this.UserSession_id_filled = true; }; } }

        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        private WAITLIST _wAITLIST;

        /// <summary>
        /// The ReferenceEquals guard ends the loop when both sides' fixups assign the same object.
        /// The previous value is kept so the fixup can detach from it.
        /// </summary>
        [DataMember(Order = 14)]
        public virtual WAITLIST WAITLIST { get { return _wAITLIST; } set { if (!object.ReferenceEquals(_wAITLIST, value)) { WAITLIST previousValue = _wAITLIST; _wAITLIST = value; this.FixupWAITLIST(previousValue); } } }

        private REGISTERACCESS _rEGISTERACCESS;

        [DataMember(Order = 15)]
        public virtual REGISTERACCESS REGISTERACCESS { get { return _rEGISTERACCESS; } set { if (!object.ReferenceEquals(_rEGISTERACCESS, value)) { REGISTERACCESS previousValue = _rEGISTERACCESS; _rEGISTERACCESS = value; this.FixupREGISTERACCESS(previousValue); } } }
        private void FixupWAITLIST(WAITLIST previousValue) {
            // The old parent's collection may be read-only. If so, it is replaced by a writable
            // FixupCollection copy before Remove is called.
            if ((previousValue != null) && previousValue.REGISTERACCESS_WAITLIST.IsReadOnly) {
                FixupCollection<GaldaRex.Model.REGISTERACCESS_WAITLIST> oldValue = new FixupCollection<GaldaRex.Model.REGISTERACCESS_WAITLIST>();
                foreach (GaldaRex.Model.REGISTERACCESS_WAITLIST item in previousValue.REGISTERACCESS_WAITLIST) {
                    oldValue.Add(item);
                }
                previousValue.REGISTERACCESS_WAITLIST = oldValue;
            }
            // Removal and the later Add are both guarded by Contains, so a repeat assignment
            // neither fails nor duplicates an entry.
            if ((previousValue != null) && previousValue.REGISTERACCESS_WAITLIST.Contains(this)) {
                previousValue.REGISTERACCESS_WAITLIST.Remove(this);
            }
            if ((this.WAITLIST != null)) {
                if (!this.WAITLIST.REGISTERACCESS_WAITLIST.Contains(this)) {
                    this.WAITLIST.REGISTERACCESS_WAITLIST.Add(this);
                }
                // The waitlist's StudentGroup_id is written through the setter. Since the values
                // then match, the setter leaves WAITLIST attached. Example: key 2 and a waitlist
                // with 9, so the key becomes 9.
                if ((this.StudentGroup_id != this.WAITLIST.StudentGroup_id)) {
                    this.StudentGroup_id = this.WAITLIST.StudentGroup_id;
                }
            }
        }
        /// <summary>
        /// Same steps as FixupWAITLIST for the REGISTERACCESS parent, syncing Register_id and that
        /// parent's REGISTERACCESS_WAITLIST collection.
        /// </summary>
        private void FixupREGISTERACCESS(REGISTERACCESS previousValue) {
            if ((previousValue != null) && previousValue.REGISTERACCESS_WAITLIST.IsReadOnly) {
                FixupCollection<GaldaRex.Model.REGISTERACCESS_WAITLIST> oldValue = new FixupCollection<GaldaRex.Model.REGISTERACCESS_WAITLIST>();
                foreach (GaldaRex.Model.REGISTERACCESS_WAITLIST item in previousValue.REGISTERACCESS_WAITLIST) {
                    oldValue.Add(item);
                }
                previousValue.REGISTERACCESS_WAITLIST = oldValue;
            }
            if ((previousValue != null) && previousValue.REGISTERACCESS_WAITLIST.Contains(this)) {
                previousValue.REGISTERACCESS_WAITLIST.Remove(this);
            }
            if ((this.REGISTERACCESS != null)) {
                if (!this.REGISTERACCESS.REGISTERACCESS_WAITLIST.Contains(this)) {
                    this.REGISTERACCESS.REGISTERACCESS_WAITLIST.Add(this);
                }
                if ((this.Register_id != this.REGISTERACCESS.Register_id)) {
                    this.Register_id = this.REGISTERACCESS.Register_id;
                }
            }
        }
    }
}
