/*
 * An entity that links a SEPA record to an INSTALLMENT record through two foreign-key ids, and
 * also holds an IBAN, two timestamps and an optional session id. While ModelFillCompleted is
 * false, each primitive setter also raises a matching _filled flag, so callers can tell which
 * values were assigned during fill. The id setters and the navigation properties keep each other
 * in step. Changing an id drops a related object whose key no longer matches. Assigning a related
 * object runs a fixup that moves this entity between the related objects' SEPA_INSTALLMENT
 * collections and copies the related key back into the id.
 */
namespace GaldaRex.Model {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Services.Common;

    [Serializable()]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Sepa_Installment_id")]
    public class SEPA_INSTALLMENT : IW10Entity {
    
        public SEPA_INSTALLMENT() {
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// Once this is true, setters stop raising _filled flags. Nothing here resets a flag, so
        /// flags raised earlier stay true.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order = 2)]
        public int Sepa_Installment_id {
            get { return _sepa_Installment_id; }
            set {
                _sepa_Installment_id = value;
                // There is no equality check, so assigning the current value still raises the
                // flag.
                if (!ModelFillCompleted) { this.Sepa_Installment_id_filled = true; }
            }
        }
        private int _sepa_Installment_id;
    
        [DataMember(Order = 3)]
        public bool Sepa_Installment_id_filled { get; set; }
    
        [DataMember(Order = 4)]
        [Required()]
        public int Sepa_id {
            get { return _sepa_id; }
            set {
                // Only a real change runs the body, so assigning the current value neither clears
                // SEPA nor raises Sepa_id_filled; assigning 0 to a new instance, for example,
                // leaves the flag false.
                if (_sepa_id != value) {
                    // Suppose SEPA has Sepa_id 5 and Sepa_id is set to 7. Clearing SEPA runs
                    // FixupSEPA, which removes this entity from the old SEPA's collection. Only
                    // after that is 7 stored.
                    if (this.SEPA != null && this.SEPA.Sepa_id != value) {
                        this.SEPA = null;
                    }
                    _sepa_id = value;
                    if (!ModelFillCompleted) { this.Sepa_id_filled = true; }
                }
            }
        }
        private int _sepa_id;
    
        [DataMember(Order = 5)]
        public bool Sepa_id_filled { get; set; }
    
        [DataMember(Order = 6)]
        [Required()]
        public int Installment_id {
            get { return _installment_id; }
            set {
                if (_installment_id != value) {
                    // This mirrors the Sepa_id setter: a loaded INSTALLMENT whose key differs from
                    // the new id is detached, through FixupINSTALLMENT, before the id is stored.
                    if (this.INSTALLMENT != null && this.INSTALLMENT.Installment_id != value) {
                        this.INSTALLMENT = null;
                    }
                    _installment_id = value;
                    if (!ModelFillCompleted) { this.Installment_id_filled = true; }
                }
            }
        }
        private int _installment_id;
    
        [DataMember(Order = 7)]
        public bool Installment_id_filled { get; set; }
    
        [DataMember(Order = 8)]
        [MaxLength(50)]
        public string Iban {
            get { return _iban; }
            set {
                // A null value is stored as an empty string, so the getter never returns null
                // after any assignment. Before the first assignment the field is still null.
                // MaxLength is only validation metadata; this setter does not truncate.
                if (value != null)
                {
                    _iban = value;
                }
                else
                    _iban = String.Empty;
                if (!ModelFillCompleted) { this.Iban_filled = true; }
            }
        }
        private string _iban;
    
        [DataMember(Order = 9)]
        public bool Iban_filled { get; set; }
    
        [DataMember(Order = 10)]
        public DateTime RecordCreated {
            get { return _recordCreated; }
            set {
                _recordCreated = value;
                if (!ModelFillCompleted) { this.RecordCreated_filled = true; }
            }
        }
        private DateTime _recordCreated = DateTime.Now;
    
        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order = 12)]
        public DateTime RecordModified {
            get { return _recordModified; }
            set {
                _recordModified = value;
                if (!ModelFillCompleted) { this.RecordModified_filled = true; }
            }
        }
        private DateTime _recordModified = DateTime.Now;
    
        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order = 14)]
        public Nullable<int> UserSession_id {
            get { return _userSession_id; }
            set {
                _userSession_id = value;
                if (!ModelFillCompleted) { this.UserSession_id_filled = true; }
            }
        }
        private Nullable<int> _userSession_id;
    
        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties
    
        [DataMember(Order = 16)]
        public virtual SEPA SEPA {
            get { return _sEPA; }
            set {
                // The comparison is by reference, so assigning the same object again skips the
                // fixup entirely.
                if (!ReferenceEquals(_sEPA, value)) {
                    var previousValue = _sEPA;
                    _sEPA = value;
                    // The fixup runs after the field is updated, because it reads the new value
                    // back through the SEPA property.
                    FixupSEPA(previousValue);
                }
            }
        }
        private SEPA _sEPA;

        [DataMember(Order = 17)]
        public virtual INSTALLMENT INSTALLMENT {
            get { return _iNSTALLMENT; }
            set {
                if (!ReferenceEquals(_iNSTALLMENT, value)) {
                    var previousValue = _iNSTALLMENT;
                    _iNSTALLMENT = value;
                    FixupINSTALLMENT(previousValue);
                }
            }
        }
        private INSTALLMENT _iNSTALLMENT;

        #endregion

        #region Association Fixup
    
        private void FixupSEPA(SEPA previousValue) {
            // A read-only collection is replaced with a FixupCollection copy holding the same
            // items, so that the Remove below can succeed.
            if (previousValue != null && previousValue.SEPA_INSTALLMENT.IsReadOnly) {
                var oldValue = new FixupCollection<SEPA_INSTALLMENT>();
                foreach (var item in previousValue.SEPA_INSTALLMENT)
                {
                    oldValue.Add(item);
                }
                previousValue.SEPA_INSTALLMENT = oldValue;
            }
            if (previousValue != null && previousValue.SEPA_INSTALLMENT.Contains(this))
            {
                previousValue.SEPA_INSTALLMENT.Remove(this);
            }
            if (SEPA != null)
            {
                // The Contains check keeps this entity from appearing twice in the new SEPA's
                // collection.
                if (!SEPA.SEPA_INSTALLMENT.Contains(this))
                {
                    SEPA.SEPA_INSTALLMENT.Add(this);
                }
                if (Sepa_id != SEPA.Sepa_id) {
                    // This assignment goes through the Sepa_id setter. Suppose a SEPA with Sepa_id
                    // 9 is assigned while Sepa_id is 3. The setter sees 9 differs from 3, finds
                    // that SEPA.Sepa_id already equals 9 and so keeps the navigation, then stores
                    // 9 and raises the flag if fill is not completed.
                    Sepa_id = SEPA.Sepa_id;
                }
            }
        }
    
        /// <summary>
        /// This mirrors FixupSEPA for the INSTALLMENT side: it unlinks this entity from the
        /// previous INSTALLMENT's collection, links it to the new one, and copies Installment_id
        /// through the setter.
        /// </summary>
        private void FixupINSTALLMENT(INSTALLMENT previousValue) {
            if (previousValue != null && previousValue.SEPA_INSTALLMENT.IsReadOnly) {
                var oldValue = new FixupCollection<SEPA_INSTALLMENT>();
                foreach (var item in previousValue.SEPA_INSTALLMENT)
                {
                    oldValue.Add(item);
                }
                previousValue.SEPA_INSTALLMENT = oldValue;
            }
            if (previousValue != null && previousValue.SEPA_INSTALLMENT.Contains(this))
            {
                previousValue.SEPA_INSTALLMENT.Remove(this);
            }
            if (INSTALLMENT != null)
            {
                if (!INSTALLMENT.SEPA_INSTALLMENT.Contains(this))
                {
                    INSTALLMENT.SEPA_INSTALLMENT.Add(this);
                }
                if (Installment_id != INSTALLMENT.Installment_id) {
                    Installment_id = INSTALLMENT.Installment_id;
                }
            }
        }
    
        #endregion
    
    }
}
