/*
 * Serializable data-service entity that points at one REGISTERACCESS and one LESSONGROUP, each
 * through an int key paired with a navigation reference. The setters keep each pair in step.
 * Assigning a navigation runs its Fixup method, which moves this entity from the old parent's
 * REGISTERACCESS_LESSONGROUP collection into the new parent's and copies the parent's id into the
 * key. Setting a key to an id the attached parent does not have drops that parent. While
 * ModelFillCompleted is false, every scalar setter also raises its matching _filled flag.
 */
namespace GaldaRex.Model {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the two-way
    /// links between this entity and its parents' collections can be written without looping.
    /// </summary>
    [DataServiceEntity]
    [DataServiceKey("RegisterAccess_LessonGroup_id")]
    [DataContract(IsReference = true)]
    [Serializable]
    public class REGISTERACCESS_LESSONGROUP : IW10Entity {
        /// <summary>
        /// While this is false, each setter below marks its _filled flag. Once it is true, setters
        /// stop marking but leave flags that are already set.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _registerAccess_LessonGroup_id;

        [DataMember(Order = 2)]
        public int RegisterAccess_LessonGroup_id { get { return _registerAccess_LessonGroup_id; } set { _registerAccess_LessonGroup_id = value; if (!this.ModelFillCompleted) { this.RegisterAccess_LessonGroup_id_filled = true; }; } }

        [DataMember(Order = 3)]
        public bool RegisterAccess_LessonGroup_id_filled { get; set; }

        private int _register_id;

        [DataMember(Order = 4)]
        [Required()]
        public int Register_id {
            get { return _register_id; }
            set {
                // An unchanged value returns at once, leaving the navigation and
                // Register_id_filled untouched.
                if (_register_id != value) {
                    // A parent whose Register_id equals the new value is kept, which lets
                    // FixupREGISTERACCESS copy that id in without losing the parent. Clearing the
                    // navigation runs the fixup with no new parent, so it only detaches. Example:
                    // the parent has 8 and the key is set to 9, so the parent is dropped, this
                    // entity leaves its collection, and 9 is stored.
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
                    // Same rule against LESSONGROUP: a lesson group whose StudentGroup_id differs
                    // from the new value is detached before the value is stored.
                    if (this.LESSONGROUP != null && this.LESSONGROUP.StudentGroup_id != value) {
                        this.LESSONGROUP = null;
                    }
                    _studentGroup_id = value;
                    if (!this.ModelFillCompleted) { this.StudentGroup_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool StudentGroup_id_filled { get; set; }

        /// <summary>
        /// Starts at the local time of construction. The initializer writes the field directly, so
        /// RecordCreated_filled stays false until the setter runs.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 8)]
        public System.DateTime RecordCreated { get { return _recordCreated; } set { _recordCreated = value; if (!this.ModelFillCompleted) { this.RecordCreated_filled = true; }; } }

        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }

        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 10)]
        public System.DateTime RecordModified { get { return _recordModified; } set { _recordModified = value; if (!this.ModelFillCompleted) { this.RecordModified_filled = true; }; } }

        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }

        private System.Nullable<int> _userSession_id;

        /// <summary>
        /// Assigning null also raises UserSession_id_filled, because the flag records that a set
        /// happened, not that a value exists.
        /// </summary>
        [DataMember(Order = 12)]
        public System.Nullable<int> UserSession_id { get { return _userSession_id; } set { _userSession_id = value; if (!this.ModelFillCompleted) { this.UserSession_id_filled = true; }; } }

        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        private LESSONGROUP _lESSONGROUP;

        /// <summary>
        /// The reference check stops re-entry when a fixup assigns the same parent again. The old
        /// parent is saved before the field changes so the fixup can detach from it.
        /// </summary>
        [DataMember(Order = 14)]
        public virtual LESSONGROUP LESSONGROUP { get { return _lESSONGROUP; } set { if (!object.ReferenceEquals(_lESSONGROUP, value)) { LESSONGROUP previousValue = _lESSONGROUP; _lESSONGROUP = value; this.FixupLESSONGROUP(previousValue); } } }

