/*
 * Holds one corporate body record: text and date columns, nullable foreign keys, references to
 * PERSON, ADDRESS and CUSTOMER objects, and a child collection of CORPORATEBODY_PERSON links.
 * Every property setter marks a matching _filled flag while ModelFillCompleted is false, so
 * callers can tell which values were assigned during the fill phase. Assigning a reference runs
 * its Fixup method, which moves this object from the old owner's collection to the new one and
 * copies the owner's id into the paired key. Assigning a key does the reverse: it drops a
 * reference whose id no longer matches. The shared _settingFK flag stops that drop from writing
 * null back into the key being set.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// DataServiceKey names CorporateBody_id as the entity key for WCF Data Services.
    /// IsReference=true makes DataContractSerializer write a shared object once and refer back to
    /// it, which the two-way links between this object and its related entities need in order to
    /// serialize without looping.
    /// </summary>
    [DataServiceKey("CorporateBody_id")]
    [DataServiceEntity]
    [DataContract(IsReference=true)]
    [Serializable]
    public class CORPORATEBODY : IW10Entity
    {
        /// <summary>
        /// The key accepts any int, with no range check. Its setter only stores the value and marks
        /// the flag below.
        /// </summary>
        [DataMember(Order=2)]
        public int CorporateBody_id
        {
            get { return _corporateBody_id; }
            set
            {
                _corporateBody_id = value;
                // The flag records that the property was assigned, not that its value changed, so
                // setting the same value again still makes it true. Once ModelFillCompleted is
                // true, later assignments leave the flag as it was.
                if (this.ModelFillCompleted == false)
                {
                    this.CorporateBody_id_filled = true;
                }
            }
        }
        private int _corporateBody_id;
        /// <summary>
        /// Set by the key setter during the fill phase, but it can also be assigned directly,
        /// including back to false.
        /// </summary>
        [DataMember(Order=3)]
        public bool CorporateBody_id_filled { get; set; }

        [DataMember(Order=4)]
        [MaxLength(200)]
        public string Name
        {
            get { return _name; }
            set
            {
                // Null becomes String.Empty, so Name never reads as null after construction or a
                // set. The 200-character limit is only declared by MaxLength and is not checked
                // here.
                if (value != null)
                {
                    _name = value;
                }
                else
                {
                    _name = String.Empty;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.Name_filled = true;
                }
            }
        }
        /// <summary>
        /// The empty-string initializer means a newly constructed object reads "" rather than null
        /// before any set.
        /// </summary>
        private string _name = "";

        [DataMember(Order=5)]
        public bool Name_filled { get; set; }

        /// <summary>
        /// Uses the same null-to-empty rule as Name, with a declared limit of 30 characters.
        /// </summary>
        [DataMember(Order=6)]
        [MaxLength(30)]
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                if (value != null)
                {
                    _phoneNumber = value;
                }
                else
                {
                    _phoneNumber = String.Empty;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.PhoneNumber_filled = true;
                }
            }
        }
        private string _phoneNumber = "";

        [DataMember(Order=7)]
        public bool PhoneNumber_filled { get; set; }

        /// <summary>
        /// Uses the same null-to-empty rule, with a declared limit of 30 characters.
        /// </summary>
        [DataMember(Order=8)]
        [MaxLength(30)]
        public string Faxnumber
        {
            get { return _faxnumber; }
            set
            {
                if (value != null)
                {
                    _faxnumber = value;
                }
                else
                {
                    _faxnumber = String.Empty;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.Faxnumber_filled = true;
                }
            }
        }
        private string _faxnumber = "";

        [DataMember(Order=9)]
        public bool Faxnumber_filled { get; set; }

        /// <summary>
        /// Uses the same null-to-empty rule, with a declared limit of 100 characters. No format
        /// check is made on the address.
        /// </summary>
        [DataMember(Order=10)]
        [MaxLength(100)]
        public string EmailAddress
        {
            get { return _emailAddress; }
            set
            {
                if (value != null)
                {
                    _emailAddress = value;
                }
                else
                {
                    _emailAddress = String.Empty;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.EmailAddress_filled = true;
                }
            }
        }
        private string _emailAddress = "";

        [DataMember(Order=11)]
        public bool EmailAddress_filled { get; set; }

        /// <summary>
        /// Uses the same null-to-empty rule, with a declared limit of 30 characters.
        /// </summary>
        [DataMember(Order=12)]
        [MaxLength(30)]
        public string VATNumber
        {
            get { return _vATNumber; }
            set
            {
                if (value != null)
                {
                    _vATNumber = value;
                }
                else
                {
                    _vATNumber = String.Empty;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.VATNumber_filled = true;
                }
            }
        }
        private string _vATNumber = "";

        [DataMember(Order=13)]
        public bool VATNumber_filled { get; set; }

        /// <summary>
        /// Foreign key paired with the ADDRESS reference. FixupADDRESS writes to it when ADDRESS
        /// changes.
        /// </summary>
        [DataMember(Order=14)]
        public Nullable<int> HomeAddress_id
        {
            get { return _homeAddress_id; }
            set
            {
                // _settingFK stays true while the reference is cleared below, so FixupADDRESS does
                // not write null back into this key. The finally block resets it even if that
                // fixup throws.
                try
                {
                    _settingFK = true;
                    // Assigning the value the key already holds skips the reference check
                    // entirely.
                    if (_homeAddress_id != value)
                    {
                        // Example: the key is 5 and ADDRESS has Address_id 5. Setting 7 finds 5 !=
                        // 7, so ADDRESS becomes null, which removes this object from the old
                        // address's CORPORATEBODY collection, and then the key becomes 7. Setting
                        // null also clears ADDRESS, since an id compared with null is unequal.
                        // When FixupADDRESS itself writes the key, the ids match and ADDRESS is
                        // kept.
                        if (this.ADDRESS != null && this.ADDRESS.Address_id != value)
                        {
                            this.ADDRESS = null;
                        }
                        _homeAddress_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                }
                // This runs outside the try block and whether or not the value changed, so any
                // assignment during the fill phase marks the key as filled.
                if (this.ModelFillCompleted == false)
                {
                    this.HomeAddress_id_filled = true;
                }
            }
        }
        private Nullable<int> _homeAddress_id = null;

        [DataMember(Order=15)]
        public bool HomeAddress_id_filled { get; set; }

        /// <summary>
        /// Foreign key paired with ADDRESS1 rather than ADDRESS. It follows the same clearing rules
        /// as HomeAddress_id.
        /// </summary>
        [DataMember(Order=16)]
        public Nullable<int> MailingAddress_id
        {
            get { return _mailingAddress_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_mailingAddress_id != value)
                    {
                        if (this.ADDRESS1 != null && this.ADDRESS1.Address_id != value)
                        {
                            this.ADDRESS1 = null;
                        }
                        _mailingAddress_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.MailingAddress_id_filled = true;
                }
            }
        }
        private Nullable<int> _mailingAddress_id = null;

        [DataMember(Order=17)]
        public bool MailingAddress_id_filled { get; set; }

        /// <summary>
        /// Foreign key paired with the CUSTOMER reference. It compares against CUSTOMER.Customer_id
        /// and otherwise follows the same rules as HomeAddress_id.
        /// </summary>
        [DataMember(Order=18)]
        public Nullable<int> Customer_id
        {
            get { return _customer_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_customer_id != value)
                    {
                        if (this.CUSTOMER != null && this.CUSTOMER.Customer_id != value)
                        {
                            this.CUSTOMER = null;
                        }
                        _customer_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.Customer_id_filled = true;
                }
            }
        }
        private Nullable<int> _customer_id = null;

        [DataMember(Order=19)]
        public bool Customer_id_filled { get; set; }

        /// <summary>
        /// The invoice contact key pairs with PERSON1, not PERSON. FixupPERSON1 is the method that
        /// writes it.
        /// </summary>
        [DataMember(Order=20)]
        public Nullable<int> ContactPersonInvoice_id
        {
            get { return _contactPersonInvoice_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_contactPersonInvoice_id != value)
                    {
                        if (this.PERSON1 != null && this.PERSON1.Person_id != value)
                        {
                            this.PERSON1 = null;
                        }
                        _contactPersonInvoice_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.ContactPersonInvoice_id_filled = true;
                }
            }
        }
        private Nullable<int> _contactPersonInvoice_id = null;

        [DataMember(Order=21)]
        public bool ContactPersonInvoice_id_filled { get; set; }

        /// <summary>
        /// The correspondence contact key pairs with PERSON, not PERSON1. FixupPERSON is the method
        /// that writes it.
        /// </summary>
        [DataMember(Order=22)]
        public Nullable<int> ContactPersonCorrespondence_id
        {
            get { return _contactPersonCorrespondence_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_contactPersonCorrespondence_id != value)
                    {
                        if (this.PERSON != null && this.PERSON.Person_id != value)
                        {
                            this.PERSON = null;
                        }
                        _contactPersonCorrespondence_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                }
                if (this.ModelFillCompleted == false)
                {
                    this.ContactPersonCorrespondence_id_filled = true;
                }
            }
        }
        private Nullable<int> _contactPersonCorrespondence_id = null;

        [DataMember(Order=23)]
        public bool ContactPersonCorrespondence_id_filled { get; set; }

        /// <summary>
        /// Defaults to DateTime.Now, local time, when the object is constructed. Nothing in this
        /// class updates it later.
        /// </summary>
        [DataMember(Order=24)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (this.ModelFillCompleted == false)
                {
                    this.RecordCreated_filled = true;
                }
            }
        }
        private System.DateTime _recordCreated = DateTime.Now;

        [DataMember(Order=25)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// Also defaults to local DateTime.Now at construction. Changing other properties does not
        /// refresh it here.
        /// </summary>
        [DataMember(Order=26)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (this.ModelFillCompleted == false)
                {
                    this.RecordModified_filled = true;
                }
            }
        }
        private System.DateTime _recordModified = DateTime.Now;

        [DataMember(Order=27)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// A plain nullable value with no paired reference and no fixup. Null is stored as given.
        /// </summary>
        [DataMember(Order=28)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (this.ModelFillCompleted == false)
                {
                    this.UserSession_id_filled = true;
                }
            }
        }
        private Nullable<int> _userSession_id;

        [DataMember(Order=29)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// Child links whose CORPORATEBODY back-reference is kept pointing at this object by
        /// FixupCORPORATEBODY_PERSON.
        /// </summary>
        [DataMember(Order=30)]
        public virtual ICollection<CORPORATEBODY_PERSON> CORPORATEBODY_PERSON
        {
            get
            {
                // The getter creates the collection on first read, so it never returns null unless
                // a setter stored null. The handler is attached before the collection is exposed,
                // so every later Add or Remove is synchronized.
                if (this._cORPORATEBODY_PERSON == null)
                {
                    var newCollection = new FixupCollection<CORPORATEBODY_PERSON>();
                    newCollection.CollectionChanged += FixupCORPORATEBODY_PERSON;
                    this._cORPORATEBODY_PERSON = newCollection;
                }
                return this._cORPORATEBODY_PERSON;
            }
            set
            {
                // Reassigning the same instance is a no-op, which avoids attaching the handler
                // twice.
                if (!ReferenceEquals(this._cORPORATEBODY_PERSON, value))
                {
                    // Only FixupCollection instances raise the event that is hooked here. Any
                    // other ICollection is stored as given, and adding to it does not set
                    // item.CORPORATEBODY.
                    var previousValue = this._cORPORATEBODY_PERSON as FixupCollection<CORPORATEBODY_PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCORPORATEBODY_PERSON;
                    }
                    this._cORPORATEBODY_PERSON = value;
                    var newValue = value as FixupCollection<CORPORATEBODY_PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCORPORATEBODY_PERSON;
                    }
                }
            }
        }
        private ICollection<CORPORATEBODY_PERSON> _cORPORATEBODY_PERSON;

        /// <summary>
        /// Navigation for the correspondence contact. The field is stored before FixupPERSON runs,
        /// because the fixup reads this.PERSON to find the new owner. The reference check stops
        /// repeat calls from re-running the fixup.
        /// </summary>
        [DataMember(Order=31)]
        public virtual PERSON PERSON
        {
            get
            {
                return this._pERSON;
            }
            set
            {
                if (!ReferenceEquals(this._pERSON, value))
                {
                    var previousValue = this._pERSON;
                    this._pERSON = value;
                    FixupPERSON(previousValue);
                }
            }
        }
        private PERSON _pERSON;

        /// <summary>
        /// Navigation for the invoice contact. It works like PERSON, but uses the CORPORATEBODY1
        /// collection and the ContactPersonInvoice_id key.
        /// </summary>
        [DataMember(Order=32)]
        public virtual PERSON PERSON1
        {
            get
            {
                return this._pERSON1;
            }
            set
            {
                if (!ReferenceEquals(this._pERSON1, value))
                {
                    var previousValue = this._pERSON1;
                    this._pERSON1 = value;
                    FixupPERSON1(previousValue);
                }
            }
        }
        private PERSON _pERSON1;

        /// <summary>
        /// Home address navigation. It works like PERSON, using the owner's CORPORATEBODY
        /// collection and the HomeAddress_id key.
        /// </summary>
        [DataMember(Order=33)]
        public virtual ADDRESS ADDRESS
        {
            get
            {
                return this._aDDRESS;
            }
            set
            {
                if (!ReferenceEquals(this._aDDRESS, value))
                {
                    var previousValue = this._aDDRESS;
                    this._aDDRESS = value;
                    FixupADDRESS(previousValue);
                }
            }
        }
        private ADDRESS _aDDRESS;

        /// <summary>
        /// Mailing address navigation. It uses the owner's CORPORATEBODY1 collection and the
        /// MailingAddress_id key.
        /// </summary>
        [DataMember(Order=34)]
        public virtual ADDRESS ADDRESS1
        {
            get
            {
                return this._aDDRESS1;
            }
            set
            {
                if (!ReferenceEquals(this._aDDRESS1, value))
                {
                    var previousValue = this._aDDRESS1;
                    this._aDDRESS1 = value;
                    FixupADDRESS1(previousValue);
                }
            }
        }
        private ADDRESS _aDDRESS1;

        /// <summary>
        /// Customer navigation. It uses CUSTOMER.CORPORATEBODY and the Customer_id key.
        /// </summary>
        [DataMember(Order=35)]
        public virtual CUSTOMER CUSTOMER
        {
            get
            {
                return this._cUSTOMER;
            }
            set
            {
                if (!ReferenceEquals(this._cUSTOMER, value))
                {
                    var previousValue = this._cUSTOMER;
                    this._cUSTOMER = value;
                    FixupCUSTOMER(previousValue);
                }
            }
        }
        private CUSTOMER _cUSTOMER;

        /// <summary>
        /// A single flag shared by all five key setters. It is only true inside one of their try
        /// blocks.
        /// </summary>
        private bool _settingFK;
    
        /// <summary>
        /// Handles change events from the child collection. Added items get their back-reference
        /// set to this object, and removed items are detached.
        /// </summary>
        private void FixupCORPORATEBODY_PERSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CORPORATEBODY_PERSON item in e.NewItems)
                {
                    item.CORPORATEBODY = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CORPORATEBODY_PERSON item in e.OldItems)
                {
                    // The item is cleared only if it still points here. An item already moved to
                    // another corporate body keeps its new owner.
                    if (ReferenceEquals(item.CORPORATEBODY, this))
                    {
                        item.CORPORATEBODY = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps PERSON, the owner's CORPORATEBODY collection and ContactPersonCorrespondence_id in
        /// agreement after PERSON changes.
        /// </summary>
        private void FixupPERSON(PERSON previousValue)
        {
            // A read-only owner collection is swapped for a writable FixupCollection copy, because
            // Remove on a read-only ICollection is not supported.
            if (previousValue != null && previousValue.CORPORATEBODY.IsReadOnly)
            {
                var collection = new FixupCollection<CORPORATEBODY>();
                foreach (var item in previousValue.CORPORATEBODY)
                {
                    collection.Add(item);
                }
                previousValue.CORPORATEBODY = collection;
            }

            // Removing this object from the previous owner's collection undoes the old link before
            // the new one is made.
            if (previousValue != null && previousValue.CORPORATEBODY.Contains(this))
            {
                previousValue.CORPORATEBODY.Remove(this);
            }

            if (this.PERSON != null)
            {
                // The Contains check keeps this object from appearing twice in the new owner's
                // collection.
                if (!this.PERSON.CORPORATEBODY.Contains(this))
                {
                    this.PERSON.CORPORATEBODY.Add(this);
                }
                // The id is written through the property setter, which also marks the filled flag
                // during the fill phase. Because the ids now match, the setter leaves PERSON in
                // place.
                if (ContactPersonCorrespondence_id != this.PERSON.Person_id)
                {
                    ContactPersonCorrespondence_id = this.PERSON.Person_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when PERSON was set to null directly, so the key is cleared with it.
                // When the key setter caused the null, _settingFK is true and the key it is
                // writing is left alone.
                ContactPersonCorrespondence_id = null;
            }
        }
    
        /// <summary>
        /// Same steps as FixupPERSON, applied to PERSON1, the owner's CORPORATEBODY1 collection and
        /// ContactPersonInvoice_id.
        /// </summary>
        private void FixupPERSON1(PERSON previousValue)
        {
            if (previousValue != null && previousValue.CORPORATEBODY1.IsReadOnly)
            {
                var collection = new FixupCollection<CORPORATEBODY>();
                foreach (var item in previousValue.CORPORATEBODY1)
                {
                    collection.Add(item);
                }
                previousValue.CORPORATEBODY1 = collection;
            }

            if (previousValue != null && previousValue.CORPORATEBODY1.Contains(this))
            {
                previousValue.CORPORATEBODY1.Remove(this);
            }

            if (this.PERSON1 != null)
            {
                if (!this.PERSON1.CORPORATEBODY1.Contains(this))
                {
                    this.PERSON1.CORPORATEBODY1.Add(this);
                }
                if (ContactPersonInvoice_id != this.PERSON1.Person_id)
                {
                    ContactPersonInvoice_id = this.PERSON1.Person_id;
                }
            }
            else if (!_settingFK)
            {
                ContactPersonInvoice_id = null;
            }
        }
    
        /// <summary>
        /// Same steps for ADDRESS, its CORPORATEBODY collection and HomeAddress_id. It is called
        /// from the ADDRESS setter, including the clearing done inside the HomeAddress_id setter.
        /// </summary>
        private void FixupADDRESS(ADDRESS previousValue)
        {
            if (previousValue != null && previousValue.CORPORATEBODY.IsReadOnly)
            {
                var collection = new FixupCollection<CORPORATEBODY>();
                foreach (var item in previousValue.CORPORATEBODY)
                {
                    collection.Add(item);
                }
                previousValue.CORPORATEBODY = collection;
            }

            if (previousValue != null && previousValue.CORPORATEBODY.Contains(this))
            {
                previousValue.CORPORATEBODY.Remove(this);
            }

            if (this.ADDRESS != null)
            {
                if (!this.ADDRESS.CORPORATEBODY.Contains(this))
                {
                    this.ADDRESS.CORPORATEBODY.Add(this);
                }
                if (HomeAddress_id != this.ADDRESS.Address_id)
                {
                    HomeAddress_id = this.ADDRESS.Address_id;
                }
            }
            else if (!_settingFK)
            {
                HomeAddress_id = null;
            }
        }
    
        /// <summary>
        /// Same steps for ADDRESS1, which uses the address's CORPORATEBODY1 collection rather than
        /// CORPORATEBODY, and MailingAddress_id.
        /// </summary>
        private void FixupADDRESS1(ADDRESS previousValue)
        {
            if (previousValue != null && previousValue.CORPORATEBODY1.IsReadOnly)
            {
                var collection = new FixupCollection<CORPORATEBODY>();
                foreach (var item in previousValue.CORPORATEBODY1)
                {
                    collection.Add(item);
                }
                previousValue.CORPORATEBODY1 = collection;
            }

            if (previousValue != null && previousValue.CORPORATEBODY1.Contains(this))
            {
                previousValue.CORPORATEBODY1.Remove(this);
            }

            if (this.ADDRESS1 != null)
            {
                if (!this.ADDRESS1.CORPORATEBODY1.Contains(this))
                {
                    this.ADDRESS1.CORPORATEBODY1.Add(this);
                }
                if (MailingAddress_id != this.ADDRESS1.Address_id)
                {
                    MailingAddress_id = this.ADDRESS1.Address_id;
                }
            }
            else if (!_settingFK)
            {
                MailingAddress_id = null;
            }
        }
    
        /// <summary>
        /// Same steps for CUSTOMER, its CORPORATEBODY collection and Customer_id.
        /// </summary>
        private void FixupCUSTOMER(CUSTOMER previousValue)
        {
            if (previousValue != null && previousValue.CORPORATEBODY.IsReadOnly)
            {
                var collection = new FixupCollection<CORPORATEBODY>();
                foreach (var item in previousValue.CORPORATEBODY)
                {
                    collection.Add(item);
                }
                previousValue.CORPORATEBODY = collection;
            }

            if (previousValue != null && previousValue.CORPORATEBODY.Contains(this))
            {
                previousValue.CORPORATEBODY.Remove(this);
            }

            if (this.CUSTOMER != null)
            {
                if (!this.CUSTOMER.CORPORATEBODY.Contains(this))
                {
                    this.CUSTOMER.CORPORATEBODY.Add(this);
                }
                if (Customer_id != this.CUSTOMER.Customer_id)
                {
                    Customer_id = this.CUSTOMER.Customer_id;
                }
            }
            else if (!_settingFK)
            {
                Customer_id = null;
            }
        }

        /// <summary>
        /// While this is false, every setter marks its _filled flag. With Order=1 it comes first in
        /// the serialized member order, so on deserialization it is read before the other
        /// properties' setters run.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    }
}
