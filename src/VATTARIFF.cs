/*
 * Entity for a VAT tariff that links to one VATGROUP and to the invoice lines that refer to it.
 * Scalar setters raise a _filled flag while ModelFillCompleted is false. The VATGROUP setter calls
 * FixupVATGROUP to move this tariff between the groups' VATTARIFF collections and copy the group
 * id. Change events on the INVOICELINE collection set or clear each invoice line's VATTARIFF1. The
 * VatGroup_id setter has no _settingFK guard and marks its flag only when the value changes.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Data.Services.Common;    

    [Serializable]
    [DataServiceKey("VatTariff_id")]
    [DataServiceEntity]
    [DataContract(IsReference = true)]
    public class VATTARIFF : IW10Entity
    {
        private int _vatTariff_id;
        private int _vatGroup_id;
        /// <summary>
        /// Holds GaldaRexEntities.DEFAULT_DATE until StartDate is set. StartDate_filled tells a set
        /// date apart from this default.
        /// </summary>
        private DateTime _startDate = GaldaRexEntities.DEFAULT_DATE;
        private decimal _percentage;
        private bool _itemDeleted;
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        private VATGROUP _vATGROUP;
        private ICollection<INVOICELINE> _iNVOICELINE;
    
        /// <summary>
        /// While false, each flagged setter records that its value was assigned; once true, setters
        /// leave the flags alone.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int VatTariff_id
        {
            get { return _vatTariff_id; }
            set 
            { 
                _vatTariff_id = value;
                if (!ModelFillCompleted)
                    VatTariff_id_filled = true;
            }
        }

        [DataMember(Order = 3)]
        public bool VatTariff_id_filled { get; set; }

        /// <summary>
        /// Unlike the other setters, assigning a value equal to the current one skips the whole
        /// body, so VatGroup_id_filled stays false when the fill assigns zero to a new tariff.
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        public int VatGroup_id
        {
            get { return _vatGroup_id; }
            set
            {
                if (_vatGroup_id != value)
                {
                    // A loaded VATGROUP whose id differs is dropped; FixupVATGROUP then removes
                    // this tariff from that group, and because VATGROUP is now null it writes no
                    // id back.
                    if (VATGROUP != null && VATGROUP.VatGroup_id != value)
                    {
                        VATGROUP = null;
                    }
                    _vatGroup_id = value;
                    if (!ModelFillCompleted)
                        VatGroup_id_filled = true;
                }
            }
        }

        [DataMember(Order = 5)]
        public bool VatGroup_id_filled { get; set; }

        [DataMember(Order = 6)]
        public DateTime StartDate
        {
            get { return _startDate; }
            set 
            { 
                _startDate = value;
                if (!ModelFillCompleted)
                    StartDate_filled = true;
            }
        }

        /// <summary>
        /// False until StartDate is assigned during the fill.
        /// </summary>
        [DataMember(Order = 7)]
        public bool StartDate_filled { get; set; }

        [DataMember(Order = 8)]
        public decimal Percentage
        {
            get { return _percentage; }
            set 
            { 
                _percentage = value;
                if (!ModelFillCompleted)
                    Percentage_filled = true;
            }
        }

        [DataMember(Order = 9)]
        public bool Percentage_filled { get; set; }

        /// <summary>
        /// A plain flag stored with the tariff; the shown code does not remove the tariff or its
        /// links when it is true.
        /// </summary>
        [DataMember(Order = 10)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set 
            { 
                _itemDeleted = value;
                if (!ModelFillCompleted)
                    ItemDeleted_filled = true;
            }
        }

        [DataMember(Order = 11)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 12)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set 
            { 
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }

        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 14)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set 
            { 
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }

        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 16)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set 
            { 
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }

        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }
    
        [DataMember(Order = 18)]
        public virtual VATGROUP VATGROUP
        {
            get
            {
                return _vATGROUP;
            }
            set
            {
                // Re-assigning the group already held returns at once; otherwise FixupVATGROUP is
                // given the old group so it can be detached.
                if (!ReferenceEquals(_vATGROUP, value))
                {
                    var previousValue = _vATGROUP;
                    _vATGROUP = value;
                    FixupVATGROUP(previousValue);
                }
            }
        }

        [DataMember(Order = 19)]
        public virtual ICollection<INVOICELINE> INVOICELINE
        {
            get
            {
                // Lazily created and wired so that every add or remove on this collection updates
                // the invoice line's VATTARIFF1 reference.
                if (_iNVOICELINE == null)
                {
                    var newCollection = new FixupCollection<INVOICELINE>();
                    newCollection.CollectionChanged += FixupINVOICELINE;
                    _iNVOICELINE = newCollection;
                }
                return _iNVOICELINE;
            }
            set
            {
                if (!ReferenceEquals(_iNVOICELINE, value))
                {
                    // The handler is moved to the new collection only when both are
                    // FixupCollection instances; other collection types are stored without fixup.
                    var previousValue = _iNVOICELINE as FixupCollection<INVOICELINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupINVOICELINE;
                    }
                    _iNVOICELINE = value;
                    var newValue = value as FixupCollection<INVOICELINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupINVOICELINE;
                    }
                }
            }
        }

        private void FixupVATGROUP(VATGROUP previousValue)
        {
            // A read-only VATTARIFF collection on the old group is replaced with a writable copy
            // so this tariff can be removed from it.
            if (previousValue != null && previousValue.VATTARIFF.IsReadOnly)
            {
                var collection = new FixupCollection<VATTARIFF>();
                foreach (VATTARIFF item in previousValue.VATTARIFF)
                {
                    collection.Add(item);
                }
                previousValue.VATTARIFF = collection;
            }

            if (previousValue != null && previousValue.VATTARIFF.Contains(this))
            {
                previousValue.VATTARIFF.Remove(this);
            }

            // With a new group, this tariff joins its VATTARIFF collection once and takes its id;
            // with no group, VatGroup_id keeps its last value.
            if (VATGROUP != null)
            {
                if (!VATGROUP.VATTARIFF.Contains(this))
                {
                    VATGROUP.VATTARIFF.Add(this);
                }
                if (VatGroup_id != VATGROUP.VatGroup_id)
                {
                    VatGroup_id = VATGROUP.VatGroup_id;
                }
            }
        }

        /// <summary>
        /// Links run through VATTARIFF1 on the invoice line, not a property named after this class.
        /// </summary>
        private void FixupINVOICELINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (INVOICELINE invoiceline in e.NewItems)
                {
                    invoiceline.VATTARIFF1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (INVOICELINE invoiceline in e.OldItems)
                {
                    // Only invoice lines still pointing at this tariff are cleared, so one already
                    // reassigned to another tariff keeps it.
                    if (ReferenceEquals(invoiceline.VATTARIFF1, this))
                    {
                        invoiceline.VATTARIFF1 = null;
                    }
                }
            }
        }
    }
}
