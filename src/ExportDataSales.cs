/*
 * Holds one exported sales line as a serializable data-service entity: ledger account numbers and
 * descriptions, VAT and price figures, quantity, dates and a session id, each stored in a private
 * field behind a setter. While ModelFillCompleted is false, each value setter that stores
 * something also sets a matching _filled flag, so callers can tell which fields were assigned
 * during filling; afterwards the flags are left as they are and nothing here clears them.
 * InvoiceLine_id and the INVOICELINE reference are kept in step: assigning the reference copies
 * its id and moves this record between lines' EXPORTDATASALES collections, and assigning a
 * different id drops a mismatching reference.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Data.Services.Common;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using GaldaRex.Model;
    using System.ComponentModel.DataAnnotations;
    using GaldaRex.Model.Export.Interfaces;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true lets the data contract serializer keep shared and circular references, such
    /// as INVOICELINE pointing back here through its EXPORTDATASALES collection; the DataMember
    /// Order values fix member order, with each _filled flag placed right after its value.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [DataServiceEntity]
    [DataServiceKey("ExportDataSales_id")]
    public class EXPORTDATASALES: IW10Entity, IExportData      
    {
        #region Primitive Properties
    
        /// <summary>
        /// Set this to true once filling is done; until then any assignment, even an empty string
        /// or zero, counts as filled. Example: RegisterDescription = null while false stores "" and
        /// sets RegisterDescription_filled; after it is true, Tariff = 9.95m leaves Tariff_filled
        /// false.
        /// </summary>
        [DataMember(Order = 1)]    
        public bool ModelFillCompleted {get; set;}
       
        [DataMember(Order = 2)]
        public int ExportDataSales_id
        {
            get { return _exportDataSales_id; }
            set {
                _exportDataSales_id = value;
                    // Unlike InvoiceLine_id, this setter marks the flag on every assignment,
                    // including reassigning the current value.
                    if(!ModelFillCompleted)
                    {
                        ExportDataSales_id_filled = true;
                    }
            }
        }
        private int _exportDataSales_id;

        [DataMember(Order = 3)]    
        public bool ExportDataSales_id_filled {get; set;}
        
        [DataMember(Order = 4)]
        [Required]
        public int InvoiceLine_id
        {
            get { return _invoiceLine_id; }
            set
            {
                // Equal values are ignored, so InvoiceLine_id = 0 on a fresh instance changes
                // nothing and leaves InvoiceLine_id_filled false.
                if (_invoiceLine_id != value)
                {
                    // A loaded INVOICELINE with a different id would contradict the new key, so it
                    // is cleared first; that runs FixupINVOICELINE, which takes this record out of
                    // the line's collection and, with the reference now null, copies no id back.
                    if (INVOICELINE != null && INVOICELINE.InvoiceLine_id != value)
                    {
                        INVOICELINE = null;
                    }
                    _invoiceLine_id = value;
                    if(!ModelFillCompleted)
                    {
                        InvoiceLine_id_filled = true;
                    }
                }
            }
        }
        private int _invoiceLine_id;

        [DataMember(Order = 5)]    
        public bool InvoiceLine_id_filled {get; set;}
        
        [DataMember(Order = 6)]
        [MaxLength(50)]
        public string RegisterDescription
        {
            get { return _registerDescription; }
            set {
                // Null becomes an empty string, so this and the other string properties never
                // return null; the setters do not check the MaxLength attributes, so a longer
                // string is stored unchanged.
                if (value != null)
                {
                    _registerDescription = value;
                }
                else
                {
                     _registerDescription = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        RegisterDescription_filled = true;
                    }
            }
        }
        /// <summary>
        /// Initial values go straight to the fields, so a new instance has empty strings and zero
        /// amounts but every _filled flag false.
        /// </summary>
        private string _registerDescription = "";

        [DataMember(Order = 7)]    
        public bool RegisterDescription_filled {get; set;}
        
        /// <summary>
        /// The three numbered ledger account pairs are handled identically, each a number declared
        /// at 20 characters and a description at 50; nothing here links a number to its
        /// description, so they can be set independently.
        /// </summary>
        [DataMember(Order = 8)]
        [MaxLength(20)]
        public string RegisterLedgerAccount1Number
        {
            get { return _registerLedgerAccount1Number; }
            set {
                if (value != null)
                {
                    _registerLedgerAccount1Number = value;
                }
                else
                {
                     _registerLedgerAccount1Number = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        RegisterLedgerAccount1Number_filled = true;
                    }
            }
        }
        private string _registerLedgerAccount1Number = "";

        [DataMember(Order = 9)]    
        public bool RegisterLedgerAccount1Number_filled {get; set;}
        
        [DataMember(Order = 10)]
        [MaxLength(50)]
        public string RegisterLedgerAccount1Description
        {
            get { return _registerLedgerAccount1Description; }
            set {
                if (value != null)
                {
                    _registerLedgerAccount1Description = value;
                }
                else
                {
                     _registerLedgerAccount1Description = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        RegisterLedgerAccount1Description_filled = true;
                    }
            }
        }
        private string _registerLedgerAccount1Description = "";

        [DataMember(Order = 11)]    
        public bool RegisterLedgerAccount1Description_filled {get; set;}
        
        [DataMember(Order = 12)]
        [MaxLength(20)]
        public string RegisterLedgerAccount2Number
        {
            get { return _registerLedgerAccount2Number; }
            set {
                if (value != null)
                {
                    _registerLedgerAccount2Number = value;
                }
                else
                {
                     _registerLedgerAccount2Number = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        RegisterLedgerAccount2Number_filled = true;
                    }
            }
        }
        private string _registerLedgerAccount2Number = "";

        [DataMember(Order = 13)]    
        public bool RegisterLedgerAccount2Number_filled {get; set;}
        
        [DataMember(Order = 14)]
        [MaxLength(50)]
        public string RegisterLedgerAccount2Description
        {
            get { return _registerLedgerAccount2Description; }
            set {
                if (value != null)
                {
                    _registerLedgerAccount2Description = value;
                }
                else
                {
                     _registerLedgerAccount2Description = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        RegisterLedgerAccount2Description_filled = true;
                    }
            }
        }
        private string _registerLedgerAccount2Description = "";

        [DataMember(Order = 15)]    
        public bool RegisterLedgerAccount2Description_filled {get; set;}
        
        [DataMember(Order = 16)]
        [MaxLength(20)]
        public string RegisterLedgerAccount3Number
        {
            get { return _registerLedgerAccount3Number; }
            set {
                if (value != null)
                {
                    _registerLedgerAccount3Number = value;
                }
                else
                {
                     _registerLedgerAccount3Number = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        RegisterLedgerAccount3Number_filled = true;
                    }
            }
        }
        private string _registerLedgerAccount3Number = "";

        [DataMember(Order = 17)]    
        public bool RegisterLedgerAccount3Number_filled {get; set;}
        
        [DataMember(Order = 18)]
        [MaxLength(50)]
        public string RegisterLedgerAccount3Description
        {
            get { return _registerLedgerAccount3Description; }
            set {
                if (value != null)
                {
                    _registerLedgerAccount3Description = value;
                }
                else
                {
                     _registerLedgerAccount3Description = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        RegisterLedgerAccount3Description_filled = true;
                    }
            }
        }
        private string _registerLedgerAccount3Description = "";

        [DataMember(Order = 19)]    
        public bool RegisterLedgerAccount3Description_filled {get; set;}
        
        /// <summary>
        /// A plain int with no navigation reference, so unlike InvoiceLine_id it is stored and
        /// flagged even when unchanged, and nothing checks it against VatGroupCode.
        /// </summary>
        [DataMember(Order = 20)]
        public int VatGroup_id
        {
            get { return _vatGroup_id; }
            set {
                _vatGroup_id = value;
                    if(!ModelFillCompleted)
                    {
                        VatGroup_id_filled = true;
                    }
            }
        }
        private int _vatGroup_id;

        [DataMember(Order = 21)]    
        public bool VatGroup_id_filled {get; set;}
        
        /// <summary>
        /// Stored as given; neither VatValue nor VatPrice is recalculated when the percentage
        /// changes.
        /// </summary>
        [DataMember(Order = 22)]
        public decimal VatPercentage
        {
            get { return _vatPercentage; }
            set {
                _vatPercentage = value;
                    if(!ModelFillCompleted)
                    {
                        VatPercentage_filled = true;
                    }
            }
        }
        private decimal _vatPercentage;

        [DataMember(Order = 23)]    
        public bool VatPercentage_filled {get; set;}
        
        /// <summary>
        /// The accommodation account pair works like the register account pairs: null becomes "",
        /// and lengths of 20 and 50 are declared but not enforced.
        /// </summary>
        [DataMember(Order = 24)]
        [MaxLength(20)]
        public string AccommodationLedgerAccountNumber
        {
            get { return _accommodationLedgerAccountNumber; }
            set {
                if (value != null)
                {
                    _accommodationLedgerAccountNumber = value;
                }
                else
                {
                     _accommodationLedgerAccountNumber = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        AccommodationLedgerAccountNumber_filled = true;
                    }
            }
        }
        private string _accommodationLedgerAccountNumber = "";

        [DataMember(Order = 25)]    
        public bool AccommodationLedgerAccountNumber_filled {get; set;}
        
        [DataMember(Order = 26)]
        [MaxLength(50)]
        public string AccommodationLedgerAccountDescription
        {
            get { return _accommodationLedgerAccountDescription; }
            set {
                if (value != null)
                {
                    _accommodationLedgerAccountDescription = value;
                }
                else
                {
                     _accommodationLedgerAccountDescription = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        AccommodationLedgerAccountDescription_filled = true;
                    }
            }
        }
        private string _accommodationLedgerAccountDescription = "";

        [DataMember(Order = 27)]    
        public bool AccommodationLedgerAccountDescription_filled {get; set;}
        
        /// <summary>
        /// Quantity is not multiplied into Price or any other amount here; each figure is set on
        /// its own.
        /// </summary>
        [DataMember(Order = 28)]
        public int Quantity
        {
            get { return _quantity; }
            set {
                _quantity = value;
                    if(!ModelFillCompleted)
                    {
                        Quantity_filled = true;
                    }
            }
        }
        private int _quantity;

        [DataMember(Order = 29)]    
        public bool Quantity_filled {get; set;}
        
        /// <summary>
        /// Tariff and TariffEx are separate stored values; changing one leaves the other and its
        /// _filled flag untouched.
        /// </summary>
        [DataMember(Order = 30)]
        public decimal Tariff
        {
            get { return _tariff; }
            set {
                _tariff = value;
                    if(!ModelFillCompleted)
                    {
                        Tariff_filled = true;
                    }
            }
        }
        private decimal _tariff;

        [DataMember(Order = 31)]    
        public bool Tariff_filled {get; set;}
        
        /// <summary>
        /// The longest string in the record, declared with MaxLength(200); like the others, null is
        /// stored as an empty string.
        /// </summary>
        [DataMember(Order = 32)]
        [MaxLength(200)]
        public string ConceptOrderLineRemark
        {
            get { return _conceptOrderLineRemark; }
            set {
                if (value != null)
                {
                    _conceptOrderLineRemark = value;
                }
                else
                {
                     _conceptOrderLineRemark = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        ConceptOrderLineRemark_filled = true;
                    }
            }
        }
        private string _conceptOrderLineRemark = "";

        [DataMember(Order = 33)]    
        public bool ConceptOrderLineRemark_filled {get; set;}
        
        /// <summary>
        /// VatValue, VatPrice, TariffEx, Price and PriceEx are plain decimals with no rounding or
        /// cross-checks in their setters, so whoever fills the record must supply consistent
        /// values.
        /// </summary>
        [DataMember(Order = 34)]
        public decimal VatValue
        {
            get { return _vatValue; }
            set {
                _vatValue = value;
                    if(!ModelFillCompleted)
                    {
                        VatValue_filled = true;
                    }
            }
        }
        private decimal _vatValue;

        [DataMember(Order = 35)]    
        public bool VatValue_filled {get; set;}
        
        [DataMember(Order = 36)]
        public decimal VatPrice
        {
            get { return _vatPrice; }
            set {
                _vatPrice = value;
                    if(!ModelFillCompleted)
                    {
                        VatPrice_filled = true;
                    }
            }
        }
        private decimal _vatPrice;

        [DataMember(Order = 37)]    
        public bool VatPrice_filled {get; set;}
        
        [DataMember(Order = 38)]
        public decimal TariffEx
        {
            get { return _tariffEx; }
            set {
                _tariffEx = value;
                    if(!ModelFillCompleted)
                    {
                        TariffEx_filled = true;
                    }
            }
        }
        private decimal _tariffEx;

        [DataMember(Order = 39)]    
        public bool TariffEx_filled {get; set;}
        
        [DataMember(Order = 40)]
        public decimal Price
        {
            get { return _price; }
            set {
                _price = value;
                    if(!ModelFillCompleted)
                    {
                        Price_filled = true;
                    }
            }
        }
        private decimal _price;

        [DataMember(Order = 41)]    
        public bool Price_filled {get; set;}
        
        [DataMember(Order = 42)]
        public decimal PriceEx
        {
            get { return _priceEx; }
            set {
                _priceEx = value;
                    if(!ModelFillCompleted)
                    {
                        PriceEx_filled = true;
                    }
            }
        }
        private decimal _priceEx;

        [DataMember(Order = 43)]    
        public bool PriceEx_filled {get; set;}
        
        /// <summary>
        /// Defaults to DateTime.Now, the local time when the object is constructed, without setting
        /// RecordCreated_filled; assigning a value, even the same one, sets the flag while filling
        /// is open.
        /// </summary>
        [DataMember(Order = 44)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set {
                _recordCreated = value;
                    if(!ModelFillCompleted)
                    {
                        RecordCreated_filled = true;
                    }
            }
        }
        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 45)]    
        public bool RecordCreated_filled {get; set;}
        
        /// <summary>
        /// Not updated when other properties change; it keeps its construction time until assigned.
        /// </summary>
        [DataMember(Order = 46)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set {
                _recordModified = value;
                    if(!ModelFillCompleted)
                    {
                        RecordModified_filled = true;
                    }
            }
        }
        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 47)]    
        public bool RecordModified_filled {get; set;}
        
        /// <summary>
        /// Nullable, so null is a valid assignment and still sets UserSession_id_filled while
        /// ModelFillCompleted is false.
        /// </summary>
        [DataMember(Order = 48)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set {
                _userSession_id = value;
                    if(!ModelFillCompleted)
                    {
                        UserSession_id_filled = true;
                    }
            }
        }
        private Nullable<int> _userSession_id;

        [DataMember(Order = 49)]    
        public bool UserSession_id_filled {get; set;}

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// The setter ignores reassignment of the same instance by reference and otherwise keeps
        /// the old value so FixupINVOICELINE can detach from it.
        /// </summary>
        [DataMember(Order = 50)]
        public virtual INVOICELINE INVOICELINE
        {
            get
            {
                return _iNVOICELINE;
            }
            set
            {
                if (!ReferenceEquals(_iNVOICELINE, value))
                {
                    var previousValue = _iNVOICELINE;
                    _iNVOICELINE = value;
                    FixupINVOICELINE(previousValue);
                }
            }
        }
        private INVOICELINE _iNVOICELINE;

        #endregion    
    

        #region Association Fixup
    
        /// <summary>
        /// Runs after _iNVOICELINE has changed. Example: moving this record from line A with id 5
        /// to line B with id 8 removes it from A's EXPORTDATASALES, adds it to B's and sets
        /// InvoiceLine_id to 8, which keeps B because the ids now match.
        /// </summary>
        private void FixupINVOICELINE(INVOICELINE previousValue)
        {

            // Remove would not work on a read-only collection, so it is first replaced by a
            // writable FixupCollection copy.
            if (previousValue != null && previousValue.EXPORTDATASALES.IsReadOnly)
            {
                var collection = new FixupCollection<EXPORTDATASALES>();
                foreach (EXPORTDATASALES item in previousValue.EXPORTDATASALES)
                {
                    collection.Add(item);
                }
                previousValue.EXPORTDATASALES = collection;
            }

            if (previousValue != null && previousValue.EXPORTDATASALES.Contains(this))
            {
                previousValue.EXPORTDATASALES.Remove(this);            
            }

            // With a null new reference only the detach happens, and InvoiceLine_id keeps its
            // previous value.
            if (INVOICELINE != null)
            {
                // The Contains check prevents a duplicate entry if the collection already holds
                // this record.
                if (!INVOICELINE.EXPORTDATASALES.Contains(this))
                {
                    INVOICELINE.EXPORTDATASALES.Add(this);
                }
                if (InvoiceLine_id != INVOICELINE.InvoiceLine_id)
                {
                    InvoiceLine_id = INVOICELINE.InvoiceLine_id;
                }
            }

        }

        #endregion

        /// <summary>
        /// Not a DataMember, so the data contract serializer leaves it out; it also has no _filled
        /// flag and no null-to-empty handling, so it may be null.
        /// </summary>
        public string VatGroupCode {get; set;}
    
    }

    
}
