/*
 * Holds one identification record: a type, internal and external numbers, creation and
 * modification timestamps, a user session id, and a collection of linked PERSON_IDENTIFICATION
 * rows. Each scalar setter stores its value. While ModelFillCompleted is false, the setter also
 * sets a matching _filled flag, so the flags record which members were assigned before filling was
 * declared complete. String setters replace null with an empty string. The collection keeps each
 * linked row's IDENTIFICATION reference pointing back at this object as rows are added or removed.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Services.Common;
    
    [Serializable]
    [DataServiceEntity, DataServiceKey("Identification_id")]
    [DataContract(IsReference=true)]
    public class IDENTIFICATION : IW10Entity
    {
        /// <summary>
        /// Switches off the _filled tracking: once true, later assignments still store their values
        /// but set no flag. Nothing in this class resets a flag to false, so flags only ever go
        /// from false to true.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        private int _identification_id;
        [DataMember(Order = 2)]
        public int Identification_id
        {
            get { return _identification_id; }
            set
            {
                _identification_id = value;
                if (!ModelFillCompleted)
                    this.Identification_id_filled = true;
            }
        }

        /// <summary>
        /// Set only by the Identification_id setter while tracking is on. Field initializers do not
        /// run through setters, so a member left at its initial value never marks its flag.
        /// </summary>
        [DataMember(Order = 3)]
        public bool Identification_id_filled { get; set; }
    
        private IdentificationTypeEnum _type;
        [DataMember(Order = 4)]
        public IdentificationTypeEnum Type
        {
            get { return _type; }
            set
            {
                _type = value;
                if (!ModelFillCompleted)
                    this.Type_filled = true;
            }
        }

        [DataMember(Order = 5)]
        public bool Type_filled { get; set; }

        /// <summary>
        /// Starts as an empty string, and the setter replaces null with String.Empty, so it never
        /// reads back as null. The setter does not trim or reject text longer than the MaxLength of
        /// 32.
        /// </summary>
        private string _internalNumber = "";
        [DataMember(Order = 6)]
        [MaxLength(32)]
        public string InternalNumber
        {
            get { return _internalNumber; }
            set
            {
                if (value != null)
                    _internalNumber = value;
                else
                    _internalNumber = String.Empty;
                if (!ModelFillCompleted)
                    this.InternalNumber_filled = true;
            }
        }

        [DataMember(Order = 7)]
        public bool InternalNumber_filled { get; set; }

        private string _externalNumber = "";
        [DataMember(Order = 8)]
        [MaxLength(32)]
        public string ExternalNumber
        {
            get { return _externalNumber; }
            set
            {
                if (value != null)
                    _externalNumber = value;
                else
                    _externalNumber = String.Empty;
                if (!ModelFillCompleted)
                    this.ExternalNumber_filled = true;
            }
        }

        [DataMember(Order = 9)]
        public bool ExternalNumber_filled { get; set; }

        /// <summary>
        /// Taken from the local clock when the object is constructed, so a record saved later keeps
        /// the construction time unless RecordCreated is assigned.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order = 10)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                    this.RecordCreated_filled = true;
            }
        }

        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }

        private DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order = 12)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                    this.RecordModified_filled = true;
            }
        }

        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }
    
        /// <summary>
        /// Nullable, so a record can have no session; assigning null still marks
        /// UserSession_id_filled while tracking is on.
        /// </summary>
        private Nullable<int> _userSession_id;
        [DataMember(Order = 14)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    this.UserSession_id_filled = true;
            }
        }

        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }
    
        /// <summary>
        /// Unlike the other strings, this field has no initializer, so the getter returns null
        /// until the first assignment. After any assignment, including null, it holds a non-null
        /// string.
        /// </summary>
        private string _internalNumberMultilock;
        [DataMember(Order = 16)]
        [MaxLength(16)]
        public string InternalNumberMultilock
        {
            get { return _internalNumberMultilock; }
            set
            {
                if (value != null)
                    _internalNumberMultilock = value;
                else
                    _internalNumberMultilock = String.Empty;
                if (!ModelFillCompleted)
                    this.InternalNumberMultilock_filled = true;
            }
        }

        [DataMember(Order = 17)]
        public bool InternalNumberMultilock_filled { get; set; }
    
        /// <summary>
        /// Created lazily on first read as a FixupCollection already wired to
        /// FixupPERSON_IDENTIFICATION, so reading the property never returns null.
        /// </summary>
        private ICollection<PERSON_IDENTIFICATION> _pERSON_IDENTIFICATION;
        [DataMember(Order = 18)]
        public virtual ICollection<PERSON_IDENTIFICATION> PERSON_IDENTIFICATION
        {
            get
            {
                if (_pERSON_IDENTIFICATION == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATION>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATION;
                    _pERSON_IDENTIFICATION = newCollection;
                }
                return _pERSON_IDENTIFICATION;
            }
            set
            {
                // The reference check avoids unsubscribing and resubscribing when the same
                // collection is assigned again. Only FixupCollection instances get the handler;
                // any other ICollection assigned here is stored without back-reference upkeep.
                if (!ReferenceEquals(_pERSON_IDENTIFICATION, value))
                {
                    var oldCollection = _pERSON_IDENTIFICATION as FixupCollection<PERSON_IDENTIFICATION>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupPERSON_IDENTIFICATION;
                    }
                    _pERSON_IDENTIFICATION = value;
                    var newCollection = value as FixupCollection<PERSON_IDENTIFICATION>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupPERSON_IDENTIFICATION;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each PERSON_IDENTIFICATION's back-reference in step with its membership in this
        /// collection.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.NewItems)
                {
                    item.IDENTIFICATION = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.OldItems)
                {
                    // A removed row is cleared only if it still points here, so a row already
                    // reassigned to another IDENTIFICATION keeps its new parent.
                    if (ReferenceEquals(item.IDENTIFICATION, this))
                    {
                        item.IDENTIFICATION = null;
                    }
                }
            }

        }
        /// <summary>
        /// Prefers the external number and falls back to the internal one. With ExternalNumber ""
        /// and InternalNumber "A1" it yields "A1"; when both are empty it yields an empty string.
        /// NotMapped keeps it out of the database mapping.
        /// </summary>
        [NotMapped]
        public string Number_t
        {
            get
            {
                if (!String.IsNullOrEmpty(this.ExternalNumber))
                    return this.ExternalNumber;
                else
                    return this.InternalNumber;
            }
        }

        /// <summary>
        /// Type is formatted by its enum name, and both numbers are quoted, so an empty number
        /// shows as "".
        /// </summary>
        public override string ToString()
        {
            return String.Format("Type={0}, ExternalNumber=\"{1}\", InternalNumber=\"{2}\"", Type, ExternalNumber, InternalNumber);
        }
    }
}
