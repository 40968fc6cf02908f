/*
 * CONCEPTORDER is a serializable data-service entity that holds scalar columns, foreign keys and
 * links to an order, a tariff group, a customer and a set of lines. Each scalar setter also
 * records that the field was assigned, but only until ModelFillCompleted turns true. The
 * foreign-key setters and navigation setters keep each other in step through the Fixup methods,
 * and a shared _settingFK flag keeps those two paths from undoing each other. TotalPrice_t derives
 * a total from the line collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write each shared instance once and
    /// refer to it after that, so back-links from lines to this order do not repeat it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey("ConceptOrder_id")]
    public class CONCEPTORDER: IW10Entity
    {
        /// <summary>
        /// True only while the Customer_id or TariffGroup_id setter is running. FixupCUSTOMER reads
        /// it so that nulling CUSTOMER from inside that setter does not also reset Customer_id to
        /// null.
        /// </summary>
        private bool _settingFK;

        #region Primitive Properties
    
        /// <summary>
        /// Has the lowest Order, so the serializer assigns it before the data members. Once it is
        /// true, setters stop marking their _filled flags.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
      
        [DataMember(Order = 2)]
        public int ConceptOrder_id
        {
            get { return _conceptOrder_id; }
            set
            {
                _conceptOrder_id = value;
                // The _filled flag is set only while the model is still being filled. Nothing here
                // clears a flag once it is set, so a later assignment leaves it as it was.
                if (ModelFillCompleted)
                {
                }
                else
                {
                    ConceptOrder_id_filled = true;
                }
            }
        }
        private int _conceptOrder_id;
    			
    
        [DataMember(Order = 3)]
        public bool ConceptOrder_id_filled { get; set; }
    			
    
        [DataMember(Order = 4)]
        public System.DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                if (ModelFillCompleted)
                {
                }
                else
                {
                    TimeStamp_filled = true;
                }
            }
        }
        /// <summary>
        /// Field initializers run no setter, so TimeStamp_filled stays false until TimeStamp is
        /// assigned.
        /// </summary>
        private System.DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
    			
    
        [DataMember(Order = 5)]
        public bool TimeStamp_filled { get; set; }
    			
    
        [DataMember(Order = 6)]
        public Nullable<int> Customer_id
        {
            get { return _customer_id; }
            set
            {
                try
                {
                    // The finally block resets this flag and marks the field filled even when the
                    // value did not change.
                    _settingFK = true;
                    if (_customer_id != value)
                    {
                        // A loaded customer with a different key no longer matches. For example,
                        // with CUSTOMER.Customer_id 5, setting 7 clears CUSTOMER. FixupCUSTOMER
                        // then removes this order from that customer's list, and because
                        // _settingFK is true it leaves the key alone, so _customer_id then becomes
                        // 7.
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
                    if (ModelFillCompleted)
                    {
                    }
                    else
                    {
                        Customer_id_filled = true;
                    }
                }
            }
        }
        private Nullable<int> _customer_id;
    			
    
        [DataMember(Order = 7)]
        public bool Customer_id_filled { get; set; }
    			
    
        /// <summary>
        /// Not nullable, so FixupTARIFFGROUP has no branch that clears it when TARIFFGROUP becomes
        /// null.
        /// </summary>
        [DataMember(Order = 8)]
        [Required()]
        public int TariffGroup_id
        {
            get { return _tariffGroup_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_tariffGroup_id != value)
                    {
                        // Same as Customer_id: a tariff group whose key differs from the new value
                        // is detached before the key is stored.
                        if (TARIFFGROUP != null && TARIFFGROUP.TariffGroup_id != value)
                        {
                            TARIFFGROUP = null;
                        }
                        _tariffGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (ModelFillCompleted)
                    {
                    }
                    else
                    {
                        TariffGroup_id_filled = true;
                    }
                }
            }
        }
        private int _tariffGroup_id;
    			
    
        [DataMember(Order = 9)]
        public bool TariffGroup_id_filled { get; set; }
    			
    
        [DataMember(Order = 10)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (ModelFillCompleted)
                {
                }
                else
                {
                    RecordCreated_filled = true;
                }
            }
        }
        /// <summary>
        /// Set to the construction time. Like the other initializers, this does not mark
        /// RecordCreated_filled.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
    			
    
        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }
    			
    
        [DataMember(Order = 12)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (ModelFillCompleted)
                {
                }
                else
                {
                    RecordModified_filled = true;
                }
            }
        }
        private System.DateTime _recordModified = DateTime.Now;
    			
    
        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }
    			
    
        [DataMember(Order = 14)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (ModelFillCompleted)
                {
                }
                else
                {
                    UserSession_id_filled = true;
                }
            }
        }
        private Nullable<int> _userSession_id;
    			
    
        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }
    			
    
        #endregion
        #region Navigation Properties
    
        [DataMember(Order = 16)]
        public virtual ORDER ORDER
        {
            get { return _oRDER; }
            set
            {
                // The ReferenceEquals guard makes assigning the same instance again do nothing, so
                // the fixup runs only on a real change.
                if (!ReferenceEquals(_oRDER, value))
                {
                    var previousValue = _oRDER;
                    _oRDER = value;
                    FixupORDER(previousValue);
                }
            }
        }
        private ORDER _oRDER;
    			
    
        [DataMember(Order = 17)]
        public virtual TARIFFGROUP TARIFFGROUP
        {
            get { return _tARIFFGROUP; }
            set
            {
                if (!ReferenceEquals(_tARIFFGROUP, value))
                {
                    var previousValue = _tARIFFGROUP;
                    _tARIFFGROUP = value;
                    FixupTARIFFGROUP(previousValue);
                }
            }
        }
        private TARIFFGROUP _tARIFFGROUP;
    			
    
        [DataMember(Order = 18)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE
        {
            get
            {
                // Created on first read and subscribed to FixupCONCEPTORDERLINE, so adding to or
                // removing from it updates each line's CONCEPTORDER.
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
                    // Only a FixupCollection raises CollectionChanged here. Any other ICollection
                    // is stored without a handler, and its changes then do not update the lines.
                    // Lines already in the new collection are not reassigned.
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
    			
    
        [DataMember(Order = 19)]
        public virtual CUSTOMER CUSTOMER
        {
            get { return _cUSTOMER; }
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
    
        private void FixupORDER(ORDER previousValue)
        {
            // One-to-one link: the old order is detached only if it still points to this entity,
            // so a link it has since given to another entity is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.CONCEPTORDER, this))
            {
                previousValue.CONCEPTORDER = null;
            }
    
            if (ORDER != null)
            {
                ORDER.CONCEPTORDER = this;
            }
        }
    
        private void FixupTARIFFGROUP(TARIFFGROUP previousValue)
        {
            // A read-only collection on the old tariff group cannot be changed, so it is first
            // replaced with a FixupCollection copy that accepts Remove.
            if (previousValue != null && previousValue.CONCEPTORDER.IsReadOnly)
            {
                var collection = new FixupCollection<CONCEPTORDER>();
                foreach (var item in previousValue.CONCEPTORDER)
                {
                    collection.Add(item);
                }
                previousValue.CONCEPTORDER = collection;
            }
    
            // This entity moves from the old group's collection to the new one. The Contains
            // checks stop a duplicate from being added.
            if (previousValue != null && previousValue.CONCEPTORDER.Contains(this))
            {
                previousValue.CONCEPTORDER.Remove(this);
            }
    
            if (TARIFFGROUP != null)
            {
                if (!TARIFFGROUP.CONCEPTORDER.Contains(this))
                {
                    TARIFFGROUP.CONCEPTORDER.Add(this);
                }

                // Copies the navigation key into the foreign key. That setter finds the group's
                // key equal, so it keeps TARIFFGROUP.
                if (TariffGroup_id != TARIFFGROUP.TariffGroup_id)
                {
                    TariffGroup_id = TARIFFGROUP.TariffGroup_id;
                }
            }
        }
    
        private void FixupCONCEPTORDERLINE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Every added line is pointed at this order.
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.CONCEPTORDER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    // A removed line is cleared only if it still refers to this order, so a line
                    // already moved to another order keeps its new owner.
                    if (ReferenceEquals(item.CONCEPTORDER, this))
                    {
                        item.CONCEPTORDER = null;
                    }
                }
            }
        }
    
        private void FixupCUSTOMER(CUSTOMER previousValue)
        {
            // Same read-only copy step as FixupTARIFFGROUP, done on the old customer's collection.
            if (previousValue != null && previousValue.CONCEPTORDER.IsReadOnly)
            {
                var collection = new FixupCollection<CONCEPTORDER>();
                foreach (var item in previousValue.CONCEPTORDER)
                {
                    collection.Add(item);
                }
                previousValue.CONCEPTORDER = collection;
            }
    
            if (previousValue != null && previousValue.CONCEPTORDER.Contains(this))
            {
                previousValue.CONCEPTORDER.Remove(this);
            }
    
            if (CUSTOMER != null)
            {
                if (!CUSTOMER.CONCEPTORDER.Contains(this))
                {
                    CUSTOMER.CONCEPTORDER.Add(this);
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

        #region Extended Properties
        /// <summary>
        /// The sum of CalculatedTariff times Quantity over all lines. For example, lines (10.00, 2)
        /// and (5.50, 1) give 25.50. With no lines it returns 0. Reading it creates the line
        /// collection if none exists.
        /// </summary>
        public decimal TotalPrice_t
        {
            get { return this.CONCEPTORDERLINE.Sum(l => l.CalculatedTariff * l.Quantity); }
        }

        /// <summary>
        /// A second name for CONCEPTORDERLINE. Both get and set go through that property, so the
        /// same lazy creation and handler wiring apply.
        /// </summary>
        public ICollection<CONCEPTORDERLINE> L
        {
            get { return CONCEPTORDERLINE; }
            set { CONCEPTORDERLINE = value; }
        }
        #endregion
    }
}
