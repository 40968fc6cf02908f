/*
 * Holds one line of a concept order as an entity mapped by Entity Framework and serialized as a
 * data contract. While ModelFillCompleted is false, every scalar setter also raises its paired
 * _filled flag. Navigation setters call a private Fixup method that moves this line between the
 * old and new partner's back-collection and copies the partner's key into the foreign key.
 * Foreign-key setters drop a loaded partner whose key no longer matches, raising _settingFK so
 * that fixup leaves the new key alone. Lazily created collections are observed, so added or
 * removed items are pointed at this line or cleared. Unmapped members add VAT, short aliases and
 * enum views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the two-way
    /// links between this line, its order and its sibling lines are written as references instead
    /// of being repeated without end. DataServiceKey names ConceptOrderLine_id as the key WCF Data
    /// Services uses to address a single line.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("ConceptOrderLine_id")]
    public class CONCEPTORDERLINE : IW10Entity
    {
        /// <summary>
        /// Backing fields for the scalar columns. In this class the foreign-key fields are written
        /// only inside their property setters, so the matching navigation is always checked before
        /// the stored key changes.
        /// </summary>
        private Int32 _conceptOrderLine_id;
        private Int32 _conceptOrder_id;
        private Int32 _quantity;
        private Decimal _tariff;
        /// <summary>
        /// Both _tariffUnit and _installmentInterval hold enum values as raw bytes; TariffUnit_t
        /// and InstallmentInterval_t near the end convert them through EnumHelper.
        /// </summary>
        private Byte _tariffUnit;
        private Decimal _calculatedTariff;
        private Nullable<Int32> _register_id;
        private Nullable<Int32> _tariff_id;
        /// <summary>
        /// Starts as an empty string, and the Remark setter turns null into empty, so Remark does
        /// not return null on an object built with new.
        /// </summary>
        private string _remark = "";
        private Nullable<Int32> _person_id;
        private Nullable<Int32> _packageConceptOrderLine_id;
        private Nullable<Int32> _discountedConceptOrderLine_id;
        private Nullable<Int32> _person_Identification_id;
        private Nullable<Int32> _oldPerson_Identification_id;
        private Nullable<Int32> _fromStudentGroup_id;
        private Nullable<Int32> _toStudentGroup_id;
        private Nullable<int> _soldCredits;
        private Nullable<DateTime> _accessStartDate;
        private Nullable<DateTime> _accessEndDate;
        /// <summary>
        /// Unlike _remark this field has no initializer, so AccessValidationResult returns null
        /// until its setter first runs; after any assignment it holds at least an empty string.
        /// </summary>
        private string _accessValidationResult;
        private Boolean _extendSubscription;
        private Boolean _directDebitAllowed;
        private Int32 _installments;
        private Byte _installmentInterval;
        private Nullable<Int32> _paidOrderLine_id;
        private Nullable<Int32> _returnedOrderLine_id;
        private Nullable<Int32> _canceledInstallment_id;
        /// <summary>
        /// Both timestamps default to the local clock reading taken when the object is constructed,
        /// not when it is saved. When the data contract serializer builds an instance it skips
        /// field initializers, so deserialized objects take these values from the data instead.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<Int32> _userSession_id;
        /// <summary>
        /// Navigation references and collections. The pairing of each reference with its foreign
        /// key follows the Fixup methods, not the names: ORDERLINE goes with PaidOrderLine_id,
        /// ORDERLINE1 with ReturnedOrderLine_id, STUDENTGROUP with FromStudentGroup_id,
        /// STUDENTGROUP1 with ToStudentGroup_id, PERSON_IDENTIFICATION with
        /// OldPerson_Identification_id, PERSON_IDENTIFICATION1 with Person_Identification_id and
        /// INSTALLMENT with CanceledInstallment_id.
        /// </summary>
        private CONCEPTORDER _cONCEPTORDER;
        /// <summary>
        /// Holds the lines whose DISCOUNTEDCONCEPTORDERLINE is this line. Like every collection
        /// field here it starts null and is created on the first read of its property, already
        /// subscribed to its handler.
        /// </summary>
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE1;
        private CONCEPTORDERLINE _dISCOUNTEDCONCEPTORDERLINE;
        private STUDENTGROUP _sTUDENTGROUP;
        /// <summary>
        /// Holds the lines whose PACKAGECONCEPTORDERLINE is this line; FixupCONCEPTORDERLINE11
        /// keeps that reverse link in step with membership.
        /// </summary>
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE11;
        private CONCEPTORDERLINE _pACKAGECONCEPTORDERLINE;
        private ORDERLINE _oRDERLINE;
        private PERSON _pERSON;
        private ORDERLINE _oRDERLINE1;
        private TARIFF _tARIFF1;
        private STUDENTGROUP _sTUDENTGROUP1;
        /// <summary>
        /// Holds order lines whose CONCEPTORDERLINE2 points at this line, kept in step by
        /// FixupORDERLINE2.
        /// </summary>
        private ICollection<ORDERLINE> _oRDERLINE2;
        private INSTALLMENT _iNSTALLMENT;
        /// <summary>
        /// Holds ACCESSSOLD items whose CONCEPTORDERLINE points at this line, kept in step by
        /// FixupACCESSSOLD.
        /// </summary>
        private ICollection<ACCESSSOLD> _aCCESSSOLD;
        private PERSON_IDENTIFICATION _pERSON_IDENTIFICATION;
        private PERSON_IDENTIFICATION _pERSON_IDENTIFICATION1;
        /// <summary>
        /// The two identification collections link through different back-references: items in
        /// _pERSON_IDENTIFICATION2 point here through CONCEPTORDERLINE2, items in
        /// _pERSON_IDENTIFICATION3 through CONCEPTORDERLINE3.
        /// </summary>
        private ICollection<PERSON_IDENTIFICATION> _pERSON_IDENTIFICATION2;
        private ICollection<PERSON_IDENTIFICATION> _pERSON_IDENTIFICATION3;
        private REGISTER _rEGISTER;

        /// <summary>
        /// Switch for change marking. While it is false, each setter below also sets its _filled
        /// flag; once true, setters change values without touching any flag, and flags already
        /// raised stay raised because nothing in this class clears them. Order = 1 puts it first in
        /// the serialized data, so on deserialization it is assigned before any value setter runs.
        /// </summary>
        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }

        /// <summary>
        /// The key setter stores any value, including 0, and marks ConceptOrderLine_id_filled.
        /// Other lines' Fixup methods for DISCOUNTEDCONCEPTORDERLINE and PACKAGECONCEPTORDERLINE
        /// read this value when copying a parent's key into their own foreign key.
        /// </summary>
        [DataMember(Order = 2)]
        public Int32 ConceptOrderLine_id
        {
            get { return _conceptOrderLine_id; }
            set 
            { 
                _conceptOrderLine_id = value;
                if (!this.ModelFillCompleted)
                    this.ConceptOrderLine_id_filled = true;
            }
        }
        /// <summary>
        /// Each _filled flag sits directly after its value in member order, so on deserialization
        /// the transmitted flag is assigned after the value's setter and overwrites whatever flag
        /// that setter just set.
        /// </summary>
        [DataMember(Order = 3)]
        public Boolean ConceptOrderLine_id_filled { get; set; } 

        /// <summary>
        /// Because the type is a non-nullable Int32, the Required check cannot see a missing order:
        /// an unset value reads 0 and still passes.
        /// </summary>
        [DataMember(Order = 4)]
        [Required()]
        public Int32 ConceptOrder_id
        {
            get { return _conceptOrder_id; }
            set
            {
                // The try/finally keeps _settingFK raised only while this assignment runs and
                // lowers it even if clearing the navigation throws. The _filled flag is marked in
                // finally, so it is raised even when the new value equals the old one.
                try
                {
                    _settingFK = true;
                    // Equal values skip the work, so repeating the same assignment neither drops
                    // the loaded CONCEPTORDER nor touches any collection.
                    if (_conceptOrder_id != value)
                    {
                        // A loaded order whose key differs is detached before the field changes;
                        // its setter runs FixupCONCEPTORDER, which takes this line out of the old
                        // order's collection. Example: an order with key 4 is loaded and 7 is
                        // assigned; 4 differs from 7, CONCEPTORDER becomes null, and the field
                        // then becomes 7.
                        if (this.CONCEPTORDER != null && this.CONCEPTORDER.ConceptOrder_id != value)
                            this.CONCEPTORDER = null;

                        _conceptOrder_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.ConceptOrder_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public Boolean ConceptOrder_id_filled { get; set; } 

        [DataMember(Order = 6)]
        public Int32 Quantity
        {
            get { return _quantity; }
            set 
            { 
                _quantity = value;
                if (!this.ModelFillCompleted)
                    this.Quantity_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public Boolean Quantity_filled { get; set; } 

        [DataMember(Order = 8)]
        public Decimal Tariff
        {
            get { return _tariff; }
            set 
            { 
                _tariff = value;
                if (!this.ModelFillCompleted)
                    this.Tariff_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public Boolean Tariff_filled { get; set; } 

        [DataMember(Order = 10)]
        public Byte TariffUnit
        {
            get { return _tariffUnit; }
            set 
            { 
                _tariffUnit = value;
                if (!this.ModelFillCompleted)
                    this.TariffUnit_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public Boolean TariffUnit_filled { get; set; } 

        [DataMember(Order = 12)]
        public Decimal CalculatedTariff
        {
            get { return _calculatedTariff; }
            set 
            { 
                _calculatedTariff = value;
                if (!this.ModelFillCompleted)
                    this.CalculatedTariff_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public Boolean CalculatedTariff_filled { get; set; } 

        /// <summary>
        /// Same foreign-key pattern as ConceptOrder_id, but the key is nullable, so the REGISTER
        /// fixup can also null it when the register is cleared directly.
        /// </summary>
        [DataMember(Order = 14)]
        public Nullable<Int32> Register_id
        {
            get { return _register_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_register_id != value)
                    {
                        // Example: REGISTER with key 3 is loaded and Register_id is set to 8.
                        // _settingFK is raised, 3 differs from 8, so REGISTER becomes null and
                        // FixupREGISTER removes this line from the old register's collection; its
                        // else branch, which would null Register_id, is skipped while _settingFK
                        // is raised. Then the field becomes 8. Assigning null also drops a loaded
                        // register, because an Int32 key never equals null.
                        if (this.REGISTER != null && this.REGISTER.Register_id != value)
                            this.REGISTER = null;

                        _register_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.Register_id_filled = true;
                }
            }
        }
        [DataMember(Order = 15)]
        public Boolean Register_id_filled { get; set; } 

        [DataMember(Order = 16)]
        public Nullable<Int32> Tariff_id
        {
            get { return _tariff_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_tariff_id != value)
                    {
                        // Pairs with TARIFF1, not with the Tariff amount above. A mismatch takes
                        // this line out of the old tariff's CONCEPTORDERLINE collection before the
                        // new id is stored, and VatTariff then reads 0 until a tariff is attached
                        // again.
                        if (this.TARIFF1 != null && this.TARIFF1.Tariff_id != value)
                            this.TARIFF1 = null;

                        _tariff_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.Tariff_id_filled = true;
                }
            }
        }
        [DataMember(Order = 17)]
        public Boolean Tariff_id_filled { get; set; } 

        /// <summary>
        /// MaxLength(200) is only an attribute: this setter stores longer text unchanged, and any
        /// length check happens wherever the attribute is evaluated.
        /// </summary>
        [DataMember(Order = 18)]
        [MaxLength(200)]
        public string Remark
        {
            get { return _remark; }
            set 
            {
                // Null is stored as an empty string, so the RM alias and any reader get "" rather
                // than null.
                if (value != null)
                    _remark = value;
                else
                    _remark = string.Empty; 
                 
                if (!this.ModelFillCompleted)
                    this.Remark_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public Boolean Remark_filled { get; set; } 

        [DataMember(Order = 20)]
        public Nullable<Int32> Person_id
        {
            get { return _person_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_person_id != value)
                    {
                        // A loaded PERSON with another key is detached first; FixupPERSON then
                        // removes this line from that person's CONCEPTORDERLINE collection and
                        // leaves the incoming key alone because _settingFK is raised.
                        if (this.PERSON != null && this.PERSON.Person_id != value)
                            this.PERSON = null;

                        _person_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.Person_id_filled = true;
                }
            }
        }
        [DataMember(Order = 21)]
        public Boolean Person_id_filled { get; set; } 

        [DataMember(Order = 22)]
        public Nullable<Int32> PackageConceptOrderLine_id
        {
            get { return _packageConceptOrderLine_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_packageConceptOrderLine_id != value)
                    {
                        // Compares against the parent line's ConceptOrderLine_id. A mismatch
                        // detaches this line from that parent's CONCEPTORDERLINE11 before the new
                        // id is stored.
                        if (this.PACKAGECONCEPTORDERLINE != null && this.PACKAGECONCEPTORDERLINE.ConceptOrderLine_id != value)
                            this.PACKAGECONCEPTORDERLINE = null;

                        _packageConceptOrderLine_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.PackageConceptOrderLine_id_filled = true;
                }
            }
        }
        [DataMember(Order = 23)]
        public Boolean PackageConceptOrderLine_id_filled { get; set; } 

        [DataMember(Order = 24)]
        public Nullable<Int32> DiscountedConceptOrderLine_id
        {
            get { return _discountedConceptOrderLine_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_discountedConceptOrderLine_id != value)
                    {
                        // Compares against the parent line's ConceptOrderLine_id. A mismatch
                        // detaches this line from that parent's CONCEPTORDERLINE1 before the new
                        // id is stored.
                        if (this.DISCOUNTEDCONCEPTORDERLINE != null && this.DISCOUNTEDCONCEPTORDERLINE.ConceptOrderLine_id != value)
                            this.DISCOUNTEDCONCEPTORDERLINE = null;

                        _discountedConceptOrderLine_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.DiscountedConceptOrderLine_id_filled = true;
                }
            }
        }
        [DataMember(Order = 25)]
        public Boolean DiscountedConceptOrderLine_id_filled { get; set; } 

        [DataMember(Order = 26)]
        public Nullable<Int32> Person_Identification_id
        {
            get { return _person_Identification_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_person_Identification_id != value)
                    {
                        // The partner for this key is PERSON_IDENTIFICATION1, and this line is
                        // removed from that partner's CONCEPTORDERLINE1 collection when the key
                        // changes.
                        if (this.PERSON_IDENTIFICATION1 != null && this.PERSON_IDENTIFICATION1.Person_Identification_id != value)
                            this.PERSON_IDENTIFICATION1 = null;

                        _person_Identification_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.Person_Identification_id_filled = true;
                }
            }
        }
        [DataMember(Order = 27)]
        public Boolean Person_Identification_id_filled { get; set; } 

        [DataMember(Order = 28)]
        public Nullable<Int32> OldPerson_Identification_id
        {
            get { return _oldPerson_Identification_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_oldPerson_Identification_id != value)
                    {
                        // The partner for this key is PERSON_IDENTIFICATION, without a suffix, and
                        // this line is removed from that partner's CONCEPTORDERLINE collection
                        // when the key changes.
                        if (this.PERSON_IDENTIFICATION != null && this.PERSON_IDENTIFICATION.Person_Identification_id != value)
                            this.PERSON_IDENTIFICATION = null;

                        _oldPerson_Identification_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.OldPerson_Identification_id_filled = true;
                }
            }
        }
        [DataMember(Order = 29)]
        public Boolean OldPerson_Identification_id_filled { get; set; } 

        [DataMember(Order = 30)]
        public Nullable<Int32> FromStudentGroup_id
        {
            get { return _fromStudentGroup_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_fromStudentGroup_id != value)
                    {
                        // The partner for the from-group is STUDENTGROUP; clearing it removes this
                        // line from the group's CONCEPTORDERLINE collection.
                        if (this.STUDENTGROUP != null && this.STUDENTGROUP.StudentGroup_id != value)
                            this.STUDENTGROUP = null;

                        _fromStudentGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.FromStudentGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 31)]
        public Boolean FromStudentGroup_id_filled { get; set; } 

        [DataMember(Order = 32)]
        public Nullable<Int32> ToStudentGroup_id
        {
            get { return _toStudentGroup_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_toStudentGroup_id != value)
                    {
                        // The partner for the to-group is STUDENTGROUP1 and its CONCEPTORDERLINE1
                        // collection. HasSubscriptionChanges reads this key, so changing it can
                        // flip that flag.
                        if (this.STUDENTGROUP1 != null && this.STUDENTGROUP1.StudentGroup_id != value)
                            this.STUDENTGROUP1 = null;

                        _toStudentGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.ToStudentGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 33)]
        public Boolean ToStudentGroup_id_filled { get; set; } 

        [DataMember(Order = 34)]
        public Nullable<Int32> SoldCredits
        {
            get { return _soldCredits; }
            set
            {
                // A plain nullable value with no navigation behind it, so only the _filled flag is
                // involved.
                _soldCredits = value;
                if (!this.ModelFillCompleted)
                    this.SoldCredits_filled = true;
            }
        }
        [DataMember(Order = 35)]
        public Boolean SoldCredits_filled { get; set; } 

        [DataMember(Order = 36)]
        public Nullable<DateTime> AccessStartDate
        {
            get { return _accessStartDate; }
            set 
            { 
                // Start and end are stored independently; nothing in this class checks that
                // AccessStartDate comes before AccessEndDate.
                _accessStartDate = value;
                if (!this.ModelFillCompleted)
                    this.AccessStartDate_filled = true;
            }
        }
        [DataMember(Order = 37)]
        public Boolean AccessStartDate_filled { get; set; } 

        [DataMember(Order = 38)]
        public Nullable<DateTime> AccessEndDate
        {
            get { return _accessEndDate; }
            set 
            { 
                _accessEndDate = value;
                if (!this.ModelFillCompleted)
                    this.AccessEndDate_filled = true;
            }
        }
        [DataMember(Order = 39)]
        public Boolean AccessEndDate_filled { get; set; } 

        [DataMember(Order = 40)]
        public string AccessValidationResult
        {
            get { return _accessValidationResult; }
            set 
            {
                // Once assigned, the value is never null. AV64 below reads and writes this same
                // text through Base64.
                if (value != null)
                    _accessValidationResult = value;
                else
                    _accessValidationResult = string.Empty;
                 
                if (!this.ModelFillCompleted)
                    this.AccessValidationResult_filled = true;
            }
        }
        [DataMember(Order = 41)]
        public Boolean AccessValidationResult_filled { get; set; } 

        [DataMember(Order = 42)]
        public Boolean ExtendSubscription
        {
            get { return _extendSubscription; }
            set 
            {
                // ExtendSubscription is a stored flag only; this class does not fill
                // ExtendedSubscription or SubscriptionValidationMessage from it.
                _extendSubscription = value;
                if (!this.ModelFillCompleted)
                    this.ExtendSubscription_filled = true;               
            }
        }
        [DataMember(Order = 43)]
        public Boolean ExtendSubscription_filled { get; set; } 

        [DataMember(Order = 44)]
        public Boolean DirectDebitAllowed
        {
            get { return _directDebitAllowed; }
            set 
            { 
                _directDebitAllowed = value;
                if (!this.ModelFillCompleted)
                    this.DirectDebitAllowed_filled = true;
            }
        }
        [DataMember(Order = 45)]
        public Boolean DirectDebitAllowed_filled { get; set; } 

        [DataMember(Order = 46)]
        public Int32 Installments
        {
            get { return _installments; }
            set 
            { 
                // The count is stored as given, with no range check; zero or negative values are
                // accepted here.
                _installments = value;
                if (!this.ModelFillCompleted)
                    this.Installments_filled = true;
            }
        }
        [DataMember(Order = 47)]
        public Boolean Installments_filled { get; set; } 

        [DataMember(Order = 48)]
        public Byte InstallmentInterval
        {
            get { return _installmentInterval; }
            set 
            { 
                // The byte is what gets mapped and serialized; InstallmentInterval_t and the II
                // alias convert it to and from InstallmentIntervalEnum.
                _installmentInterval = value;
                if (!this.ModelFillCompleted)
                    this.InstallmentInterval_filled = true;
            }
        }
        [DataMember(Order = 49)]
        public Boolean InstallmentInterval_filled { get; set; } 

        [DataMember(Order = 50)]
        public Nullable<Int32> PaidOrderLine_id
        {
            get { return _paidOrderLine_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_paidOrderLine_id != value)
                    {
                        // PaidOrderLine_id is paired with the ORDERLINE navigation and that order
                        // line's CONCEPTORDERLINE collection.
                        if (this.ORDERLINE != null && this.ORDERLINE.OrderLine_id != value)
                            this.ORDERLINE = null;

                        _paidOrderLine_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.PaidOrderLine_id_filled = true;
                }
            }
        }
        [DataMember(Order = 51)]
        public Boolean PaidOrderLine_id_filled { get; set; } 

        [DataMember(Order = 52)]
        public Nullable<Int32> ReturnedOrderLine_id
        {
            get { return _returnedOrderLine_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_returnedOrderLine_id != value)
                    {
                        // ReturnedOrderLine_id is paired with ORDERLINE1 and that order line's
                        // CONCEPTORDERLINE1 collection, not its CONCEPTORDERLINE collection.
                        if (this.ORDERLINE1 != null && this.ORDERLINE1.OrderLine_id != value)
                            this.ORDERLINE1 = null;

                        _returnedOrderLine_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.ReturnedOrderLine_id_filled = true;
                }
            }
        }
        [DataMember(Order = 53)]
        public Boolean ReturnedOrderLine_id_filled { get; set; } 

        [DataMember(Order = 54)]
        public Nullable<Int32> CanceledInstallment_id
        {
            get { return _canceledInstallment_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_canceledInstallment_id != value)
                    {
                        // CanceledInstallment_id is paired with the INSTALLMENT navigation and
                        // compared against its Installment_id.
                        if (this.INSTALLMENT != null && this.INSTALLMENT.Installment_id != value)
                            this.INSTALLMENT = null;

                        _canceledInstallment_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                        this.CanceledInstallment_id_filled = true;
                }
            }
        }
        [DataMember(Order = 55)]
        public Boolean CanceledInstallment_id_filled { get; set; } 

        [DataMember(Order = 56)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set 
            { 
                // Nothing in this class updates RecordModified when other values change; it keeps
                // the construction time until it is assigned.
                _recordCreated = value;
                if (!this.ModelFillCompleted)
                    this.RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 57)]
        public Boolean RecordCreated_filled { get; set; } 

        [DataMember(Order = 58)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set 
            { 
                _recordModified = value;
                if (!this.ModelFillCompleted)
                    this.RecordModified_filled = true;
            }
        }
        [DataMember(Order = 59)]
        public Boolean RecordModified_filled { get; set; } 

        [DataMember(Order = 60)]
        public Nullable<Int32> UserSession_id
        {
            get { return _userSession_id; }
            set 
            { 
                // Unlike the other _id properties, this one has no navigation, so it skips the
                // _settingFK handling and only marks its flag.
                _userSession_id = value;
                if (!this.ModelFillCompleted)
                    this.UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 61)]
        public Boolean UserSession_id_filled { get; set; } 



        /// <summary>
        /// Navigation setters compare by reference, so assigning the same object again returns at
        /// once without touching collections or keys. The old value is captured before the field
        /// changes so that FixupCONCEPTORDER can remove this line from it.
        /// </summary>
        [DataMember(Order = 62)]
        public virtual CONCEPTORDER CONCEPTORDER
        {
            get { return _cONCEPTORDER; }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDER, value))
                {
                    var previousValue = _cONCEPTORDER;
                    _cONCEPTORDER = value;
                    FixupCONCEPTORDER(previousValue);
                }
            }
        }
        /// <summary>
        /// The getter builds an empty FixupCollection on first read and subscribes
        /// FixupCONCEPTORDERLINE1, so this property never returns null, and lines added to it get
        /// DISCOUNTEDCONCEPTORDERLINE set to this line.
        /// </summary>
        [DataMember(Order = 63)]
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
            // Replacing the collection moves the subscription from the old collection to the new
            // one. Only a FixupCollection is observed; any other ICollection is stored but its
            // changes run no handler. Items already inside a newly assigned collection are not
            // fixed up, since no change event fires for them. Assigning null makes the next read
            // create a fresh empty collection.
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
        /// Setting the parent line runs FixupDISCOUNTEDCONCEPTORDERLINE, which moves this line
        /// between parents' CONCEPTORDERLINE1 collections and copies the parent's key into
        /// DiscountedConceptOrderLine_id.
        /// </summary>
        [DataMember(Order = 64)]
        public virtual CONCEPTORDERLINE DISCOUNTEDCONCEPTORDERLINE
        {
            get { return _dISCOUNTEDCONCEPTORDERLINE; }
            set
            {
                if (!ReferenceEquals(_dISCOUNTEDCONCEPTORDERLINE, value))
                {
                    var previousValue = _dISCOUNTEDCONCEPTORDERLINE;
                    _dISCOUNTEDCONCEPTORDERLINE = value;
                    FixupDISCOUNTEDCONCEPTORDERLINE(previousValue);
                }
            }
        }
        /// <summary>
        /// Setting the group runs FixupSTUDENTGROUP, which updates FromStudentGroup_id, not
        /// ToStudentGroup_id.
        /// </summary>
        [DataMember(Order = 65)]
        public virtual STUDENTGROUP STUDENTGROUP
        {
            get { return _sTUDENTGROUP; }
            set
            {
                if (!ReferenceEquals(_sTUDENTGROUP, value))
                {
                    var previousValue = _sTUDENTGROUP;
                    _sTUDENTGROUP = value;
                    FixupSTUDENTGROUP(previousValue);
                }
            }
        }
        /// <summary>
        /// Lazily created and observed the same way as CONCEPTORDERLINE1, but changes here set or
        /// clear PACKAGECONCEPTORDERLINE on the items.
        /// </summary>
        [DataMember(Order = 66)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE11
        {
            get
            {
                if (_cONCEPTORDERLINE11 == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE11;
                    _cONCEPTORDERLINE11 = newCollection;
                }
                return _cONCEPTORDERLINE11;
            }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE11, value))
                {
                    var previousValue = _cONCEPTORDERLINE11 as FixupCollection<CONCEPTORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCONCEPTORDERLINE11;
                    }
                    _cONCEPTORDERLINE11 = value;
                    var newValue = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCONCEPTORDERLINE11;
                    }
                }
            }
        }
        /// <summary>
        /// Setting the package parent runs FixupPACKAGECONCEPTORDERLINE, which moves this line
        /// between parents' CONCEPTORDERLINE11 collections.
        /// </summary>
        [DataMember(Order = 67)]
        public virtual CONCEPTORDERLINE PACKAGECONCEPTORDERLINE
        {
            get { return _pACKAGECONCEPTORDERLINE; }
            set
            {
                if (!ReferenceEquals(_pACKAGECONCEPTORDERLINE, value))
                {
                    var previousValue = _pACKAGECONCEPTORDERLINE;
                    _pACKAGECONCEPTORDERLINE = value;
                    FixupPACKAGECONCEPTORDERLINE(previousValue);
                }
            }
        }
        /// <summary>
        /// Setting this order line runs FixupORDERLINE, which writes its OrderLine_id into
        /// PaidOrderLine_id.
        /// </summary>
        [DataMember(Order = 68)]
        public virtual ORDERLINE ORDERLINE
        {
            get { return _oRDERLINE; }
            set
            {
                if (!ReferenceEquals(_oRDERLINE, value))
                {
                    var previousValue = _oRDERLINE;
                    _oRDERLINE = value;
                    FixupORDERLINE(previousValue);
                }
            }
        }
        /// <summary>
        /// Setting the person runs FixupPERSON; assigning null directly also nulls Person_id, which
        /// in turn makes HasSubscriptionChanges false.
        /// </summary>
        [DataMember(Order = 69)]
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
        /// Setting this order line runs FixupORDERLINE1, which writes its OrderLine_id into
        /// ReturnedOrderLine_id.
        /// </summary>
        [DataMember(Order = 70)]
        public virtual ORDERLINE ORDERLINE1
        {
            get { return _oRDERLINE1; }
            set
            {
                if (!ReferenceEquals(_oRDERLINE1, value))
                {
                    var previousValue = _oRDERLINE1;
                    _oRDERLINE1 = value;
                    FixupORDERLINE1(previousValue);
                }
            }
        }
        /// <summary>
        /// TARIFF1 is also the source of CurrentVatTariff in VatTariff, so clearing it makes
        /// VatTariff read 0.
        /// </summary>
        [DataMember(Order = 71)]
        public virtual TARIFF TARIFF1
        {
            get { return _tARIFF1; }
            set
            {
                if (!ReferenceEquals(_tARIFF1, value))
                {
                    var previousValue = _tARIFF1;
                    _tARIFF1 = value;
                    FixupTARIFF1(previousValue);
                }
            }
        }
        /// <summary>
        /// Setting this group runs FixupSTUDENTGROUP1, which writes its StudentGroup_id into
        /// ToStudentGroup_id.
        /// </summary>
        [DataMember(Order = 72)]
        public virtual STUDENTGROUP STUDENTGROUP1
        {
            get { return _sTUDENTGROUP1; }
            set
            {
                if (!ReferenceEquals(_sTUDENTGROUP1, value))
                {
                    var previousValue = _sTUDENTGROUP1;
                    _sTUDENTGROUP1 = value;
                    FixupSTUDENTGROUP1(previousValue);
                }
            }
        }
        /// <summary>
        /// Lazily created and observed like the other collections; added order lines get
        /// CONCEPTORDERLINE2 set to this line.
        /// </summary>
        [DataMember(Order = 73)]
        public virtual ICollection<ORDERLINE> ORDERLINE2
        {
            get
            {
                if (_oRDERLINE2 == null)
                {
                    var newCollection = new FixupCollection<ORDERLINE>();
                    newCollection.CollectionChanged += FixupORDERLINE2;
                    _oRDERLINE2 = newCollection;
                }
                return _oRDERLINE2;
            }
            set
            {
                if (!ReferenceEquals(_oRDERLINE2, value))
                {
                    var previousValue = _oRDERLINE2 as FixupCollection<ORDERLINE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupORDERLINE2;
                    }
                    _oRDERLINE2 = value;
                    var newValue = value as FixupCollection<ORDERLINE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupORDERLINE2;
                    }
                }
            }
        }
        /// <summary>
        /// Setting the installment runs FixupINSTALLMENT, which writes its Installment_id into
        /// CanceledInstallment_id.
        /// </summary>
        [DataMember(Order = 74)]
        public virtual INSTALLMENT INSTALLMENT
        {
            get { return _iNSTALLMENT; }
            set
            {
                if (!ReferenceEquals(_iNSTALLMENT, value))
                {
                    var previousValue = _iNSTALLMENT;
                    _iNSTALLMENT = value;
                    FixupINSTALLMENT(previousValue);
                }
            }
        }
        /// <summary>
        /// Lazily created and observed; added items get their CONCEPTORDERLINE set to this line,
        /// and removed ones are cleared if they still point here.
        /// </summary>
        [DataMember(Order = 75)]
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
        /// Setting this identification runs FixupPERSON_IDENTIFICATION, which fills
        /// OldPerson_Identification_id.
        /// </summary>
        [DataMember(Order = 76)]
        public virtual PERSON_IDENTIFICATION PERSON_IDENTIFICATION
        {
            get { return _pERSON_IDENTIFICATION; }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION;
                    _pERSON_IDENTIFICATION = value;
                    FixupPERSON_IDENTIFICATION(previousValue);
                }
            }
        }
        /// <summary>
        /// Setting this identification runs FixupPERSON_IDENTIFICATION1, which fills
        /// Person_Identification_id.
        /// </summary>
        [DataMember(Order = 77)]
        public virtual PERSON_IDENTIFICATION PERSON_IDENTIFICATION1
        {
            get { return _pERSON_IDENTIFICATION1; }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION1, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION1;
                    _pERSON_IDENTIFICATION1 = value;
                    FixupPERSON_IDENTIFICATION1(previousValue);
                }
            }
        }
        /// <summary>
        /// Changes here set or clear CONCEPTORDERLINE2 on the identification items.
        /// </summary>
        [DataMember(Order = 78)]
        public virtual ICollection<PERSON_IDENTIFICATION> PERSON_IDENTIFICATION2
        {
            get
            {
                if (_pERSON_IDENTIFICATION2 == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATION>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATION2;
                    _pERSON_IDENTIFICATION2 = newCollection;
                }
                return _pERSON_IDENTIFICATION2;
            }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION2, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION2 as FixupCollection<PERSON_IDENTIFICATION>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON_IDENTIFICATION2;
                    }
                    _pERSON_IDENTIFICATION2 = value;
                    var newValue = value as FixupCollection<PERSON_IDENTIFICATION>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON_IDENTIFICATION2;
                    }
                }
            }
        }
        /// <summary>
        /// Changes here set or clear CONCEPTORDERLINE3 on the identification items, a separate link
        /// from the one in PERSON_IDENTIFICATION2.
        /// </summary>
        [DataMember(Order = 79)]
        public virtual ICollection<PERSON_IDENTIFICATION> PERSON_IDENTIFICATION3
        {
            get
            {
                if (_pERSON_IDENTIFICATION3 == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATION>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATION3;
                    _pERSON_IDENTIFICATION3 = newCollection;
                }
                return _pERSON_IDENTIFICATION3;
            }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION3, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION3 as FixupCollection<PERSON_IDENTIFICATION>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSON_IDENTIFICATION3;
                    }
                    _pERSON_IDENTIFICATION3 = value;
                    var newValue = value as FixupCollection<PERSON_IDENTIFICATION>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSON_IDENTIFICATION3;
                    }
                }
            }
        }
        /// <summary>
        /// REGISTER and its four REGISTER* parts decide whether VatTariff computes anything, so
        /// replacing the register can change the VAT shown for this line.
        /// </summary>
        [DataMember(Order = 80)]
        public virtual REGISTER REGISTER
        {
            get { return _rEGISTER; }
            set
            {
                if (!ReferenceEquals(_rEGISTER, value))
                {
                    var previousValue = _rEGISTER;
                    _rEGISTER = value;
                    FixupREGISTER(previousValue);
                }
            }
        }

        /// <summary>
        /// Raised only while a foreign-key setter runs. The reference Fixup methods read it to tell
        /// a clearing caused by a changed key, where the new key must survive, from a navigation
        /// set to null directly, where the key is nulled too. One flag serves all foreign keys of
        /// the instance.
        /// </summary>
        private bool _settingFK = false;
        
        /// <summary>
        /// Runs after CONCEPTORDER has changed, with the old order as argument. It takes this line
        /// out of the old order's CONCEPTORDERLINE, then adds it to the new order's collection if
        /// it is missing and copies the new order's key into ConceptOrder_id. There is no else
        /// branch, so setting CONCEPTORDER to null leaves ConceptOrder_id at its last value, since
        /// that key cannot hold null.
        /// </summary>
        private void FixupCONCEPTORDER(CONCEPTORDER previousValue)
        {
            // A read-only collection rejects Remove, so the old partner first gets a
            // FixupCollection copy of its items through its own setter, and the Remove below then
            // works on that copy.
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            // The Contains check lets Remove run only when this line is actually present in the
            // old partner's collection.
            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (CONCEPTORDER != null)
            {
                // Membership is checked first, so the line is not added twice to the new order's
                // collection.
                if (!CONCEPTORDER.CONCEPTORDERLINE.Contains(this))
                {
                    CONCEPTORDER.CONCEPTORDERLINE.Add(this);
                }
                // The key is written through the ConceptOrder_id setter; since CONCEPTORDER
                // already has that key, the setter keeps the navigation and only stores the id.
                // Example: attaching an order with key 12 to a line holding 0 sets ConceptOrder_id
                // to 12 and marks ConceptOrder_id_filled while the model fill is not completed.
                if (ConceptOrder_id != CONCEPTORDER.ConceptOrder_id)
                {
                    ConceptOrder_id = CONCEPTORDER.ConceptOrder_id;
                }
            }
        }

        /// <summary>
        /// Handles changes to CONCEPTORDERLINE1. Each added line gets DISCOUNTEDCONCEPTORDERLINE
        /// set to this line, which runs that line's own fixup and copies this line's key into its
        /// DiscountedConceptOrderLine_id. A removed line is cleared only if it still points here,
        /// so a line already moved to another parent keeps its new link.
        /// </summary>
        private void FixupCONCEPTORDERLINE1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.DISCOUNTEDCONCEPTORDERLINE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.DISCOUNTEDCONCEPTORDERLINE, this))
                    {
                        item.DISCOUNTEDCONCEPTORDERLINE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupCONCEPTORDER, for the parent whose CONCEPTORDERLINE1 holds this line.
        /// The nullable key allows an else branch: a parent set to null directly also nulls
        /// DiscountedConceptOrderLine_id, while a parent cleared by the key setter leaves the
        /// incoming key in place.
        /// </summary>
        private void FixupDISCOUNTEDCONCEPTORDERLINE(CONCEPTORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE1.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE1)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE1 = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE1.Contains(this))
            {
                previousValue.CONCEPTORDERLINE1.Remove(this);
            }

            if (DISCOUNTEDCONCEPTORDERLINE != null)
            {
                if (!DISCOUNTEDCONCEPTORDERLINE.CONCEPTORDERLINE1.Contains(this))
                {
                    DISCOUNTEDCONCEPTORDERLINE.CONCEPTORDERLINE1.Add(this);
                }
                if (DiscountedConceptOrderLine_id != DISCOUNTEDCONCEPTORDERLINE.ConceptOrderLine_id)
                {
                    DiscountedConceptOrderLine_id = DISCOUNTEDCONCEPTORDERLINE.ConceptOrderLine_id;
                }
            }
            else if (!_settingFK)
            {
                // Example: with key 15 stored, setting DISCOUNTEDCONCEPTORDERLINE to null nulls
                // the key; setting DiscountedConceptOrderLine_id to 20 while a parent with key 15
                // is loaded drops the parent here but keeps 20.
                DiscountedConceptOrderLine_id = null;
            }
        }

        /// <summary>
        /// Keeps STUDENTGROUP, the group's CONCEPTORDERLINE collection and FromStudentGroup_id in
        /// step, with the same read-only copy and _settingFK rules as the other reference fixups.
        /// </summary>
        private void FixupSTUDENTGROUP(STUDENTGROUP previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (STUDENTGROUP != null)
            {
                if (!STUDENTGROUP.CONCEPTORDERLINE.Contains(this))
                {
                    STUDENTGROUP.CONCEPTORDERLINE.Add(this);
                }
                // Example: attaching a group with StudentGroup_id 6 to a line whose
                // FromStudentGroup_id is null sets it to 6; ToStudentGroup_id is left untouched.
                if (FromStudentGroup_id != STUDENTGROUP.StudentGroup_id)
                {
                    FromStudentGroup_id = STUDENTGROUP.StudentGroup_id;
                }
            }
            else if (!_settingFK)
            {
                FromStudentGroup_id = null;
            }
        }

        /// <summary>
        /// Mirror of FixupCONCEPTORDERLINE1 for package membership: added lines get
        /// PACKAGECONCEPTORDERLINE set to this line, and removed lines are cleared only while they
        /// still point here.
        /// </summary>
        private void FixupCONCEPTORDERLINE11(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.PACKAGECONCEPTORDERLINE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PACKAGECONCEPTORDERLINE, this))
                    {
                        item.PACKAGECONCEPTORDERLINE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Moves this line between package parents' CONCEPTORDERLINE11 collections and copies the
        /// parent's ConceptOrderLine_id into PackageConceptOrderLine_id, or nulls it when the
        /// parent is cleared directly.
        /// </summary>
        private void FixupPACKAGECONCEPTORDERLINE(CONCEPTORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE11.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE11)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE11 = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE11.Contains(this))
            {
                previousValue.CONCEPTORDERLINE11.Remove(this);
            }

            // The parent's key is read at this moment, so a parent that has not yet received its
            // own key passes its current value, such as 0.
            if (PACKAGECONCEPTORDERLINE != null)
            {
                if (!PACKAGECONCEPTORDERLINE.CONCEPTORDERLINE11.Contains(this))
                {
                    PACKAGECONCEPTORDERLINE.CONCEPTORDERLINE11.Add(this);
                }
                if (PackageConceptOrderLine_id != PACKAGECONCEPTORDERLINE.ConceptOrderLine_id)
                {
                    PackageConceptOrderLine_id = PACKAGECONCEPTORDERLINE.ConceptOrderLine_id;
                }
            }
            else if (!_settingFK)
            {
                PackageConceptOrderLine_id = null;
            }
        }

        /// <summary>
        /// Keeps ORDERLINE, its CONCEPTORDERLINE collection and PaidOrderLine_id in step.
        /// </summary>
        private void FixupORDERLINE(ORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (ORDERLINE != null)
            {
                if (!ORDERLINE.CONCEPTORDERLINE.Contains(this))
                {
                    ORDERLINE.CONCEPTORDERLINE.Add(this);
                }
                if (PaidOrderLine_id != ORDERLINE.OrderLine_id)
                {
                    PaidOrderLine_id = ORDERLINE.OrderLine_id;
                }
            }
            else if (!_settingFK)
            {
                PaidOrderLine_id = null;
            }
        }

        /// <summary>
        /// Keeps PERSON, the person's CONCEPTORDERLINE collection and Person_id in step; clearing
        /// PERSON directly nulls Person_id.
        /// </summary>
        private void FixupPERSON(PERSON previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (PERSON != null)
            {
                if (!PERSON.CONCEPTORDERLINE.Contains(this))
                {
                    PERSON.CONCEPTORDERLINE.Add(this);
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
        /// Keeps ORDERLINE1, its CONCEPTORDERLINE1 collection and ReturnedOrderLine_id in step, so
        /// the same order line can list this line in different collections depending on which
        /// navigation points at it.
        /// </summary>
        private void FixupORDERLINE1(ORDERLINE previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE1.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE1)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE1 = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE1.Contains(this))
            {
                previousValue.CONCEPTORDERLINE1.Remove(this);
            }

            if (ORDERLINE1 != null)
            {
                if (!ORDERLINE1.CONCEPTORDERLINE1.Contains(this))
                {
                    ORDERLINE1.CONCEPTORDERLINE1.Add(this);
                }
                if (ReturnedOrderLine_id != ORDERLINE1.OrderLine_id)
                {
                    ReturnedOrderLine_id = ORDERLINE1.OrderLine_id;
                }
            }
            else if (!_settingFK)
            {
                ReturnedOrderLine_id = null;
            }
        }

        /// <summary>
        /// Keeps TARIFF1, the tariff's CONCEPTORDERLINE collection and Tariff_id in step; Tariff
        /// and CalculatedTariff are not touched.
        /// </summary>
        private void FixupTARIFF1(TARIFF previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (TARIFF1 != null)
            {
                if (!TARIFF1.CONCEPTORDERLINE.Contains(this))
                {
                    TARIFF1.CONCEPTORDERLINE.Add(this);
                }
                if (Tariff_id != TARIFF1.Tariff_id)
                {
                    Tariff_id = TARIFF1.Tariff_id;
                }
            }
            else if (!_settingFK)
            {
                Tariff_id = null;
            }
        }

        /// <summary>
        /// Keeps STUDENTGROUP1, the group's CONCEPTORDERLINE1 collection and ToStudentGroup_id in
        /// step.
        /// </summary>
        private void FixupSTUDENTGROUP1(STUDENTGROUP previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE1.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE1)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE1 = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE1.Contains(this))
            {
                previousValue.CONCEPTORDERLINE1.Remove(this);
            }

            if (STUDENTGROUP1 != null)
            {
                if (!STUDENTGROUP1.CONCEPTORDERLINE1.Contains(this))
                {
                    STUDENTGROUP1.CONCEPTORDERLINE1.Add(this);
                }
                if (ToStudentGroup_id != STUDENTGROUP1.StudentGroup_id)
                {
                    ToStudentGroup_id = STUDENTGROUP1.StudentGroup_id;
                }
            }
            else if (!_settingFK)
            {
                ToStudentGroup_id = null;
            }
        }

        /// <summary>
        /// Added order lines get CONCEPTORDERLINE2 set to this line; removed ones are cleared only
        /// while they still point here.
        /// </summary>
        private void FixupORDERLINE2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ORDERLINE item in e.NewItems)
                {
                    item.CONCEPTORDERLINE2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.CONCEPTORDERLINE2, this))
                    {
                        item.CONCEPTORDERLINE2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps INSTALLMENT, its CONCEPTORDERLINE collection and CanceledInstallment_id in step.
        /// </summary>
        private void FixupINSTALLMENT(INSTALLMENT previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (INSTALLMENT != null)
            {
                if (!INSTALLMENT.CONCEPTORDERLINE.Contains(this))
                {
                    INSTALLMENT.CONCEPTORDERLINE.Add(this);
                }
                if (CanceledInstallment_id != INSTALLMENT.Installment_id)
                {
                    CanceledInstallment_id = INSTALLMENT.Installment_id;
                }
            }
            else if (!_settingFK)
            {
                CanceledInstallment_id = null;
            }
        }

        /// <summary>
        /// Added ACCESSSOLD items get CONCEPTORDERLINE set to this line; removed ones are cleared
        /// only while they still point here.
        /// </summary>
        private void FixupACCESSSOLD(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCESSSOLD item in e.NewItems)
                {
                    item.CONCEPTORDERLINE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ACCESSSOLD item in e.OldItems)
                {
                    if (ReferenceEquals(item.CONCEPTORDERLINE, this))
                    {
                        item.CONCEPTORDERLINE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps PERSON_IDENTIFICATION, its CONCEPTORDERLINE collection and
        /// OldPerson_Identification_id in step.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION(PERSON_IDENTIFICATION previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (PERSON_IDENTIFICATION != null)
            {
                if (!PERSON_IDENTIFICATION.CONCEPTORDERLINE.Contains(this))
                {
                    PERSON_IDENTIFICATION.CONCEPTORDERLINE.Add(this);
                }
                if (OldPerson_Identification_id != PERSON_IDENTIFICATION.Person_Identification_id)
                {
                    OldPerson_Identification_id = PERSON_IDENTIFICATION.Person_Identification_id;
                }
            }
            else if (!_settingFK)
            {
                OldPerson_Identification_id = null;
            }
        }

        /// <summary>
        /// Keeps PERSON_IDENTIFICATION1, its CONCEPTORDERLINE1 collection and
        /// Person_Identification_id in step.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION1(PERSON_IDENTIFICATION previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE1.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE1)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE1 = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE1.Contains(this))
            {
                previousValue.CONCEPTORDERLINE1.Remove(this);
            }

            if (PERSON_IDENTIFICATION1 != null)
            {
                if (!PERSON_IDENTIFICATION1.CONCEPTORDERLINE1.Contains(this))
                {
                    PERSON_IDENTIFICATION1.CONCEPTORDERLINE1.Add(this);
                }
                if (Person_Identification_id != PERSON_IDENTIFICATION1.Person_Identification_id)
                {
                    Person_Identification_id = PERSON_IDENTIFICATION1.Person_Identification_id;
                }
            }
            else if (!_settingFK)
            {
                Person_Identification_id = null;
            }
        }

        /// <summary>
        /// Added identifications get CONCEPTORDERLINE2 set to this line; removed ones are cleared
        /// only while they still point here.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.NewItems)
                {
                    item.CONCEPTORDERLINE2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.OldItems)
                {
                    if (ReferenceEquals(item.CONCEPTORDERLINE2, this))
                    {
                        item.CONCEPTORDERLINE2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Added identifications get CONCEPTORDERLINE3 set to this line; removed ones are cleared
        /// only while they still point here.
        /// </summary>
        private void FixupPERSON_IDENTIFICATION3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.NewItems)
                {
                    item.CONCEPTORDERLINE3 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATION item in e.OldItems)
                {
                    if (ReferenceEquals(item.CONCEPTORDERLINE3, this))
                    {
                        item.CONCEPTORDERLINE3 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps REGISTER, the register's CONCEPTORDERLINE collection and Register_id in step.
        /// </summary>
        private void FixupREGISTER(REGISTER previousValue)
        {
            if (previousValue != null && previousValue.CONCEPTORDERLINE.IsReadOnly)
            {
                var collectionCopy = new FixupCollection<CONCEPTORDERLINE>();
                foreach (var item in previousValue.CONCEPTORDERLINE)
                {
                    collectionCopy.Add(item);
                }
                previousValue.CONCEPTORDERLINE = collectionCopy;
            }

            if (previousValue != null && previousValue.CONCEPTORDERLINE.Contains(this))
            {
                previousValue.CONCEPTORDERLINE.Remove(this);
            }

            if (REGISTER != null)
            {
                if (!REGISTER.CONCEPTORDERLINE.Contains(this))
                {
                    REGISTER.CONCEPTORDERLINE.Add(this);
                }
                if (Register_id != REGISTER.Register_id)
                {
                    Register_id = REGISTER.Register_id;
                }
            }
            else if (!_settingFK)
            {
                Register_id = null;
            }
        }

        /// <summary>
        /// Unmapped holder with no _filled flag; in this class only the LG alias reads or writes
        /// it.
        /// </summary>
        [NotMapped()]
        public Nullable<Int32> LessonGroup_id { get; set; }

        /// <summary>
        /// Unmapped holder with no _filled flag; in this class only the WL alias reads or writes
        /// it.
        /// </summary>
        [NotMapped()]
        public Nullable<Int32> WaitList_id { get; set; }

        /// <summary>
        /// True only when both Person_id and ToStudentGroup_id hold values; FromStudentGroup_id and
        /// the loaded navigations play no part. Example: Person_id 5 with ToStudentGroup_id null
        /// gives false.
        /// </summary>
        [NotMapped()]
        public Boolean HasSubscriptionChanges
        {
            get
            {
                return this.Person_id != null && this.ToStudentGroup_id != null;
            }
        }

        /// <summary>
        /// Returns the VAT share already included in CalculatedTariff, not VAT added on top. It is
        /// recomputed on every read from the loaded REGISTER and TARIFF1, so it stays 0 when those
        /// navigations are not loaded, even if Register_id and Tariff_id are set.
        /// </summary>
        [NotMapped()]
        public Decimal VatTariff
        {
            get
            {
                var result = (Decimal)0;
                var vatTariff = (VATTARIFF)null;

                // VAT is computed only for a line whose register has none of the four REGISTER*
                // parts set. A line without a register, or with any of those parts, reports 0.
                // This branch reads TARIFF1.CurrentVatTariff; a line without a loaded tariff also
                // reports 0.
                if ((this.REGISTER != null)
                && (this.REGISTER.REGISTERPACKAGE == null)
                && (this.REGISTER.REGISTERDEBIT == null)
                && (this.REGISTER.REGISTERDISCOUNT == null)
                && (this.REGISTER.REGISTERRETURNDEBIT == null)
                && (this.TARIFF1 != null))
                {
                    vatTariff = this.TARIFF1.CurrentVatTariff;
                }

                if (vatTariff != null)
                {
                    // Splits a gross amount: net = gross / (1 + rate / 100), and VAT = gross minus
                    // net, rounded to cents with halves away from zero. Example: 121.00 at 21
                    // gives 121 / 1.21 = 100 and VAT 21.00; 10.00 at 21 gives a net of 8.2644...,
                    // so the VAT of 1.7355... rounds to 1.74. A negative CalculatedTariff yields a
                    // negative VAT.
                    result = Math.Round(this.CalculatedTariff - (this.CalculatedTariff / (decimal.One + (vatTariff.Percentage / 100))), 2, MidpointRounding.AwayFromZero);
                }

                return result;
            }
        }

        /// <summary>
        /// Unmapped and without DataMember, so it is not part of the data contract and is not
        /// carried across serialization.
        /// </summary>
        [NotMapped()]
        public Boolean IsSelected { get; set; }

        /// <summary>
        /// Unmapped and without DataMember; the RSS alias reads and writes it, and no _filled flag
        /// is kept for it.
        /// </summary>
        [NotMapped()]
        public Boolean ReturnSubscriptionSelected { get; set; }

        /// <summary>
        /// These three keep their own storage, are not connected to any other member here, and,
        /// like all the short aliases, are not part of the data contract.
        /// </summary>
        [NotMapped()]
        public Nullable<Int32> L { get; set; }
        [NotMapped()]
        public Nullable<Int32> DL { get; set; }
        [NotMapped()]
        public Nullable<Int32> PL { get; set; }
        /// <summary>
        /// From here on, each alias reads and writes a full property, so assigning R runs the
        /// Register_id setter with its navigation check and _filled marking, exactly as a direct
        /// assignment would.
        /// </summary>
        [NotMapped()]
        public Nullable<Int32> R { get { return this.Register_id; } set { this.Register_id = value; } }
        [NotMapped()]
        public Nullable<Int32> POL { get { return this.PaidOrderLine_id; } set { this.PaidOrderLine_id = value; } }
        /// <summary>
        /// T forwards to the Tariff amount, while TI below forwards to the Tariff_id key.
        /// </summary>
        [NotMapped()]
        public Decimal T { get { return this.Tariff; } set { this.Tariff = value; } }
        [NotMapped()]
        public Nullable<Int32> TI { get { return this.Tariff_id; } set { this.Tariff_id = value; } }
        [NotMapped()]
        public Decimal CT { get { return this.CalculatedTariff; } set { this.CalculatedTariff = value; } }
        /// <summary>
        /// Converts through TariffUnit_t, so a write passes the enum through EnumHelper into the
        /// stored TariffUnit byte and marks TariffUnit_filled.
        /// </summary>
        [NotMapped()]
        public TariffUnitEnum TU { get { return this.TariffUnit_t; } set { this.TariffUnit_t = value; } }
        [NotMapped()]
        public Int32 Q { get { return this.Quantity; } set { this.Quantity = value; } }
        [NotMapped()]
        public Nullable<Int32> P { get { return this.Person_id; } set { this.Person_id = value; } }
        /// <summary>
        /// WL and LG forward to the unmapped holders above, so unlike the other aliases they mark
        /// no _filled flag.
        /// </summary>
        [NotMapped()]
        public Nullable<Int32> WL { get { return this.WaitList_id; } set { this.WaitList_id = value; } }
        [NotMapped()]
        public Nullable<Int32> LG { get { return this.LessonGroup_id; } set { this.LessonGroup_id = value; } }
        /// <summary>
        /// FSG forwards to FromStudentGroup_id; none of these aliases forwards to
        /// ToStudentGroup_id.
        /// </summary>
        [NotMapped()]
        public Nullable<Int32> FSG { get { return this.FromStudentGroup_id; } set { this.FromStudentGroup_id = value; } }
        [NotMapped()]
        public Nullable<Int32> PI { get { return this.Person_Identification_id; } set { this.Person_Identification_id = value; } }
        [NotMapped()]
        public Nullable<Int32> OPI { get { return this.OldPerson_Identification_id; } set { this.OldPerson_Identification_id = value; } }
        [NotMapped()]
        public Nullable<DateTime> AS { get { return this.AccessStartDate; } set { this.AccessStartDate = value; } }
        [NotMapped()]
        public Nullable<DateTime> AE { get { return this.AccessEndDate; } set { this.AccessEndDate = value; } }
        [NotMapped()]
        public Nullable<Int32> SC { get { return this.SoldCredits; } set { this.SoldCredits = value; } }
        [NotMapped()]
        public Nullable<Int32> ROL { get { return this.ReturnedOrderLine_id; } set { this.ReturnedOrderLine_id = value; } }
        [NotMapped()]
        public Nullable<Int32> CI { get { return this.CanceledInstallment_id; } set { this.CanceledInstallment_id = value; } }
        /// <summary>
        /// RM goes through the Remark setter, so writing null through it stores an empty string.
        /// </summary>
        [NotMapped()]
        public string RM { get { return this.Remark; } set { this.Remark = value; } }
        [NotMapped()]
        public Boolean DDA { get { return this.DirectDebitAllowed; } set { this.DirectDebitAllowed = value; } }
        [NotMapped()]
        public Int32 I { get { return this.Installments; } set { this.Installments = value; } }
        /// <summary>
        /// Converts through InstallmentInterval_t, so writes land in the InstallmentInterval byte
        /// and mark its flag.
        /// </summary>
        [NotMapped()]
        public InstallmentIntervalEnum II { get { return this.InstallmentInterval_t; } set { this.InstallmentInterval_t = value; } }
        [NotMapped()]
        public Boolean ES { get { return this.ExtendSubscription; } set { this.ExtendSubscription = value; } }
        [NotMapped()]
        public Boolean RSS { get { return this.ReturnSubscriptionSelected; } set { this.ReturnSubscriptionSelected = value; } }
        /// <summary>
        /// Exposes AccessValidationResult as Base64 of its Encoding.Default bytes; null or empty
        /// text reads as an empty string. Example: "OK" becomes the bytes 0x4F 0x4B and reads back
        /// as "T0s=". Encoding.Default depends on the platform, so characters outside its code page
        /// may not survive the round trip.
        /// </summary>
        [NotMapped()]
        public string AV64
        {
            get
            {
                if (string.IsNullOrEmpty(this.AccessValidationResult))
                    return string.Empty;
                else
                    return Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(this.AccessValidationResult));
            }
            set
            {
                // Writing null stores an empty string. Any other value is decoded first, so text
                // that is not valid Base64 makes Convert.FromBase64String throw a FormatException
                // and leaves the stored result unchanged; an empty string decodes to empty.
                this.AccessValidationResult = value == null ? string.Empty : System.Text.Encoding.Default.GetString(Convert.FromBase64String(value));
            }
        }


        
        /// <summary>
        /// Typed view over the InstallmentInterval byte; both directions go through EnumHelper and
        /// the InstallmentInterval setter, so writes mark InstallmentInterval_filled. It carries
        /// neither NotMapped nor DataMember, so it is not part of the data contract.
        /// </summary>
        public InstallmentIntervalEnum InstallmentInterval_t
        {
            get { return EnumHelper.ByteToEnum<InstallmentIntervalEnum>(this.InstallmentInterval); }
            set { this.InstallmentInterval = EnumHelper.EnumToByte<InstallmentIntervalEnum>(value); }
        }

        /// <summary>
        /// Typed view over the TariffUnit byte, built the same way as InstallmentInterval_t.
        /// </summary>
        public TariffUnitEnum TariffUnit_t
        {
            get { return EnumHelper.ByteToEnum<TariffUnitEnum>(this.TariffUnit); }
            set { this.TariffUnit = EnumHelper.EnumToByte<TariffUnitEnum>(value); }
        }

        ///<summary>
        ///Used for SEPA direct debit.
        ///</summary>
        public string SepaReference { get; set; }

        /// <summary>
        /// Plain holder without DataMember or NotMapped; nothing in this class computes or reads
        /// it.
        /// </summary>
        public decimal DirectDebitTotal { get; set; }

        /// <summary>
        /// Plain holder; nothing in this class sets it, including the ExtendSubscription setter.
        /// </summary>
        public string SubscriptionValidationMessage { get; set; }
        /// <summary>
        /// A plain reference to another line with no fixup, so setting it touches no collection,
        /// key or _filled flag.
        /// </summary>
        public CONCEPTORDERLINE ExtendedSubscription { get; set; }
    }
}
