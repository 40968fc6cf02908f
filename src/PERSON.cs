/*
 * Holds one person record as a serializable entity and keeps its in-memory object graph
 * consistent. Scalar setters turn null strings into empty strings. While ModelFillCompleted is
 * false, each setter also raises a matching _filled flag, so callers can tell which columns were
 * assigned. Each nullable foreign-key id is paired with a navigation reference, and each reference
 * or child collection is paired with an inverse side on the related entity. The private Fixup
 * methods update the other side whenever one side changes, and the shared _settingFK flag stops a
 * cleared reference from wiping an id that is being assigned. NotMapped members add derived values
 * and extra data that travel with the object but are not stored by Entity Framework.
 */
using System;
using GaldaRex.Gpl;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity. The graph needs
    /// this because PARENT1 and CHILD1, and every reference with its inverse collection, point back
    /// at each other and would otherwise be written recursively. DataServiceKey names Person_id as
    /// the key for data service use.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Person_id")]
    public class PERSON : IW10Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// Switches off the _filled bookkeeping. While it is false, every setter below raises its
        /// own flag; once it is true, later assignments leave the flags as they are. No setter ever
        /// clears a flag, so switching back to false can only add flags. With Order = 1 it is
        /// written ahead of every other member.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        /// <summary>
        /// The key has no navigation partner to keep in step, so the setter just stores the value.
        /// The flag is raised even when the same value is assigned again.
        /// </summary>
        [DataMember(Order = 2)]
        public int Person_id
        {
            get
            {
                return _person_id;
            }
            set
            {
                _person_id = value;
                if (!ModelFillCompleted) { Person_id_filled = true; }
            }
        }
        private int _person_id;
        
        /// <summary>
        /// Each flag comes right after its value in Order. When a serialized copy is read, the
        /// value setter may raise the flag first, and the flag member then overwrites it with the
        /// sender's own value. The flags therefore arrive as sent instead of being recomputed on
        /// the receiving side.
        /// </summary>
        [DataMember(Order = 3)]
        public bool Person_id_filled { get; set; }
        
        /// <summary>
        /// MaxLength(200) is a validation and schema hint only; the setter does not shorten longer
        /// text. Null is stored as string.Empty, so once the setter or the field initializer has
        /// run, the getter returns a string, never null.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(200)]
        public string Surname
        {
            get
            {
                return _surname;
            }
            set
            {
                if (value != null) { _surname = value; } else { _surname = string.Empty; }
                if (!ModelFillCompleted) { Surname_filled = true; }
            }
        }
        /// <summary>
        /// A serializer that creates objects without running constructors, such as
        /// DataContractSerializer, also skips this initializer. The field then stays null until the
        /// Surname member is read and its setter turns a null into an empty string.
        /// </summary>
        private string _surname = "";
        
        [DataMember(Order = 5)]
        public bool Surname_filled { get; set; }
        
        /// <summary>
        /// Same null-to-empty rule and flag handling as Surname, with a 15-character validation
        /// limit.
        /// </summary>
        [DataMember(Order = 6)]
        [MaxLength(15)]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (value != null) { _title = value; } else { _title = string.Empty; }
                if (!ModelFillCompleted) { Title_filled = true; }
            }
        }
        private string _title = "";
        
        [DataMember(Order = 7)]
        public bool Title_filled { get; set; }
        
        /// <summary>
        /// Initials are kept as entered and are not derived from FirstName or GivenNames anywhere
        /// in this class.
        /// </summary>
        [DataMember(Order = 8)]
        [MaxLength(15)]
        public string Initials
        {
            get
            {
                return _initials;
            }
            set
            {
                if (value != null) { _initials = value; } else { _initials = string.Empty; }
                if (!ModelFillCompleted) { Initials_filled = true; }
            }
        }
        private string _initials = "";
        
        [DataMember(Order = 9)]
        public bool Initials_filled { get; set; }
        
        /// <summary>
        /// Prefixes feed both FullName_t and FullSurName_t, so a change here alters both derived
        /// names on their next read.
        /// </summary>
        [DataMember(Order = 10)]
        [MaxLength(15)]
        public string Prefixes
        {
            get
            {
                return _prefixes;
            }
            set
            {
                if (value != null) { _prefixes = value; } else { _prefixes = string.Empty; }
                if (!ModelFillCompleted) { Prefixes_filled = true; }
            }
        }
        private string _prefixes = "";
        
        [DataMember(Order = 11)]
        public bool Prefixes_filled { get; set; }
        
        [DataMember(Order = 12)]
        [MaxLength(200)]
        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                if (value != null) { _firstName = value; } else { _firstName = string.Empty; }
                if (!ModelFillCompleted) { FirstName_filled = true; }
            }
        }
        private string _firstName = "";
        
        [DataMember(Order = 13)]
        public bool FirstName_filled { get; set; }
        
        [DataMember(Order = 14)]
        [MaxLength(200)]
        public string GivenNames
        {
            get
            {
                return _givenNames;
            }
            set
            {
                if (value != null) { _givenNames = value; } else { _givenNames = string.Empty; }
                if (!ModelFillCompleted) { GivenNames_filled = true; }
            }
        }
        private string _givenNames = "";
        
        [DataMember(Order = 15)]
        public bool GivenNames_filled { get; set; }
        
        /// <summary>
        /// Kept as text with a 20-character limit; nothing in this class checks its format.
        /// </summary>
        [DataMember(Order = 16)]
        [MaxLength(20)]
        public string BSN
        {
            get
            {
                return _bSN;
            }
            set
            {
                if (value != null) { _bSN = value; } else { _bSN = string.Empty; }
                if (!ModelFillCompleted) { BSN_filled = true; }
            }
        }
        private string _bSN = "";
        
        [DataMember(Order = 17)]
        public bool BSN_filled { get; set; }
        
        /// <summary>
        /// Stored as a raw byte. Gender_t converts it to and from GenderEnum through EnumHelper,
        /// and AddresseeGender_t maps it further.
        /// </summary>
        [DataMember(Order = 18)]
        public byte Gender
        {
            get
            {
                return _gender;
            }
            set
            {
                _gender = value;
                if (!ModelFillCompleted) { Gender_filled = true; }
            }
        }
        private byte _gender;
        
        [DataMember(Order = 19)]
        public bool Gender_filled { get; set; }
        
        /// <summary>
        /// Never null. An unset date holds GaldaRexEntities.DEFAULT_DATE, which BirthDate_t turns
        /// into null for callers that want an optional date.
        /// </summary>
        [DataMember(Order = 20)]
        public DateTime BirthDate
        {
            get
            {
                return _birthDate;
            }
            set
            {
                _birthDate = value;
                if (!ModelFillCompleted) { BirthDate_filled = true; }
            }
        }
        /// <summary>
        /// Starts at the same sentinel that BirthDate_t compares against, so a newly built person
        /// reads back with no birth date.
        /// </summary>
        private DateTime _birthDate = GaldaRexEntities.DEFAULT_DATE;
        
        [DataMember(Order = 21)]
        public bool BirthDate_filled { get; set; }
        
        /// <summary>
        /// Uses the same default-date sentinel as BirthDate but has no nullable wrapper in this
        /// class, so code reading it sees the sentinel directly.
        /// </summary>
        [DataMember(Order = 22)]
        public DateTime DeathDate
        {
            get
            {
                return _deathDate;
            }
            set
            {
                _deathDate = value;
                if (!ModelFillCompleted) { DeathDate_filled = true; }
            }
        }
        private DateTime _deathDate = GaldaRexEntities.DEFAULT_DATE;
        
        [DataMember(Order = 23)]
        public bool DeathDate_filled { get; set; }
        
        /// <summary>
        /// Raw byte behind MaritalState_t. The byte is stored without range checks, so any value
        /// 0–255 is accepted here.
        /// </summary>
        [DataMember(Order = 24)]
        public byte MaritalState
        {
            get
            {
                return _maritalState;
            }
            set
            {
                _maritalState = value;
                if (!ModelFillCompleted) { MaritalState_filled = true; }
            }
        }
        private byte _maritalState;
        
        [DataMember(Order = 25)]
        public bool MaritalState_filled { get; set; }
        
        /// <summary>
        /// First in the order ContactNumber checks. An empty string here makes ContactNumber fall
        /// through to PhoneNumber2.
        /// </summary>
        [DataMember(Order = 26)]
        [MaxLength(30)]
        public string PhoneNumber1
        {
            get
            {
                return _phoneNumber1;
            }
            set
            {
                if (value != null) { _phoneNumber1 = value; } else { _phoneNumber1 = string.Empty; }
                if (!ModelFillCompleted) { PhoneNumber1_filled = true; }
            }
        }
        private string _phoneNumber1 = "";
        
        [DataMember(Order = 27)]
        public bool PhoneNumber1_filled { get; set; }
        
        [DataMember(Order = 28)]
        [MaxLength(30)]
        public string PhoneNumber2
        {
            get
            {
                return _phoneNumber2;
            }
            set
            {
                if (value != null) { _phoneNumber2 = value; } else { _phoneNumber2 = string.Empty; }
                if (!ModelFillCompleted) { PhoneNumber2_filled = true; }
            }
        }
        private string _phoneNumber2 = "";
        
        [DataMember(Order = 29)]
        public bool PhoneNumber2_filled { get; set; }
        
        [DataMember(Order = 30)]
        [MaxLength(30)]
        public string PhoneNumber3
        {
            get
            {
                return _phoneNumber3;
            }
            set
            {
                if (value != null) { _phoneNumber3 = value; } else { _phoneNumber3 = string.Empty; }
                if (!ModelFillCompleted) { PhoneNumber3_filled = true; }
            }
        }
        private string _phoneNumber3 = "";
        
        [DataMember(Order = 31)]
        public bool PhoneNumber3_filled { get; set; }
        
        /// <summary>
        /// Not considered by ContactNumber, which only looks at the three phone numbers.
        /// </summary>
        [DataMember(Order = 32)]
        [MaxLength(30)]
        public string Faxnumber
        {
            get
            {
                return _faxnumber;
            }
            set
            {
                if (value != null) { _faxnumber = value; } else { _faxnumber = string.Empty; }
                if (!ModelFillCompleted) { Faxnumber_filled = true; }
            }
        }
        private string _faxnumber = "";
        
        [DataMember(Order = 33)]
        public bool Faxnumber_filled { get; set; }
        
        /// <summary>
        /// Stored as given. EmailAddress_t wraps this same field and adds the validation attributes
        /// and a lowercase TextTransform attribute.
        /// </summary>
        [DataMember(Order = 34)]
        [MaxLength(100)]
        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                if (value != null) { _emailAddress = value; } else { _emailAddress = string.Empty; }
                if (!ModelFillCompleted) { EmailAddress_filled = true; }
            }
        }
        private string _emailAddress = "";
        
        [DataMember(Order = 35)]
        public bool EmailAddress_filled { get; set; }

        /// <summary>
        /// Backing id for the home address. It is kept in step with ADDRESS_HOMEADDRESS by the
        /// setter below and by FixupADDRESS_HOMEADDRESS.
        /// </summary>
        private int? _homeAddress_id;
        
        [DataMember(Order = 36)]
        public int? HomeAddress_id
        {
            get
            {
                return _homeAddress_id;
            }
            // Setting an id that differs from the loaded address's Address_id drops the stale
            // reference. Example: with id 5 and address 5 loaded, assigning 7 sets
            // ADDRESS_HOMEADDRESS to null. Its fixup removes this person from address 5's PERSON1
            // list but, because _settingFK is true, does not reset the id to null, and the field
            // then becomes 7.
            set
            {
                try
                {
                    // The flag has to be raised before the reference is cleared, because the fixup
                    // that runs on clearing reads it to decide whether to null the id.
                    _settingFK = true;
                    // This is a lifted comparison on int?, where null equals null. Assigning null
                    // to an id that is already null changes nothing here, but finally still raises
                    // the flag.
                    if (_homeAddress_id != value)
                    {
                        if (ADDRESS_HOMEADDRESS != null && ADDRESS_HOMEADDRESS.Address_id != value)
                        {
                            ADDRESS_HOMEADDRESS = null;
                        }
                        _homeAddress_id = value;
                    }
                }
                finally
                {
                    // finally lowers the shared flag even if the clearing fixup throws, so a later
                    // plain reference change can still null the id. The _filled flag is raised
                    // here whether or not the value changed.
                    _settingFK = false;
                    if (!ModelFillCompleted) { HomeAddress_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 37)]
        public bool HomeAddress_id_filled { get; set; }

        /// <summary>
        /// Same protocol as HomeAddress_id, but paired with ADDRESS_MAILINGADDRESS, whose inverse
        /// list on the address is PERSON3.
        /// </summary>
        private int? _mailingAddress_id;
        
        [DataMember(Order = 38)]
        public int? MailingAddress_id
        {
            get
            {
                return _mailingAddress_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_mailingAddress_id != value)
                    {
                        if (ADDRESS_MAILINGADDRESS != null && ADDRESS_MAILINGADDRESS.Address_id != value)
                        {
                            ADDRESS_MAILINGADDRESS = null;
                        }
                        _mailingAddress_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { MailingAddress_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 39)]
        public bool MailingAddress_id_filled { get; set; }

        /// <summary>
        /// Same protocol as HomeAddress_id, but paired with ADDRESS_INVOICE, whose inverse list on
        /// the address is PERSON2.
        /// </summary>
        private int? _invoiceAddress_id;
        
        [DataMember(Order = 40)]
        public int? InvoiceAddress_id
        {
            get
            {
                return _invoiceAddress_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_invoiceAddress_id != value)
                    {
                        if (ADDRESS_INVOICE != null && ADDRESS_INVOICE.Address_id != value)
                        {
                            ADDRESS_INVOICE = null;
                        }
                        _invoiceAddress_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { InvoiceAddress_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 41)]
        public bool InvoiceAddress_id_filled { get; set; }

        /// <summary>
        /// Same protocol as HomeAddress_id, but paired with ADDRESS_CONTRACT, whose inverse list on
        /// the address is PERSON.
        /// </summary>
        private int? _contractAddress_id;
        
        [DataMember(Order = 42)]
        public int? ContractAddress_id
        {
            get
            {
                return _contractAddress_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_contractAddress_id != value)
                    {
                        if (ADDRESS_CONTRACT != null && ADDRESS_CONTRACT.Address_id != value)
                        {
                            ADDRESS_CONTRACT = null;
                        }
                        _contractAddress_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { ContractAddress_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 43)]
        public bool ContractAddress_id_filled { get; set; }

        /// <summary>
        /// Compared against CUSTOMER.Customer_id. A loaded customer that carries another id is
        /// detached, so a reference naming another customer does not survive the change.
        /// </summary>
        private int? _customer_id;
        
        [DataMember(Order = 44)]
        public int? Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_customer_id != value)
                    {
                        if (CUSTOMER != null && CUSTOMER.Customer_id != value)
                        {
                            CUSTOMER = null;
                        }
                        _customer_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Customer_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 45)]
        public bool Customer_id_filled { get; set; }

        /// <summary>
        /// Paired with PICTURE and its PERSON list. ImageFile also reaches this id indirectly,
        /// through the PICTURE reference it creates or edits.
        /// </summary>
        private int? _picture_id;
        
        [DataMember(Order = 46)]
        public int? Picture_id
        {
            get
            {
                return _picture_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_picture_id != value)
                    {
                        if (PICTURE != null && PICTURE.Picture_id != value)
                        {
                            PICTURE = null;
                        }
                        _picture_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Picture_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 47)]
        public bool Picture_id_filled { get; set; }
        
        /// <summary>
        /// Culture name text, at most 10 characters. CultureInfo_t turns it into a CultureInfo
        /// object and falls back to nl-NL when the name is empty.
        /// </summary>
        [DataMember(Order = 48)]
        [MaxLength(10)]
        public string CultureInfo
        {
            get
            {
                return _cultureInfo;
            }
            set
            {
                if (value != null) { _cultureInfo = value; } else { _cultureInfo = string.Empty; }
                if (!ModelFillCompleted) { CultureInfo_filled = true; }
            }
        }
        private string _cultureInfo = "";
        
        [DataMember(Order = 49)]
        public bool CultureInfo_filled { get; set; }
        
        /// <summary>
        /// Free text about a parent, separate from the Parent1_id link to another PERSON record;
        /// nothing in this class keeps the two in step.
        /// </summary>
        [DataMember(Order = 50)]
        [MaxLength(200)]
        public string Parent1Info
        {
            get
            {
                return _parent1Info;
            }
            set
            {
                if (value != null) { _parent1Info = value; } else { _parent1Info = string.Empty; }
                if (!ModelFillCompleted) { Parent1Info_filled = true; }
            }
        }
        private string _parent1Info = "";
        
        [DataMember(Order = 51)]
        public bool Parent1Info_filled { get; set; }
        
        [DataMember(Order = 52)]
        [MaxLength(200)]
        public string Parent2Info
        {
            get
            {
                return _parent2Info;
            }
            set
            {
                if (value != null) { _parent2Info = value; } else { _parent2Info = string.Empty; }
                if (!ModelFillCompleted) { Parent2Info_filled = true; }
            }
        }
        private string _parent2Info = "";
        
        [DataMember(Order = 53)]
        public bool Parent2Info_filled { get; set; }

        /// <summary>
        /// Self-reference: the id names another PERSON and is matched against PARENT1.Person_id.
        /// The inverse list on that parent is CHILD1.
        /// </summary>
        private int? _parent1_id;
        
        [DataMember(Order = 54)]
        public int? Parent1_id
        {
            get
            {
                return _parent1_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_parent1_id != value)
                    {
                        if (PARENT1 != null && PARENT1.Person_id != value)
                        {
                            PARENT1 = null;
                        }
                        _parent1_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Parent1_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 55)]
        public bool Parent1_id_filled { get; set; }

        /// <summary>
        /// Second parent link, matched against PARENT2.Person_id, with the inverse list CHILD2.
        /// </summary>
        private int? _parent2_id;
        
        [DataMember(Order = 56)]
        public int? Parent2_id
        {
            get
            {
                return _parent2_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_parent2_id != value)
                    {
                        if (PARENT2 != null && PARENT2.Person_id != value)
                        {
                            PARENT2 = null;
                        }
                        _parent2_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Parent2_id_filled = true; }
                }
            }
        }
        
        [DataMember(Order = 57)]
        public bool Parent2_id_filled { get; set; }
        
        [DataMember(Order = 58)]
        public bool LeftHanded
        {
            get
            {
                return _leftHanded;
            }
            set
            {
                _leftHanded = value;
                if (!ModelFillCompleted) { LeftHanded_filled = true; }
            }
        }
        private bool _leftHanded;
        
        [DataMember(Order = 59)]
        public bool LeftHanded_filled { get; set; }
        
        [DataMember(Order = 60)]
        public DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        /// <summary>
        /// Both record timestamps start at the local time of construction (DateTime.Now, not UTC).
        /// A loaded record replaces them through the setters, which also raise the _filled flags
        /// while ModelFillCompleted is false.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;
        
        [DataMember(Order = 61)]
        public bool RecordCreated_filled { get; set; }
        
        [DataMember(Order = 62)]
        public DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        private DateTime _recordModified = System.DateTime.Now;
        
        [DataMember(Order = 63)]
        public bool RecordModified_filled { get; set; }
        
        /// <summary>
        /// A plain nullable id with no navigation partner and no _settingFK handling, unlike the
        /// address, customer, picture and parent ids.
        /// </summary>
        [DataMember(Order = 64)]
        public int? UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        private int? _userSession_id;
        
        [DataMember(Order = 65)]
        public bool UserSession_id_filled { get; set; }
        
        /// <summary>
        /// A soft-delete marker: the record stays and only this flag changes. FullName_t and
        /// FullNameDeleted_t pass it to PersonHelper, and the Is* helpers check the same flag on
        /// related records.
        /// </summary>
        [DataMember(Order = 66)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted) { ItemDeleted_filled = true; }
            }
        }
        private bool _itemDeleted;
        
        [DataMember(Order = 67)]
        public bool ItemDeleted_filled { get; set; }
        
        /// <summary>
        /// Has its own setter and flag like any column. FullName_t and FullNameDeleted_t read this
        /// value, not FirstName.
        /// </summary>
        [DataMember(Order = 68)]
        [MaxLength(200)]
        public string FirstNameComputed
        {
            get
            {
                return _firstNameComputed;
            }
            set
            {
                if (value != null) { _firstNameComputed = value; } else { _firstNameComputed = string.Empty; }
                if (!ModelFillCompleted) { FirstNameComputed_filled = true; }
            }
        }
        private string _firstNameComputed = "";
        
        [DataMember(Order = 69)]
        public bool FirstNameComputed_filled { get; set; }
        
        [DataMember(Order = 70)]
        [MaxLength(200)]
        public string GivenNamesComputed
        {
            get
            {
                return _givenNamesComputed;
            }
            set
            {
                if (value != null) { _givenNamesComputed = value; } else { _givenNamesComputed = string.Empty; }
                if (!ModelFillCompleted) { GivenNamesComputed_filled = true; }
            }
        }
        private string _givenNamesComputed = "";
        
        [DataMember(Order = 71)]
        public bool GivenNamesComputed_filled { get; set; }
                
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Created on first read, so the getter never returns null. The new FixupCollection is
        /// subscribed before it is stored, so even the first Add runs FixupCORPORATEBODY and sets
        /// the item's PERSON to this person.
        /// </summary>
        [DataMember(Order = 72)]
        public virtual ICollection<CORPORATEBODY> CORPORATEBODY
        {
            get
            {
                if (_cORPORATEBODY == null)
                {
                    var newCollection = new FixupCollection<CORPORATEBODY>();
                    newCollection.CollectionChanged += FixupCORPORATEBODY;
                    _cORPORATEBODY = newCollection;
                }
                return _cORPORATEBODY;
            }
            // Assigning another collection moves the handler: the old FixupCollection stops
            // notifying and the new one starts. A collection of any other ICollection type is
            // stored without a handler, so adding to it does not set item.PERSON. Items already in
            // either collection are not relinked by the swap.
            set
            {
                if (!ReferenceEquals(_cORPORATEBODY, value))
                {
                    var previousValue = _cORPORATEBODY as FixupCollection<CORPORATEBODY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCORPORATEBODY;
                    }
                    _cORPORATEBODY = value;
                    var newValue = value as FixupCollection<CORPORATEBODY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCORPORATEBODY;
                    }
                }
            }
        }
        private ICollection<CORPORATEBODY> _cORPORATEBODY;
    
        /// <summary>
        /// A second CORPORATEBODY list for a different role. Its fixup writes the body's PERSON1
        /// reference instead of PERSON.
        /// </summary>
        [DataMember(Order = 73)]
        public virtual ICollection<CORPORATEBODY> CORPORATEBODY1
        {
            get
            {
                if (_cORPORATEBODY1 == null)
                {
                    var newCollection = new FixupCollection<CORPORATEBODY>();
                    newCollection.CollectionChanged += FixupCORPORATEBODY1;
                    _cORPORATEBODY1 = newCollection;
                }
                return _cORPORATEBODY1;
            }
            set
            {
                if (!ReferenceEquals(_cORPORATEBODY1, value))
                {
                    var previousValue = _cORPORATEBODY1 as FixupCollection<CORPORATEBODY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCORPORATEBODY1;
                    }
                    _cORPORATEBODY1 = value;
                    var newValue = value as FixupCollection<CORPORATEBODY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCORPORATEBODY1;
                    }
                }
            }
        }
        private ICollection<CORPORATEBODY> _cORPORATEBODY1;
    
        /// <summary>
        /// Link records whose PERSON reference FixupCORPORATEBODY_PERSON keeps pointed at this
        /// person as they are added and removed.
        /// </summary>
        [DataMember(Order = 74)]
        public virtual ICollection<CORPORATEBODY_PERSON> CORPORATEBODY_PERSON
        {
            get
            {
                if (_cORPORATEBODY_PERSON == null)
                {
                    var newCollection = new FixupCollection<CORPORATEBODY_PERSON>();
                    newCollection.CollectionChanged += FixupCORPORATEBODY_PERSON;
                    _cORPORATEBODY_PERSON = newCollection;
                }
                return _cORPORATEBODY_PERSON;
            }
            set
            {
                if (!ReferenceEquals(_cORPORATEBODY_PERSON, value))
                {
                    var previousValue = _cORPORATEBODY_PERSON as FixupCollection<CORPORATEBODY_PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCORPORATEBODY_PERSON;
                    }
                    _cORPORATEBODY_PERSON = value;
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
        /// Single reference with no id on this side. The setter keeps the previous instructor only
        /// so FixupINSTRUCTOR can detach it, then points the new one's PERSON here. The
        /// ReferenceEquals guard makes assigning the same object again a no-op.
        /// </summary>
        [DataMember(Order = 75)]
        public virtual INSTRUCTOR INSTRUCTOR
        {
            get
            {
                return _iNSTRUCTOR;
            }
            set
            {
                if (!ReferenceEquals(_iNSTRUCTOR, value))
                {
                    var previousValue = _iNSTRUCTOR;
                    _iNSTRUCTOR = value;
                    FixupINSTRUCTOR(previousValue);
                }
            }
        }
        private INSTRUCTOR _iNSTRUCTOR;
    
        /// <summary>
        /// Mailing entries for this person. Adding or removing entries updates each entry's PERSON
        /// through FixupMAILING_PERSON.
        /// </summary>
        [DataMember(Order = 76)]
        public virtual ICollection<MAILING_PERSON> MAILING_PERSON
        {
            get
            {
                if (_mAILING_PERSON == null)
                {
                    var newCollection = new FixupCollection<MAILING_PERSON>();
                    newCollection.CollectionChanged += FixupMAILING_PERSON;
                    _mAILING_PERSON = newCollection;
                }
                return _mAILING_PERSON;
            }
            set
            {
                if (!ReferenceEquals(_mAILING_PERSON, value))
                {
                    var previousValue = _mAILING_PERSON as FixupCollection<MAILING_PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMAILING_PERSON;
                    }
                    _mAILING_PERSON = value;
                    var newValue = value as FixupCollection<MAILING_PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMAILING_PERSON;
                    }
                }
            }
        }
        private ICollection<MAILING_PERSON> _mAILING_PERSON;
    
        /// <summary>
        /// Inverse of PARENT1 on the children. Adding a person here sets that person's PARENT1 to
        /// this one, which in turn copies this Person_id into the child's Parent1_id.
        /// </summary>
        [DataMember(Order = 77)]
        public virtual ICollection<PERSON> CHILD1
        {
            get
            {
                if (_cHILD1 == null)
                {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupCHILD1;
                    _cHILD1 = newCollection;
                }
                return _cHILD1;
            }
            set
            {
                if (!ReferenceEquals(_cHILD1, value))
                {
                    var previousValue = _cHILD1 as FixupCollection<PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCHILD1;
                    }
                    _cHILD1 = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCHILD1;
                    }
                }
            }
        }
        private ICollection<PERSON> _cHILD1;
    
        /// <summary>
        /// Self-reference to another PERSON. Assigning it runs FixupPARENT1 with the old parent,
        /// which moves this person from the old parent's CHILD1 list to the new one's and copies
        /// the new parent's Person_id into Parent1_id.
        /// </summary>
        [DataMember(Order = 78)]
        public virtual PERSON PARENT1
        {
            get
            {
                return _pARENT1;
            }
            set
            {
                if (!ReferenceEquals(_pARENT1, value))
                {
                    var previousValue = _pARENT1;
                    _pARENT1 = value;
                    FixupPARENT1(previousValue);
                }
            }
        }
        private PERSON _pARENT1;
    
        /// <summary>
        /// Inverse of PARENT2, handled by FixupCHILD2 in the same way CHILD1 is handled for
        /// PARENT1.
        /// </summary>
        [DataMember(Order = 79)]
        public virtual ICollection<PERSON> CHILD2
        {
            get
            {
                if (_cHILD2 == null)
                {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupCHILD2;
                    _cHILD2 = newCollection;
                }
                return _cHILD2;
            }
            set
            {
                if (!ReferenceEquals(_cHILD2, value))
                {
                    var previousValue = _cHILD2 as FixupCollection<PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCHILD2;
                    }
                    _cHILD2 = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCHILD2;
                    }
                }
            }
        }
        private ICollection<PERSON> _cHILD2;
    
        /// <summary>
        /// Second parent reference; FixupPARENT2 keeps CHILD2 and Parent2_id in step with it.
        /// </summary>
        [DataMember(Order = 80)]
        public virtual PERSON PARENT2
        {
            get
            {
                return _pARENT2;
            }
            set
            {
                if (!ReferenceEquals(_pARENT2, value))
                {
                    var previousValue = _pARENT2;
                    _pARENT2 = value;
                    FixupPARENT2(previousValue);
                }
            }
        }
        private PERSON _pARENT2;
    
        /// <summary>
        /// Many persons may share one picture. The inverse is the picture's PERSON collection, and
        /// the picture's key is copied into Picture_id.
        /// </summary>
        [DataMember(Order = 81)]
        public virtual PICTURE PICTURE
        {
            get
            {
                return _pICTURE;
            }
            set
            {
                if (!ReferenceEquals(_pICTURE, value))
                {
                    var previousValue = _pICTURE;
                    _pICTURE = value;
                    FixupPICTURE(previousValue);
                }
            }
        }
        private PICTURE _pICTURE;
    
        /// <summary>
        /// Same single-reference pattern as INSTRUCTOR. IsStudent reads this reference together
        /// with the student's ItemDeleted.
        /// </summary>
        [DataMember(Order = 82)]
        public virtual STUDENT STUDENT
        {
            get
            {
                return _sTUDENT;
            }
            set
            {
                if (!ReferenceEquals(_sTUDENT, value))
                {
                    var previousValue = _sTUDENT;
                    _sTUDENT = value;
                    FixupSTUDENT(previousValue);
                }
            }
        }
        private STUDENT _sTUDENT;

        /// <summary>
        /// Same single-reference pattern as INSTRUCTOR. IsUser and IsApplicationUser start from
        /// this reference.
        /// </summary>
        [DataMember(Order = 83)]
        public virtual USER USER
        {
            get
            {
                return _uSER;
            }
            set
            {
                if (!ReferenceEquals(_uSER, value))
                {
                    var previousValue = _uSER;
                    _uSER = value;
                    FixupUSER(previousValue);
                }
            }
        }
        private USER _uSER;
    
        /// <summary>
        /// All four ADDRESS references use the same address type, but each has its own inverse list
        /// on the address: contract uses PERSON, home PERSON1, invoice PERSON2 and mailing PERSON3.
        /// Swapping them would list the person under the wrong role on the address.
        /// </summary>
        [DataMember(Order = 84)]
        public virtual ADDRESS ADDRESS_CONTRACT
        {
            get
            {
                return _aDDRESS_CONTRACT;
            }
            set
            {
                if (!ReferenceEquals(_aDDRESS_CONTRACT, value))
                {
                    var previousValue = _aDDRESS_CONTRACT;
                    _aDDRESS_CONTRACT = value;
                    FixupADDRESS_CONTRACT(previousValue);
                }
            }
        }
        private ADDRESS _aDDRESS_CONTRACT;
    
        /// <summary>
        /// The fallback for both ADDRESS_MAILINGADDRESS_t and ADDRESS_INVOICE_t, so clearing it can
        /// leave those helpers returning null.
        /// </summary>
        [DataMember(Order = 85)]
        public virtual ADDRESS ADDRESS_HOMEADDRESS
        {
            get
            {
                return _aDDRESS_HOMEADDRESS;
            }
            set
            {
                if (!ReferenceEquals(_aDDRESS_HOMEADDRESS, value))
                {
                    var previousValue = _aDDRESS_HOMEADDRESS;
                    _aDDRESS_HOMEADDRESS = value;
                    FixupADDRESS_HOMEADDRESS(previousValue);
                }
            }
        }
        private ADDRESS _aDDRESS_HOMEADDRESS;
    
        [DataMember(Order = 86)]
        public virtual ADDRESS ADDRESS_INVOICE
        {
            get
            {
                return _aDDRESS_INVOICE;
            }
            set
            {
                if (!ReferenceEquals(_aDDRESS_INVOICE, value))
                {
                    var previousValue = _aDDRESS_INVOICE;
                    _aDDRESS_INVOICE = value;
                    FixupADDRESS_INVOICE(previousValue);
                }
            }
        }
        private ADDRESS _aDDRESS_INVOICE;
    
        [DataMember(Order = 87)]
        public virtual ADDRESS ADDRESS_MAILINGADDRESS
        {
            get
            {
                return _aDDRESS_MAILINGADDRESS;
            }
            set
            {
                if (!ReferenceEquals(_aDDRESS_MAILINGADDRESS, value))
                {
                    var previousValue = _aDDRESS_MAILINGADDRESS;
                    _aDDRESS_MAILINGADDRESS = value;
                    FixupADDRESS_MAILINGADDRESS(previousValue);
                }
            }
        }
        private ADDRESS _aDDRESS_MAILINGADDRESS;

        /// <summary>
        /// Messages for this person. FixupMESSAGE sets or clears each message's PERSON as the list
        /// changes.
        /// </summary>
        [DataMember(Order = 88)]
        public virtual ICollection<MESSAGE> MESSAGE
        {
            get
            {
                if (_mESSAGE == null)
                {
                    var newCollection = new FixupCollection<MESSAGE>();
                    newCollection.CollectionChanged += FixupMESSAGE;
                    _mESSAGE = newCollection;
                }
                return _mESSAGE;
            }
            set
            {
                if (!ReferenceEquals(_mESSAGE, value))
                {
                    var previousValue = _mESSAGE as FixupCollection<MESSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMESSAGE;
                    }
                    _mESSAGE = value;
                    var newValue = value as FixupCollection<MESSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMESSAGE;
                    }
                }
            }
        }
        private ICollection<MESSAGE> _mESSAGE;
    
        /// <summary>
        /// Order lines whose PERSON reference FixupCONCEPTORDERLINE keeps in step with membership
        /// in this list.
        /// </summary>
        [DataMember(Order = 89)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE
        {
            get
            {
                if (_cONCEPTORDERLINE == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE;
                    _cONCEPTORDERLINE = newCollection;
                }
                return _cONCEPTORDERLINE;
            }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE, value))
                {
                    var previousValue = _cONCEPTORDERLINE as FixupCollection<CONCEPTORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDERLINE;
                    }
                    _cONCEPTORDERLINE = value;
                    var newValue = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDERLINE;
                    }
                }
            }
        }
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE;
    
        /// <summary>
        /// Log entries linked through their PERSON reference by FixupPERSONDELETEDLOG when added
        /// here.
        /// </summary>
        [DataMember(Order = 90)]
        public virtual ICollection<PERSONDELETEDLOG> PERSONDELETEDLOG
        {
            get
            {
                if (_pERSONDELETEDLOG == null)
                {
                    var newCollection = new FixupCollection<PERSONDELETEDLOG>();
                    newCollection.CollectionChanged += FixupPERSONDELETEDLOG;
                    _pERSONDELETEDLOG = newCollection;
                }
                return _pERSONDELETEDLOG;
            }
            set
            {
                if (!ReferenceEquals(_pERSONDELETEDLOG, value))
                {
                    var previousValue = _pERSONDELETEDLOG as FixupCollection<PERSONDELETEDLOG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSONDELETEDLOG;
                    }
                    _pERSONDELETEDLOG = value;
                    var newValue = value as FixupCollection<PERSONDELETEDLOG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSONDELETEDLOG;
                    }
                }
            }
        }
        private ICollection<PERSONDELETEDLOG> _pERSONDELETEDLOG;
    
        /// <summary>
        /// The mapped identification list. It is separate from EmployeeCards, which is a plain list
        /// with no fixup.
        /// </summary>
        [DataMember(Order = 91)]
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
                if (!ReferenceEquals(_pERSON_IDENTIFICATION, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION as FixupCollection<PERSON_IDENTIFICATION>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON_IDENTIFICATION;
                    }
                    _pERSON_IDENTIFICATION = value;
                    var newValue = value as FixupCollection<PERSON_IDENTIFICATION>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON_IDENTIFICATION;
                    }
                }
            }
        }
        private ICollection<PERSON_IDENTIFICATION> _pERSON_IDENTIFICATION;
    
        /// <summary>
        /// Many persons per customer. The inverse is CUSTOMER.PERSON, and the customer's key is
        /// copied into Customer_id.
        /// </summary>
        [DataMember(Order = 92)]
        public virtual CUSTOMER CUSTOMER
        {
            get
            {
                return _cUSTOMER;
            }
            set
            {
                if (!ReferenceEquals(_cUSTOMER, value))
                {
                    var previousValue = _cUSTOMER;
                    _cUSTOMER = value;
                    FixupCUSTOMER(previousValue);
                }
            }
        }
        private CUSTOMER _cUSTOMER;
        
        #endregion

        #region Association Fixup

        /// <summary>
        /// Shared by all eight id setters that have a navigation partner. It is true only while one
        /// of them runs, and it tells the reference fixups not to null an id that is in the middle
        /// of being assigned.
        /// </summary>
        private bool _settingFK = false;

        /// <summary>
        /// Handler for the collection's CollectionChanged event. Added items get PERSON set to this
        /// person. Removed items are cleared only if they still point here, so an item already
        /// moved to another person is left alone. NewItems and OldItems are null for changes that
        /// carry no items, hence the checks.
        /// </summary>
        private void FixupCORPORATEBODY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CORPORATEBODY item in e.NewItems)
                {
                    item.PERSON = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CORPORATEBODY item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON, this))
                    {
                        item.PERSON = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupCORPORATEBODY, but for the PERSON1 role on the body.
        /// </summary>
        private void FixupCORPORATEBODY1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CORPORATEBODY item in e.NewItems)
                {
                    item.PERSON1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CORPORATEBODY item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON1, this))
                    {
                        item.PERSON1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Link-record handler; a Replace change carries both lists, so the new record is attached
        /// and the old one detached in one event.
        /// </summary>
        private void FixupCORPORATEBODY_PERSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CORPORATEBODY_PERSON item in e.NewItems)
                {
                    item.PERSON = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CORPORATEBODY_PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON, this))
                    {
                        item.PERSON = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// The ReferenceEquals test leaves an old instructor alone if it has already been pointed
        /// at another person. No id is written here because PERSON holds no instructor id.
        /// </summary>
        private void FixupINSTRUCTOR(INSTRUCTOR previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.PERSON, this))
            {
                previousValue.PERSON = null;
            }

            if (INSTRUCTOR != null)
            {
                INSTRUCTOR.PERSON = this;
            }
        }
    
        /// <summary>
        /// Same add-links, remove-only-if-still-ours rule as FixupCORPORATEBODY, applied to
        /// MAILING_PERSON.PERSON.
        /// </summary>
        private void FixupMAILING_PERSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MAILING_PERSON item in e.NewItems)
                {
                    item.PERSON = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (MAILING_PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON, this))
                    {
                        item.PERSON = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Adding a child sets its PARENT1, which runs the child's FixupPARENT1. That method finds
        /// the child already in this CHILD1 list and does not add it twice.
        /// </summary>
        private void FixupCHILD1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON item in e.NewItems)
                {
                    item.PARENT1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.PARENT1, this))
                    {
                        item.PARENT1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Runs after _pARENT1 already holds the new value, with the old parent passed in. It
        /// detaches this person from the old side first, then attaches it to the new side and syncs
        /// the id.
        /// </summary>
        private void FixupPARENT1(PERSON previousValue)
        {
            // If the old parent's CHILD1 is read-only, for example an array assigned through the
            // setter, it is first copied into a new FixupCollection so Remove can work. The copy
            // is filled before it is assigned, so filling it runs no fixups, and the CHILD1 setter
            // then subscribes FixupCHILD1 to it.
            if (previousValue != null && previousValue.CHILD1.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.CHILD1)
                {
                    previousCollection.Add(item);
                }
                previousValue.CHILD1 = previousCollection;
            }
    
            // Removing this person runs the old parent's FixupCHILD1. That handler clears
            // this.PARENT1 only if it still points at the old parent; by now it points at the new
            // one or is null, so that step does nothing.
            if (previousValue != null && previousValue.CHILD1.Contains(this))
            {
                previousValue.CHILD1.Remove(this);
            }

            // Adding to the new parent's CHILD1 runs its FixupCHILD1, which sets this.PARENT1 to
            // that same parent. The setter's ReferenceEquals guard stops the recursion there.
            if (PARENT1 != null)
            {
                if (!PARENT1.CHILD1.Contains(this))
                {
                    PARENT1.CHILD1.Add(this);
                }
                // The key is copied through the Parent1_id setter. Because the new parent matches
                // that id, the setter leaves PARENT1 in place. Example: setting PARENT1 to person
                // 12 while Parent1_id is 9 ends with Parent1_id 12.
                if (Parent1_id != PARENT1.Person_id)
                {
                    Parent1_id = PARENT1.Person_id;
                }
            }
            else if (!_settingFK)
            {
                // Clearing the reference also clears the id, except when the Parent1_id setter
                // itself caused the clearing. In that case _settingFK is true, and the id that
                // setter is about to store must survive.
                Parent1_id = null; 
            }
        }
    
        private void FixupCHILD2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON item in e.NewItems)
                {
                    item.PARENT2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.PARENT2, this))
                    {
                        item.PARENT2 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupPARENT1 for the second parent, using CHILD2 and Parent2_id.
        /// </summary>
        private void FixupPARENT2(PERSON previousValue)
        {
            if (previousValue != null && previousValue.CHILD2.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.CHILD2)
                {
                    previousCollection.Add(item);
                }
                previousValue.CHILD2 = previousCollection;
            }
    
            if (previousValue != null && previousValue.CHILD2.Contains(this))
            {
                previousValue.CHILD2.Remove(this);
            }

            if (PARENT2 != null)
            {
                if (!PARENT2.CHILD2.Contains(this))
                {
                    PARENT2.CHILD2.Add(this);
                }
                if (Parent2_id != PARENT2.Person_id)
                {
                    Parent2_id = PARENT2.Person_id;
                }
            }
            else if (!_settingFK)
            {
                Parent2_id = null; 
            }
        }
    
        /// <summary>
        /// Same steps as FixupPARENT1, applied to the picture's PERSON collection and Picture_id.
        /// </summary>
        private void FixupPICTURE(PICTURE previousValue)
        {
            if (previousValue != null && previousValue.PERSON.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.PERSON)
                {
                    previousCollection.Add(item);
                }
                previousValue.PERSON = previousCollection;
            }
    
            if (previousValue != null && previousValue.PERSON.Contains(this))
            {
                previousValue.PERSON.Remove(this);
            }

            if (PICTURE != null)
            {
                if (!PICTURE.PERSON.Contains(this))
                {
                    PICTURE.PERSON.Add(this);
                }
                if (Picture_id != PICTURE.Picture_id)
                {
                    Picture_id = PICTURE.Picture_id;
                }
            }
            else if (!_settingFK)
            {
                Picture_id = null; 
            }
        }
    
        /// <summary>
        /// Same detach-then-attach steps as FixupINSTRUCTOR. No student id is kept on this side.
        /// </summary>
        private void FixupSTUDENT(STUDENT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.PERSON, this))
            {
                previousValue.PERSON = null;
            }

            if (STUDENT != null)
            {
                STUDENT.PERSON = this;
            }
        }

        /// <summary>
        /// Same detach-then-attach steps as FixupINSTRUCTOR, applied to USER.PERSON.
        /// </summary>
        private void FixupUSER(USER previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.PERSON, this))
            {
                previousValue.PERSON = null;
            }

            if (USER != null)
            {
                USER.PERSON = this;
            }
        }

        /// <summary>
        /// Follows the FixupPARENT1 steps on the address's PERSON list. The address key is
        /// Address_id, which is copied into ContractAddress_id.
        /// </summary>
        private void FixupADDRESS_CONTRACT(ADDRESS previousValue)
        {
            if (previousValue != null && previousValue.PERSON.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.PERSON)
                {
                    previousCollection.Add(item);
                }
                previousValue.PERSON = previousCollection;
            }
    
            if (previousValue != null && previousValue.PERSON.Contains(this))
            {
                previousValue.PERSON.Remove(this);
            }

            if (ADDRESS_CONTRACT != null)
            {
                if (!ADDRESS_CONTRACT.PERSON.Contains(this))
                {
                    ADDRESS_CONTRACT.PERSON.Add(this);
                }
                if (ContractAddress_id != ADDRESS_CONTRACT.Address_id)
                {
                    ContractAddress_id = ADDRESS_CONTRACT.Address_id;
                }
            }
            else if (!_settingFK)
            {
                ContractAddress_id = null; 
            }
        }
    
        /// <summary>
        /// Same steps for the home address, using the address's PERSON1 list and HomeAddress_id.
        /// </summary>
        private void FixupADDRESS_HOMEADDRESS(ADDRESS previousValue)
        {
            if (previousValue != null && previousValue.PERSON1.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.PERSON1)
                {
                    previousCollection.Add(item);
                }
                previousValue.PERSON1 = previousCollection;
            }
    
            if (previousValue != null && previousValue.PERSON1.Contains(this))
            {
                previousValue.PERSON1.Remove(this);
            }

            if (ADDRESS_HOMEADDRESS != null)
            {
                if (!ADDRESS_HOMEADDRESS.PERSON1.Contains(this))
                {
                    ADDRESS_HOMEADDRESS.PERSON1.Add(this);
                }
                if (HomeAddress_id != ADDRESS_HOMEADDRESS.Address_id)
                {
                    HomeAddress_id = ADDRESS_HOMEADDRESS.Address_id;
                }
            }
            else if (!_settingFK)
            {
                HomeAddress_id = null; 
            }
        }
    
        /// <summary>
        /// Same steps for the invoice address, using the address's PERSON2 list and
        /// InvoiceAddress_id.
        /// </summary>
        private void FixupADDRESS_INVOICE(ADDRESS previousValue)
        {
            if (previousValue != null && previousValue.PERSON2.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.PERSON2)
                {
                    previousCollection.Add(item);
                }
                previousValue.PERSON2 = previousCollection;
            }
    
            if (previousValue != null && previousValue.PERSON2.Contains(this))
            {
                previousValue.PERSON2.Remove(this);
            }

            if (ADDRESS_INVOICE != null)
            {
                if (!ADDRESS_INVOICE.PERSON2.Contains(this))
                {
                    ADDRESS_INVOICE.PERSON2.Add(this);
                }
                if (InvoiceAddress_id != ADDRESS_INVOICE.Address_id)
                {
                    InvoiceAddress_id = ADDRESS_INVOICE.Address_id;
                }
            }
            else if (!_settingFK)
            {
                InvoiceAddress_id = null; 
            }
        }
    
        /// <summary>
        /// Same steps for the mailing address, using the address's PERSON3 list and
        /// MailingAddress_id.
        /// </summary>
        private void FixupADDRESS_MAILINGADDRESS(ADDRESS previousValue)
        {
            if (previousValue != null && previousValue.PERSON3.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.PERSON3)
                {
                    previousCollection.Add(item);
                }
                previousValue.PERSON3 = previousCollection;
            }
    
            if (previousValue != null && previousValue.PERSON3.Contains(this))
            {
                previousValue.PERSON3.Remove(this);
            }

            if (ADDRESS_MAILINGADDRESS != null)
            {
                if (!ADDRESS_MAILINGADDRESS.PERSON3.Contains(this))
                {
                    ADDRESS_MAILINGADDRESS.PERSON3.Add(this);
                }
                if (MailingAddress_id != ADDRESS_MAILINGADDRESS.Address_id)
                {
                    MailingAddress_id = ADDRESS_MAILINGADDRESS.Address_id;
                }
            }
            else if (!_settingFK)
            {
                MailingAddress_id = null; 
            }
        }
    
        /// <summary>
        /// Same add and remove rule as the other collection handlers, applied to MESSAGE.PERSON.
        /// </summary>
        private void FixupMESSAGE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGE item in e.NewItems)
                {
                    item.PERSON = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (MESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON, this))
                    {
                        item.PERSON = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each order line's PERSON in step with membership in CONCEPTORDERLINE.
        /// </summary>
        private void FixupCONCEPTORDERLINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.PERSON = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON, this))
                    {
                        item.PERSON = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Sets or clears PERSONDELETEDLOG.PERSON as entries are added or removed.
        /// </summary>
        private void FixupPERSONDELETEDLOG(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSONDELETEDLOG item in e.NewItems)
                {
                    item.PERSON = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSONDELETEDLOG item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON, this))
                    {
                        item.PERSON = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Sets or clears PERSON_IDENTIFICATION.PERSON as entries are added or removed.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.NewItems)
                {
                    item.PERSON = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON, this))
                    {
                        item.PERSON = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPARENT1, against CUSTOMER.PERSON and Customer_id.
        /// </summary>
        private void FixupCUSTOMER(CUSTOMER previousValue)
        {
            if (previousValue != null && previousValue.PERSON.IsReadOnly)
            {
                var previousCollection = new FixupCollection<PERSON>();
                foreach (var item in previousValue.PERSON)
                {
                    previousCollection.Add(item);
                }
                previousValue.PERSON = previousCollection;
            }
    
            if (previousValue != null && previousValue.PERSON.Contains(this))
            {
                previousValue.PERSON.Remove(this);
            }

            if (CUSTOMER != null)
            {
                if (!CUSTOMER.PERSON.Contains(this))
                {
                    CUSTOMER.PERSON.Add(this);
                }
                if (Customer_id != CUSTOMER.Customer_id)
                {
                    Customer_id = CUSTOMER.Customer_id;
                }
            }
            else if (!_settingFK)
            {
                Customer_id = null; 
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Maps the three GenderEnum values one to one onto AddresseeGenderEnum, using a dictionary
        /// built on every call. Any other value makes the indexer throw KeyNotFoundException. It is
        /// static, so it needs no person instance.
        /// </summary>
        public static AddresseeGenderEnum GetAddresseeGender(GenderEnum gender)
        {
            var addresseeGenderColl = new Dictionary<GenderEnum, AddresseeGenderEnum>();
            addresseeGenderColl.Add(GenderEnum.Unspecified, AddresseeGenderEnum.Unspecified);
            addresseeGenderColl.Add(GenderEnum.Male, AddresseeGenderEnum.Male);
            addresseeGenderColl.Add(GenderEnum.Female, AddresseeGenderEnum.Female);
            return addresseeGenderColl[gender];
        }

        #endregion

        #region Access to other data

        /// <summary>
        /// Recomputed by PersonHelper on each read from FirstNameComputed, Prefixes, Surname and
        /// ItemDeleted. NotMapped keeps Entity Framework from looking for a column, and the lack of
        /// a setter makes it read-only.
        /// </summary>
        [NotMapped]
        public string FullName_t
        {
            get
            {
                return PersonHelper.GetFullName(FirstNameComputed, Prefixes, Surname, ItemDeleted);
            }
        }

        /// <summary>
        /// Same inputs as FullName_t, but passed to PersonHelper.GetFullNameDeleted.
        /// </summary>
        [NotMapped]
        public string FullNameDeleted_t
        {
            get
            {
                return PersonHelper.GetFullNameDeleted(FirstNameComputed, Prefixes, Surname, ItemDeleted);
            }
        }

        /// <summary>
        /// Enum view over the Gender byte. Writing it goes through the Gender setter, so
        /// Gender_filled is raised the same way.
        /// </summary>
        [NotMapped]
        public GenderEnum Gender_t
        {
            get
            {
                return EnumHelper.ByteToEnum<GenderEnum>(Gender);
            }
            set
            {
                Gender = EnumHelper.EnumToByte<GenderEnum>(value);
            }
        }

        /// <summary>
        /// Chains the Gender byte to GenderEnum and then to AddresseeGenderEnum. A GenderEnum value
        /// outside the three mapped ones throws in GetAddresseeGender.
        /// </summary>
        [NotMapped]
        public AddresseeGenderEnum AddresseeGender_t
        {
            get
            {
                return GetAddresseeGender(Gender_t);
            }
        }

        /// <summary>
        /// Enum view over the MaritalState byte, converted in both directions by EnumHelper.
        /// </summary>
        [NotMapped]
        public MaritalStateEnum MaritalState_t
        {
            get
            {
                return EnumHelper.ByteToEnum<MaritalStateEnum>(MaritalState);
            }
            set
            {
                MaritalState = EnumHelper.EnumToByte<MaritalStateEnum>(value);
            }
        }

        /// <summary>
        /// Combines only Prefixes and Surname through PersonHelper, with no first name and no
        /// ItemDeleted input.
        /// </summary>
        [NotMapped]
        public string FullSurName_t
        {
            get
            {
                return PersonHelper.GetFullSurName(Prefixes, Surname);
            }
        }

        /// <summary>
        /// Nullable view: the sentinel reads as null, and assigning null writes the sentinel back.
        /// After setting null, BirthDate holds GaldaRexEntities.DEFAULT_DATE while this property
        /// reads null. A real date equal to the sentinel also reads back as null.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? BirthDate_t
        {
            get
            {
                return BirthDate == GaldaRexEntities.DEFAULT_DATE ? (DateTime?)null : BirthDate;
            }
            set
            {
                if (value.HasValue)
                {
                    BirthDate = (DateTime)value;
                }
                else
                {
                    BirthDate = GaldaRexEntities.DEFAULT_DATE;
                }
            }
        }

        /// <summary>
        /// Validation view of EmailAddress. DataAnnotations validation checks these attributes on
        /// this property, while the stored EmailAddress has only MaxLength. The pattern requires
        /// dot-separated runs before one @, then domain labels of 2 to 64 characters, each followed
        /// by a dot, ending in 2 to 64 letters.
        /// </summary>
        [NotMapped]
        [MaxLength(100)]
        [DataType(DataType.EmailAddress)]
        [TextTransform(TextTransformTypeEnum.Lower)]
        [RegularExpression("^(([!#\\$\\%\\&\\'\\*\\+\\-\\/\\=\\?\\^\\`\\{\\}\\|\\~_a-zA-Z0-9]+?)([.][!#\\$\\%\\&\\'\\*\\+\\-\\/\\=\\?\\^\\`\\{\\}\\|\\~_a-zA-Z0-9]+?)*?\\@([a-zA-Z0-9\\-_]{2,64}\\.)*([a-zA-Z0-9\\-]{2,64}\\.)([a-zA-Z]){2,64})$")]
        public string EmailAddress_t { get { return EmailAddress; } set { EmailAddress = value; } }

        /// <summary>
        /// Falls back to the home address when no mailing address is loaded. It reads only the
        /// references, not the ids, so a mailing id set without its address loaded still falls
        /// back. It returns null when neither address is loaded.
        /// </summary>
        [NotMapped]
        public ADDRESS ADDRESS_MAILINGADDRESS_t
        {
            get
            {
                return ADDRESS_MAILINGADDRESS != null ? ADDRESS_MAILINGADDRESS : ADDRESS_HOMEADDRESS;
            }
        }

        /// <summary>
        /// Uses the invoice address only when it is loaded and its Street is not the empty string.
        /// An invoice address with a blank street counts as absent, and the home address is
        /// returned instead.
        /// </summary>
        [NotMapped]
        public ADDRESS ADDRESS_INVOICE_t
        {
            get
            {
                return ADDRESS_INVOICE != null && ADDRESS_INVOICE.Street != string.Empty ? ADDRESS_INVOICE : ADDRESS_HOMEADDRESS;
            }
        }

        /// <summary>
        /// Builds a new CultureInfo on every read from the stored name, defaulting to nl-NL when
        /// the name is null or empty. An unknown name makes the CultureInfo constructor throw
        /// CultureNotFoundException.
        /// </summary>
        [NotMapped]
        public virtual System.Globalization.CultureInfo CultureInfo_t
        {
            get
            {
                if (!string.IsNullOrEmpty(CultureInfo))
                    return new System.Globalization.CultureInfo(CultureInfo);
                return new System.Globalization.CultureInfo("nl-NL");
            }
        }

        /// <summary>
        /// The getter builds a new FILE on each read, with File_id taken from the picture's
        /// Picture_id and the type set to Image. Without a linked picture it returns null.
        /// </summary>
        [NotMapped]
        public FILE ImageFile
        {
            get
            {
                if (PICTURE != null)
                {
                    return new FILE()
                    {
                        File_id = PICTURE.Picture_id,
                        FileType_t = FILE.FileTypeEnum.Image,
                        Content = PICTURE.Content,
                    };
                }                
                else
                {
                    return null;
                }
            }
            // Creates a PICTURE when none is linked. Assigning it runs FixupPICTURE, which adds
            // this person to the picture's PERSON list. Content is overwritten only when the FILE
            // reports Content_filled, so a FILE carrying just an id changes the picture's id and
            // keeps its content.
            set
            {
                if (PICTURE == null)
                {
                    PICTURE = new PICTURE();
                }
                PICTURE.Picture_id = value.File_id;
                if (value.Content_filled)
                {
                    PICTURE.Content = value.Content;
                }
            }
        }

        /// <summary>
        /// NotMapped but a DataMember: Entity Framework ignores it, yet it is written and read with
        /// the object. Orders from 10000 upward keep these extras after all mapped members.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10000)]
        public List<SP_PERSON_STUDENTHISTORY_Result> StudentHistory { get; set; }

        /// <summary>
        /// Null when StudentSubscriptions is missing or empty; otherwise the smallest
        /// SubscriptionStart in the list.
        /// </summary>
        public DateTime? OldestSubscriptionDateTime_t
        {
            get
            {
                return (StudentSubscriptions == null || StudentSubscriptions.Count == 0) ? null : StudentSubscriptions.Min(s => s.SubscriptionStart);
            }
        }

        /// <summary>
        /// Drops the time of day: a first subscription starting at 14:30 comes back as midnight of
        /// that same day.
        /// </summary>
        public DateTime? OldestSubscriptionDate_t
        {
            get
            {
                var value = OldestSubscriptionDateTime_t;
                return !value.HasValue ? (DateTime?)null : value.Value.Date;
            }
        }

        /// <summary>
        /// Returns the full value unchanged, date and time together, exactly as
        /// OldestSubscriptionDateTime_t gives it.
        /// </summary>
        public DateTime? OldestSubscriptionTime_t
        {
            get
            {
                var value = OldestSubscriptionDateTime_t;
                return !value.HasValue ? (DateTime?)null : value.Value;
            }
        }

        [NotMapped]
        [DataMember(Order = 10001)]
        public List<SP_PERSON_STUDENTSUBSCRIPTIONS_Result> StudentSubscriptions { get; set; }

        /// <summary>
        /// Returns the first non-empty number in the order PhoneNumber1, PhoneNumber2,
        /// PhoneNumber3, or an empty string if all are empty. Example: with PhoneNumber1 empty and
        /// both others filled, PhoneNumber2 is returned. The empty setter discards any value, so
        /// reading this member from a serialized copy changes nothing and the number is always
        /// recomputed.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10002)]
        public string ContactNumber
        {
            get
            {
                var ContactNumber_ = string.Empty;
                if (!string.IsNullOrEmpty(PhoneNumber1))
                    ContactNumber_ = PhoneNumber1;
                else if (!string.IsNullOrEmpty(PhoneNumber2))
                    ContactNumber_ = PhoneNumber2;
                else if (!string.IsNullOrEmpty(PhoneNumber3))
                    ContactNumber_ = PhoneNumber3;
                return ContactNumber_;
            }
            set { }
        }

        /// <summary>
        /// Carried only through serialization; it is null until something assigns it.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10003)]
        public PersonAccessHistory AccessHistory { get; set; }

        /// <summary>
        /// A second history of the same type, kept apart from AccessHistory.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10009)]
        public PersonAccessHistory EmployeeAccessHistory { get; set; }

        /// <summary>
        /// Serialized list of direct debits; nothing in this class fills it or links its entries
        /// back to the person.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10004)]
        public List<SP_GETDIRECTDEBITSFORPERSON_Result> DirectDebits { get; set; }

        /// <summary>
        /// An int, so it reads 0 rather than null when nothing is selected.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10005)]
        public int SelectedSepaReference_id { get; set; }

        /// <summary>
        /// A detached list of PERSON_IDENTIFICATION, separate from the mapped PERSON_IDENTIFICATION
        /// collection. Items added here run no fixup and get no PERSON link.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10006)]
        public List<PERSON_IDENTIFICATION> EmployeeCards { get; set; }


        /// <summary>
        /// Plain data holder nested in PERSON with no link to the fixup machinery or the _filled
        /// bookkeeping.
        /// </summary>
        public class PersonIdentificationPlaceholder
        {
            public int PersonIdentification_id { get; set; }
            public bool MustDelete { get; set; }
            public string Number { get; set; }
            public IdentificationTypeEnum CardType { get; set; }
            public EmployeeFunctionalityEnum EmployeeFunctionality { get; set; }

            public bool ItemEnabled { get; set; }
        }

        /// <summary>
        /// Serialized list with no fixup; its entries get no reference back to this person.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10007)]
        public List<EMPLOYEEACCESSGROUP> EmployeeAccessGroups { get; set; }

        /// <summary>
        /// Only the ids of the selected groups; the array stays null until assigned.
        /// </summary>
        [NotMapped]
        [DataMember(Order = 10008)]
        public int[] SelectedEmployeeAccessGroupIds { get; set; }

        [NotMapped]
        [DataMember(Order = 10009)]
        public List<SP_GETDEBITSDETAILSFORPERSON_Result> DebitsDetails { get; set; }
        #endregion

        #region Property helpers

        /// <summary>
        /// Each role helper requires the related record to be loaded and not soft-deleted. An
        /// unloaded reference reads as false even when the related row exists.
        /// </summary>
        public bool IsStudent => STUDENT != null && !STUDENT.ItemDeleted;
        public bool IsCustomer => CUSTOMER != null && !CUSTOMER.ItemDeleted;
        public bool IsUser => USER != null && !USER.ItemDeleted;
        /// <summary>
        /// The null-conditional makes the left side null when USER is missing, so the result is
        /// false without touching APPLICATIONUSER.
        /// </summary>
        public bool IsApplicationUser => USER?.APPLICATIONUSER != null && !USER.APPLICATIONUSER.ItemDeleted;
        public bool IsInstructor => INSTRUCTOR != null && !INSTRUCTOR.ItemDeleted;


        /// <summary>
        /// Bit flags that can be combined: User | Customer is 1 + 4 = 5, and All is 63, the sum of
        /// the six roles 1 + 2 + 4 + 8 + 16 + 32. Undefined (0) stands for no role at all.
        /// </summary>
        [Flags]
        public enum PersonRoleEnum { Undefined = 0, User = 1, ApplicationUser = 2, Customer = 4, Student = 8, Instructor = 16, Employee=32, All = 63 }
        #endregion
    }
}
