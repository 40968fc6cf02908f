/*
 * Holds one export template record, a row of formatting settings, and keeps its links to child
 * records and to a related template consistent in memory. Each scalar setter stores its value and,
 * while ModelFillCompleted is false, also sets a matching _filled flag, so the flags record which
 * fields were assigned before filling was declared complete. Several byte columns have _t wrappers
 * that cast them to enums, and FileName_t and DecimalSymbolText_t are derived from those wrappers.
 * Child collections are created lazily as FixupCollection instances whose CollectionChanged
 * handlers point each added child back at this template. The self-link EXPORTTEMPLATE2, its
 * inverse EXPORTTEMPLATE1 and the ExampleExportTemplate_id key update each other through
 * FixupEXPORTTEMPLATE2, with _settingFK guarding against re-entry.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using GaldaRex.Model.Resources;
    using GaldaRex.Model.Export.Enum.Backend;
    
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, which this graph
    /// needs because children point back to their template and templates point to each other
    /// through EXPORTTEMPLATE2 and EXPORTTEMPLATE1. The data service key names ExportTemplate_id as
    /// the entity key.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    [System.Data.Services.Common.DataServiceEntity]
    [System.Data.Services.Common.DataServiceKey("ExportTemplate_id")]
    public class EXPORTTEMPLATE : IW10Entity
    {
        /// <summary>
        /// Set to true only while the ExampleExportTemplate_id setter runs, and reset in its
        /// finally block. FixupEXPORTTEMPLATE2 reads it so that clearing the navigation from inside
        /// that setter does not also reset the key to null.
        /// </summary>
        private bool _settingFK;

        /// <summary>
        /// While this is false, every scalar setter also sets its _filled flag. Once it is true,
        /// assignments leave the flags alone. For example, setting Description, then setting this
        /// to true, then setting IsDefault leaves only Description_filled true. The flags are never
        /// cleared here, and a flag becomes true even when the assigned value equals the current
        /// one.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; } 
        
        private int _exportTemplate_id;
        /// <summary>
        /// This is the key named in the data service attribute, and FixupEXPORTTEMPLATE2 copies it
        /// into a linked template's ExampleExportTemplate_id. A template that has not been saved
        /// yet carries 0, and that 0 is what gets copied.
        /// </summary>
        [DataMember(Order = 2)]
        public int ExportTemplate_id
        {
            get { return _exportTemplate_id; }
            set 
            {
                _exportTemplate_id = value;
                if (!ModelFillCompleted)
                    ExportTemplate_id_filled = true;
            }
        }
        /// <summary>
        /// Each _filled flag is a data member ordered right after its value. In a payload, the
        /// flag's own transmitted value is therefore applied after the value setter, and it
        /// overrides whatever that setter did to the flag.
        /// </summary>
        [DataMember(Order = 3)]
        public bool ExportTemplate_id_filled { get; set; } 
        
        /// <summary>
        /// The field starts as "" and the setter replaces null with string.Empty, so the getter
        /// does not return null after construction or assignment. MaxLength(50) is only an
        /// annotation: the setter neither truncates nor rejects longer strings.
        /// </summary>
        private string _description = "";
        [MaxLength(50)]
        [DataMember(Order = 4)]
        public string Description
        {
            get { return _description; }
            set 
            { 
                if (value != null)
                    _description = value;
                else
                    _description = string.Empty; 
                
                if (!ModelFillCompleted)
                    Description_filled = true;
            }
        }
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; } 
        
        /// <summary>
        /// Same null-to-empty rule as Description, with a 500-character annotation limit that the
        /// setter does not enforce.
        /// </summary>
        private string _longDescription = "";
        [MaxLength(500)]
        [DataMember(Order = 6)]
        public string LongDescription
        {
            get { return _longDescription; }
            set 
            { 
                if (value != null)
                    _longDescription = value;
                else
                    _longDescription = string.Empty; 
                
                if (!ModelFillCompleted)
                    LongDescription_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool LongDescription_filled { get; set; } 
        
        private bool _isDefault;
        [DataMember(Order = 8)]
        public bool IsDefault
        {
            get { return _isDefault; }
            set 
            {
                _isDefault = value;
                if (!ModelFillCompleted)
                    IsDefault_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool IsDefault_filled { get; set; } 
        
        /// <summary>
        /// Stored as a raw byte. ExportType_t reads and writes it as ExportTypeEnum.
        /// </summary>
        private byte _exportType;
        [DataMember(Order = 10)]
        public byte ExportType
        {
            get { return _exportType; }
            set 
            {
                _exportType = value;
                if (!ModelFillCompleted)
                    ExportType_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool ExportType_filled { get; set; } 

        /// <summary>
        /// Casting the byte to the enum never throws. A byte with no matching member becomes an
        /// unnamed enum value. Writing goes through the ExportType setter, so ExportType_filled is
        /// marked as well while filling.
        /// </summary>
        public ExportTypeEnum ExportType_t
        {
            get
            {
                return (ExportTypeEnum)ExportType;
            }
            set
            {
                // In an unchecked context the byte cast keeps only the low 8 bits, so only enum
                // values from 0 to 255 survive a round trip.
                ExportType = (byte) value;
            }
        }

        private byte _fileType;
        [DataMember(Order = 12)]
        public byte FileType
        {
            get { return _fileType; }
            set 
            {
                _fileType = value;
                if (!ModelFillCompleted)
                    FileType_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool FileType_filled { get; set; } 

        /// <summary>
        /// Read by FileName_t. An empty value there makes the file name fall back to "export".
        /// </summary>
        private string _defaultFileName = "";
        [MaxLength(251)]
        [DataMember(Order = 14)]
        public string DefaultFileName
        {
            get { return _defaultFileName; }
            set 
            { 
                if (value != null)
                    _defaultFileName = value;
                else
                    _defaultFileName = string.Empty; 
                
                if (!ModelFillCompleted)
                    DefaultFileName_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool DefaultFileName_filled { get; set; } 
        
        /// <summary>
        /// Delimiter, QuotationMark and LineEndingSymbol are bytes that the [NotMapped] wrappers
        /// near the end of the class expose as enums.
        /// </summary>
        private byte _delimiter;
        [DataMember(Order = 16)]
        public byte Delimiter
        {
            get { return _delimiter; }
            set 
            {
                _delimiter = value;
                if (!ModelFillCompleted)
                    Delimiter_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool Delimiter_filled { get; set; } 
        
        private byte _quotationMark;
        [DataMember(Order = 18)]
        public byte QuotationMark
        {
            get { return _quotationMark; }
            set 
            {
                _quotationMark = value;
                if (!ModelFillCompleted)
                    QuotationMark_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool QuotationMark_filled { get; set; } 
        
        private byte _lineEndingSymbol;
        [DataMember(Order = 20)]
        public byte LineEndingSymbol
        {
            get { return _lineEndingSymbol; }
            set 
            {
                _lineEndingSymbol = value;
                if (!ModelFillCompleted)
                    LineEndingSymbol_filled = true;
            }
        }
        [DataMember(Order = 21)]
        public bool LineEndingSymbol_filled { get; set; } 
        
        private string _dateFormat = "";
        [MaxLength(50)]
        [DataMember(Order = 22)]
        public string DateFormat
        {
            get { return _dateFormat; }
            set 
            { 
                if (value != null)
                    _dateFormat = value;
                else
                    _dateFormat = string.Empty; 
                
                if (!ModelFillCompleted)
                    DateFormat_filled = true;
            }
        }
        [DataMember(Order = 23)]
        public bool DateFormat_filled { get; set; } 
        
        /// <summary>
        /// A plain int with no range check in the setter, so zero and negative widths are stored
        /// unchanged.
        /// </summary>
        private int _fixedLineWidth;
        [DataMember(Order = 24)]
        public int FixedLineWidth
        {
            get { return _fixedLineWidth; }
            set 
            {
                _fixedLineWidth = value;
                if (!ModelFillCompleted)
                    FixedLineWidth_filled = true;
            }
        }
        [DataMember(Order = 25)]
        public bool FixedLineWidth_filled { get; set; } 
        
        private byte _decimalSymbol;
        [DataMember(Order = 26)]
        public byte DecimalSymbol
        {
            get { return _decimalSymbol; }
            set 
            {
                _decimalSymbol = value;
                if (!ModelFillCompleted)
                    DecimalSymbol_filled = true;
            }
        }
        [DataMember(Order = 27)]
        public bool DecimalSymbol_filled { get; set; } 

        /// <summary>
        /// Same byte-to-enum cast as ExportType_t. DecimalSymbolText_t reads this wrapper.
        /// </summary>
        public ExportDecimalSymbolEnum DecimalSymbol_t
        {
            get
            {
                return (ExportDecimalSymbolEnum) DecimalSymbol;
            }
            set
            {
                DecimalSymbol = (byte) value;
            }
        }

        /// <summary>
        /// Builds the base name plus a dot plus the lower-cased member name of FileType_t. For
        /// example, DefaultFileName "sales" with a member named Csv gives "sales.csv", and an empty
        /// DefaultFileName gives "export.csv". A byte with no defined member prints as its number,
        /// so FileType 7 gives "export.7". ToLower uses the current culture. The value is computed
        /// on each read and is not a data member.
        /// </summary>
        public string FileName_t
        {
            get { return (string.IsNullOrEmpty(DefaultFileName) ? "export" : DefaultFileName) + "." + 
                    this.FileType_t.ToString().ToLower(); }
        }

        /// <summary>
        /// Passes the enum to GaldaRexResource.GetResource and returns the result on every read. It
        /// is not stored, and since it is not a data member it is not part of the serialized
        /// contract.
        /// </summary>
        public string DecimalSymbolText_t
        {
            get
            {
                return GaldaRexResource.GetResource(this.DecimalSymbol_t);
            }
        }
        /// <summary>
        /// PositiveSign and NegativeSign follow the null-to-empty rule, with a 15-character
        /// annotation limit that the setter does not enforce.
        /// </summary>
        private string _positiveSign = "";
        [MaxLength(15)]
        [DataMember(Order = 28)]
        public string PositiveSign
        {
            get { return _positiveSign; }
            set 
            { 
                if (value != null)
                    _positiveSign = value;
                else
                    _positiveSign = string.Empty; 
                
                if (!ModelFillCompleted)
                    PositiveSign_filled = true;
            }
        }
        [DataMember(Order = 29)]
        public bool PositiveSign_filled { get; set; } 
        
        private string _negativeSign = "";
        [MaxLength(15)]
        [DataMember(Order = 30)]
        public string NegativeSign
        {
            get { return _negativeSign; }
            set 
            { 
                if (value != null)
                    _negativeSign = value;
                else
                    _negativeSign = string.Empty; 
                
                if (!ModelFillCompleted)
                    NegativeSign_filled = true;
            }
        }
        [DataMember(Order = 31)]
        public bool NegativeSign_filled { get; set; } 
        
        /// <summary>
        /// This key and the EXPORTTEMPLATE2 navigation are kept in step. The navigation side is
        /// handled in FixupEXPORTTEMPLATE2.
        /// </summary>
        private int? _exampleExportTemplate_id;
        [DataMember(Order = 32)]
        public int? ExampleExportTemplate_id
        {
            get { return _exampleExportTemplate_id; }
            set
            {
                try
                {
                    // The flag is raised before EXPORTTEMPLATE2 may be cleared below. That
                    // clearing runs FixupEXPORTTEMPLATE2, and the flag stops it from writing null
                    // back into this key partway through the assignment.
                    _settingFK = true;
                    if (_exampleExportTemplate_id != value)
                    {
                        // The navigation is dropped only when it points at a template with a
                        // different id. A null value compares unequal to any id, so it also drops
                        // the navigation. For example, with a linked template of id 5, setting 7
                        // clears EXPORTTEMPLATE2, removes this template from that template's
                        // EXPORTTEMPLATE1 and then stores 7. Setting 5 again changes nothing.
                        if (EXPORTTEMPLATE2 != null && EXPORTTEMPLATE2.ExportTemplate_id != value)
                        {
                            EXPORTTEMPLATE2 = null;
                        }
                        _exampleExportTemplate_id = value;
                    }
                }
                finally
                {
                    // The finally block resets the guard even if the fixup throws. It also marks
                    // the _filled flag whether or not the value changed.
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        ExampleExportTemplate_id_filled = true;
                }
            }
        }
        [DataMember(Order = 33)]
        public bool ExampleExportTemplate_id_filled { get; set; } 
        
        private bool _itemDeleted;
        [DataMember(Order = 34)]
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
        [DataMember(Order = 35)]
        public bool ItemDeleted_filled { get; set; } 
        
        private int _displayOrder;
        [DataMember(Order = 36)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set 
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                    DisplayOrder_filled = true;
            }
        }
        [DataMember(Order = 37)]
        public bool DisplayOrder_filled { get; set; } 
        
        private int _displayOrderComputed;
        [DataMember(Order = 38)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set 
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                    DisplayOrderComputed_filled = true;
            }
        }
        [DataMember(Order = 39)]
        public bool DisplayOrderComputed_filled { get; set; } 
        
        /// <summary>
        /// Defaults to the local clock at construction. Nothing in this class refreshes
        /// RecordModified when other fields change.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 40)]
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
        [DataMember(Order = 41)]
        public bool RecordCreated_filled { get; set; } 
        
        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 42)]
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
        [DataMember(Order = 43)]
        public bool RecordModified_filled { get; set; } 
        
        private int? _userSession_id;
        [DataMember(Order = 44)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set 
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 45)]
        public bool UserSession_id_filled { get; set; } 
        
        /// <summary>
        /// The getter creates an empty FixupCollection on first read and subscribes its handler, so
        /// reading this never returns null, even after null is assigned.
        /// </summary>
        private ICollection<EXPORTSETTING> _eXPORTSETTING;
        [DataMember(Order = 46)]
        public virtual ICollection<EXPORTSETTING> EXPORTSETTING
        {
            get
            {
                if (this._eXPORTSETTING == null)
                {
                    var newCollection = new FixupCollection<EXPORTSETTING>();
                    newCollection.CollectionChanged += FixupEXPORTSETTING;
                    this._eXPORTSETTING = newCollection;
                }
                return this._eXPORTSETTING;
            }
              set
            {
                // Handlers move only between FixupCollection instances. Any other ICollection,
                // such as a list or an array, is stored without a handler, so later adds to it set
                // no back-reference. Items already in the new collection are not fixed up when it
                // is assigned, because the handler reacts only to later changes.
                if (!ReferenceEquals(this._eXPORTSETTING, value))
                {
                    var previousValue = this._eXPORTSETTING as FixupCollection<EXPORTSETTING>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTSETTING;
                    }
                    this._eXPORTSETTING = value;
                    var newValue = value as FixupCollection<EXPORTSETTING>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTSETTING;
                    }
                }
            }
        }
        /// <summary>
        /// The inverse of EXPORTTEMPLATE2: the templates whose EXPORTTEMPLATE2 is this one. Adding
        /// a template here makes it point back at this one and copies this ExportTemplate_id into
        /// its ExampleExportTemplate_id.
        /// </summary>
        private ICollection<EXPORTTEMPLATE> _eXPORTTEMPLATE1;
        [DataMember(Order = 47)]
        public virtual ICollection<EXPORTTEMPLATE> EXPORTTEMPLATE1
        {
            get
            {
                if (this._eXPORTTEMPLATE1 == null)
                {
                    var newCollection = new FixupCollection<EXPORTTEMPLATE>();
                    newCollection.CollectionChanged += FixupEXPORTTEMPLATE1;
                    this._eXPORTTEMPLATE1 = newCollection;
                }
                return this._eXPORTTEMPLATE1;
            }
              set
            {
                if (!ReferenceEquals(this._eXPORTTEMPLATE1, value))
                {
                    var previousValue = this._eXPORTTEMPLATE1 as FixupCollection<EXPORTTEMPLATE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTTEMPLATE1;
                    }
                    this._eXPORTTEMPLATE1 = value;
                    var newValue = value as FixupCollection<EXPORTTEMPLATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTTEMPLATE1;
                    }
                }
            }
        }
        /// <summary>
        /// The setter acts only when the reference changes. It stores the new value first and then
        /// passes the old one to FixupEXPORTTEMPLATE2, so the fixup can see both the old and the
        /// new parent.
        /// </summary>
        private EXPORTTEMPLATE _eXPORTTEMPLATE2;
        [DataMember(Order = 48)]
        public virtual EXPORTTEMPLATE EXPORTTEMPLATE2
        {
            get
            {
                return _eXPORTTEMPLATE2;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTTEMPLATE2, value))
                {
                    var previousValue = _eXPORTTEMPLATE2;
                    _eXPORTTEMPLATE2 = value;
                    FixupEXPORTTEMPLATE2(previousValue);
                }
            }
        }
        /// <summary>
        /// Payment-method link rows, kept in step through FixupEXPORTTEMPLATE_PAYMENTMETHOD in the
        /// same way as EXPORTSETTING.
        /// </summary>
        private ICollection<EXPORTTEMPLATE_PAYMENTMETHOD> _eXPORTTEMPLATE_PAYMENTMETHOD;
        [DataMember(Order = 49)]
        public virtual ICollection<EXPORTTEMPLATE_PAYMENTMETHOD> EXPORTTEMPLATE_PAYMENTMETHOD
        {
            get
            {
                if (this._eXPORTTEMPLATE_PAYMENTMETHOD == null)
                {
                    var newCollection = new FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>();
                    newCollection.CollectionChanged += FixupEXPORTTEMPLATE_PAYMENTMETHOD;
                    this._eXPORTTEMPLATE_PAYMENTMETHOD = newCollection;
                }
                return this._eXPORTTEMPLATE_PAYMENTMETHOD;
            }
              set
            {
                if (!ReferenceEquals(this._eXPORTTEMPLATE_PAYMENTMETHOD, value))
                {
                    var previousValue = this._eXPORTTEMPLATE_PAYMENTMETHOD as FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTTEMPLATE_PAYMENTMETHOD;
                    }
                    this._eXPORTTEMPLATE_PAYMENTMETHOD = value;
                    var newValue = value as FixupCollection<EXPORTTEMPLATE_PAYMENTMETHOD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTTEMPLATE_PAYMENTMETHOD;
                    }
                }
            }
        }
        /// <summary>
        /// VAT-group link rows, handled by FixupEXPORTTEMPLATE_VATGROUP.
        /// </summary>
        private ICollection<EXPORTTEMPLATE_VATGROUP> _eXPORTTEMPLATE_VATGROUP;
        [DataMember(Order = 50)]
        public virtual ICollection<EXPORTTEMPLATE_VATGROUP> EXPORTTEMPLATE_VATGROUP
        {
            get
            {
                if (this._eXPORTTEMPLATE_VATGROUP == null)
                {
                    var newCollection = new FixupCollection<EXPORTTEMPLATE_VATGROUP>();
                    newCollection.CollectionChanged += FixupEXPORTTEMPLATE_VATGROUP;
                    this._eXPORTTEMPLATE_VATGROUP = newCollection;
                }
                return this._eXPORTTEMPLATE_VATGROUP;
            }
              set
            {
                if (!ReferenceEquals(this._eXPORTTEMPLATE_VATGROUP, value))
                {
                    var previousValue = this._eXPORTTEMPLATE_VATGROUP as FixupCollection<EXPORTTEMPLATE_VATGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTTEMPLATE_VATGROUP;
                    }
                    this._eXPORTTEMPLATE_VATGROUP = value;
                    var newValue = value as FixupCollection<EXPORTTEMPLATE_VATGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTTEMPLATE_VATGROUP;
                    }
                }
            }
        }
        /// <summary>
        /// Header configuration rows. Each added row gets this template as its EXPORTTEMPLATE.
        /// </summary>
        private ICollection<EXPORTHEADERCONFIG> _eXPORTHEADERCONFIG;
        [DataMember(Order = 51)]
        public virtual ICollection<EXPORTHEADERCONFIG> EXPORTHEADERCONFIG
        {
            get
            {
                if (this._eXPORTHEADERCONFIG == null)
                {
                    var newCollection = new FixupCollection<EXPORTHEADERCONFIG>();
                    newCollection.CollectionChanged += FixupEXPORTHEADERCONFIG;
                    this._eXPORTHEADERCONFIG = newCollection;
                }
                return this._eXPORTHEADERCONFIG;
            }
              set
            {
                if (!ReferenceEquals(this._eXPORTHEADERCONFIG, value))
                {
                    var previousValue = this._eXPORTHEADERCONFIG as FixupCollection<EXPORTHEADERCONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTHEADERCONFIG;
                    }
                    this._eXPORTHEADERCONFIG = value;
                    var newValue = value as FixupCollection<EXPORTHEADERCONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTHEADERCONFIG;
                    }
                }
            }
        }
        /// <summary>
        /// Sales-row configuration rows, handled by FixupEXPORTSALESROWCONFIG.
        /// </summary>
        private ICollection<EXPORTSALESROWCONFIG> _eXPORTSALESROWCONFIG;
        [DataMember(Order = 52)]
        public virtual ICollection<EXPORTSALESROWCONFIG> EXPORTSALESROWCONFIG
        {
            get
            {
                if (this._eXPORTSALESROWCONFIG == null)
                {
                    var newCollection = new FixupCollection<EXPORTSALESROWCONFIG>();
                    newCollection.CollectionChanged += FixupEXPORTSALESROWCONFIG;
                    this._eXPORTSALESROWCONFIG = newCollection;
                }
                return this._eXPORTSALESROWCONFIG;
            }
              set
            {
                if (!ReferenceEquals(this._eXPORTSALESROWCONFIG, value))
                {
                    var previousValue = this._eXPORTSALESROWCONFIG as FixupCollection<EXPORTSALESROWCONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTSALESROWCONFIG;
                    }
                    this._eXPORTSALESROWCONFIG = value;
                    var newValue = value as FixupCollection<EXPORTSALESROWCONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTSALESROWCONFIG;
                    }
                }
            }
        }
        /// <summary>
        /// Payment-row configuration rows, handled by FixupEXPORTPAYMENTROWCONFIG.
        /// </summary>
        private ICollection<EXPORTPAYMENTROWCONFIG> _eXPORTPAYMENTROWCONFIG;
        [DataMember(Order = 53)]
        public virtual ICollection<EXPORTPAYMENTROWCONFIG> EXPORTPAYMENTROWCONFIG
        {
            get
            {
                if (this._eXPORTPAYMENTROWCONFIG == null)
                {
                    var newCollection = new FixupCollection<EXPORTPAYMENTROWCONFIG>();
                    newCollection.CollectionChanged += FixupEXPORTPAYMENTROWCONFIG;
                    this._eXPORTPAYMENTROWCONFIG = newCollection;
                }
                return this._eXPORTPAYMENTROWCONFIG;
            }
              set
            {
                if (!ReferenceEquals(this._eXPORTPAYMENTROWCONFIG, value))
                {
                    var previousValue = this._eXPORTPAYMENTROWCONFIG as FixupCollection<EXPORTPAYMENTROWCONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTPAYMENTROWCONFIG;
                    }
                    this._eXPORTPAYMENTROWCONFIG = value;
                    var newValue = value as FixupCollection<EXPORTPAYMENTROWCONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTPAYMENTROWCONFIG;
                    }
                }
            }
        }
        /// <summary>
        /// Dossier rows, handled by FixupEXPORTDOSSIER.
        /// </summary>
        private ICollection<EXPORTDOSSIER> _eXPORTDOSSIER;
        [DataMember(Order = 54)]
        public virtual ICollection<EXPORTDOSSIER> EXPORTDOSSIER
        {
            get
            {
                if (this._eXPORTDOSSIER == null)
                {
                    var newCollection = new FixupCollection<EXPORTDOSSIER>();
                    newCollection.CollectionChanged += FixupEXPORTDOSSIER;
                    this._eXPORTDOSSIER = newCollection;
                }
                return this._eXPORTDOSSIER;
            }
              set
            {
                if (!ReferenceEquals(this._eXPORTDOSSIER, value))
                {
                    var previousValue = this._eXPORTDOSSIER as FixupCollection<EXPORTDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTDOSSIER;
                    }
                    this._eXPORTDOSSIER = value;
                    var newValue = value as FixupCollection<EXPORTDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTDOSSIER;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the back-reference on every added item. A removed item is detached only if it still
        /// points here, so an item that was already moved to another template keeps its new owner.
        /// An event carrying neither NewItems nor OldItems changes nothing.
        /// </summary>
        private void FixupEXPORTSETTING(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTSETTING item in e.NewItems)
                {
                    item.EXPORTTEMPLATE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTSETTING item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE, this))
                    {
                        item.EXPORTTEMPLATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Setting item.EXPORTTEMPLATE2 runs that item's FixupEXPORTTEMPLATE2, which adds it here
        /// only if Contains is false, so the item is not listed twice. For example, with this
        /// template at id 12, adding child C sets C.EXPORTTEMPLATE2 to this and
        /// C.ExampleExportTemplate_id to 12.
        /// </summary>
        private void FixupEXPORTTEMPLATE1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTTEMPLATE item in e.NewItems)
                {
                    item.EXPORTTEMPLATE2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTTEMPLATE item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE2, this))
                    {
                        item.EXPORTTEMPLATE2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Moves this template from the old parent's EXPORTTEMPLATE1 to the new parent's and keeps
        /// ExampleExportTemplate_id in step. For example, clearing the link from a parent with id
        /// 12 removes this from that parent's list. The parent's handler then skips this template
        /// because its EXPORTTEMPLATE2 is already null, and finally the key is set to null.
        /// </summary>
        private void FixupEXPORTTEMPLATE2(EXPORTTEMPLATE previousValue)
        {
            // A read-only collection on the old parent cannot be removed from, so it is first
            // copied into a new FixupCollection. Assigning that copy through the setter also
            // subscribes the handler.
            if (previousValue != null && previousValue.EXPORTTEMPLATE1.IsReadOnly)
            {
                var existingEXPORTTEMPLATE1 = new FixupCollection<EXPORTTEMPLATE>();
                foreach (var item in previousValue.EXPORTTEMPLATE1)
                {
                    existingEXPORTTEMPLATE1.Add(item);
                }
                previousValue.EXPORTTEMPLATE1 = existingEXPORTTEMPLATE1;
            }
            if (previousValue != null && previousValue.EXPORTTEMPLATE1.Contains(this))
            {
                previousValue.EXPORTTEMPLATE1.Remove(this);
            }
            if (this.EXPORTTEMPLATE2 != null)
            {
                if (!this.EXPORTTEMPLATE2.EXPORTTEMPLATE1.Contains(this))
                {
                    this.EXPORTTEMPLATE2.EXPORTTEMPLATE1.Add(this);
                }
                // Runs the key setter only when the id differs. Inside that setter the navigation
                // already matches the new id, so it is kept. During filling, this also marks
                // ExampleExportTemplate_id_filled.
                if (ExampleExportTemplate_id != this.EXPORTTEMPLATE2.ExportTemplate_id)
                {
                    ExampleExportTemplate_id = this.EXPORTTEMPLATE2.ExportTemplate_id;
                }
            }
            else if (!_settingFK)
            {
                // Skipped while the key setter is running, because that setter stores its own
                // value right after clearing the navigation.
                ExampleExportTemplate_id = null;
            }
        }

        /// <summary>
        /// Same add and remove rule as FixupEXPORTSETTING, applied to payment-method link rows.
        /// </summary>
        private void FixupEXPORTTEMPLATE_PAYMENTMETHOD(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTTEMPLATE_PAYMENTMETHOD item in e.NewItems)
                {
                    item.EXPORTTEMPLATE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTTEMPLATE_PAYMENTMETHOD item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE, this))
                    {
                        item.EXPORTTEMPLATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for VAT-group link rows: a removed row is unlinked only while it still refers
        /// to this template.
        /// </summary>
        private void FixupEXPORTTEMPLATE_VATGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTTEMPLATE_VATGROUP item in e.NewItems)
                {
                    item.EXPORTTEMPLATE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTTEMPLATE_VATGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE, this))
                    {
                        item.EXPORTTEMPLATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for header configuration rows.
        /// </summary>
        private void FixupEXPORTHEADERCONFIG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTHEADERCONFIG item in e.NewItems)
                {
                    item.EXPORTTEMPLATE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTHEADERCONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE, this))
                    {
                        item.EXPORTTEMPLATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for sales-row configuration rows.
        /// </summary>
        private void FixupEXPORTSALESROWCONFIG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTSALESROWCONFIG item in e.NewItems)
                {
                    item.EXPORTTEMPLATE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTSALESROWCONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE, this))
                    {
                        item.EXPORTTEMPLATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for payment-row configuration rows.
        /// </summary>
        private void FixupEXPORTPAYMENTROWCONFIG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTPAYMENTROWCONFIG item in e.NewItems)
                {
                    item.EXPORTTEMPLATE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTPAYMENTROWCONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE, this))
                    {
                        item.EXPORTTEMPLATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for dossier rows.
        /// </summary>
        private void FixupEXPORTDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTDOSSIER item in e.NewItems)
                {
                    item.EXPORTTEMPLATE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTTEMPLATE, this))
                    {
                        item.EXPORTTEMPLATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// [NotMapped] keeps these enum views out of the mapping, so only the byte columns are
        /// stored. [Required] on a non-nullable enum is met by any value, including undefined ones.
        /// The setters write through the byte properties, which marks their _filled flags.
        /// </summary>
        [NotMapped]
        [Required]
        public ExportQuoteEnum QuotationMark_t
        {
            get
            {
                return (ExportQuoteEnum)this.QuotationMark;
            }
            set
            {
                this.QuotationMark = (byte)value;
            }
        }

        /// <summary>
        /// Read by FileName_t to form the lower-cased file extension.
        /// </summary>
        [NotMapped]
        [Required]
        public ExportFileTypeEnum FileType_t
        {
            get
            {
                return (ExportFileTypeEnum)this.FileType;
            }
            set
            {
                this.FileType = (byte)value;
            }
        }

        /// <summary>
        /// Casts the Delimiter byte to an enum. Any byte value is accepted, whether or not a member
        /// is defined for it.
        /// </summary>
        [NotMapped]
        [Required]
        public ExportDelimiterEnum Delimiter_t
        {
            get
            {
                return (ExportDelimiterEnum)this.Delimiter;
            }
            set
            {
                this.Delimiter = (byte)value;
            }
        }

        /// <summary>
        /// Casts the LineEndingSymbol byte to an enum. As with the other wrappers, only values from
        /// 0 to 255 survive the byte cast back.
        /// </summary>
        [NotMapped]
        [Required]
        public ExportLineEndingSymbolEnum LineEndingSymbol_t
        {
            get
            {
                return (ExportLineEndingSymbolEnum)this.LineEndingSymbol;
            }
            set
            {
                this.LineEndingSymbol = (byte)value;
            }
        }

    }

}
