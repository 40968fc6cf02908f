/*
 * Holds one register record as an entity that is serialized through data contracts, exposed as a
 * data-service entity keyed on Register_id, and persisted through Entity Framework. Each scalar
 * setter stores its value and, until ModelFillCompleted is set, raises a matching _filled flag, so
 * callers can tell which columns were assigned while the object was being filled. Navigation
 * properties point to a register group, two ledger accounts, thirteen one-to-one subtype records
 * and four child collections. Every navigation setter calls a Fixup method that updates the other
 * side of the link, and the group and first two ledger accounts also keep their foreign-key ids in
 * step. The private _settingFK flag is shared by those key setters and fixups so the fixup does
 * not write null into a key while its key setter is running. RegisterType_t derives the register's
 * kind from which subtype record is present, and several rule properties test that kind against
 * fixed arrays.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using GaldaRex.Gpl;

#pragma warning disable 1591

namespace GaldaRex.Model
{
	/// <summary>
	/// IsReference=true makes the data-contract serializer keep object identity, so the two-way
	/// links between this register and its group, ledger accounts, subtypes and child items
	/// serialize without endless recursion. DataServiceKey names Register_id as the entity key for
	/// data-service clients.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	[DataServiceEntity]
	[DataServiceKey("Register_id")]
    public class REGISTER : IW10Entity
    {
        /// <summary>
        /// String fields start as empty strings, which matches the setters below: they turn null
        /// into String.Empty, so these fields never hold null.
        /// </summary>
        private string _description = "";
        private string _frontdeskQuestion = "";
        private string _sortingCode = "";
        private string _webkassaToolTip = "";
        /// <summary>
        /// These initial times are written straight into the fields, not through the setters, so a
        /// new instance has RecordCreated_filled and RecordModified_filled still false.
        /// DateTime.Now gives local time.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;
        private DateTime _recordModified = System.DateTime.Now;
        private int _register_id;
        private int _registerGroup_id;
        private bool _allowManualTariff;
        private bool _printExtraReceipt;
        private bool _customerRequired;
        private byte _frontdeskQuestionOption;
        private int? _ledgerAccount1_id;
        private int? _ledgerAccount2_id;
        private int? _ledgerAccount3_id;
        private bool _directDebitAllowed;
        private byte _numberOfInstallments;
        private byte _installmentInterval;
        private bool _itemEnabled;
        private bool _itemDeleted;
        private int? _userSession_id;
        private ICollection<BUTTON> _bUTTON;
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE;
        private ICollection<REGISTERPACKAGECHOICEITEM> _rEGISTERPACKAGECHOICEITEM;
        private ICollection<TARIFF> _tARIFF;
        /// <summary>
        /// Set to true only for the duration of the RegisterGroup_id, LedgerAccount1_id and
        /// LedgerAccount2_id setters. FixupLEDGERACCOUNT and FixupLEDGERACCOUNT1 read it to tell
        /// apart a navigation cleared by its key setter from one cleared directly.
        /// </summary>
        private bool _settingFK;

        /// <summary>
        /// Typed view over the stored InstallmentInterval byte, marked NotMapped so only the byte
        /// is persisted. Writing it goes through the InstallmentInterval setter, so it also raises
        /// InstallmentInterval_filled while the model is being filled.
        /// </summary>
        [NotMapped]
        public InstallmentIntervalEnum InstallmentInterval_t
        {
            get { return EnumHelper.ByteToEnum<InstallmentIntervalEnum>(InstallmentInterval); }
            set { InstallmentInterval = EnumHelper.EnumToByte(value); }
        }

        /// <summary>
        /// Typed view over FrontdeskQuestionOption; as with InstallmentInterval_t, only the byte
        /// column is mapped, and setting this sets the byte property and its _filled flag.
        /// </summary>
        [NotMapped]
        public FrontdeskQuestionEnum FrontdeskQuestionOption_t
        {
            get { return EnumHelper.ByteToEnum<FrontdeskQuestionEnum>(FrontdeskQuestionOption); }
            set { FrontdeskQuestionOption = EnumHelper.EnumToByte(value); }
        }

        /// <summary>
        /// Members take values in declaration order starting at zero, so Undefined is 0 and is also
        /// the default value of the type; inserting a member in the middle shifts the value of
        /// every later one.
        /// </summary>
        public enum RegisterTypeEnum
        {
            Undefined,
            Access,
            Article,
            Debit,
            Deposit,
            Discount,
            Duplicate,
            Identification,
            MoneyDifference,
            Package,
            Payin,
            Payout,
            ReturnDeposit,
            ReturnDebit
        }

        /// <summary>
        /// Derives the kind from the subtype navigation properties instead of from any stored
        /// column, so the result changes as soon as a subtype is attached or detached.
        /// </summary>
        public RegisterTypeEnum RegisterType_t
        {
            get
            {
                // Checks run in this fixed order and the first non-null subtype wins; if both
                // REGISTERACCESS and REGISTERARTICLE were set, the result would be Access.
                if (REGISTERACCESS != null) return RegisterTypeEnum.Access;
                if (REGISTERARTICLE != null) return RegisterTypeEnum.Article;
                if (REGISTERDEBIT != null) return RegisterTypeEnum.Debit;
                if (REGISTERDEPOSIT != null) return RegisterTypeEnum.Deposit;
                if (REGISTERDISCOUNT != null) return RegisterTypeEnum.Discount;
                if (REGISTERDUPLICATE != null) return RegisterTypeEnum.Duplicate;
                if (REGISTERIDENTIFICATION != null) return RegisterTypeEnum.Identification;
                if (REGISTERMONEYDIFFERENCE != null) return RegisterTypeEnum.MoneyDifference;
                if (REGISTERPACKAGE != null) return RegisterTypeEnum.Package;
                if (REGISTERPAYIN != null) return RegisterTypeEnum.Payin;
                if (REGISTERPAYOUT != null) return RegisterTypeEnum.Payout;
                if (REGISTERRETURNDEPOSIT != null) return RegisterTypeEnum.ReturnDeposit;
                if (REGISTERRETURNDEBIT != null) return RegisterTypeEnum.ReturnDebit;

                // Reached when no subtype record is attached, for example on a freshly constructed
                // register. Undefined is listed in MiscellaneousRegisterTypes,
                // RegisterTypesWithVat and RegisterTypesWithDirectDebit, so such a register counts
                // as miscellaneous, VAT-required and direct-debit-capable all at once.
                return RegisterTypeEnum.Undefined;
            }
        }

        /// <summary>
        /// Types grouped as miscellaneous; Access, Article, Discount and Package are the four kinds
        /// left out.
        /// </summary>
        public static RegisterTypeEnum[] MiscellaneousRegisterTypes
        {
            get
            {
                // A new array is built on every read, so a caller can change the returned array
                // without affecting later reads, at the cost of one allocation per call.
                return new[]
                {
                    RegisterTypeEnum.Undefined,
                    RegisterTypeEnum.Debit,
                    RegisterTypeEnum.Deposit,
                    RegisterTypeEnum.Duplicate,
                    RegisterTypeEnum.Identification,
                    RegisterTypeEnum.Payin,
                    RegisterTypeEnum.Payout,
                    RegisterTypeEnum.ReturnDeposit,
                    RegisterTypeEnum.ReturnDebit,
                    RegisterTypeEnum.MoneyDifference
                };
            }
        }

        /// <summary>
        /// Example: a register with only REGISTERPAYOUT attached has type Payout, which is in the
        /// list, so this returns true; one with only REGISTERPACKAGE returns false.
        /// </summary>
        public bool IsMiscellaneousRegisterType
        {
            get { return MiscellaneousRegisterTypes.Contains(RegisterType_t); }
        }

        /// <summary>
        /// Types for which VAT applies. Debit, Deposit, Discount, MoneyDifference, Package,
        /// ReturnDeposit and ReturnDebit are absent.
        /// </summary>
        public static RegisterTypeEnum[] RegisterTypesWithVat
        {
            get
            {
                return new[]
                {
                    RegisterTypeEnum.Undefined,
                    RegisterTypeEnum.Access,
                    RegisterTypeEnum.Article,
                    RegisterTypeEnum.Duplicate,
                    RegisterTypeEnum.Identification,
                    RegisterTypeEnum.Payin,
                    RegisterTypeEnum.Payout
                };
            }
        }

        /// <summary>
        /// Example: a register whose only subtype is REGISTERDEBIT gives Debit, which is not in
        /// RegisterTypesWithVat, so this is false; an Article register gives true.
        /// </summary>
        public bool VatRequired
        {
            get { return RegisterTypesWithVat.Contains(RegisterType_t); }
        }

        /// <summary>
        /// Types for which direct debit is possible; Payin, Payout, Discount, Package,
        /// MoneyDifference and the two return types are excluded.
        /// </summary>
        public static RegisterTypeEnum[] RegisterTypesWithDirectDebit
        {
            get
            {
                return new[]
                {
                    RegisterTypeEnum.Undefined,
                    RegisterTypeEnum.Access,
                    RegisterTypeEnum.Article,
                    RegisterTypeEnum.Debit,
                    RegisterTypeEnum.Deposit,
                    RegisterTypeEnum.Duplicate,
                    RegisterTypeEnum.Identification
                };
            }
        }

        /// <summary>
        /// Depends only on the derived type and is separate from the stored DirectDebitAllowed
        /// column; nothing in this class combines the two, so a caller wanting both must check
        /// both.
        /// </summary>
        public bool AllowDirectDebit
        {
            get { return RegisterTypesWithDirectDebit.Contains(RegisterType_t); }
        }

        /// <summary>
        /// Only Access, Article, Debit and Discount registers return true. The result depends only
        /// on the type, not on the stored AllowManualTariff value. Example: Debit gives true, Payin
        /// gives false.
        /// </summary>
        public bool MustShowAllowManualTariffSetting
        {
            get
            {
                return new[] {RegisterTypeEnum.Access, RegisterTypeEnum.Article, RegisterTypeEnum.Debit, RegisterTypeEnum.Discount }
                    .Contains(RegisterType_t);
            }
        }

        /// <summary>
        /// Returns text only while a debugger is attached; in any other run it gives an empty
        /// string, so its output is not usable for display or logging.
        /// </summary>
        public override string ToString()
        {
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                return String.Empty;
            }

            return String.Format("description={0}, type={1}", Description, RegisterType_t);
        }

        /// <summary>
        /// Static and driven by the type passed in, not by an instance. True for Payin, Payout,
        /// ReturnDeposit, ReturnDebit and MoneyDifference; for example
        /// NoTariff(RegisterTypeEnum.Debit) is false. Call it as NoTariff(register.RegisterType_t)
        /// to test a given register.
        /// </summary>
        public static bool NoTariff(RegisterTypeEnum type)
        {
            var result = new[] { RegisterTypeEnum.Payin, RegisterTypeEnum.Payout, RegisterTypeEnum.ReturnDeposit, RegisterTypeEnum.ReturnDebit, RegisterTypeEnum.MoneyDifference }
                .Contains(type);

            return result;
        }

        /// <summary>
        /// Gate for every _filled flag: while false, each setter marks its column as filled; once
        /// true, later assignments leave the flags as they are. No setter here ever resets a flag
        /// to false. Order 1 puts it first in the data contract, so a serializer that follows
        /// DataMember order assigns it before the value properties.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; } 
        [DataMember(Order = 2)]
        public int Register_id 
	    { 
		    get { return _register_id; }
            // The same pattern repeats for every scalar: store the value, then raise the flag only
            // while the model is still being filled. The flag is raised even when the new value
            // equals the old one.
            set { _register_id = value; if (!ModelFillCompleted) Register_id_filled = true; }
	    }
        [DataMember(Order = 3)]
        public bool Register_id_filled { get; set; }
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description 
	    { 
		    get {
                return _description; }
		    set {
                // Null is stored as an empty string, so the getter never returns null.
                // MaxLength(50) is only an attribute and this setter does not cut or reject longer
                // text.
                if (value != null)
                {
                    // GEEN trimming hier, omdat dat leidde tot dat WCF services string values omzetten in NULL als ze alleen uit spaties bestaan, terwijl de kolom NOT NULL is (in ORDER_EF leidde dat tot situaties dat NotificationOrderPaymentAmounts() control afbrak met 'Index out of range' bug).
                    _description = value;
                }
                else
                {
                    _description =String.Empty;
                }
                if (!ModelFillCompleted) Description_filled = true;} 
	    }
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }
        //// note: Prop _registerGroup_id has no NotMappedAttribute, so it is mapped to ADO.NET EF persistence.
        [DataMember(Order = 6)]
        [Required]
        public int RegisterGroup_id 
	    { 
		    get { return _registerGroup_id; }
		    set 
		    { 
                // try/finally makes sure _settingFK is reset and the filled flag is set even if
                // clearing REGISTERGROUP throws inside its fixup.
                try
                {
                    _settingFK = true;

                    // Same value: nothing changes and any loaded group stays attached, though the
                    // finally block still marks the column as filled.
                    if (_registerGroup_id != value)
                    {
                        // A loaded group whose own id differs from the new key is detached, and
                        // FixupREGISTERGROUP removes this register from that group's REGISTER
                        // collection. The new group is not loaded here; only the key changes.
                        if (REGISTERGROUP != null && REGISTERGROUP.RegisterGroup_id != value)
                        {
                            REGISTERGROUP = null;
                        }
                        _registerGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    // Runs for every assignment, whether or not the id changed.
                    if (!ModelFillCompleted) RegisterGroup_id_filled = true;
                }
            }
	    }
        [DataMember(Order = 7)]
        public bool RegisterGroup_id_filled { get; set; }
        [DataMember(Order = 8)]
        public bool AllowManualTariff 
	    { 
		    get { return _allowManualTariff; }
            set { _allowManualTariff = value; if (!ModelFillCompleted) AllowManualTariff_filled = true; }
	    }
        [DataMember(Order = 9)]
        public bool AllowManualTariff_filled { get; set; }
        [DataMember(Order = 10)]
        public bool PrintExtraReceipt 
	    { 
		    get { return _printExtraReceipt; }
            set { _printExtraReceipt = value; if (!ModelFillCompleted) PrintExtraReceipt_filled = true; }
	    }
        [DataMember(Order = 11)]
        public bool PrintExtraReceipt_filled { get; set; }
        [DataMember(Order = 12)]
        public bool CustomerRequired 
	    { 
		    get { return _customerRequired; }
            set { _customerRequired = value; if (!ModelFillCompleted) CustomerRequired_filled = true; }
	    }
        [DataMember(Order = 13)]
        public bool CustomerRequired_filled { get; set; }
        [DataMember(Order = 14)]
        public byte FrontdeskQuestionOption 
	    { 
		    get { return _frontdeskQuestionOption; }
            set { _frontdeskQuestionOption = value; if (!ModelFillCompleted) FrontdeskQuestionOption_filled = true; }
	    }
        [DataMember(Order = 15)]
        public bool FrontdeskQuestionOption_filled { get; set; }
        [DataMember(Order = 16)]
        [MaxLength(50)]
        public string FrontdeskQuestion 
	    { 
		    get {
                return _frontdeskQuestion; }
		    set {
                if (value != null)
                {
                    // GEEN trimming hier, omdat dat leidde tot dat WCF services string values omzetten in NULL als ze alleen uit spaties bestaan, terwijl de kolom NOT NULL is (in ORDER_EF leidde dat tot situaties dat NotificationOrderPaymentAmounts() control afbrak met 'Index out of range' bug).
                    _frontdeskQuestion = value;
                }
                else
                {
                    _frontdeskQuestion =String.Empty;
                }
                if (!ModelFillCompleted) FrontdeskQuestion_filled = true;} 
	    }
        [DataMember(Order = 17)]
        public bool FrontdeskQuestion_filled { get; set; }
        [DataMember(Order = 18)]
        [MaxLength(1)]
        public string SortingCode 
	    { 
		    get {
                return _sortingCode; }
		    set {
                // SortingCode is MaxLength(1), but like the other strings it is stored as given,
                // with null becoming an empty string.
                if (value != null)
                {
                    // GEEN trimming hier, omdat dat leidde tot dat WCF services string values omzetten in NULL als ze alleen uit spaties bestaan, terwijl de kolom NOT NULL is (in ORDER_EF leidde dat tot situaties dat NotificationOrderPaymentAmounts() control afbrak met 'Index out of range' bug).
                    _sortingCode = value;
                }
                else
                {
                    _sortingCode =String.Empty;
                }
                if (!ModelFillCompleted) SortingCode_filled = true;} 
	    }
        [DataMember(Order = 19)]
        public bool SortingCode_filled { get; set; }
        //// note: Prop _ledgerAccount1_id has no NotMappedAttribute, so it is mapped to ADO.NET EF persistence.
        [DataMember(Order = 20)]
        public int? LedgerAccount1_id 
	    { 
		    get { return _ledgerAccount1_id; }
		    set 
		    { 
                try
                {
                    _settingFK = true;

                    // Example: key is 5 and LEDGERACCOUNT has id 5. Setting 7 detaches that
                    // account, because 5 differs from 7, and then stores 7. Setting 5 again
                    // changes nothing.
                    if (_ledgerAccount1_id != value)
                    {
                        if (LEDGERACCOUNT != null && LEDGERACCOUNT.LedgerAccount_id != value)
                        {
                            // Clearing LEDGERACCOUNT runs FixupLEDGERACCOUNT while _settingFK is
                            // true, so that fixup skips its own LedgerAccount1_id = null and the
                            // value set here is kept.
                            LEDGERACCOUNT = null;
                        }
                        _ledgerAccount1_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) LedgerAccount1_id_filled = true;
                }
            }
	    }
        [DataMember(Order = 21)]
        public bool LedgerAccount1_id_filled { get; set; }
        //// note: Prop _ledgerAccount2_id has no NotMappedAttribute, so it is mapped to ADO.NET EF persistence.
        [DataMember(Order = 22)]
        public int? LedgerAccount2_id 
	    { 
		    get { return _ledgerAccount2_id; }
		    set 
		    { 
                try
                {
                    _settingFK = true;

                    // LedgerAccount2_id pairs with the LEDGERACCOUNT1 navigation and its REGISTER1
                    // collection, not with LEDGERACCOUNT.
                    if (_ledgerAccount2_id != value)
                    {
                        if (LEDGERACCOUNT1 != null && LEDGERACCOUNT1.LedgerAccount_id != value)
                        {
                            LEDGERACCOUNT1 = null;
                        }
                        _ledgerAccount2_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) LedgerAccount2_id_filled = true;
                }
            }
	    }
        [DataMember(Order = 23)]
        public bool LedgerAccount2_id_filled { get; set; }
        [DataMember(Order = 24)]
        public int? LedgerAccount3_id 
	    { 
		    get { return _ledgerAccount3_id; }
            // This key is a plain column with no navigation property and no fixup, so nothing here
            // keeps it in step with a loaded ledger account.
            set { _ledgerAccount3_id = value; if (!ModelFillCompleted) LedgerAccount3_id_filled = true; }
	    }
        [DataMember(Order = 25)]
        public bool LedgerAccount3_id_filled { get; set; }
        [DataMember(Order = 26)]
        public bool DirectDebitAllowed 
	    { 
		    get { return _directDebitAllowed; }
            // Stored flag only; AllowDirectDebit above is computed from the type and does not read
            // this.
            set { _directDebitAllowed = value; if (!ModelFillCompleted) DirectDebitAllowed_filled = true; }
	    }
        [DataMember(Order = 27)]
        public bool DirectDebitAllowed_filled { get; set; }
        [DataMember(Order = 28)]
        public byte NumberOfInstallments 
	    { 
		    get { return _numberOfInstallments; }
            // A byte, so the stored range is 0 to 255; the setter applies no further limits.
            set { _numberOfInstallments = value; if (!ModelFillCompleted) NumberOfInstallments_filled = true; }
	    }
        [DataMember(Order = 29)]
        public bool NumberOfInstallments_filled { get; set; }
        [DataMember(Order = 30)]
        public byte InstallmentInterval 
	    { 
		    get { return _installmentInterval; }
            // Raw stored value behind InstallmentInterval_t; writing it directly bypasses the enum
            // type but marks the same _filled flag.
            set { _installmentInterval = value; if (!ModelFillCompleted) InstallmentInterval_filled = true; }
	    }
        [DataMember(Order = 31)]
        public bool InstallmentInterval_filled { get; set; }
        [DataMember(Order = 32)]
        [MaxLength(1024)]
        public string WebkassaToolTip 
	    { 
		    get {
                return _webkassaToolTip; }
		    set {
                // MaxLength(1024) is not enforced by this setter; null still becomes an empty
                // string.
                if (value != null)
                {
                    // GEEN trimming hier, omdat dat leidde tot dat WCF services string values omzetten in NULL als ze alleen uit spaties bestaan, terwijl de kolom NOT NULL is (in ORDER_EF leidde dat tot situaties dat NotificationOrderPaymentAmounts() control afbrak met 'Index out of range' bug).
                    _webkassaToolTip = value;
                }
                else
                {
                    _webkassaToolTip =String.Empty;
                }
                if (!ModelFillCompleted) WebkassaToolTip_filled = true;} 
	    }
        [DataMember(Order = 33)]
        public bool WebkassaToolTip_filled { get; set; }
        [DataMember(Order = 34)]
        public bool ItemEnabled 
	    { 
		    get { return _itemEnabled; }
            set { _itemEnabled = value; if (!ModelFillCompleted) ItemEnabled_filled = true; }
	    }
        [DataMember(Order = 35)]
        public bool ItemEnabled_filled { get; set; }
        [DataMember(Order = 36)]
        public bool ItemDeleted 
	    { 
		    get { return _itemDeleted; }
            // ItemEnabled and ItemDeleted are independent columns; no property in this class reads
            // them, so RegisterType_t and the rule properties ignore both.
            set { _itemDeleted = value; if (!ModelFillCompleted) ItemDeleted_filled = true; }
	    }
        [DataMember(Order = 37)]
        public bool ItemDeleted_filled { get; set; }
        [DataMember(Order = 38)]
        public DateTime RecordCreated 
	    { 
		    get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) RecordCreated_filled = true; }
	    }
        [DataMember(Order = 39)]
        public bool RecordCreated_filled { get; set; }
        [DataMember(Order = 40)]
        public DateTime RecordModified 
	    { 
		    get { return _recordModified; }
            // No setter in this class refreshes RecordModified when other columns change; the
            // caller sets it.
            set { _recordModified = value; if (!ModelFillCompleted) RecordModified_filled = true; }
	    }
        [DataMember(Order = 41)]
        public bool RecordModified_filled { get; set; }
        [DataMember(Order = 42)]
        public int? UserSession_id 
	    { 
		    get { return _userSession_id; }
            // Nullable; null leaves the column empty and still marks UserSession_id_filled while
            // the model is filling.
            set { _userSession_id = value; if (!ModelFillCompleted) UserSession_id_filled = true; }
	    }
        [DataMember(Order = 43)]
        public bool UserSession_id_filled { get; set; }
        [DataMember(Order = 44)]
        public virtual ICollection<BUTTON> BUTTON 
	    { 
		    get
		    {
		        // Created lazily on first read, with FixupBUTTON attached, so the getter never
		        // returns null and items added through it point back to this register.
		        if (_bUTTON == null)
		        {
		            var newCollection = new FixupCollection<BUTTON>();
		            newCollection.CollectionChanged += FixupBUTTON;
		            _bUTTON = newCollection;
                }
                return _bUTTON;
            }
		    set
		    {
		        // Assigning the same instance does nothing. Otherwise the handler is moved from
		        // the old collection to the new one, so the old collection no longer changes this
		        // register's children.
		        if (!ReferenceEquals(_bUTTON, value))
		        {
		            var previousValue = _bUTTON as FixupCollection<BUTTON>;
		            if (previousValue != null)
		            {
		                previousValue.CollectionChanged -= FixupBUTTON;
		            }
                    _bUTTON = value;
                    // A collection that is not a FixupCollection, such as a plain list, gets no
                    // handler, so adding to it will not set item.REGISTER. Items already inside
                    // the assigned collection are not fixed up either, because the handler runs
                    // only on later changes.
                    var newValue = value as FixupCollection<BUTTON>;
		            if (newValue != null)
		            {
		                newValue.CollectionChanged += FixupBUTTON;
		            }
		        }
		    }
	    }

        [DataMember(Order = 45)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE 
	    { 
		    get
		    {
		        if (_cONCEPTORDERLINE == null)
		        {
		            var newCollection = new FixupCollection<CONCEPTORDERLINE>();
		            // Same lazy pattern as BUTTON: the first read creates the collection and hooks
		            // FixupCONCEPTORDERLINE.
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
        /// Backing field for the ledger account linked through LedgerAccount1_id and the account's
        /// REGISTER collection.
        /// </summary>
        private LEDGERACCOUNT _lEDGERACCOUNT;

        [DataMember(Order = 46)]
        public virtual LEDGERACCOUNT LEDGERACCOUNT 
	    { 
		    get { return _lEDGERACCOUNT; }
		    set 
		    {
                // The reference check skips the fixup when the same object is assigned again,
                // which also ends the back-and-forth when the other side sets this property in
                // return.
                if (!ReferenceEquals(_lEDGERACCOUNT, value))
                {
                    var previousValue = _lEDGERACCOUNT;
                    _lEDGERACCOUNT = value;
                    // The field is written before the fixup runs, so the fixup sees the new
                    // account through the property and the old one only through previousValue.
                    FixupLEDGERACCOUNT(previousValue);
                }
            }
        }
        /// <summary>
        /// Backing field for the second ledger account, linked through LedgerAccount2_id and the
        /// account's REGISTER1 collection.
        /// </summary>
        private LEDGERACCOUNT _lEDGERACCOUNT1;

        [DataMember(Order = 47)]
        public virtual LEDGERACCOUNT LEDGERACCOUNT1 
	    { 
		    get { return _lEDGERACCOUNT1; }
		    set 
		    {
                if (!ReferenceEquals(_lEDGERACCOUNT1, value))
                {
                    var previousValue = _lEDGERACCOUNT1;
                    _lEDGERACCOUNT1 = value;
                    FixupLEDGERACCOUNT1(previousValue);
                }
            }
        }
        private REGISTERGROUP _rEGISTERGROUP;

        [DataMember(Order = 48)]
        public virtual REGISTERGROUP REGISTERGROUP 
	    { 
		    get { return _rEGISTERGROUP; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERGROUP, value))
                {
                    var previousValue = _rEGISTERGROUP;
                    _rEGISTERGROUP = value;
                    // Replacing the group moves this register from the old group's REGISTER
                    // collection to the new one and copies the new group's id into
                    // RegisterGroup_id.
                    FixupREGISTERGROUP(previousValue);
                }
            }
        }
        private REGISTERACCESS _rEGISTERACCESS;

        [DataMember(Order = 49)]
        public virtual REGISTERACCESS REGISTERACCESS 
	    { 
		    get { return _rEGISTERACCESS; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERACCESS, value))
                {
                    var previousValue = _rEGISTERACCESS;
                    _rEGISTERACCESS = value;
                    // For each one-to-one subtype, the fixup detaches the previous record and
                    // points the new one back at this register. Attaching or clearing a subtype
                    // here changes RegisterType_t at once.
                    FixupREGISTERACCESS(previousValue);
                }
            }
        }
        private REGISTERARTICLE _rEGISTERARTICLE;

        [DataMember(Order = 50)]
        public virtual REGISTERARTICLE REGISTERARTICLE 
	    { 
		    get { return _rEGISTERARTICLE; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERARTICLE, value))
                {
                    var previousValue = _rEGISTERARTICLE;
                    _rEGISTERARTICLE = value;
                    FixupREGISTERARTICLE(previousValue);
                }
            }
        }
        private REGISTERDEBIT _rEGISTERDEBIT;

        [DataMember(Order = 51)]
        public virtual REGISTERDEBIT REGISTERDEBIT 
	    { 
		    get { return _rEGISTERDEBIT; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERDEBIT, value))
                {
                    var previousValue = _rEGISTERDEBIT;
                    _rEGISTERDEBIT = value;
                    FixupREGISTERDEBIT(previousValue);
                }
            }
        }
        private REGISTERDEPOSIT _rEGISTERDEPOSIT;

        [DataMember(Order = 52)]
        public virtual REGISTERDEPOSIT REGISTERDEPOSIT 
	    { 
		    get { return _rEGISTERDEPOSIT; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERDEPOSIT, value))
                {
                    var previousValue = _rEGISTERDEPOSIT;
                    _rEGISTERDEPOSIT = value;
                    FixupREGISTERDEPOSIT(previousValue);
                }
            }
        }
        private REGISTERDISCOUNT _rEGISTERDISCOUNT;

        [DataMember(Order = 53)]
        public virtual REGISTERDISCOUNT REGISTERDISCOUNT 
	    { 
		    get { return _rEGISTERDISCOUNT; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERDISCOUNT, value))
                {
                    var previousValue = _rEGISTERDISCOUNT;
                    _rEGISTERDISCOUNT = value;
                    FixupREGISTERDISCOUNT(previousValue);
                }
            }
        }
        private REGISTERDUPLICATE _rEGISTERDUPLICATE;

        [DataMember(Order = 54)]
        public virtual REGISTERDUPLICATE REGISTERDUPLICATE 
	    { 
		    get { return _rEGISTERDUPLICATE; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERDUPLICATE, value))
                {
                    var previousValue = _rEGISTERDUPLICATE;
                    _rEGISTERDUPLICATE = value;
                    FixupREGISTERDUPLICATE(previousValue);
                }
            }
        }
        private REGISTERIDENTIFICATION _rEGISTERIDENTIFICATION;

        [DataMember(Order = 55)]
        public virtual REGISTERIDENTIFICATION REGISTERIDENTIFICATION 
	    { 
		    get { return _rEGISTERIDENTIFICATION; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERIDENTIFICATION, value))
                {
                    var previousValue = _rEGISTERIDENTIFICATION;
                    _rEGISTERIDENTIFICATION = value;
                    FixupREGISTERIDENTIFICATION(previousValue);
                }
            }
        }
        private REGISTERMONEYDIFFERENCE _rEGISTERMONEYDIFFERENCE;

        [DataMember(Order = 56)]
        public virtual REGISTERMONEYDIFFERENCE REGISTERMONEYDIFFERENCE 
	    { 
		    get { return _rEGISTERMONEYDIFFERENCE; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERMONEYDIFFERENCE, value))
                {
                    var previousValue = _rEGISTERMONEYDIFFERENCE;
                    _rEGISTERMONEYDIFFERENCE = value;
                    FixupREGISTERMONEYDIFFERENCE(previousValue);
                }
            }
        }
        private REGISTERPACKAGE _rEGISTERPACKAGE;

        [DataMember(Order = 57)]
        public virtual REGISTERPACKAGE REGISTERPACKAGE 
	    { 
		    get { return _rEGISTERPACKAGE; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERPACKAGE, value))
                {
                    var previousValue = _rEGISTERPACKAGE;
                    _rEGISTERPACKAGE = value;
                    FixupREGISTERPACKAGE(previousValue);
                }
            }
        }

        [DataMember(Order = 58)]
        public virtual ICollection<REGISTERPACKAGECHOICEITEM> REGISTERPACKAGECHOICEITEM 
	    { 
		    get
		    {
		        if (_rEGISTERPACKAGECHOICEITEM == null)
		        {
		            var newCollection = new FixupCollection<REGISTERPACKAGECHOICEITEM>();
		            // Same lazy pattern as BUTTON, hooking FixupREGISTERPACKAGECHOICEITEM.
		            newCollection.CollectionChanged += FixupREGISTERPACKAGECHOICEITEM;
		            _rEGISTERPACKAGECHOICEITEM = newCollection;
                }
                return _rEGISTERPACKAGECHOICEITEM;
            }
		    set
		    {
		        if (!ReferenceEquals(_rEGISTERPACKAGECHOICEITEM, value))
		        {
		            var previousValue = _rEGISTERPACKAGECHOICEITEM as FixupCollection<REGISTERPACKAGECHOICEITEM>;
		            if (previousValue != null)
		            {
		                previousValue.CollectionChanged -= FixupREGISTERPACKAGECHOICEITEM;
		            }
                    _rEGISTERPACKAGECHOICEITEM = value;
                    var newValue = value as FixupCollection<REGISTERPACKAGECHOICEITEM>;
		            if (newValue != null)
		            {
		                newValue.CollectionChanged += FixupREGISTERPACKAGECHOICEITEM;
		            }
		        }
		    }
	    }
        private REGISTERPAYIN _rEGISTERPAYIN;

        [DataMember(Order = 59)]
        public virtual REGISTERPAYIN REGISTERPAYIN 
	    { 
		    get { return _rEGISTERPAYIN; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERPAYIN, value))
                {
                    var previousValue = _rEGISTERPAYIN;
                    _rEGISTERPAYIN = value;
                    FixupREGISTERPAYIN(previousValue);
                }
            }
        }
        private REGISTERPAYOUT _rEGISTERPAYOUT;

        [DataMember(Order = 60)]
        public virtual REGISTERPAYOUT REGISTERPAYOUT 
	    { 
		    get { return _rEGISTERPAYOUT; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERPAYOUT, value))
                {
                    var previousValue = _rEGISTERPAYOUT;
                    _rEGISTERPAYOUT = value;
                    FixupREGISTERPAYOUT(previousValue);
                }
            }
        }
        private REGISTERRETURNDEBIT _rEGISTERRETURNDEBIT;

        [DataMember(Order = 61)]
        public virtual REGISTERRETURNDEBIT REGISTERRETURNDEBIT 
	    { 
		    get { return _rEGISTERRETURNDEBIT; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERRETURNDEBIT, value))
                {
                    var previousValue = _rEGISTERRETURNDEBIT;
                    _rEGISTERRETURNDEBIT = value;
                    FixupREGISTERRETURNDEBIT(previousValue);
                }
            }
        }
        private REGISTERRETURNDEPOSIT _rEGISTERRETURNDEPOSIT;

        [DataMember(Order = 62)]
        public virtual REGISTERRETURNDEPOSIT REGISTERRETURNDEPOSIT 
	    { 
		    get { return _rEGISTERRETURNDEPOSIT; }
		    set 
		    {
                if (!ReferenceEquals(_rEGISTERRETURNDEPOSIT, value))
                {
                    var previousValue = _rEGISTERRETURNDEPOSIT;
                    _rEGISTERRETURNDEPOSIT = value;
                    FixupREGISTERRETURNDEPOSIT(previousValue);
                }
            }
        }

        [DataMember(Order = 63)]
        public virtual ICollection<TARIFF> TARIFF 
	    { 
		    get
		    {
		        if (_tARIFF == null)
		        {
		            var newCollection = new FixupCollection<TARIFF>();
		            // Same lazy pattern as BUTTON, hooking FixupTARIFF.
		            newCollection.CollectionChanged += FixupTARIFF;
		            _tARIFF = newCollection;
                }
                return _tARIFF;
            }
		    set
		    {
		        if (!ReferenceEquals(_tARIFF, value))
		        {
		            var previousValue = _tARIFF as FixupCollection<TARIFF>;
		            if (previousValue != null)
		            {
		                previousValue.CollectionChanged -= FixupTARIFF;
		            }
                    _tARIFF = value;
                    var newValue = value as FixupCollection<TARIFF>;
		            if (newValue != null)
		            {
		                newValue.CollectionChanged += FixupTARIFF;
		            }
		        }
		    }
	    }

        /// <summary>
        /// Handles collection change events from the BUTTON collection: added buttons get this
        /// register as owner, and removed buttons are released.
        /// </summary>
        private void FixupBUTTON(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (BUTTON item in e.NewItems)
                {
                    item.REGISTER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (BUTTON item in e.OldItems)
                {
                    // A removed button is cleared only if it still points here; if it has already
                    // been moved to another register, that new link is left alone.
                    if (ReferenceEquals(item.REGISTER, this))
                    {
                        item.REGISTER = null;
                    }
                }
            }
        }

        private void FixupCONCEPTORDERLINE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.REGISTER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTER, this))
                    {
                        item.REGISTER = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps both ends of the first ledger-account link and LedgerAccount1_id in step after
        /// LEDGERACCOUNT changes. Steps: detach from the old account's collection, attach to the
        /// new account's collection, then copy the id, or clear the id when the account is removed
        /// directly.
        /// </summary>
        private void FixupLEDGERACCOUNT(LEDGERACCOUNT previousValue)
        {
            // A read-only collection cannot have this register removed from it, so it is first
            // replaced with a FixupCollection copy of the same items; assigning it runs the ledger
            // account's own REGISTER setter.
            if (previousValue != null && previousValue.REGISTER.IsReadOnly)
            {
                var copy = new FixupCollection<REGISTER>();
                foreach (REGISTER item in previousValue.REGISTER)
                {
                    copy.Add(item);
                }
                previousValue.REGISTER = copy;
            }

            // The Contains check keeps a register that is not in the old collection from causing a
            // Remove call.
            if (previousValue != null && previousValue.REGISTER.Contains(this))
            {
                previousValue.REGISTER.Remove(this);
            }

            if (LEDGERACCOUNT != null)
            {
                if (!LEDGERACCOUNT.REGISTER.Contains(this))
                {
                    LEDGERACCOUNT.REGISTER.Add(this);
                }
                // Example: attaching an account with id 9 sets LedgerAccount1_id to 9. In that
                // setter the account's id already equals 9, so the navigation is kept, not
                // cleared.
                if (LedgerAccount1_id != LEDGERACCOUNT.LedgerAccount_id)
                {
                    LedgerAccount1_id = LEDGERACCOUNT.LedgerAccount_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when LEDGERACCOUNT is set to null directly: the key goes to null too.
                // When the clearing comes from LedgerAccount1_id's own setter, _settingFK is true
                // and this is skipped so the new key value stands.
                LedgerAccount1_id = null;
            }
        }

        /// <summary>
        /// Same steps as FixupLEDGERACCOUNT, but for LEDGERACCOUNT1, the account's REGISTER1
        /// collection and LedgerAccount2_id.
        /// </summary>
        private void FixupLEDGERACCOUNT1(LEDGERACCOUNT previousValue)
        {
            if (previousValue != null && previousValue.REGISTER1.IsReadOnly)
            {
                var copy = new FixupCollection<REGISTER>();
                foreach (REGISTER item in previousValue.REGISTER1)
                {
                    copy.Add(item);
                }
                previousValue.REGISTER1 = copy;
            }

            if (previousValue != null && previousValue.REGISTER1.Contains(this))
            {
                previousValue.REGISTER1.Remove(this);
            }

            if (LEDGERACCOUNT1 != null)
            {
                if (!LEDGERACCOUNT1.REGISTER1.Contains(this))
                {
                    LEDGERACCOUNT1.REGISTER1.Add(this);
                }
                // Copies the second account's id into LedgerAccount2_id, the key paired with this
                // navigation.
                if (LedgerAccount2_id != LEDGERACCOUNT1.LedgerAccount_id)
                {
                    LedgerAccount2_id = LEDGERACCOUNT1.LedgerAccount_id;
                }
            }
            else if (!_settingFK)
            {
                LedgerAccount2_id = null;
            }
        }

        /// <summary>
        /// Like the ledger fixups, but with no clearing branch: setting REGISTERGROUP to null
        /// leaves RegisterGroup_id at its last value, which suits a Required integer key.
        /// </summary>
        private void FixupREGISTERGROUP(REGISTERGROUP previousValue)
        {
            if (previousValue != null && previousValue.REGISTER.IsReadOnly)
            {
                var copy = new FixupCollection<REGISTER>();
                foreach (REGISTER item in previousValue.REGISTER)
                {
                    copy.Add(item);
                }
                previousValue.REGISTER = copy;
            }

            if (previousValue != null && previousValue.REGISTER.Contains(this))
            {
                previousValue.REGISTER.Remove(this);
            }

            if (REGISTERGROUP != null)
            {
                if (!REGISTERGROUP.REGISTER.Contains(this))
                {
                    REGISTERGROUP.REGISTER.Add(this);
                }
                // Example: attaching a group with id 3 while RegisterGroup_id is 1 sets the key to
                // 3; inside that setter the group's id matches, so the group stays attached.
                if (RegisterGroup_id != REGISTERGROUP.RegisterGroup_id)
                {
                    RegisterGroup_id = REGISTERGROUP.RegisterGroup_id;
                }
            }
        }

        /// <summary>
        /// One-to-one fixup used for every subtype: release the old record only if it still points
        /// here, then point the new record at this register.
        /// </summary>
        private void FixupREGISTERACCESS(REGISTERACCESS previousValue)
        {
            // The reference check keeps a record that was moved to another register from being cut
            // off from its new owner.
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERACCESS != null)
            {
                // Assigning REGISTER on the subtype runs that class's own setter, which may in
                // turn set this property again; the ReferenceEquals guard in the setter above
                // stops the loop on this side.
                REGISTERACCESS.REGISTER = this;
            }
        }

        private void FixupREGISTERARTICLE(REGISTERARTICLE previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERARTICLE != null)
            {
                REGISTERARTICLE.REGISTER = this;
            }
        }

        private void FixupREGISTERDEBIT(REGISTERDEBIT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERDEBIT != null)
            {
                REGISTERDEBIT.REGISTER = this;
            }
        }

        private void FixupREGISTERDEPOSIT(REGISTERDEPOSIT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERDEPOSIT != null)
            {
                REGISTERDEPOSIT.REGISTER = this;
            }
        }

        private void FixupREGISTERDISCOUNT(REGISTERDISCOUNT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERDISCOUNT != null)
            {
                REGISTERDISCOUNT.REGISTER = this;
            }
        }

        private void FixupREGISTERDUPLICATE(REGISTERDUPLICATE previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERDUPLICATE != null)
            {
                REGISTERDUPLICATE.REGISTER = this;
            }
        }

        private void FixupREGISTERIDENTIFICATION(REGISTERIDENTIFICATION previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERIDENTIFICATION != null)
            {
                REGISTERIDENTIFICATION.REGISTER = this;
            }
        }

        private void FixupREGISTERMONEYDIFFERENCE(REGISTERMONEYDIFFERENCE previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERMONEYDIFFERENCE != null)
            {
                REGISTERMONEYDIFFERENCE.REGISTER = this;
            }
        }

        private void FixupREGISTERPACKAGE(REGISTERPACKAGE previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERPACKAGE != null)
            {
                REGISTERPACKAGE.REGISTER = this;
            }
        }

        /// <summary>
        /// Same add and release logic as FixupBUTTON, applied to package choice items.
        /// </summary>
        private void FixupREGISTERPACKAGECHOICEITEM(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERPACKAGECHOICEITEM item in e.NewItems)
                {
                    item.REGISTER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERPACKAGECHOICEITEM item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTER, this))
                    {
                        item.REGISTER = null;
                    }
                }
            }
        }

        /// <summary>
        /// Attaching a Payin record makes RegisterType_t return Payin, unless a subtype checked
        /// earlier in RegisterType_t is also present.
        /// </summary>
        private void FixupREGISTERPAYIN(REGISTERPAYIN previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERPAYIN != null)
            {
                REGISTERPAYIN.REGISTER = this;
            }
        }

        private void FixupREGISTERPAYOUT(REGISTERPAYOUT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERPAYOUT != null)
            {
                REGISTERPAYOUT.REGISTER = this;
            }
        }

        /// <summary>
        /// Handles ReturnDebit; ReturnDebit is the last check in RegisterType_t, so it decides the
        /// type only when no other subtype is attached.
        /// </summary>
        private void FixupREGISTERRETURNDEBIT(REGISTERRETURNDEBIT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERRETURNDEBIT != null)
            {
                REGISTERRETURNDEBIT.REGISTER = this;
            }
        }

        private void FixupREGISTERRETURNDEPOSIT(REGISTERRETURNDEPOSIT previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.REGISTER, this))
            {
                previousValue.REGISTER = null;
            }

            if (REGISTERRETURNDEPOSIT != null)
            {
                REGISTERRETURNDEPOSIT.REGISTER = this;
            }
        }

        /// <summary>
        /// Same add and release logic as FixupBUTTON, applied to tariffs: added tariffs get this
        /// register as owner, and removed ones are released only if they still point here.
        /// </summary>
        private void FixupTARIFF(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (TARIFF item in e.NewItems)
                {
                    item.REGISTER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (TARIFF item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTER, this))
                    {
                        item.REGISTER = null;
                    }
                }
            }
        }
    }
}
