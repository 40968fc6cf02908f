/*
 * Holds one link between a corporate body and a person: both foreign key ids, enabled and deleted
 * flags, two display orders, creation and modification times and an optional session id. Every
 * property setter also sets a matching _filled flag, but only while ModelFillCompleted is false,
 * so the flags record which values were assigned before that switch was turned on. The
 * CORPORATEBODY and PERSON navigation properties are kept in step with the id properties.
 * Assigning an object moves this link between the objects' CORPORATEBODY_PERSON collections and
 * copies the object's id. Assigning an id that no longer matches the attached object detaches it.
 */
namespace GaldaRex.Model
{
    // An entity class which represents the 'CORPORATEBODY_PERSON' CDM entity type.
	
	[global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Services.Common.DataServiceEntityAttribute()]
	[global::System.Data.Services.Common.DataServiceKeyAttribute("CorporateBody_Person_id")]
	public class CORPORATEBODY_PERSON : IW10Entity
	{
        /// <summary>
        /// Plain switch read by every setter below; it starts false, so assignments mark their
        /// _filled flags until it is set to true, and turning it on later never clears flags that
        /// are already set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        #region Primitive Properties

        private int _corporateBody_Person_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public int CorporateBody_Person_id
        {
            get
            {
                return _corporateBody_Person_id;
            }
            set
            {
                // Unlike the two foreign key setters, this one marks its flag even when the same
                // value is assigned again.
                _corporateBody_Person_id = value;
                if (!ModelFillCompleted)
                {
                    CorporateBody_Person_id_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public bool CorporateBody_Person_id_filled { get; set; }

        private int _corporateBody_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        [global::System.ComponentModel.DataAnnotations.Required()]
        public int CorporateBody_id
        {
            get
            {
                return _corporateBody_id;
            }
            set
            {
                // Only a real change does anything, so on a fresh object assigning 0 leaves
                // CorporateBody_id_filled false because the field already holds 0.
                if (_corporateBody_id != value)
                {
                    // The reference is dropped before the id is stored; with a null CORPORATEBODY
                    // the fixup call skips its copy-back step, so the new id is not overwritten by
                    // the old object's id.
                    if (this.CORPORATEBODY != null
                        && this.CORPORATEBODY.CorporateBody_id != value)
                    {
                        this.CORPORATEBODY = null;
                    }
                    _corporateBody_id = value;
                    if (!ModelFillCompleted)
                    {
                        CorporateBody_id_filled = true;
                    }
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public bool CorporateBody_id_filled { get; set; }

        private int _person_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        [global::System.ComponentModel.DataAnnotations.Required()]
        public int Person_id
        {
            get
            {
                return _person_id;
            }
            set
            {
                // Same rule as CorporateBody_id: an unchanged id is ignored and sets no flag.
                if (_person_id != value)
                {
                    // Clearing PERSON runs FixupPERSON, which takes this link out of the old
                    // person's collection before the new id is stored.
                    if (this.PERSON != null
                        && this.PERSON.Person_id != value)
                    {
                        this.PERSON = null;
                    }
                    _person_id = value;
                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public bool Person_id_filled { get; set; }

        private bool _itemEnabled;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public bool ItemEnabled
        {
            get
            {
                return _itemEnabled;
            }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public bool ItemEnabled_filled { get; set; }

        private bool _itemDeleted;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool ItemDeleted_filled { get; set; }

        private int _displayOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool DisplayOrder_filled { get; set; }

        private int _displayOrderComputed;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public int DisplayOrderComputed
        {
            get
            {
                return _displayOrderComputed;
            }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrderComputed_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public bool DisplayOrderComputed_filled { get; set; }

        /// <summary>
        /// Reads the field below, which is initialised to the current local time when the object is
        /// built.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public global::System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public bool RecordCreated_filled { get; set; }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public global::System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// These initialisers write the fields directly and bypass the setters, so a new object has
        /// a timestamp but RecordCreated_filled and RecordModified_filled stay false.
        /// </summary>
        private global::System.DateTime _recordCreated = global::System.DateTime.Now;

		private global::System.DateTime _recordModified = global::System.DateTime.Now;

        private global::System.Nullable<int> _userSession_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public global::System.Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                // Null is a valid value here and, like any other value, marks
                // UserSession_id_filled while filling.
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public bool UserSession_id_filled { get; set; }
        #endregion

        #region Navigation Properties
    
        private CORPORATEBODY _cORPORATEBODY;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public virtual CORPORATEBODY CORPORATEBODY
        {
            get
            {
                return _cORPORATEBODY;
            }
            set
            {
                // Same-reference assignments are ignored, so the fixup and its collection changes
                // run only when the object actually changes.
                if (!object.ReferenceEquals(_cORPORATEBODY, value))
                {
                    var previousValue = _cORPORATEBODY;
                    // The field is written before the fixup call, because FixupCORPORATEBODY reads
                    // the new owner through this property and receives only the old one as an
                    // argument.
                    _cORPORATEBODY = value;
                    FixupCORPORATEBODY(previousValue);
                }
            }
        }
        private PERSON _pERSON;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        public virtual PERSON PERSON
        {
            get
            {
                return _pERSON;
            }
            set
            {
                // Identical to CORPORATEBODY: assigning the already attached person does nothing.
                if (!object.ReferenceEquals(_pERSON, value))
                {
                    var previousValue = _pERSON;
                    // Field first, then fixup, for the same reason as in the CORPORATEBODY setter.
                    _pERSON = value;
                    FixupPERSON(previousValue);
                }
            }
        }

        #endregion

        #region Association Fixup
    
        private void FixupCORPORATEBODY(CORPORATEBODY previousValue)
        {
            // If the old owner's collection is read-only, it is replaced by a FixupCollection
            // holding the same items, so the Remove below can succeed.
            if (previousValue != null && previousValue.CORPORATEBODY_PERSON.IsReadOnly)
            {
                FixupCollection<CORPORATEBODY_PERSON> oldValue = new FixupCollection<CORPORATEBODY_PERSON>();
                foreach (CORPORATEBODY_PERSON item in previousValue.CORPORATEBODY_PERSON)
                    oldValue.Add(item);
                previousValue.CORPORATEBODY_PERSON = oldValue;
            }

            // The Contains check means a link missing from the old collection causes no error.
            if (previousValue != null && previousValue.CORPORATEBODY_PERSON.Contains(this))
            {
                previousValue.CORPORATEBODY_PERSON.Remove(this);
            }
    
            // Example: a link with CorporateBody_id 3 is given a CORPORATEBODY whose id is 7, so
            // it joins that object's collection and CorporateBody_id becomes 7.
            if (this.CORPORATEBODY != null)
            {
                if (!this.CORPORATEBODY.CORPORATEBODY_PERSON.Contains(this))
                {
                    this.CORPORATEBODY.CORPORATEBODY_PERSON.Add(this);
                }
                // The id setter then finds the attached object's id equal to the new value, so it
                // keeps the reference instead of clearing it.
                if (CorporateBody_id != this.CORPORATEBODY.CorporateBody_id)
                {
                    CorporateBody_id = this.CORPORATEBODY.CorporateBody_id;
                }
            }
        }
        private void FixupPERSON(PERSON previousValue)
        {
            // Mirror of FixupCORPORATEBODY for the person side, working on the person's
            // CORPORATEBODY_PERSON collection.
            if (previousValue != null && previousValue.CORPORATEBODY_PERSON.IsReadOnly)
            {
                FixupCollection<CORPORATEBODY_PERSON> oldValue = new FixupCollection<CORPORATEBODY_PERSON>();
                foreach (CORPORATEBODY_PERSON item in previousValue.CORPORATEBODY_PERSON)
                    oldValue.Add(item);
                previousValue.CORPORATEBODY_PERSON = oldValue;
            }

            // Detach from the previous person only when this link is actually listed there.
            if (previousValue != null && previousValue.CORPORATEBODY_PERSON.Contains(this))
            {
                previousValue.CORPORATEBODY_PERSON.Remove(this);
            }
    
            if (this.PERSON != null)
            {
                // The Contains guard keeps the link from being added twice when the person's
                // collection already holds it.
                if (!this.PERSON.CORPORATEBODY_PERSON.Contains(this))
                {
                    this.PERSON.CORPORATEBODY_PERSON.Add(this);
                }
                // Copying the id goes through the Person_id setter, so Person_id_filled is set as
                // well while ModelFillCompleted is false.
                if (Person_id != this.PERSON.Person_id)
                {
                    Person_id = this.PERSON.Person_id;
                }
            }
        }

        #endregion

    }
}
