/*
 * Holds one postal address as a serializable data-contract entity, together with its country
 * reference and the collections of corporate bodies, persons and ACCO records that point at it.
 * Scalar setters write their field and, while ModelFillCompleted is false, mark a matching _filled
 * flag; string setters store null as empty. Country_id and COUNTRY are kept in agreement: changing
 * the id drops a mismatched COUNTRY, and assigning COUNTRY runs FixupCOUNTRY, which moves this
 * address between the countries' ADDRESS collections and copies the id. Each collection is a
 * lazily created FixupCollection whose change handler sets or clears the matching reference on
 * each item. The _t properties format stored fields for display and route input back into them.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using GaldaRex.Model.Extensions;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [DataServiceEntity()]
    [DataServiceKey("Address_id")]
    public class ADDRESS : IW10Entity
    {
        /// <summary>
        /// All string fields start empty and their setters turn null into empty, so the getters
        /// never return null.
        /// </summary>
        private string _street = "";
        /// <summary>
        /// Zero stands for no house number; HouseNumber_t maps it to null and back.
        /// </summary>
        private int _houseNumber;
        private string _houseLetter = "";
        private string _houseNumberAddition = "";
        private string _houseNumberDesignation = "";
        private string _zipCode = "";
        private string _city = "";
        private int _address_id;
        private int _country_id;
        /// <summary>
        /// Both timestamps default to the local DateTime.Now at construction.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private bool _itemEnabled;
        private int? _userSession_id;

        /// <summary>
        /// Setters mark their _filled flag only while this is false. No setter clears a flag, so
        /// the flags keep whatever was recorded before this was set true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public int Address_id
        {
            get { return _address_id; }
            set { _address_id = value; if (!ModelFillCompleted) Address_id_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public bool Address_id_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Street
        {
            get { return _street; }
            // Null becomes an empty string but still marks Street_filled.
            set { if (value != null) _street = value; else _street = string.Empty; if (!ModelFillCompleted) Street_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public bool Street_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public int HouseNumber
        {
            get { return _houseNumber; }
            set { _houseNumber = value; if (!ModelFillCompleted) HouseNumber_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public bool HouseNumber_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        public string HouseLetter
        {
            get { return _houseLetter; }
            set { if (value != null) _houseLetter = value; else _houseLetter = string.Empty; if (!ModelFillCompleted) HouseLetter_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public bool HouseLetter_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string HouseNumberAddition
        {
            get { return _houseNumberAddition; }
            set { if (value != null) _houseNumberAddition = value; else _houseNumberAddition = string.Empty; if (!ModelFillCompleted) HouseNumberAddition_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool HouseNumberAddition_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string HouseNumberDesignation
        {
            get { return _houseNumberDesignation; }
            set { if (value != null) _houseNumberDesignation = value; else _houseNumberDesignation = string.Empty; if (!ModelFillCompleted) HouseNumberDesignation_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool HouseNumberDesignation_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string ZipCode
        {
            get { return _zipCode; }
            set { if (value != null) _zipCode = value; else _zipCode = string.Empty; if (!ModelFillCompleted) ZipCode_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public bool ZipCode_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string City
        {
            get { return _city; }
            set { if (value != null) _city = value; else _city = string.Empty; if (!ModelFillCompleted) City_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public bool City_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        [Required]
        public int Country_id
        {
            get { return _country_id; }
            set
            {
                // Only a real change does anything, so assigning the current id leaves
                // Country_id_filled untouched. When the attached COUNTRY has a different id, it is
                // set to null first, which runs FixupCOUNTRY and removes this address from that
                // country's ADDRESS collection. A COUNTRY whose id already equals the new value
                // stays attached.
                if (_country_id != value)
                {
                    if (COUNTRY != null && COUNTRY.Country_id != value)
                    {
                        COUNTRY = null;
                    }
                    _country_id = value; if (!ModelFillCompleted) Country_id_filled = true;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public bool Country_id_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set { _itemEnabled = value; if (!ModelFillCompleted) ItemEnabled_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public bool ItemEnabled_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) RecordCreated_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        public bool RecordCreated_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) RecordModified_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
        public bool RecordModified_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 26)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) UserSession_id_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 27)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// Navigation to the country, kept consistent with Country_id through FixupCOUNTRY.
        /// </summary>
        private COUNTRY _cOUNTRY;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
        public virtual COUNTRY COUNTRY
        {
            get
            {
                return _cOUNTRY;
            }
            set
            {
                // Same-instance assignments are ignored. Otherwise the old value is kept so
                // FixupCOUNTRY can detach this address from it after the field has changed.
                if (!ReferenceEquals(_cOUNTRY, value))
                {
                    var previousValue = _cOUNTRY;
                    _cOUNTRY = value;
                    FixupCOUNTRY(previousValue);
                }
            }
        }

        /// <summary>
        /// CORPORATEBODY and CORPORATEBODY1 are two separate collections of the same type: the
        /// first drives each item's ADDRESS, the second its ADDRESS1.
        /// </summary>
        private ICollection<CORPORATEBODY> _cORPORATEBODY;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 29)]
        public virtual ICollection<CORPORATEBODY> CORPORATEBODY
        {
            get
            {
                // Created on first read with FixupCORPORATEBODY already subscribed, so items added
                // through the returned collection get their ADDRESS set.
                if (_cORPORATEBODY == null)
                {
                    var newCollection = new FixupCollection<CORPORATEBODY>();
                    newCollection.CollectionChanged += FixupCORPORATEBODY;
                    _cORPORATEBODY = newCollection;
                }
                return _cORPORATEBODY;
            }
            set
            {
                // Moves the change handler from the old collection to the new one. A value that is
                // not a FixupCollection, including null, gets no handler, so items added to it
                // later do not have ADDRESS set.
                if (!ReferenceEquals(_cORPORATEBODY, value))
                {
                    var previousValue = _cORPORATEBODY as FixupCollection<CORPORATEBODY>;
                    if (previousValue != null)
                    {
                        // Unsubscribing from the replaced collection stops its later changes from
                        // rewriting ADDRESS on bodies that no longer belong to this address.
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

        private ICollection<CORPORATEBODY> _cORPORATEBODY1;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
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

        /// <summary>
        /// The four PERSON collections map to different references on each person: PERSON to
        /// ADDRESS_CONTRACT, PERSON1 to ADDRESS_HOMEADDRESS, PERSON2 to ADDRESS_INVOICE and PERSON3
        /// to ADDRESS_MAILINGADDRESS. One person can therefore appear in several of them.
        /// </summary>
        private ICollection<PERSON> _pERSON;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 31)]
        public virtual ICollection<PERSON> PERSON
        {
            get
            {
                if (_pERSON == null)
                {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupPERSON;
                    _pERSON = newCollection;
                }
                return _pERSON;
            }
            set
            {
                if (!ReferenceEquals(_pERSON, value))
                {
                    var previousValue = _pERSON as FixupCollection<PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON;
                    }
                    _pERSON = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON;
                    }
                }
            }
        }

        private ICollection<PERSON> _pERSON1;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 32)]
        public virtual ICollection<PERSON> PERSON1
        {
            get
            {
                if (_pERSON1 == null)
                {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupPERSON1;
                    _pERSON1 = newCollection;
                }
                return _pERSON1;
            }
            set
            {
                if (!ReferenceEquals(_pERSON1, value))
                {
                    var previousValue = _pERSON1 as FixupCollection<PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON1;
                    }
                    _pERSON1 = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON1;
                    }
                }
            }
        }

        private ICollection<PERSON> _pERSON2;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 33)]
        public virtual ICollection<PERSON> PERSON2
        {
            get
            {
                if (_pERSON2 == null)
                {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupPERSON2;
                    _pERSON2 = newCollection;
                }
                return _pERSON2;
            }
            set
            {
                if (!ReferenceEquals(_pERSON2, value))
                {
                    var previousValue = _pERSON2 as FixupCollection<PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON2;
                    }
                    _pERSON2 = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON2;
                    }
                }
            }
        }

        private ICollection<PERSON> _pERSON3;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 34)]
        public virtual ICollection<PERSON> PERSON3
        {
            get
            {
                if (_pERSON3 == null)
                {
                    var newCollection = new FixupCollection<PERSON>();
                    newCollection.CollectionChanged += FixupPERSON3;
                    _pERSON3 = newCollection;
                }
                return _pERSON3;
            }
            set
            {
                if (!ReferenceEquals(_pERSON3, value))
                {
                    var previousValue = _pERSON3 as FixupCollection<PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON3;
                    }
                    _pERSON3 = value;
                    var newValue = value as FixupCollection<PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON3;
                    }
                }
            }
        }

        /// <summary>
        /// ACCO items get their ADDRESS set through FixupACCO, with the same lazy creation and
        /// handler swapping as the other collections.
        /// </summary>
        private ICollection<ACCO> _aCCO;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 35)]
        public virtual ICollection<ACCO> ACCO
        {
            get
            {
                if (_aCCO == null)
                {
                    var newCollection = new FixupCollection<ACCO>();
                    newCollection.CollectionChanged += FixupACCO;
                    _aCCO = newCollection;
                }
                return _aCCO;
            }
            set
            {
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO as FixupCollection<ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACCO;
                    }
                    _aCCO = value;
                    var newValue = value as FixupCollection<ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCO;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after _cOUNTRY has already been replaced, with the prior country as argument. A
        /// read-only ADDRESS collection on the old country cannot be removed from, so it is first
        /// swapped for a FixupCollection copy of its items.
        /// </summary>
        private void FixupCOUNTRY(COUNTRY previousValue)
        {
            if (previousValue != null && previousValue.ADDRESS.IsReadOnly)
            {
                var newCollection = new FixupCollection<ADDRESS>();
                foreach (var item in previousValue.ADDRESS)
                {
                    newCollection.Add(item);
                }
                previousValue.ADDRESS = newCollection;
            }

            // Removes this address from the old country only if present, so a repeated fixup does
            // no harm.
            if (previousValue != null && previousValue.ADDRESS.Contains(this))
            {
                previousValue.ADDRESS.Remove(this);
            }

            // When COUNTRY was cleared to null, nothing below runs and Country_id keeps its old
            // value.
            if (COUNTRY != null)
            {
                // The Contains check keeps this address from appearing twice in the new country's
                // ADDRESS collection.
                if (!COUNTRY.ADDRESS.Contains(this))
                {
                    COUNTRY.ADDRESS.Add(this);
                }
                // Copies the country's id into Country_id. Because the new id equals
                // COUNTRY.Country_id, the Country_id setter does not null COUNTRY again. For
                // example, COUNTRY with id 5 and Country_id 3 ends with Country_id 5 and COUNTRY
                // kept.
                if (Country_id != COUNTRY.Country_id)
                {
                    Country_id = COUNTRY.Country_id;
                }
            }
        }

        /// <summary>
        /// Sets ADDRESS on each added corporate body. On removed bodies it clears ADDRESS only
        /// where it still points at this address, so a body already reassigned elsewhere keeps its
        /// new address.
        /// </summary>
        private void FixupCORPORATEBODY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CORPORATEBODY item in e.NewItems)
                {
                    item.ADDRESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CORPORATEBODY item in e.OldItems)
                {
                    if (ReferenceEquals(item.ADDRESS, this))
                    {
                        item.ADDRESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same as FixupCORPORATEBODY, but for the ADDRESS1 reference.
        /// </summary>
        private void FixupCORPORATEBODY1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CORPORATEBODY item in e.NewItems)
                {
                    item.ADDRESS1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CORPORATEBODY item in e.OldItems)
                {
                    if (ReferenceEquals(item.ADDRESS1, this))
                    {
                        item.ADDRESS1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Links added persons through ADDRESS_CONTRACT; for removed persons, it clears that
        /// reference only if it still names this address.
        /// </summary>
        private void FixupPERSON(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON item in e.NewItems)
                {
                    item.ADDRESS_CONTRACT = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.ADDRESS_CONTRACT, this))
                    {
                        item.ADDRESS_CONTRACT = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for ADDRESS_HOMEADDRESS.
        /// </summary>
        private void FixupPERSON1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON item in e.NewItems)
                {
                    item.ADDRESS_HOMEADDRESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.ADDRESS_HOMEADDRESS, this))
                    {
                        item.ADDRESS_HOMEADDRESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for ADDRESS_INVOICE.
        /// </summary>
        private void FixupPERSON2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON item in e.NewItems)
                {
                    item.ADDRESS_INVOICE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.ADDRESS_INVOICE, this))
                    {
                        item.ADDRESS_INVOICE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for ADDRESS_MAILINGADDRESS.
        /// </summary>
        private void FixupPERSON3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON item in e.NewItems)
                {
                    item.ADDRESS_MAILINGADDRESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.ADDRESS_MAILINGADDRESS, this))
                    {
                        item.ADDRESS_MAILINGADDRESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for each ACCO's ADDRESS.
        /// </summary>
        private void FixupACCO(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCO item in e.NewItems)
                {
                    item.ADDRESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.ADDRESS, this))
                    {
                        item.ADDRESS = null;
                    }
                }
            }
        }



        /// <summary>
        /// NotMapped keeps this computed value out of the stored columns. It has no DataMember
        /// attribute, so the data contract serializer skips it too.
        /// </summary>
        [NotMapped()]
        [Required]

        public CountryCodeEnum CountryCode_t
        {
            get
            {
                // Ids of zero or less, including the default 0 of a new address, read as Undefined
                // without calling AddressHelper.
                if (Country_id > 0)
                {
                    return AddressHelper.GetCountryCodeEnum(Country_id);
                }
                else
                {
                    return CountryCodeEnum.Undefined;
                }
            }
            set
            {
                // Stores the enum's underlying number as the id through the Country_id setter, so
                // a mismatched COUNTRY is dropped. Convert.ToByte throws OverflowException for
                // underlying values below 0 or above 255.
                Country_id = Convert.ToByte(value);
            }
        }

        [NotMapped()]
        public string FullAddress_t
        {
            get
            {
                // Passes HouseNumber_t rather than HouseNumber, so a house number of 0 reaches
                // AddressHelper as null.
                return AddressHelper.GetFullAddressLine1(Street, HouseNumber_t, HouseNumberAddition);
            }
        }

        [NotMapped()]
        public string ZipcodeAndCity_t
        {
            get
            {
                // Uses the display forms, the spaced NL zip code from ZipCode_t and the upper-case
                // city from City_t, plus the raw country id.
                return AddressHelper.GetFullAddressLine2(ZipCode_t, City_t, Country_id);
            }
        }

        [NotMapped()]
        [MaxLength(50)]
        [TextTransform(TextTransformTypeEnum.UcFirst)]

        public string Street_t
        {
            get
            {
                // Capitalizes only the first character and leaves the rest as stored, so "main
                // street" reads as "Main street". Null or empty gives an empty string.
                if (!string.IsNullOrEmpty(Street))
                {
                    return Street.Substring(0, 1).ToUpper() + Street.Substring(1);
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Stores the value unchanged; capitalization is applied only when reading.
                Street = value;
            }
        }

        [NotMapped()]
        [MaxLength(80)]
        [TextTransform(TextTransformTypeEnum.Upper)]

        public string City_t
        {
            get
            {
                if (!string.IsNullOrEmpty(City))
                {
                    // Upper-cases on read as well, covering values assigned directly to City
                    // without going through this setter.
                    return City.ToUpper();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // Stores the upper-case form, so City holds upper case after assignment here;
                // ToUpper follows the current culture. Null is passed on, and the City setter
                // turns it into an empty string.
                if (value != null)
                {
                    City = value.ToUpper();
                }
                else
                {
                    City = null;
                }
            }
        }

        [NotMapped()]

        public int? HouseNumber_t
        {
            get
            {
                // Maps the stored 0 to null so an absent house number shows as empty. The setter
                // maps null back to 0, so setting null stores 0 and reading then gives null.
                if (HouseNumber == 0)
                {
                    return null;
                }
                else
                {
                    return HouseNumber;
                }
            }
            set
            {
                HouseNumber = value ?? 0;
            }
        }

        /// <summary>
        /// Asks RegexHelper for a pattern keyed by the country enum's name, for example "NL", or
        /// "Undefined" when Country_id is not positive.
        /// </summary>
        public string ZipCodeRegEx
        {
            get
            {
                return RegexHelper.GetZipCodeRegEx(this.CountryCode_t.ToString());
            }
        }

        [NotMapped()]
        [RegularExpression("PatternProperty = ZipCodeRegEx")]
        [MaxLength(10)]
        [TextTransform(TextTransformTypeEnum.Upper)]

        public string ZipCode_t
        {
            get
            {
                // Only a six-character zip code for an NL address gets a space after the fourth
                // character, so "1234AB" reads as "1234 AB". A stored "1234 AB" is seven
                // characters and comes back unchanged, as do zip codes of other countries.
                if (this.CountryCode_t == CountryCodeEnum.NL && ZipCode.Length == 6)
                {
                    return ZipCode.Substring(0, 4) + " " + ZipCode.Substring(4, 2);
                }
                else
                {
                    return ZipCode;
                }
            }
            set
            {
                // Stores the value as given, with no space removal or upper-casing here; the NL
                // formatting is applied only on read.
                ZipCode = value;
            }
        }

        public ADDRESS()
        {
        }
    }
}
