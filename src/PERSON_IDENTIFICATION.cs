/*
 * Holds one row that links a person to an identification, together with its status, debit value,
 * role byte, audit dates and relations to sales, order lines, dossiers and accesses, marked for
 * data-contract and data-service serialization. While ModelFillCompleted is false, each scalar
 * setter also marks a matching _filled flag, recording which values were assigned. The four
 * foreign-key setters clear a navigation reference that no longer matches the new key. Each
 * reference setter calls a Fixup method that moves this object between the old and new parent's
 * collections and copies the parent's key back. Collection properties create FixupCollection
 * instances whose change handlers keep each child's back-reference pointing at this object, and
 * the _settingFK flag is shared between key setters and reference fixups so that neither undoes
 * the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using GaldaRex;
using GaldaRex.Model;
using GaldaRex.Gpl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Common.Web.ZipCodeApi;
using Common.Web.ZipCodeApi.Model;
using System.Data.Objects.DataClasses;
using System.Transactions;
using System.Security.Cryptography;
using System.Security.Authentication;
using System.Net.Sockets;
using Microsoft.AspNet.SignalR.Client;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json.Serialization;
using System.Xml.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Person_Identification_id")]
    public partial class PERSON_IDENTIFICATION: IW10Entity
    {
    	/// <summary>
    	/// Gate for every _filled flag: while it is false, each scalar setter sets its flag to
    	/// true; once it is true, later assignments leave the flags unchanged. Setters never set a
    	/// flag back to false, so values assigned before this becomes true stay marked. With
    	/// Order=1 it precedes every value and flag in serialized output.
    	/// </summary>
    	[DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
        #region Primitive Properties
        /// <summary>
        /// Primary key named in DataServiceKey; like every scalar here, assigning it marks
        /// Person_Identification_id_filled only while ModelFillCompleted is false.
        /// </summary>
        private int _person_Identification_id;
    	[DataMember(Order=2)]
        public int Person_Identification_id 
        { 
            get { return _person_Identification_id; }
            set 
            {
                _person_Identification_id = value; 
                if (!ModelFillCompleted) Person_Identification_id_filled = true;
            }
        }
        /// <summary>
        /// Starts false and is only ever set true, by the Person_Identification_id setter; the same
        /// holds for each _filled flag below, and each is a DataMember next to its value, so the
        /// marks are serialized with the object.
        /// </summary>
        [DataMember(Order=3)]
    	public bool Person_Identification_id_filled { get; set; }
    
        /// <summary>
        /// Foreign key for PERSON. Example: with PERSON loaded for Person_id 5, assigning 7 first
        /// drops PERSON and then stores 7; assigning 5 keeps PERSON; assigning null also drops it.
        /// Assigning the current value changes nothing but still reaches the finally block, which
        /// marks Person_id_filled if the fill is not complete.
        /// </summary>
        private Nullable<int> _person_id;
    	[DataMember(Order=4)]
        public Nullable<int> Person_id 
        { 
            get { return _person_id; }
            set 
            { 
                try
                {
                    // Raised before PERSON = null so that FixupPERSON, run by the PERSON setter,
                    // skips its else branch and does not re-enter this setter to write null while
                    // the new key is being assigned.
                    _settingFK = true; 
                    if (_person_id != value) 
                    {
                        if (PERSON != null && PERSON.Person_id != value) 
                        {
                            PERSON = null;
                        }
                        _person_id = value; 
                    } 
                }
                finally
                {
                    // Lowered in finally, so an exception while clearing PERSON cannot leave the
                    // flag raised and make later reference clears keep a stale key.
                    _settingFK = false; 
                    if (!ModelFillCompleted) Person_id_filled = true; 
                } 
            }
        }
        [DataMember(Order=5)]
    	public bool Person_id_filled { get; set; }
    
        /// <summary>
        /// Same pattern as Person_id, paired with IDENTIFICATION: a loaded IDENTIFICATION whose
        /// Identification_id differs from the new value is dropped before the field is written,
        /// with _settingFK raised so FixupIDENTIFICATION does not write null back here.
        /// </summary>
        private Nullable<int> _identification_id;
    	[DataMember(Order=6)]
        public Nullable<int> Identification_id 
        { 
            get { return _identification_id; }
            set 
            { 
                try
                {
                    _settingFK = true; 
                    if (_identification_id != value) 
                    {
                        if (IDENTIFICATION != null && IDENTIFICATION.Identification_id != value) 
                        {
                            IDENTIFICATION = null;
                        }
                        _identification_id = value; 
                    } 
                }
                finally
                {
                    _settingFK = false; 
                    if (!ModelFillCompleted) Identification_id_filled = true; 
                } 
            }
        }
        [DataMember(Order=7)]
    	public bool Identification_id_filled { get; set; }
    
        /// <summary>
        /// Raw byte behind StatusEnum_t and StatusText_t in the other part of this class; there is
        /// no range check here, so any byte is stored.
        /// </summary>
        private byte _status;
    	[DataMember(Order=8)]
        public byte Status 
        { 
            get { return _status; }
            set 
            {
                _status = value; 
                if (!ModelFillCompleted) Status_filled = true;
            }
        }
        [DataMember(Order=9)]
    	public bool Status_filled { get; set; }
    
    	/// <summary>
    	/// The backing field lives in the other part of this class and starts at
    	/// GaldaRexEntities.DEFAULT_DATE, not at DateTime.MinValue.
    	/// </summary>
    	[DataMember(Order=10)]
        public DateTime StatusModified 
        { 
            get { return _statusModified; }
            set 
            {
                _statusModified = value; 
                if (!ModelFillCompleted) StatusModified_filled = true;
            }
        }
        [DataMember(Order=11)]
    	public bool StatusModified_filled { get; set; }
    
        private decimal _debitValue;
    	[DataMember(Order=12)]
        public decimal DebitValue 
        { 
            get { return _debitValue; }
            set 
            {
                _debitValue = value; 
                if (!ModelFillCompleted) DebitValue_filled = true;
            }
        }
        [DataMember(Order=13)]
    	public bool DebitValue_filled { get; set; }
    
        /// <summary>
        /// Byte behind EmployeeFunctionality_t; the enum setter writes through here, so setting the
        /// role also marks EmployeeFunctionality_filled during a fill.
        /// </summary>
        private byte _employeeFunctionality;
    	[DataMember(Order=14)]
        public byte EmployeeFunctionality 
        { 
            get { return _employeeFunctionality; }
            set 
            {
                _employeeFunctionality = value; 
                if (!ModelFillCompleted) EmployeeFunctionality_filled = true;
            }
        }
        [DataMember(Order=15)]
    	public bool EmployeeFunctionality_filled { get; set; }
    
        /// <summary>
        /// Key of the order line held in CONCEPTORDERLINE2, not of either CONCEPTORDERLINE
        /// collection; a loaded CONCEPTORDERLINE2 with another ConceptOrderLine_id is dropped
        /// before the new value is stored.
        /// </summary>
        private Nullable<int> _depositConceptOrderLine_id;
    	[DataMember(Order=16)]
        public Nullable<int> DepositConceptOrderLine_id 
        { 
            get { return _depositConceptOrderLine_id; }
            set 
            { 
                try
                {
                    _settingFK = true; 
                    if (_depositConceptOrderLine_id != value) 
                    {
                        if (CONCEPTORDERLINE2 != null && CONCEPTORDERLINE2.ConceptOrderLine_id != value) 
                        {
                            CONCEPTORDERLINE2 = null;
                        }
                        _depositConceptOrderLine_id = value; 
                    } 
                }
                finally
                {
                    _settingFK = false; 
                    if (!ModelFillCompleted) DepositConceptOrderLine_id_filled = true; 
                } 
            }
        }
        [DataMember(Order=17)]
    	public bool DepositConceptOrderLine_id_filled { get; set; }
    
        /// <summary>
        /// Key of the order line held in CONCEPTORDERLINE3; works like DepositConceptOrderLine_id,
        /// with FixupCONCEPTORDERLINE3 as the fixup whose null write _settingFK suppresses.
        /// </summary>
        private Nullable<int> _identificationConceptOrderLine_id;
    	[DataMember(Order=18)]
        public Nullable<int> IdentificationConceptOrderLine_id 
        { 
            get { return _identificationConceptOrderLine_id; }
            set 
            { 
                try
                {
                    _settingFK = true; 
                    if (_identificationConceptOrderLine_id != value) 
                    {
                        if (CONCEPTORDERLINE3 != null && CONCEPTORDERLINE3.ConceptOrderLine_id != value) 
                        {
                            CONCEPTORDERLINE3 = null;
                        }
                        _identificationConceptOrderLine_id = value; 
                    } 
                }
                finally
                {
                    _settingFK = false; 
                    if (!ModelFillCompleted) IdentificationConceptOrderLine_id_filled = true; 
                } 
            }
        }
        [DataMember(Order=19)]
    	public bool IdentificationConceptOrderLine_id_filled { get; set; }
    
        /// <summary>
        /// When false, StatusText_t and ItemEnabledText both show the Inactive text, whatever
        /// Status holds.
        /// </summary>
        private bool _itemEnabled;
    	[DataMember(Order=20)]
        public bool ItemEnabled 
        { 
            get { return _itemEnabled; }
            set 
            {
                _itemEnabled = value; 
                if (!ModelFillCompleted) ItemEnabled_filled = true;
            }
        }
        [DataMember(Order=21)]
    	public bool ItemEnabled_filled { get; set; }
    
    	/// <summary>
    	/// Its backing field is set to DateTime.Now when the object is constructed, so a new object
    	/// carries its construction time until this is assigned.
    	/// </summary>
    	[DataMember(Order=22)]
        public DateTime RecordCreated 
        { 
            get { return _recordCreated; }
            set 
            {
                _recordCreated = value; 
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order=23)]
    	public bool RecordCreated_filled { get; set; }
    
    	[DataMember(Order=24)]
        public DateTime RecordModified 
        { 
            get { return _recordModified; }
            set 
            {
                _recordModified = value; 
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order=25)]
    	public bool RecordModified_filled { get; set; }
    
        /// <summary>
        /// Plain nullable key with no navigation property, so unlike the other _id setters it uses
        /// no _settingFK guard and clears nothing.
        /// </summary>
        private Nullable<int> _userSession_id;
    	[DataMember(Order=26)]
        public Nullable<int> UserSession_id 
        { 
            get { return _userSession_id; }
            set 
            {
                _userSession_id = value; 
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order=27)]
    	public bool UserSession_id_filled { get; set; }
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// Created on first read with FixupACCESSSOLD attached, so reading never yields null; after
        /// null is assigned, the next read creates a fresh empty collection. The setter moves the
        /// handler from the old FixupCollection to the new one; an assigned collection of another
        /// type gets no handler, so adds to it set no back-reference, and items already in an
        /// assigned collection are not fixed up.
        /// </summary>
        private ICollection<ACCESSSOLD> _aCCESSSOLD;
    	[DataMember(Order=28)]
        public virtual ICollection<ACCESSSOLD> ACCESSSOLD 
        {
            get
            {
                if (_aCCESSSOLD == null)
                {
                    var newCollection = new FixupCollection<ACCESSSOLD>();
                    newCollection.CollectionChanged += FixupACCESSSOLD;
                    _aCCESSSOLD = newCollection;
                }
                return _aCCESSSOLD;
            }
            set
            {
                if (!ReferenceEquals(_aCCESSSOLD, value))
                {
                    var previousValue = _aCCESSSOLD as FixupCollection<ACCESSSOLD>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACCESSSOLD;
                    }
                    _aCCESSSOLD = value;
                    var newValue = value as FixupCollection<ACCESSSOLD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCESSSOLD;
                    }
                }
            }
        }
        /// <summary>
        /// Lines whose PERSON_IDENTIFICATION points here; CONCEPTORDERLINE1 holds the same type but
        /// is kept in step through PERSON_IDENTIFICATION1, so adding a line to one list sets a
        /// different reference on it than adding it to the other.
        /// </summary>
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE;
    	[DataMember(Order=29)]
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
        /// <summary>
        /// Adding a line here sets its PERSON_IDENTIFICATION1, not PERSON_IDENTIFICATION; lazy
        /// creation and handler swapping follow ACCESSSOLD.
        /// </summary>
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE1;
    	[DataMember(Order=30)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE1 
        {
            get
            {
                if (_cONCEPTORDERLINE1 == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE1;
                    _cONCEPTORDERLINE1 = newCollection;
                }
                return _cONCEPTORDERLINE1;
            }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE1, value))
                {
                    var previousValue = _cONCEPTORDERLINE1 as FixupCollection<CONCEPTORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDERLINE1;
                    }
                    _cONCEPTORDERLINE1 = value;
                    var newValue = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDERLINE1;
                    }
                }
            }
        }
        /// <summary>
        /// Single order-line reference backed by DepositConceptOrderLine_id. Assigning the instance
        /// already held does nothing, which ends any round trip where fixup code assigns the same
        /// line again. The field is written before the fixup, so the fixup sees the new reference
        /// and gets the old one as its argument.
        /// </summary>
        private CONCEPTORDERLINE _cONCEPTORDERLINE2;
    	[DataMember(Order=31)]
        public virtual CONCEPTORDERLINE CONCEPTORDERLINE2 
        {
            get { return _cONCEPTORDERLINE2; }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE2, value))
                {
                    var previousValue = _cONCEPTORDERLINE2;
                    _cONCEPTORDERLINE2 = value;
                    FixupCONCEPTORDERLINE2(previousValue);
                }
            }
        }
        /// <summary>
        /// Second order-line reference, backed by IdentificationConceptOrderLine_id and fixed up
        /// through the line's PERSON_IDENTIFICATION3 collection.
        /// </summary>
        private CONCEPTORDERLINE _cONCEPTORDERLINE3;
    	[DataMember(Order=32)]
        public virtual CONCEPTORDERLINE CONCEPTORDERLINE3 
        {
            get { return _cONCEPTORDERLINE3; }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE3, value))
                {
                    var previousValue = _cONCEPTORDERLINE3;
                    _cONCEPTORDERLINE3 = value;
                    FixupCONCEPTORDERLINE3(previousValue);
                }
            }
        }
        /// <summary>
        /// Lazily created like ACCESSSOLD; FixupDEBITDOSSIER sets each added dossier's
        /// PERSON_IDENTIFICATION to this.
        /// </summary>
        private ICollection<DEBITDOSSIER> _dEBITDOSSIER;
    	[DataMember(Order=33)]
        public virtual ICollection<DEBITDOSSIER> DEBITDOSSIER 
        {
            get
            {
                if (_dEBITDOSSIER == null)
                {
                    var newCollection = new FixupCollection<DEBITDOSSIER>();
                    newCollection.CollectionChanged += FixupDEBITDOSSIER;
                    _dEBITDOSSIER = newCollection;
                }
                return _dEBITDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_dEBITDOSSIER, value))
                {
                    var previousValue = _dEBITDOSSIER as FixupCollection<DEBITDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupDEBITDOSSIER;
                    }
                    _dEBITDOSSIER = value;
                    var newValue = value as FixupCollection<DEBITDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupDEBITDOSSIER;
                    }
                }
            }
        }
        /// <summary>
        /// Reference backed by Identification_id; setting it calls FixupIDENTIFICATION with the
        /// replaced instance, which updates both identifications' PERSON_IDENTIFICATION collections
        /// and the key.
        /// </summary>
        private IDENTIFICATION _iDENTIFICATION;
    	[DataMember(Order=34)]
        public virtual IDENTIFICATION IDENTIFICATION 
        {
            get { return _iDENTIFICATION; }
            set
            {
                if (!ReferenceEquals(_iDENTIFICATION, value))
                {
                    var previousValue = _iDENTIFICATION;
                    _iDENTIFICATION = value;
                    FixupIDENTIFICATION(previousValue);
                }
            }
        }
        /// <summary>
        /// Reference backed by Person_id. Assigning null clears Person_id through FixupPERSON,
        /// which makes IsAnonymous true; assigning a different key to Person_id drops this
        /// reference instead.
        /// </summary>
        private PERSON _pERSON;
    	[DataMember(Order=35)]
        public virtual PERSON PERSON 
        {
            get { return _pERSON; }
            set
            {
                if (!ReferenceEquals(_pERSON, value))
                {
                    var previousValue = _pERSON;
                    _pERSON = value;
                    FixupPERSON(previousValue);
                }
            }
        }
        /// <summary>
        /// Dossiers whose PERSON_IDENTIFICATION points here; PERSON_IDENTIFICATIONDOSSIER1 holds
        /// the same type but maintains PERSON_IDENTIFICATION1.
        /// </summary>
        private ICollection<PERSON_IDENTIFICATIONDOSSIER> _pERSON_IDENTIFICATIONDOSSIER;
    	[DataMember(Order=36)]
        public virtual ICollection<PERSON_IDENTIFICATIONDOSSIER> PERSON_IDENTIFICATIONDOSSIER 
        {
            get
            {
                if (_pERSON_IDENTIFICATIONDOSSIER == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                    _pERSON_IDENTIFICATIONDOSSIER = newCollection;
                }
                return _pERSON_IDENTIFICATIONDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATIONDOSSIER, value))
                {
                    var previousValue = _pERSON_IDENTIFICATIONDOSSIER as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON_IDENTIFICATIONDOSSIER;
                    }
                    _pERSON_IDENTIFICATIONDOSSIER = value;
                    var newValue = value as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                    }
                }
            }
        }
        /// <summary>
        /// Adding a dossier here sets its PERSON_IDENTIFICATION1; removing it clears that reference
        /// only if it still points at this object.
        /// </summary>
        private ICollection<PERSON_IDENTIFICATIONDOSSIER> _pERSON_IDENTIFICATIONDOSSIER1;
    	[DataMember(Order=37)]
        public virtual ICollection<PERSON_IDENTIFICATIONDOSSIER> PERSON_IDENTIFICATIONDOSSIER1 
        {
            get
            {
                if (_pERSON_IDENTIFICATIONDOSSIER1 == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER1;
                    _pERSON_IDENTIFICATIONDOSSIER1 = newCollection;
                }
                return _pERSON_IDENTIFICATIONDOSSIER1;
            }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATIONDOSSIER1, value))
                {
                    var previousValue = _pERSON_IDENTIFICATIONDOSSIER1 as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON_IDENTIFICATIONDOSSIER1;
                    }
                    _pERSON_IDENTIFICATIONDOSSIER1 = value;
                    var newValue = value as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER1;
                    }
                }
            }
        }
        /// <summary>
        /// Last collection, kept in step through each ACCESS item's PERSON_IDENTIFICATION by
        /// FixupACCESS.
        /// </summary>
        private ICollection<ACCESS> _aCCESS;
    	[DataMember(Order=38)]
        public virtual ICollection<ACCESS> ACCESS 
        {
            get
            {
                if (_aCCESS == null)
                {
                    var newCollection = new FixupCollection<ACCESS>();
                    newCollection.CollectionChanged += FixupACCESS;
                    _aCCESS = newCollection;
                }
                return _aCCESS;
            }
            set
            {
                if (!ReferenceEquals(_aCCESS, value))
                {
                    var previousValue = _aCCESS as FixupCollection<ACCESS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACCESS;
                    }
                    _aCCESS = value;
                    var newValue = value as FixupCollection<ACCESS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCESS;
                    }
                }
            }
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// True only while one of the four foreign-key setters runs; the reference fixups read it
        /// to skip writing a null key when the reference was cleared by that setter. It is a single
        /// flag, not a count: each key setter resets it to false in its finally block.
        /// </summary>
        private bool _settingFK;
    
        /// <summary>
        /// Runs on each change of the ACCESSSOLD FixupCollection. Each added item gets this as its
        /// PERSON_IDENTIFICATION; a removed item is cleared only if it still points here, so an
        /// item already moved to another PERSON_IDENTIFICATION keeps its new owner. The handlers
        /// for the other collections follow this shape and differ only in item type and the
        /// reference they set.
        /// </summary>
        private void FixupACCESSSOLD(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCESSSOLD item in e.NewItems)
                {
                    item.PERSON_IDENTIFICATION = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ACCESSSOLD item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON_IDENTIFICATION, this))
                    {
                        item.PERSON_IDENTIFICATION = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Sets PERSON_IDENTIFICATION on lines added to CONCEPTORDERLINE and clears it on removed
        /// lines still pointing here.
        /// </summary>
        private void FixupCONCEPTORDERLINE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.PERSON_IDENTIFICATION = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON_IDENTIFICATION, this))
                    {
                        item.PERSON_IDENTIFICATION = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupCONCEPTORDERLINE but through PERSON_IDENTIFICATION1, so a line can point
        /// here through either reference independently.
        /// </summary>
        private void FixupCONCEPTORDERLINE1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.PERSON_IDENTIFICATION1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON_IDENTIFICATION1, this))
                    {
                        item.PERSON_IDENTIFICATION1 = null;
                    }
                }
            }
        }
    
        private void FixupCONCEPTORDERLINE2(CONCEPTORDERLINE previousValue)
        {
            // A read-only collection cannot take Remove, so on the old line it is first replaced
            // by a FixupCollection holding the same items.
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION2.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATION>();
                foreach (var item in previousValue.PERSON_IDENTIFICATION2)
                {
                    collection.Add(item);
                }
                previousValue.PERSON_IDENTIFICATION2 = collection;
            }
    
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION2.Contains(this))
            {
                previousValue.PERSON_IDENTIFICATION2.Remove(this);
            }
    
            if (CONCEPTORDERLINE2 != null)
            {
                // The Contains check keeps this from being added twice when the new line's
                // collection already lists it.
                if (!CONCEPTORDERLINE2.PERSON_IDENTIFICATION2.Contains(this))
                {
                    CONCEPTORDERLINE2.PERSON_IDENTIFICATION2.Add(this);
                }
    
                if (DepositConceptOrderLine_id != CONCEPTORDERLINE2.ConceptOrderLine_id)
                {
                    DepositConceptOrderLine_id = CONCEPTORDERLINE2.ConceptOrderLine_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when CONCEPTORDERLINE2 is set to null directly, and the key is cleared
                // to match. When the null came from the DepositConceptOrderLine_id setter,
                // _settingFK is true and the key that setter is storing is left alone.
                DepositConceptOrderLine_id = null;
            }
        }
    
        /// <summary>
        /// Same steps as FixupCONCEPTORDERLINE2, using the line's PERSON_IDENTIFICATION3 collection
        /// and IdentificationConceptOrderLine_id.
        /// </summary>
        private void FixupCONCEPTORDERLINE3(CONCEPTORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION3.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATION>();
                foreach (var item in previousValue.PERSON_IDENTIFICATION3)
                {
                    collection.Add(item);
                }
                previousValue.PERSON_IDENTIFICATION3 = collection;
            }
    
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION3.Contains(this))
            {
                previousValue.PERSON_IDENTIFICATION3.Remove(this);
            }
    
            if (CONCEPTORDERLINE3 != null)
            {
                if (!CONCEPTORDERLINE3.PERSON_IDENTIFICATION3.Contains(this))
                {
                    CONCEPTORDERLINE3.PERSON_IDENTIFICATION3.Add(this);
                }
    
                if (IdentificationConceptOrderLine_id != CONCEPTORDERLINE3.ConceptOrderLine_id)
                {
                    IdentificationConceptOrderLine_id = CONCEPTORDERLINE3.ConceptOrderLine_id;
                }
            }
            else if (!_settingFK)
            {
                // Runs only for a direct null assignment to CONCEPTORDERLINE3, not while
                // IdentificationConceptOrderLine_id itself is being set.
                IdentificationConceptOrderLine_id = null;
            }
        }
    
        /// <summary>
        /// Sets PERSON_IDENTIFICATION on dossiers added to DEBITDOSSIER and clears it on removed
        /// ones still pointing here.
        /// </summary>
        private void FixupDEBITDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (DEBITDOSSIER item in e.NewItems)
                {
                    item.PERSON_IDENTIFICATION = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (DEBITDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON_IDENTIFICATION, this))
                    {
                        item.PERSON_IDENTIFICATION = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Moves this between the old and new identification's PERSON_IDENTIFICATION collections,
        /// first copying a read-only old collection into a FixupCollection. It then syncs
        /// Identification_id to the new identification, or to null when the reference was cleared
        /// outside a key setter.
        /// </summary>
        private void FixupIDENTIFICATION(IDENTIFICATION previousValue)
        {
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATION>();
                foreach (var item in previousValue.PERSON_IDENTIFICATION)
                {
                    collection.Add(item);
                }
                previousValue.PERSON_IDENTIFICATION = collection;
            }
    
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION.Contains(this))
            {
                previousValue.PERSON_IDENTIFICATION.Remove(this);
            }
    
            if (IDENTIFICATION != null)
            {
                if (!IDENTIFICATION.PERSON_IDENTIFICATION.Contains(this))
                {
                    IDENTIFICATION.PERSON_IDENTIFICATION.Add(this);
                }
    
                if (Identification_id != IDENTIFICATION.Identification_id)
                {
                    Identification_id = IDENTIFICATION.Identification_id;
                }
            }
            else if (!_settingFK)
            {
                Identification_id = null;
            }
        }
    
        /// <summary>
        /// Example: setting PERSON from null to a person with Person_id 5 skips the old-side steps,
        /// adds this to that person's PERSON_IDENTIFICATION collection and, since Person_id is
        /// null, assigns 5; the Person_id setter keeps PERSON because its key matches. Setting
        /// PERSON back to null removes this from that person's collection and, with _settingFK
        /// false, sets Person_id to null.
        /// </summary>
        private void FixupPERSON(PERSON previousValue)
        {
            // As in the other reference fixups, a read-only collection on the old person is
            // swapped for a FixupCollection copy before Remove.
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATION>();
                foreach (var item in previousValue.PERSON_IDENTIFICATION)
                {
                    collection.Add(item);
                }
                previousValue.PERSON_IDENTIFICATION = collection;
            }
    
            if (previousValue != null && previousValue.PERSON_IDENTIFICATION.Contains(this))
            {
                previousValue.PERSON_IDENTIFICATION.Remove(this);
            }
    
            if (PERSON != null)
            {
                if (!PERSON.PERSON_IDENTIFICATION.Contains(this))
                {
                    PERSON.PERSON_IDENTIFICATION.Add(this);
                }
    
                if (Person_id != PERSON.Person_id)
                {
                    Person_id = PERSON.Person_id;
                }
            }
            else if (!_settingFK)
            {
                Person_id = null;
            }
        }
    
        /// <summary>
        /// Sets or clears PERSON_IDENTIFICATION on dossiers added to or removed from
        /// PERSON_IDENTIFICATIONDOSSIER.
        /// </summary>
        private void FixupPERSON_IDENTIFICATIONDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.NewItems)
                {
                    item.PERSON_IDENTIFICATION = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON_IDENTIFICATION, this))
                    {
                        item.PERSON_IDENTIFICATION = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Counterpart for PERSON_IDENTIFICATIONDOSSIER1, working through each dossier's
        /// PERSON_IDENTIFICATION1.
        /// </summary>
        private void FixupPERSON_IDENTIFICATIONDOSSIER1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.NewItems)
                {
                    item.PERSON_IDENTIFICATION1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON_IDENTIFICATION1, this))
                    {
                        item.PERSON_IDENTIFICATION1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Sets or clears PERSON_IDENTIFICATION on ACCESS items; a removed item that already points
        /// elsewhere is left unchanged.
        /// </summary>
        private void FixupACCESS(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCESS item in e.NewItems)
                {
                    item.PERSON_IDENTIFICATION = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ACCESS item in e.OldItems)
                {
                    if (ReferenceEquals(item.PERSON_IDENTIFICATION, this))
                    {
                        item.PERSON_IDENTIFICATION = null;
                    }
                }
            }
        }
        #endregion
    }
}
