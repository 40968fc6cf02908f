/*
 * Defines a ledger account entity that can be serialized through DataContract and exposed through
 * WCF Data Services. It holds scalar values and six navigation collections. Each scalar setter
 * records in a matching _filled flag that it was assigned, but only while ModelFillCompleted is
 * false. Each navigation collection is created on first read as a FixupCollection whose
 * CollectionChanged event runs a Fixup handler. That handler points each added item's
 * back-reference at this account and clears it again on removal. GetDescription and Description_t
 * build a display string from the account number and description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity. The graph needs that
    /// because it is cyclic: this account holds collections, and each item points back through
    /// LEDGERACCOUNT or LEDGERACCOUNT1. DataServiceKey names LedgerAccount_id as the key WCF Data
    /// Services uses for this entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("LedgerAccount_id")]
    public class LEDGERACCOUNT : IW10Entity
    {
        #region Properties
        /// <summary>
        /// Gate for every _filled flag below. While it is false, each setter marks its own flag;
        /// once it is true, later assignments still change values but leave the flags alone. It has
        /// the lowest Order, so it is written ahead of the values it gates. Nothing in this class
        /// sets it back to false or clears a flag.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int LedgerAccount_id
        {
            get { return _ledgerAccount_id; }
            set
            {
                _ledgerAccount_id = value;

                // The flag is only ever set to true, so it means "assigned at least once before
                // fill completed", not "changed". Assigning 0, the value already held, still marks
                // it.
                if (!ModelFillCompleted)
                {
                    LedgerAccount_id_filled = true;
                }
            }
        }
        /// <summary>
        /// Field initializers bypass the setter, so a fresh instance starts with every _filled flag
        /// false.
        /// </summary>
        private int _ledgerAccount_id;

        [DataMember(Order = 3)]
        public bool LedgerAccount_id_filled { get; set; }

        /// <summary>
        /// MaxLength(50) is only declared for mapping and validation; the setter stores a longer
        /// string unchanged.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                // Null becomes an empty string, so Description never returns null; the field
                // initializer keeps that true for a new object as well.
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }


                if (!ModelFillCompleted)
                {
                    Description_filled = true;
                }
            }
        }
        private string _description = "";

        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMember(Order = 6)]
        public LedgerAccountGroupEnum LedgerAccountGroup
        {
            get { return _ledgerAccountGroup; }
            set
            {
                _ledgerAccountGroup = value;

                if (!ModelFillCompleted)
                {
                    LedgerAccountGroup_filled = true;
                }
            }
        }
        private LedgerAccountGroupEnum _ledgerAccountGroup;

        [DataMember(Order = 7)]
        public bool LedgerAccountGroup_filled { get; set; }

        
        /// <summary>
        /// Same null-to-empty rule as Description. The 20-character limit is again declared only,
        /// never checked in the setter.
        /// </summary>
        [DataMember(Order = 8)]
        [MaxLength(20)]
        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                if (value != null)
                {
                    _accountNumber = value;
                }
                else
                {
                    _accountNumber = string.Empty;
                }


                if (!ModelFillCompleted)
                {
                    AccountNumber_filled = true;
                }
            }
        }
        private string _accountNumber = "";

        [DataMember(Order = 9)]
        public bool AccountNumber_filled { get; set; }

        [DataMember(Order = 10)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;

                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled = true;
                }
            }
        }
        private bool _itemEnabled;

        [DataMember(Order = 11)]
        public bool ItemEnabled_filled { get; set; }

        [DataMember(Order = 12)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;

                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }
        private bool _itemDeleted;

        [DataMember(Order = 13)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 14)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;

                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
            }
        }
        private int _displayOrder;

        [DataMember(Order = 15)]
        public bool DisplayOrder_filled { get; set; }

        /// <summary>
        /// Stored like any other int; nothing in this class computes it from DisplayOrder.
        /// </summary>
        [DataMember(Order = 16)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;

                if (!ModelFillCompleted)
                {
                    DisplayOrderComputed_filled = true;
                }
            }
        }
        private int _displayOrderComputed;

        [DataMember(Order = 17)]
        public bool DisplayOrderComputed_filled { get; set; }

        [DataMember(Order = 18)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;

                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        /// <summary>
        /// Set to the local clock when the object is constructed, without marking
        /// RecordCreated_filled. For example, new LEDGERACCOUNT() has the current time here while
        /// RecordCreated_filled is false.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;

        [DataMember(Order = 19)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 20)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;

                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        private DateTime _recordModified = DateTime.Now;

        [DataMember(Order = 21)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// Nullable key: assigning null still counts as an assignment and sets
        /// UserSession_id_filled.
        /// </summary>
        [DataMember(Order = 22)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;

                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        private int? _userSession_id;

        [DataMember(Order = 23)]
        public bool UserSession_id_filled { get; set; }
        #endregion Properties

        #region Navigation properties

        /// <summary>
        /// Items in this collection get their LEDGERACCOUNT property kept in step with membership
        /// by FixupOBJECT.
        /// </summary>
        [DataMember(Order = 24)]
        public virtual ICollection<OBJECT> OBJECT
        {
            get    {
            // Creating the collection on first read means the getter never returns null, and a
            // collection built here always has FixupOBJECT attached.
            if (_oBJECT == null)
            {
                var newCollection = new FixupCollection<OBJECT>();
                newCollection.CollectionChanged += FixupOBJECT;
                _oBJECT = newCollection;
            }
            return _oBJECT;
            }
            set    {
            // Assigning the instance already held does nothing, which leaves its existing
            // subscription as it is.
            if (!ReferenceEquals(_oBJECT, value))
            {
                var previousValue = _oBJECT as FixupCollection<OBJECT>;
                if (previousValue != null)
                {
                    // Unhooks the discarded collection, so later edits to it no longer rewrite
                    // back-references to this account.
                    previousValue.CollectionChanged -= FixupOBJECT;
                }
                _oBJECT = value;
                // Only a FixupCollection gets the handler. Any other ICollection, such as a List,
                // is stored as is, and items added to it do not get LEDGERACCOUNT set.
                var newValue = value as FixupCollection<OBJECT>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupOBJECT;
                }
            }
            }
        }
        private ICollection<OBJECT> _oBJECT;

        /// <summary>
        /// Same lazy creation and handler swap as OBJECT, wired to FixupVATGROUP.
        /// </summary>
        [DataMember(Order = 25)]
        public virtual ICollection<VATGROUP> VATGROUP
        {
            get    {
            if (_vATGROUP == null)
            {
                var newCollection = new FixupCollection<VATGROUP>();
                newCollection.CollectionChanged += FixupVATGROUP;
                _vATGROUP = newCollection;
            }
            return _vATGROUP;
            }
            set    {
            if (!ReferenceEquals(_vATGROUP, value))
            {
                var previousValue = _vATGROUP as FixupCollection<VATGROUP>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupVATGROUP;
                }
                _vATGROUP = value;
                var newValue = value as FixupCollection<VATGROUP>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupVATGROUP;
                }
            }
            }
        }
        private ICollection<VATGROUP> _vATGROUP;

        /// <summary>
        /// Same pattern, wired to FixupPOS_PAYMENTMETHOD.
        /// </summary>
        [DataMember(Order = 26)]
        public virtual ICollection<POS_PAYMENTMETHOD> POS_PAYMENTMETHOD
        {
            get    {
            if (_pOS_PAYMENTMETHOD == null)
            {
                var newCollection = new FixupCollection<POS_PAYMENTMETHOD>();
                newCollection.CollectionChanged += FixupPOS_PAYMENTMETHOD;
                _pOS_PAYMENTMETHOD = newCollection;
            }
            return _pOS_PAYMENTMETHOD;
            }
            set    {
            if (!ReferenceEquals(_pOS_PAYMENTMETHOD, value))
            {
                var previousValue = _pOS_PAYMENTMETHOD as FixupCollection<POS_PAYMENTMETHOD>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupPOS_PAYMENTMETHOD;
                }
                _pOS_PAYMENTMETHOD = value;
                var newValue = value as FixupCollection<POS_PAYMENTMETHOD>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupPOS_PAYMENTMETHOD;
                }
            }
            }
        }
        private ICollection<POS_PAYMENTMETHOD> _pOS_PAYMENTMETHOD;

        /// <summary>
        /// Items added here get their LEDGERACCOUNT property set through FixupREGISTER.
        /// </summary>
        [DataMember(Order = 27)]
        public virtual ICollection<REGISTER> REGISTER
        {
            get    {
            if (_rEGISTER == null)
            {
                var newCollection = new FixupCollection<REGISTER>();
                newCollection.CollectionChanged += FixupREGISTER;
                _rEGISTER = newCollection;
            }
            return _rEGISTER;
            }
            set    {
            if (!ReferenceEquals(_rEGISTER, value))
            {
                var previousValue = _rEGISTER as FixupCollection<REGISTER>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupREGISTER;
                }
                _rEGISTER = value;
                var newValue = value as FixupCollection<REGISTER>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupREGISTER;
                }
            }
            }
        }
        private ICollection<REGISTER> _rEGISTER;

        /// <summary>
        /// A second REGISTER collection, separate from REGISTER: its handler writes each item's
        /// LEDGERACCOUNT1 instead. A REGISTER can therefore link to one account through each of its
        /// two properties.
        /// </summary>
        [DataMember(Order = 28)]
        public virtual ICollection<REGISTER> REGISTER1
        {
            get    {
            if (_rEGISTER1 == null)
            {
                var newCollection = new FixupCollection<REGISTER>();
                newCollection.CollectionChanged += FixupREGISTER1;
                _rEGISTER1 = newCollection;
            }
            return _rEGISTER1;
            }
            set    {
            if (!ReferenceEquals(_rEGISTER1, value))
            {
                var previousValue = _rEGISTER1 as FixupCollection<REGISTER>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupREGISTER1;
                }
                _rEGISTER1 = value;
                var newValue = value as FixupCollection<REGISTER>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupREGISTER1;
                }
            }
            }
        }
        private ICollection<REGISTER> _rEGISTER1;

        /// <summary>
        /// Items added here get their LEDGERACCOUNT property set through FixupACCO.
        /// </summary>
        [DataMember(Order = 29)]
        public virtual ICollection<ACCO> ACCO
        {
            get    {
            if (_aCCO == null)
            {
                var newCollection = new FixupCollection<ACCO>();
                newCollection.CollectionChanged += FixupACCO;
                _aCCO = newCollection;
            }
            return _aCCO;
            }
            set    {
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
        private ICollection<ACCO> _aCCO;

        /// <summary>
        /// Pairs with the LEDGERACCOUNT1 property on ACCO, the same way REGISTER1 pairs with
        /// REGISTER's LEDGERACCOUNT1.
        /// </summary>
        [DataMember(Order = 30)]
        public virtual ICollection<ACCO> ACCO1
        {
            get    {
            if (_aCCO1 == null)
            {
                var newCollection = new FixupCollection<ACCO>();
                newCollection.CollectionChanged += FixupACCO1;
                _aCCO1 = newCollection;
            }
            return _aCCO1;
            }
            set    {
            if (!ReferenceEquals(_aCCO1, value))
            {
                var previousValue = _aCCO1 as FixupCollection<ACCO>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupACCO1;
                }
                _aCCO1 = value;
                var newValue = value as FixupCollection<ACCO>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupACCO1;
                }
            }
            }
        }
        private ICollection<ACCO> _aCCO1;


        #endregion Navigation properties

        #region Association fixing
        /// <summary>
        /// Handles both halves of one change event: added items are processed first, then removed
        /// ones, so a replace event covers both.
        /// </summary>
        private void FixupOBJECT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (OBJECT item in e.NewItems)
            {
                // Set unconditionally, so an item moved in from another account's collection now
                // points here.
                item.LEDGERACCOUNT = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (OBJECT item in e.OldItems)
            {
                // Only a back-reference that still names this account is cleared. Example: X is in
                // A's collection, then added to B's, so X.LEDGERACCOUNT is B. Removing X from A
                // afterwards leaves X pointing at B.
                if (ReferenceEquals(item.LEDGERACCOUNT, this))
                {
                    item.LEDGERACCOUNT = null;
                }
            }
        }

        }
        
        /// <summary>
        /// Same add-then-remove pattern as FixupOBJECT, applied to VATGROUP items.
        /// </summary>
        private void FixupVATGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (VATGROUP item in e.NewItems)
            {
                item.LEDGERACCOUNT = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (VATGROUP item in e.OldItems)
            {
                if (ReferenceEquals(item.LEDGERACCOUNT, this))
                {
                    item.LEDGERACCOUNT = null;
                }
            }
        }

        }
        
        /// <summary>
        /// Same pattern for POS_PAYMENTMETHOD items.
        /// </summary>
        private void FixupPOS_PAYMENTMETHOD(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (POS_PAYMENTMETHOD item in e.NewItems)
            {
                item.LEDGERACCOUNT = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (POS_PAYMENTMETHOD item in e.OldItems)
            {
                if (ReferenceEquals(item.LEDGERACCOUNT, this))
                {
                    item.LEDGERACCOUNT = null;
                }
            }
        }

        }
        
        /// <summary>
        /// Same pattern for REGISTER items through their LEDGERACCOUNT property.
        /// </summary>
        private void FixupREGISTER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (REGISTER item in e.NewItems)
            {
                item.LEDGERACCOUNT = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (REGISTER item in e.OldItems)
            {
                if (ReferenceEquals(item.LEDGERACCOUNT, this))
                {
                    item.LEDGERACCOUNT = null;
                }
            }
        }

        }
        
        /// <summary>
        /// Works like FixupREGISTER but on LEDGERACCOUNT1, so changes to REGISTER1 never touch an
        /// item's LEDGERACCOUNT.
        /// </summary>
        private void FixupREGISTER1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (REGISTER item in e.NewItems)
            {
                item.LEDGERACCOUNT1 = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (REGISTER item in e.OldItems)
            {
                if (ReferenceEquals(item.LEDGERACCOUNT1, this))
                {
                    item.LEDGERACCOUNT1 = null;
                }
            }
        }

        }
        
        /// <summary>
        /// Same pattern for ACCO items through LEDGERACCOUNT.
        /// </summary>
        private void FixupACCO(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (ACCO item in e.NewItems)
            {
                item.LEDGERACCOUNT = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (ACCO item in e.OldItems)
            {
                if (ReferenceEquals(item.LEDGERACCOUNT, this))
                {
                    item.LEDGERACCOUNT = null;
                }
            }
        }

        }
        
        /// <summary>
        /// Works like FixupACCO but on LEDGERACCOUNT1, the property paired with ACCO1.
        /// </summary>
        private void FixupACCO1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        if (e.NewItems != null)
        {
            foreach (ACCO item in e.NewItems)
            {
                item.LEDGERACCOUNT1 = this;
            }
        }
        if (e.OldItems != null)
        {
            foreach (ACCO item in e.OldItems)
            {
                if (ReferenceEquals(item.LEDGERACCOUNT1, this))
                {
                    item.LEDGERACCOUNT1 = null;
                }
            }
        }

        }
        
        #endregion

        #region Helper methods
        /// <summary>
        /// Static, so callers can format a label without an instance. Example: "4000" and "Sales"
        /// give "4000 - Sales". string.Format renders a null argument as empty, so (null, "Sales")
        /// gives " - Sales".
        /// </summary>
        public static string GetDescription(string accountNumber, string description)
        {
            return string.Format("{0} - {1}", accountNumber, description);
        }
        #endregion

        #region Temporary properties

        /// <summary>
        /// Recomputed on every read. NotMapped keeps it out of the database mapping, and having no
        /// DataMember keeps DataContractSerializer from writing it. Both inputs are never null, so
        /// a new instance yields " - ".
        /// </summary>
        [NotMapped]
        public string Description_t
        {
            get { return GetDescription(this.AccountNumber, this.Description); }
        }
        #endregion
    }

}
