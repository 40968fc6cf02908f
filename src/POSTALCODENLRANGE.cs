/*
 * Entity for one postal-code range: a district code and a letter combination covering a span of
 * house numbers, linked to one city and one street. Each scalar setter stores its value and, while
 * ModelFillCompleted is false, sets a matching _filled flag, so the flags record which fields were
 * assigned before that flag was raised. The two foreign-key ids and the two navigation properties
 * are kept in step. Setting a navigation runs a Fixup method that moves this range between the
 * parents' POSTALCODENLRANGE collections and copies the parent's id. Setting an id to a different
 * value drops a navigation whose id no longer matches.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Common;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Security.Cryptography;
    using mdl = GaldaRex.Model;
    
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [System.Data.Services.Common.DataServiceEntity()]
    [System.Data.Services.Common.DataServiceKey("PostalCodeNlRange_id")]
    public class POSTALCODENLRANGE : IW10Entity
    {
        #region Private Variables
        private int _postalCodeNlRange_id;
        /// <summary>
        /// The string backing fields start empty, and their setters turn null into an empty string,
        /// so DistrictCode and LetterCombination never return null.
        /// </summary>
        private string _districtCode = "";
        private string _letterCombination = "";
        private int _firstHouseNumber;
        private int _lastHouseNumber;
        private Nullable<byte> _rangeType;
        private int _postalCodeNlCity_id;
        private int _postalCodeNlStreet_id;
        private POSTALCODENLCITY _pOSTALCODENLCITY;
        private POSTALCODENLSTREET _pOSTALCODENLSTREET;
        #endregion

        #region Auto Filled and Entity Code properties
        /// <summary>
        /// Once this is true, none of the setters below raise their _filled flags; setting it back
        /// to false resumes the marking.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted
        {
            get; set;
        }        

        [DataMember(Order=2)]
        public int PostalCodeNlRange_id
        {
            get
            {
                return _postalCodeNlRange_id;
            }
            set
            {
                _postalCodeNlRange_id = value;
                if(!ModelFillCompleted) PostalCodeNlRange_id_filled = true;
            }
        }

        [DataMember(Order=3)]
        public bool PostalCodeNlRange_id_filled
        {
            get; set;
        }        

        [DataMember(Order=4)]
        [MaxLengthAttribute(4)]
        public string DistrictCode
        {
            get
            {
                return _districtCode;
            }
            set
            {
                if(value != null) _districtCode = value; else _districtCode = string.Empty;
                if(!ModelFillCompleted) DistrictCode_filled = true;
            }
        }

        [DataMember(Order=5)]
        public bool DistrictCode_filled
        {
            get; set;
        }        

        [DataMember(Order=6)]
        [MaxLengthAttribute(2)]
        public string LetterCombination
        {
            get
            {
                return _letterCombination;
            }
            set
            {
                if(value != null) _letterCombination = value; else _letterCombination = string.Empty;
                if(!ModelFillCompleted) LetterCombination_filled = true;
            }
        }

        [DataMember(Order=7)]
        public bool LetterCombination_filled
        {
            get; set;
        }        

        /// <summary>
        /// Plain setters like this accept any int and raise their flag even when the value is
        /// unchanged.
        /// </summary>
        [DataMember(Order=8)]
        public int FirstHouseNumber
        {
            get
            {
                return _firstHouseNumber;
            }
            set
            {
                _firstHouseNumber = value;
                if(!ModelFillCompleted) FirstHouseNumber_filled = true;
            }
        }

        [DataMember(Order=9)]
        public bool FirstHouseNumber_filled
        {
            get; set;
        }        

        [DataMember(Order=10)]
        public int LastHouseNumber
        {
            get
            {
                return _lastHouseNumber;
            }
            set
            {
                _lastHouseNumber = value;
                if(!ModelFillCompleted) LastHouseNumber_filled = true;
            }
        }

        [DataMember(Order=11)]
        public bool LastHouseNumber_filled
        {
            get; set;
        }        

        [DataMember(Order=12)]
        public Nullable<byte> RangeType
        {
            get
            {
                return _rangeType;
            }
            set
            {
                _rangeType = value;
                if(!ModelFillCompleted) RangeType_filled = true;
            }
        }

        [DataMember(Order=13)]
        public bool RangeType_filled
        {
            get; set;
        }        

        [DataMember(Order=14)]
        [Required]
        public int PostalCodeNlCity_id
        {
            get
            {
                return _postalCodeNlCity_id;
            }
            set
            {
                // Unlike the plain setters, assigning the current value does nothing, not even the
                // _filled flag. A different value first clears POSTALCODENLCITY if its id
                // disagrees; through the fixup, that removes this range from that city's
                // collection. Only then is the id stored. Example: with city 7 attached, setting 9
                // detaches city 7 and leaves the id at 9.
                if(_postalCodeNlCity_id != value)
                {
                    if (this.POSTALCODENLCITY != null && this.POSTALCODENLCITY.PostalCodeNlCity_id != value)
                    {
                        this.POSTALCODENLCITY = null;
                    }
                    _postalCodeNlCity_id = value;
                    if(!ModelFillCompleted) PostalCodeNlCity_id_filled = true;
                }
            }
        }

        [DataMember(Order=15)]
        public bool PostalCodeNlCity_id_filled
        {
            get; set;
        }        

        [DataMember(Order=16)]
        [Required]
        public int PostalCodeNlStreet_id
        {
            get
            {
                return _postalCodeNlStreet_id;
            }
            set
            {
                // Same rule as PostalCodeNlCity_id, applied to the street id and
                // POSTALCODENLSTREET.
                if(_postalCodeNlStreet_id != value)
                {
                    if (this.POSTALCODENLSTREET != null && this.POSTALCODENLSTREET.PostalCodeNlStreet_id != value)
                    {
                        this.POSTALCODENLSTREET = null;
                    }
                    _postalCodeNlStreet_id = value;
                    if(!ModelFillCompleted) PostalCodeNlStreet_id_filled = true;
                }
            }
        }

        [DataMember(Order=17)]
        public bool PostalCodeNlStreet_id_filled
        {
            get; set;
        }        

        [DataMember(Order=18)]
        public virtual POSTALCODENLCITY POSTALCODENLCITY
        {
            get
            {
                return _pOSTALCODENLCITY;
            }
            set
            {
                // Reference equality guards the setter, so assigning the same object does not
                // rerun the fixup. The field is updated before FixupPOSTALCODENLCITY runs because
                // the fixup reads the new value back through the property.
                if (!ReferenceEquals(_pOSTALCODENLCITY, value))
                {
                    var previousValue = _pOSTALCODENLCITY;
                    _pOSTALCODENLCITY = value;
                    FixupPOSTALCODENLCITY(previousValue);
                }
            }
        }

        [DataMember(Order=19)]
        public virtual POSTALCODENLSTREET POSTALCODENLSTREET
        {
            get
            {
                return _pOSTALCODENLSTREET;
            }
            set
            {
                if (!ReferenceEquals(_pOSTALCODENLSTREET, value))
                {
                    var previousValue = _pOSTALCODENLSTREET;
                    _pOSTALCODENLSTREET = value;
                    FixupPOSTALCODENLSTREET(previousValue);
                }
            }
        }
        #endregion

        #region FixupCode

        /// <summary>
        /// Keeps both sides of the city link consistent after the navigation changes. The old city
        /// loses this range, the new city gains it once, and PostalCodeNlCity_id is copied from the
        /// new city. Example: moving from city 5 to city 7 removes the range from city 5's list,
        /// adds it to city 7's and sets the id to 7; the id setter then keeps the navigation
        /// because the ids match. Setting null only detaches from the old city and leaves the id
        /// unchanged.
        /// </summary>
        private void FixupPOSTALCODENLCITY(POSTALCODENLCITY previousValue)
        {
            // A read-only collection cannot take Remove, so the old city's collection is first
            // replaced by a FixupCollection copy of its items.
            if (previousValue != null && previousValue.POSTALCODENLRANGE.IsReadOnly)
            {
                var collection = new FixupCollection<POSTALCODENLRANGE>();
                foreach (var item in previousValue.POSTALCODENLRANGE)
                {
                    collection.Add(item);
                }
                previousValue.POSTALCODENLRANGE = collection;
            }

            if (previousValue != null && previousValue.POSTALCODENLRANGE.Contains(this))
            {
                previousValue.POSTALCODENLRANGE.Remove(this);
                        
            }

            if (this.POSTALCODENLCITY != null)
            {
                // The Contains check stops a second Add when the new city already lists this
                // range.
                if (!this.POSTALCODENLCITY.POSTALCODENLRANGE.Contains(this))
                {
                    this.POSTALCODENLCITY.POSTALCODENLRANGE.Add(this);
                }

                // The id is copied through the property, so PostalCodeNlCity_id_filled is also
                // raised while ModelFillCompleted is false.
                if (PostalCodeNlCity_id != this.POSTALCODENLCITY.PostalCodeNlCity_id)
                {
                    PostalCodeNlCity_id = this.POSTALCODENLCITY.PostalCodeNlCity_id;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPOSTALCODENLCITY, for the street navigation, its POSTALCODENLRANGE
        /// collection and PostalCodeNlStreet_id.
        /// </summary>
        private void FixupPOSTALCODENLSTREET(POSTALCODENLSTREET previousValue)
        {
            if (previousValue != null && previousValue.POSTALCODENLRANGE.IsReadOnly)
            {
                var collection = new FixupCollection<POSTALCODENLRANGE>();
                foreach (var item in previousValue.POSTALCODENLRANGE)
                {
                    collection.Add(item);
                }
                previousValue.POSTALCODENLRANGE = collection;
            }

            if (previousValue != null && previousValue.POSTALCODENLRANGE.Contains(this))
            {
                previousValue.POSTALCODENLRANGE.Remove(this);
                        
            }

            if (this.POSTALCODENLSTREET != null)
            {
                if (!this.POSTALCODENLSTREET.POSTALCODENLRANGE.Contains(this))
                {
                    this.POSTALCODENLSTREET.POSTALCODENLRANGE.Add(this);
                }

                if (PostalCodeNlStreet_id != this.POSTALCODENLSTREET.PostalCodeNlStreet_id)
                {
                    PostalCodeNlStreet_id = this.POSTALCODENLSTREET.PostalCodeNlStreet_id;
                }
            }
        }

        #endregion

        #region Enum definition
        public enum RangeTypeEnum
        {
            ODD = 0,
            EVEN = 1,
            OTHER = 2,
        }
        #endregion

        /// <summary>
        /// Maps the stored byte: 0 gives ODD and 1 gives EVEN. A null, or any other byte, gives
        /// OTHER, because a null Nullable compares unequal to both 0 and 1. Example: RangeType 5
        /// reads as OTHER. There is no setter, so RangeType itself must be assigned.
        /// </summary>
        [NotMapped]
        public RangeTypeEnum RangeType_t
        {
            get
            {
                if(RangeType == 0) return RangeTypeEnum.ODD;
                if(RangeType == 1) return RangeTypeEnum.EVEN;
                return RangeTypeEnum.OTHER;
            }
        }
    }
}