        private REGISTERACCESS _rEGISTERACCESS;

        [DataMember(Order = 15)]
        public virtual REGISTERACCESS REGISTERACCESS { get { return _rEGISTERACCESS; } set { if (!object.ReferenceEquals(_rEGISTERACCESS, value)) { REGISTERACCESS previousValue = _rEGISTERACCESS; _rEGISTERACCESS = value; this.FixupREGISTERACCESS(previousValue); } } }
        private void FixupLESSONGROUP(LESSONGROUP previousValue) {
            // A read-only collection on the old parent is swapped for a writable FixupCollection
            // with the same items, so the Remove below can work.
            if ((previousValue != null) && previousValue.REGISTERACCESS_LESSONGROUP.IsReadOnly) {
                FixupCollection<GaldaRex.Model.REGISTERACCESS_LESSONGROUP> oldValue = new FixupCollection<GaldaRex.Model.REGISTERACCESS_LESSONGROUP>();
                foreach (GaldaRex.Model.REGISTERACCESS_LESSONGROUP item in previousValue.REGISTERACCESS_LESSONGROUP) {
                    oldValue.Add(item);
                }
                previousValue.REGISTERACCESS_LESSONGROUP = oldValue;
            }
            // Checking Contains before Remove and before Add keeps this entity from being listed
            // twice in a parent's collection.
            if ((previousValue != null) && previousValue.REGISTERACCESS_LESSONGROUP.Contains(this)) {
                previousValue.REGISTERACCESS_LESSONGROUP.Remove(this);
            }
            if ((this.LESSONGROUP != null)) {
                if (!this.LESSONGROUP.REGISTERACCESS_LESSONGROUP.Contains(this)) {
                    this.LESSONGROUP.REGISTERACCESS_LESSONGROUP.Add(this);
                }
                // The parent's id goes through the StudentGroup_id setter. Because it then matches
                // LESSONGROUP.StudentGroup_id, that setter keeps the parent. Example: key 5 and a
                // new parent with 8, so this entity joins the parent's collection and the key
                // becomes 8.
                if ((this.StudentGroup_id != this.LESSONGROUP.StudentGroup_id)) {
                    this.StudentGroup_id = this.LESSONGROUP.StudentGroup_id;
                }
            }
        }
        /// <summary>
        /// Mirror of FixupLESSONGROUP for the REGISTERACCESS side, matching through Register_id and
        /// that parent's REGISTERACCESS_LESSONGROUP collection.
        /// </summary>
        private void FixupREGISTERACCESS(REGISTERACCESS previousValue) {
            if ((previousValue != null) && previousValue.REGISTERACCESS_LESSONGROUP.IsReadOnly) {
                FixupCollection<GaldaRex.Model.REGISTERACCESS_LESSONGROUP> oldValue = new FixupCollection<GaldaRex.Model.REGISTERACCESS_LESSONGROUP>();
                foreach (GaldaRex.Model.REGISTERACCESS_LESSONGROUP item in previousValue.REGISTERACCESS_LESSONGROUP) {
                    oldValue.Add(item);
                }
                previousValue.REGISTERACCESS_LESSONGROUP = oldValue;
            }
            if ((previousValue != null) && previousValue.REGISTERACCESS_LESSONGROUP.Contains(this)) {
                previousValue.REGISTERACCESS_LESSONGROUP.Remove(this);
            }
            if ((this.REGISTERACCESS != null)) {
                if (!this.REGISTERACCESS.REGISTERACCESS_LESSONGROUP.Contains(this)) {
                    this.REGISTERACCESS.REGISTERACCESS_LESSONGROUP.Add(this);
                }
                if ((this.Register_id != this.REGISTERACCESS.Register_id)) {
                    this.Register_id = this.REGISTERACCESS.Register_id;
                }
            }
        }
    }
}
