/*
 * Holds one debit record that ties an amount and transaction type to a PERSON_IDENTIFICATION and,
 * optionally, a PAYMENT, and is serialized through data contracts with reference tracking so the
 * two-way links survive. Every scalar setter stores its value and, until ModelFillCompleted is
 * true, also raises a matching _filled flag, so callers can tell which fields were assigned. The
 * foreign-key ids and the navigation properties keep each other in step. Changing an id drops a
 * navigation object that no longer matches it. Changing a navigation object moves this record
 * between the old and new parent's DEBITDOSSIER collections and copies the parent's id back.
 * _settingFK stops the id setter and the fixup from undoing each other.
 */
using System;

namespace GaldaRex.Model
{
    // DEBITDOSSIER
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Services.Common.DataServiceEntityAttribute()]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("DebitDossier_Id")]
    public class DEBITDOSSIER : IW10Entity
    {
        /// <summary>
        /// True only while a foreign-key setter runs; FixupPAYMENT reads it so that nulling PAYMENT
        /// from inside the Payment_id setter does not in turn reset Payment_id to null and
        /// overwrite the value being assigned.
        /// </summary>
        private bool _settingFK;

        #region Primitive Properties
    
        /// <summary>
        /// While false, each setter below also sets its _filled flag; once true, later assignments
        /// leave the flags as they are, and nothing here clears a flag that is already true. It is
        /// a data member itself, so this state travels with the serialized object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool ModelFillCompleted { get; set; }

        private int _debitDossier_Id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int DebitDossier_Id
        {
            get
            {
                return _debitDossier_Id;
            }
            set
            {
                _debitDossier_Id = value;
                // The flag is raised even when the new value equals the old one, so it records
                // that an assignment happened, not that the value changed.
                if (!ModelFillCompleted) DebitDossier_Id_filled = true;
            }
        }
        /// <summary>
        /// Serialized next to the value so a receiver can tell an assigned field from one left at
        /// its default, for example an id of 0 that was set versus one never set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool DebitDossier_Id_filled { get; set;}

        private DebitDossierTransactionType _transactionType;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public DebitDossierTransactionType TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {
                _transactionType = value;
                if (!ModelFillCompleted) TransactionType_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool TransactionType_filled { get; set;}

        private int _person_Identification_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public int Person_Identification_id
        {
            get
            {
                return _person_Identification_id;
            }
            set
            {
                // The try/finally makes sure _settingFK is lowered and the filled flag raised even
                // if clearing PERSON_IDENTIFICATION throws inside the collection fixup.
                try
                {
                    _settingFK = true;
                    // Assigning the current id only raises the flag; only a real change can
                    // disturb the navigation property.
                    if (_person_Identification_id != value)
                    {
                        // A loaded PERSON_IDENTIFICATION whose own id differs no longer matches,
                        // so it is dropped, and setting it to null runs
                        // FixupPERSON_IDENTIFICATION, which removes this record from that object's
                        // DEBITDOSSIER collection. If it already carries the new id, as when the
                        // fixup itself calls this setter, it is kept.
                        if (this.PERSON_IDENTIFICATION != null && this.PERSON_IDENTIFICATION.Person_Identification_id != value)
                        {
                            this.PERSON_IDENTIFICATION = null;
                        }
                        _person_Identification_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)  Person_Identification_id_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool Person_Identification_id_filled { get; set;}

        private decimal _amount;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
                if (!ModelFillCompleted) Amount_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool Amount_filled { get; set;}

        /// <summary>
        /// DateTime.Now is written straight into the field, so a new instance starts with the
        /// current local time while RecordModified_filled stays false until the property is
        /// assigned; RecordCreated below works the same way.
        /// </summary>
        private System.DateTime _recordModified = System.DateTime.Now;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool RecordModified_filled { get; set;}

        private System.DateTime _recordCreated = System.DateTime.Now;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool RecordCreated_filled { get; set;}

        private Nullable<int> _userSession_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public bool UserSession_id_filled { get; set;}

        private Nullable<int> _payment_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public Nullable<int> Payment_id
        {
            get
            {
                return _payment_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    // Example: with PAYMENT holding Payment_id 5, assigning 7 nulls PAYMENT, whose
                    // fixup removes this record from that payment's collection but, seeing
                    // _settingFK, skips its null reset; then _payment_id becomes 7. Comparing
                    // nullables means null to 5 and 5 to null both count as changes.
                    if (_payment_id != value)
                    {
                        if (this.PAYMENT != null && this.PAYMENT.Payment_id != value)
                        {
                            this.PAYMENT = null;
                        }
                        _payment_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) Payment_id_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public bool Payment_id_filled { get; set;}
        #endregion
    
        #region Navigation Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public virtual PERSON_IDENTIFICATION PERSON_IDENTIFICATION
        {
            get
            {
                return _pERSON_IDENTIFICATION;
            }
            set
            {
                // Each navigation setter acts only on a different reference; reassigning the same
                // object skips the fixup.
                if (!ReferenceEquals(_pERSON_IDENTIFICATION, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION;
                    _pERSON_IDENTIFICATION = value;
                    // The fixup is given the old object so it can detach this record from it after
                    // the field already points to the new one.
                    FixupPERSON_IDENTIFICATION(previousValue);
                }
            }
        }
        private PERSON_IDENTIFICATION _pERSON_IDENTIFICATION;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public virtual PAYMENT PAYMENT
        {
            get
            {
                return _pAYMENT;
            }
            set
            {
                if (!ReferenceEquals(_pAYMENT, value))
                {
                    var previousValue = _pAYMENT;
                    _pAYMENT = value;
                    FixupPAYMENT(previousValue);
                }
            }
        }
        private PAYMENT _pAYMENT;

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Runs after the PERSON_IDENTIFICATION field changes and keeps the parents' DEBITDOSSIER
        /// collections and Person_Identification_id in step with that reference.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION(PERSON_IDENTIFICATION previousValue)
        {
            // A read-only collection on the old parent cannot take Remove, so it is first replaced
            // by a writable FixupCollection holding the same items.
            if (previousValue != null && previousValue.DEBITDOSSIER.IsReadOnly)
            {
                var newCollection = new FixupCollection<DEBITDOSSIER>();
                foreach (var item in previousValue.DEBITDOSSIER)
                {
                    newCollection.Add(item);
                }
                previousValue.DEBITDOSSIER = newCollection;
            }
            // The Contains check makes removal a no-op when this record was never in the old
            // parent's collection.
            if (previousValue != null && previousValue.DEBITDOSSIER.Contains(this))
            {
                previousValue.DEBITDOSSIER.Remove(this);
            }
            // There is no branch for a null parent here, so Person_Identification_id keeps its
            // last value when PERSON_IDENTIFICATION is cleared.
            if (PERSON_IDENTIFICATION != null)
            {
                // Contains keeps this record from being added twice when the new parent's
                // collection already holds it.
                if (!PERSON_IDENTIFICATION.DEBITDOSSIER.Contains(this))
                {
                    PERSON_IDENTIFICATION.DEBITDOSSIER.Add(this);
                }
                // The id is copied through the property setter; because PERSON_IDENTIFICATION
                // already carries that id, the setter keeps the reference and only stores the id.
                if (Person_Identification_id != PERSON_IDENTIFICATION.Person_Identification_id)
                {
                    Person_Identification_id = PERSON_IDENTIFICATION.Person_Identification_id;
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps as FixupPERSON_IDENTIFICATION for the optional PAYMENT link, and
        /// also clears Payment_id when the link is removed.
        /// </summary>
        private void FixupPAYMENT(PAYMENT previousValue)
        {
            if (previousValue != null && previousValue.DEBITDOSSIER.IsReadOnly)
            {
                var newCollection = new FixupCollection<DEBITDOSSIER>();
                foreach (var item in previousValue.DEBITDOSSIER)
                {
                    newCollection.Add(item);
                }
                previousValue.DEBITDOSSIER = newCollection;
            }
            if (previousValue != null && previousValue.DEBITDOSSIER.Contains(this))
            {
                previousValue.DEBITDOSSIER.Remove(this);
            }
            if (PAYMENT != null)
            {
                if (!PAYMENT.DEBITDOSSIER.Contains(this))
                {
                    PAYMENT.DEBITDOSSIER.Add(this);
                }
                if (Payment_id != PAYMENT.Payment_id)
                {
                    Payment_id = PAYMENT.Payment_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when PAYMENT is set to null directly, so Payment_id becomes null too;
                // when the null came from the Payment_id setter, _settingFK is true, this is
                // skipped and the new id survives.
                Payment_id = null;
            }
        }

        #endregion
    }
}
