/*
 * Holds a user-session entity and several flat row classes, all implementing IW10Entity, that
 * carry data between server and clients. USERSESSION uses a *_filled flag per primitive property
 * to record which properties were assigned, gated by ModelFillCompleted. It also keeps its USER
 * navigation property, that user's USERSESSION collection and its own Person_id in step with each
 * other. The row classes derive display text, enums or nested objects from raw columns in their
 * *_t and helper members, working it out again on every read without caching. Several of them
 * treat GaldaRexEntities.DEFAULT_DATE as "no date" and turn it into null or an empty string.
 */
#pragma warning disable 1591

namespace GaldaRex.Model
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer preserve object identity. A session
    /// and its USER, which lists its sessions back, can then round-trip without endless recursion.
    /// UserSession_id is declared as the data service key.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [DataServiceEntity, DataServiceKey("UserSession_id")]
    public class USERSESSION : IW10Entity
    {
        #region Definitions (extensions that can be used on the client as well as serverside)

        #region Simulate readonly properties to be used by the clients
        /// <summary>
        /// These members carry no DataMember attribute, so data contract serialization does not
        /// send them; they keep only what the side holding the object assigned.
        /// </summary>
        public int Pos_id { get; set; }
        public int Shift_id { get; set; }
        public string PosDescription { get; set; }
        public string PosHostName { get; set; }
        public bool PosKassaPrintingEnabled { get; set; }
        #endregion

        /// <summary>
        /// Also not a DataMember, so it is not part of the serialized contract.
        /// </summary>
        public GaldaRex.Model.Extensions.TestTemplateResult TestTemplateResult { get; set; }

        /// <summary>
        /// NotMapped keeps this wrapper out of the database mapping. It reads and writes the stored
        /// byte Application, so setting it also sets Application_filled while ModelFillCompleted is
        /// false.
        /// </summary>
        [NotMapped]
        public GaldaRex.Model.Extensions.ApplicationEnum Application_t
        {
            get
            {
                return GaldaRex.Gpl.EnumHelper.ByteToEnum<GaldaRex.Model.Extensions.ApplicationEnum>(this.Application);
            }
            set
            {
                this.Application = GaldaRex.Gpl.EnumHelper.EnumToByte<GaldaRex.Model.Extensions.ApplicationEnum>(value);
            }
        }
        #endregion

        #region Original Code

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public USERSESSION()
        {
            // Assigning through the setter marks LogoutTime_filled true, because
            // ModelFillCompleted is false on a new object. The next line clears the flag again, so
            // a fresh session does not look as if a logout time was supplied.
            this.LogoutTime = null;
            this.LogoutTime_filled = false;
        }

        /// <summary>
        /// The parameterless constructor runs first, so the LogoutTime reset is done before this
        /// body. The application then goes through Application_t, which leaves Application_filled
        /// true.
        /// </summary>
        public USERSESSION(GaldaRex.Model.Extensions.ApplicationEnum application) :
            this()
        {
            this.Application_t = application;
        }


        #region Primitive Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private int _userSession_id;
        /// <summary>
        /// Every primitive setter follows one pattern: store the value, then set the matching
        /// *_filled flag only while ModelFillCompleted is false. Once ModelFillCompleted is true,
        /// later assignments leave the flags alone, so the flags show what was assigned during the
        /// fill. Data contract members are read in Order, and each flag comes right after its
        /// property. A deserialized flag value therefore overwrites whatever the property setter
        /// had just set.
        /// </summary>
        [DataMember(Order = 2)]
        public int UserSession_id
        {
            get { return this._userSession_id; }
            set
            {
                this._userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        /// <summary>
        /// The setter can only turn this flag on; clearing it takes a direct assignment, as the
        /// constructor does for LogoutTime_filled.
        /// </summary>
        [DataMember(Order = 3)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private int _person_id;
        [DataMember(Order = 4)]
        [System.ComponentModel.DataAnnotations.Required()]
        public int Person_id
        {
            get { return this._person_id; }
            set
            {
                // Assigning the current value does nothing, and the filled flag is not set either.
                // On a fresh object _person_id is 0, so assigning 0 leaves Person_id_filled false.
                if (this._person_id != value)
                {
                    // If an attached USER has a different Person_id, USER is cleared first. Its
                    // setter runs FixupUSER, which removes this session from that user's
                    // collection, and only then is the new id stored.
                    if (this.USER != null && this.USER.Person_id != value)
                    {
                        this.USER = null;
                    }
                    this._person_id = value;
                    if (!ModelFillCompleted)
                        Person_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Person_id_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private System.DateTime _loginTime = GaldaRexEntities.DEFAULT_DATE;
        /// <summary>
        /// Until it is assigned, LoginTime reads as GaldaRexEntities.DEFAULT_DATE and
        /// LoginTime_filled stays false.
        /// </summary>
        [DataMember(Order = 6)]
        public System.DateTime LoginTime
        {
            get { return this._loginTime; }
            set
            {
                this._loginTime = value;
                if (!ModelFillCompleted)
                    LoginTime_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool LoginTime_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private string _iPAddress = "";
        [DataMember(Order = 8)]
        [System.ComponentModel.DataAnnotations.MaxLength(40)] //  (because of IPv6) it's 45 (including the colons), but..
        public string IPAddress
        {
            get { return this._iPAddress; }
            set
            {
                // A null is stored as an empty string, so the getter never returns null. The flag
                // is still set, so assigning null counts as filled.
                if (value != null)
                {
                    // Refer to table USERSESSION in the model browser for more information regarding this property.
                    this._iPAddress = value;
                }
                else
                {
                    this._iPAddress = string.Empty;
                }
                if (!ModelFillCompleted)
                    IPAddress_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool IPAddress_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private System.DateTime _lastAccessTime = GaldaRexEntities.DEFAULT_DATE;
        /// <summary>
        /// Same default and flag behaviour as LoginTime. Unlike Person_id, assigning an unchanged
        /// value still sets the flag.
        /// </summary>
        [DataMember(Order = 10)]
        public System.DateTime LastAccessTime
        {
            get { return this._lastAccessTime; }
            set
            {
                this._lastAccessTime = value;
                if (!ModelFillCompleted)
                    LastAccessTime_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool LastAccessTime_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private int _token;
        /// <summary>
        /// Plain value with the standard flag rule; a fresh session holds 0 with Token_filled
        /// false.
        /// </summary>
        [DataMember(Order = 12)]
        public int Token
        {
            get { return this._token; }
            set
            {
                this._token = value;
                if (!ModelFillCompleted)
                    Token_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool Token_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private System.Nullable<System.DateTime> _logoutTime;
        /// <summary>
        /// Null is a valid value here. Only LogoutTime_filled tells an explicitly assigned null
        /// apart from one that was never touched.
        /// </summary>
        [DataMember(Order = 14)]
        public System.Nullable<System.DateTime> LogoutTime
        {
            get { return this._logoutTime; }
            set
            {
                this._logoutTime = value;
                if (!ModelFillCompleted)
                    LogoutTime_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool LogoutTime_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private string _userAgent = "";
        [DataMember(Order = 16)]
        [System.ComponentModel.DataAnnotations.MaxLength(1024)]
        public string UserAgent
        {
            get { return this._userAgent; }
            set
            {
                // Null is turned into an empty string as for IPAddress. The MaxLength of 1024 is
                // only an annotation for validation; the setter does not shorten longer text.
                if (value != null)
                {
                    // Refer to table USERSESSION in the model browser for more information regarding this property.
                    this._userAgent = value;
                }
                else
                {
                    this._userAgent = string.Empty;
                }
                if (!ModelFillCompleted)
                    UserAgent_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool UserAgent_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private string _owinTicket = "";
        [DataMember(Order = 18)]
        [System.ComponentModel.DataAnnotations.MaxLength(4096)]
        public string OwinTicket
        {
            get { return this._owinTicket; }
            set
            {
                // Same null handling. The 4096 limit is again left to annotation-based validation
                // rather than enforced in the setter.
                if (value != null)
                {
                    // Refer to table USERSESSION in the model browser for more information regarding this property.
                    this._owinTicket = value;
                }
                else
                {
                    this._owinTicket = string.Empty;
                }
                if (!ModelFillCompleted)
                    OwinTicket_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool OwinTicket_filled { get; set; }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private byte _application;
        /// <summary>
        /// Raw byte behind Application_t; assigning either property sets Application_filled.
        /// </summary>
        [DataMember(Order = 20)]
        public byte Application
        {
            get { return this._application; }
            set
            {
                this._application = value;
                if (!ModelFillCompleted)
                    Application_filled = true;
            }
        }
        [DataMember(Order = 21)]
        public bool Application_filled { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        private USER _uSER;
        [DataMember(Order = 22)]
        public virtual USER USER
        {
            get
            {
                return this._uSER;
            }
            set
            {
                // Assigning the same instance skips the fixup entirely. A different instance, even
                // one for the same person, triggers it.
                if (!ReferenceEquals(this._uSER, value))
                {
                    var previousValue = this._uSER;
                    this._uSER = value;
                    FixupUSER(previousValue);
                }
            }
        }

        /// <summary>
        /// Runs after _uSER has already been replaced, with the old user passed in. It removes this
        /// session from the old user's collection, adds it to the new user's collection if missing,
        /// and copies the new user's Person_id into Person_id. Once the ids match, the Person_id
        /// setter does not clear USER again, so the two setters stop instead of calling each other
        /// back. Setting USER to null only detaches; Person_id keeps its last value.
        /// </summary>
        private void FixupUSER(USER previousValue)
        {
        // Items cannot be removed from a read-only collection. So the old user first gets a
        // FixupCollection holding the same items in the same order.
        if (previousValue != null && previousValue.USERSESSION.IsReadOnly)
        {
            var replacementCollection = new FixupCollection<USERSESSION>();
            foreach (var item in previousValue.USERSESSION)
            {
                replacementCollection.Add(item);
            }

            previousValue.USERSESSION = replacementCollection;
        }

        // Removal happens only when this session is actually listed on the old user.
        if (previousValue != null && previousValue.USERSESSION.Contains(this))
        {
            previousValue.USERSESSION.Remove(this);
        }

        if (this.USER != null)
        {
            // The Contains check stops the session from being added twice when the user's
            // collection already holds it.
            if (!this.USER.USERSESSION.Contains(this))
            {
                this.USER.USERSESSION.Add(this);
            }
            // Example: a session with Person_id 5 given a USER whose Person_id is 8 ends up with
            // Person_id 8. Person_id_filled also becomes true while ModelFillCompleted is false.
            if (Person_id != this.USER.Person_id)
            {
                Person_id = this.USER.Person_id;
            }
        }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Lightweight row describing an entity by id, optional group and name parts, with a few
    /// request values alongside.
    /// </summary>
    public class W10SIMPLEENTITY : IW10Entity
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted
        { get; set; }

        [DataMember(Order = 1000)]
        public int RequiredId { get; set; }

        [DataMember(Order = 1001)]
        public bool IncludeDisabled { get; set; }

        [DataMember(Order = 1002)]
        public int RequiredGroupID { get; set; }

        public string EntityName { get; set; }

        public string Description { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public int DisplayOrderComputed { get; set; }

        /// <summary>
        /// Write-only. Assigning a Type keeps only its simple Name without namespace, e.g.
        /// typeof(PERSON) stores "PERSON". Assigning null throws, because value.Name is read.
        /// </summary>
        public System.Type EntityType
        {
            set { EntityName = value.Name; }
        }
        public int Entity_id { get; set; }
        public int Group_id { get; set; }
        public W10SIMPLEENTITY GROUPENTITY { get; set; }

        /// <summary>
        /// Builds a new PERSON on every read from Entity_id and the name parts, copying FirstName
        /// into FirstNameComputed too. Changes to the returned object are not written back, and two
        /// reads give two different instances.
        /// </summary>
        public PERSON PERSON
        {
            get
            {
                return new PERSON { Person_id = Entity_id, FirstName = FirstName, FirstNameComputed = FirstName, Prefixes = Prefixes, Surname = Surname };
            }
        }
    }

    /// <summary>
    /// Front-desk configuration row. PaymentMethods and VoucherTypes hold serialized text that the
    /// matching *_t properties unpack on demand.
    /// </summary>
    public class SP_GETFRONTDESK_Result : IW10Entity
    {
        /// <summary>
        /// Describes the shape that SerializationHelper.Deserialize is asked to build from the
        /// VoucherTypes string.
        /// </summary>
        public class VoucherTypeSerializer
        {
            public class VoucherType
            {
                public int VoucherType_id { get; set; }
                public string Description { get; set; }
                public decimal Tariff { get; set; }
                public bool ItemEnabled { get; set; }
                public bool ItemDeleted { get; set; }
                public int DisplayOrder { get; set; }
                public int DisplayOrderComputed { get; set; }
                public DateTime RecordCreated { get; set; }
                public DateTime RecordModified { get; set; }
                public int UserSession_id { get; set; }
            }
            public VoucherType[] VoucherTypes { get; set; }
        }
        /// <summary>
        /// Deserializes VoucherTypes again on every read. Callers that loop over the result should
        /// keep it in a local rather than read the property repeatedly.
        /// </summary>
        public VoucherTypeSerializer.VoucherType[] VoucherTypes_t { get { return Gpl.SerializationHelper.Deserialize<VoucherTypeSerializer>(VoucherTypes).VoucherTypes; } }
        public class PaymentMethodSerializer
        {
            public class PaymentMethod
            {
                public int PaymentMethod_id { get; set; }
                public string Description { get; set; }
                public int CashBookColumnNumber { get; set; }
                public string CashBookDescription { get; set; }
                public int CashBookType { get; set; }
                public bool ItemEnabled { get; set; }
                public bool ItemDeleted { get; set; }
                public int DisplayOrder { get; set; }
                public int DisplayOrderComputed { get; set; }
                public System.DateTime RecordCreated { get; set; }
                public System.DateTime RecordModified { get; set; }
                /// <summary>
                /// Converts the numeric PaymentMethod_id into PaymentMethodEnum through EnumHelper
                /// each time it is read.
                /// </summary>
                public PaymentMethodEnum PaymentMethod_t { get { return GaldaRex.Gpl.EnumHelper.ByteToEnum<PaymentMethodEnum>(this.PaymentMethod_id); } }
            }
            public PaymentMethod[] PaymentMethods { get; set; }
        }
        /// <summary>
        /// Works like VoucherTypes_t but also copies the deserialized array with ToArray, so every
        /// read returns a new array.
        /// </summary>
        public PaymentMethodSerializer.PaymentMethod[] PaymentMethods_t { get { return GaldaRex.Gpl.SerializationHelper.Deserialize<PaymentMethodSerializer>(this.PaymentMethods).PaymentMethods.ToArray(); } }

        public int Shift_id { get; set; }
        public SP_GETFRONTDESKBUTTONS_Result[] Buttons { get; set; }
        public SP_GETREGISTERTARIFFS_Result[] RegisterTariffs { get; set; }
        public bool DepositConfigured { get; set; }
        public bool IdentificationCostsConfigured { get; set; }
        /// <summary>
        /// True whenever ShiftMoney has a value, including 0. Only a null ShiftMoney counts as
        /// having no shift money lines.
        /// </summary>
        public bool HasShiftMoneyLines_t
        {
            get
            {
                return this.ShiftMoney != null;
            }
        }

        /// <summary>
        /// Wraps the int column PrintingReceiptCondition. The setter stores the byte produced by
        /// EnumToByte, which widens into the int.
        /// </summary>
        public PrintingReceiptConditionEnum PrintingReceiptCondition_t
        {
            get
            {
                return Gpl.EnumHelper.ByteToEnum<PrintingReceiptConditionEnum>(this.PrintingReceiptCondition);
            }
            set
            {
                this.PrintingReceiptCondition = Gpl.EnumHelper.EnumToByte(value);
            }
        }

        /// <summary>
        /// Same enum-over-byte pattern for PrintDirectDebitReceipt, even though it reuses
        /// PrintingReceiptConditionEnum.
        /// </summary>
        public PrintingReceiptConditionEnum PrintDirectDebitReceipt_t
        {
            get
            {
                return GaldaRex.Gpl.EnumHelper.ByteToEnum<PrintingReceiptConditionEnum>(this.PrintDirectDebitReceipt);
            }
            set
            {
                this.PrintDirectDebitReceipt = Gpl.EnumHelper.EnumToByte(value);
            }
        }

        /// <summary>
        /// Enum view of the DirectDebitFirstTerm byte column.
        /// </summary>
        public DirectDebitFirstTermEnum DirectDebitFirstTerm_t
        {
            get
            {
                return GaldaRex.Gpl.EnumHelper.ByteToEnum<DirectDebitFirstTermEnum>(this.DirectDebitFirstTerm);
            }
            set
            {
                this.DirectDebitFirstTerm = Gpl.EnumHelper.EnumToByte(value);
            }
        }

        /// <summary>
        /// Maps onto MustSendInvoice, whose name differs from this property's.
        /// </summary>
        public SendInvoiceEnum SendInvoice_t
        {
            get
            {
                return GaldaRex.Gpl.EnumHelper.ByteToEnum<Model.SendInvoiceEnum>(this.MustSendInvoice);
            }
            set
            {
                this.MustSendInvoice = Gpl.EnumHelper.EnumToByte(value);
            }
        }

        /// <summary>
        /// Alias for ServerTime; both names read and write the same value.
        /// </summary>
        public DateTime DatabaseServerTime
        {
            get { return this.ServerTime; }
            set { this.ServerTime = value; }
        }
        public System.DateTime WebServiceTime { get; set; }
        public System.DateTime WebServerTime { get; set; }
        public bool HasEmvDeviceInConfig { get; set; }
        public int AccoAccessCount { get; set; }
        /// <summary>
        /// Worked out on each read: the NotificationsIconAccoVisitCount resource text has "{acco}"
        /// replaced by AccoDescription and "{date}" by today's local date as formatted by
        /// DateTimeHelper. A null AccoDescription removes the "{acco}" placeholder, because
        /// string.Replace treats a null replacement as empty.
        /// </summary>
        public String AccoAccessCountMessage
        {
            get { return GaldaRex.Model.Resources.GaldaRexResource.Resource("NotificationsIconAccoVisitCount").Replace("{acco}", this.AccoDescription).Replace("{date}", GaldaRex.Gpl.DateTimeHelper.GetDateString(DateTime.Today)); }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string PaymentMethods { get; set; }
        public string VoucherTypes { get; set; }
        /// <summary>
        /// HasShiftMoneyLines_t depends only on whether this is null.
        /// </summary>
        public Nullable<decimal> ShiftMoney { get; set; }
        public int Pos_id { get; set; }
        public bool ShowChange { get; set; }
        public Nullable<int> JournalNumber { get; set; }
        public int MoneyCorrectionRegister_id { get; set; }
        public bool AllowVisit { get; set; }
        public bool AutomaticVisit { get; set; }
        public Nullable<int> AutomaticLogOff { get; set; }
        public bool CheckItemsOnAccount { get; set; }
        public bool AskForStartMoney { get; set; }
        public int ShiftUsageType { get; set; }
        public int PrintingReceiptCondition { get; set; }
        public byte PrintDirectDebitReceipt { get; set; }
        public byte PrintAccessReceipt { get; set; }
        public byte NumberOfDirectDebitReceipts { get; set; }
        public string AdvertisingTextOnReceipt { get; set; }
        public string AdvertisingTextOnLineDisplay { get; set; }
        public bool ShowTariffOnButtons { get; set; }
        public int Button1PaymentMethod_id { get; set; }
        public int Button2PaymentMethod_id { get; set; }
        public int Button3PaymentMethod_id { get; set; }
        public int Button4PaymentMethod_id { get; set; }
        public bool AdditionalEmvWithdrawalAllowed { get; set; }
        public decimal MaximumAdditionalEmvWithdrawal { get; set; }
        public bool ShowAccoAccessInfo { get; set; }
        public DateTime RecordCreated { get; set; }
        public DateTime RecordModified { get; set; }
        public Nullable<int> UserSession_id { get; set; }
        public string HostName { get; set; }
        public string PosDescription { get; set; }
        public bool ReceiveApiMessages { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public byte DirectDebitFirstTerm { get; set; }
        public string Iban { get; set; }
        public Nullable<int> DefaultTariffGroup { get; set; }
        public byte MustSendInvoice { get; set; }
        public DateTime ServerTime { get; set; }
    }

    /// <summary>
    /// Overview row whose *_t dates turn the DEFAULT_DATE sentinel into null for display and
    /// binding.
    /// </summary>
    public class SP_EMAILTOSTUDENTGROUP_GETOVERVIEW_Result : IW10Entity
    {
        public string FullName_t
        {
            get
            {
                // PersonDeleted is passed along, so the helper can build the name with the deleted
                // state in mind.
                return PersonHelper.GetFullNameDeleted(FirstName, Prefixes, Surname, PersonDeleted);
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public System.Nullable<System.DateTime> BirthDate_t
        {
            // A BirthDate equal to DEFAULT_DATE reads as null, and any other value reads as
            // itself. Assigning null stores DEFAULT_DATE, so null round-trips, but a real date
            // equal to DEFAULT_DATE cannot be told apart from "none".
            get { return this.BirthDate == GaldaRexEntities.DEFAULT_DATE ? (System.Nullable<System.DateTime>)null : this.BirthDate; }
            set { this.BirthDate = value == null ? GaldaRexEntities.DEFAULT_DATE : value.Value; }
        }
        public System.DateTime BirthDate { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public Nullable<DateTime> SubscriptionStart_t
        {
            // Same sentinel mapping for SubscriptionStart.
            get { return this.SubscriptionStart == GaldaRexEntities.DEFAULT_DATE ? (System.Nullable<System.DateTime>)null : this.SubscriptionStart; }
            set { this.SubscriptionStart = value == null ? GaldaRexEntities.DEFAULT_DATE : value.Value; }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public Nullable<DateTime> SubscriptionEnd_t
        {
            // Same sentinel mapping for SubscriptionEnd.
            get { return this.SubscriptionEnd == GaldaRexEntities.DEFAULT_DATE ? (System.Nullable<System.DateTime>)null : this.SubscriptionEnd; }
            set { this.SubscriptionEnd = value == null ? GaldaRexEntities.DEFAULT_DATE : value.Value; }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Person_id { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        public string PhoneNumber1 { get; set; }
        public string EmailAddress { get; set; }
        public bool PersonDeleted { get; set; }
        public DateTime SubscriptionStart { get; set; }
        public DateTime SubscriptionEnd { get; set; }
    }

    /// <summary>
    /// Flat certificate-list row that rebuilds a student PERSON with home address from its
    /// Student_* and HomeAddress_* columns.
    /// </summary>
    public class SP_GETCERTIFICATELISTSOVERVIEW_Result : IW10Entity
    {
        public string InstructorFullName
        {
            get
            {
                // InstructorFistName is passed as the first name, together with InstructorDeleted.
                return PersonHelper.GetFullName(InstructorFistName, InstructorPrefixes, InstructorSurName, InstructorDeleted);
            }
        }
        public string HomeAddress_FullAddress_t
        {
            get
            {
                // Each of these three getters builds a fresh Student. When HomeAddress_HouseNumber
                // is null there is no address, so they return empty strings even if street or city
                // are filled.
                var student = this.Student;
                return student.ADDRESS_HOMEADDRESS == null ? string.Empty : student.ADDRESS_HOMEADDRESS.FullAddress_t.ToString();
            }
        }
        public string HomeAddress_ZipcodeAndCity_t
        {
            get
            {
                var student = this.Student;
                return student.ADDRESS_HOMEADDRESS == null ? string.Empty : student.ADDRESS_HOMEADDRESS.ZipcodeAndCity_t.ToString();
            }
        }
        public string HomeAddress_CountryName_t
        {
            get
            {
                var student = this.Student;
                // The country name is looked up from the address's CountryCode_t through
                // AddressHelper, with true as the second argument.
                return student.ADDRESS_HOMEADDRESS == null ? string.Empty : GaldaRex.Model.Extensions.AddressHelper.CountryCodeToCountryName(student.ADDRESS_HOMEADDRESS.CountryCode_t.ToString(), true);
            }
        }
        public PERSON Student
        {
            get
            {
                // A new PERSON is made on every read, with the first and given names copied into
                // their Computed counterparts as well.
                var retValue = new PERSON { Surname = Student_Surname, Prefixes = Student_Prefixes, FirstName = Student_FirstName, FirstNameComputed = Student_FirstName, GivenNames = Student_GivenNames, GivenNamesComputed = Student_GivenNames, BirthDate = Student_BirthDate, PhoneNumber1 = Student_PhoneNumber };
                // An address is attached only when HomeAddress_HouseNumber has a value;
                // HomeAddress_Country becomes Country_id and the address is marked ItemEnabled.
                if (this.HomeAddress_HouseNumber != null)
                    retValue.ADDRESS_HOMEADDRESS = new ADDRESS { Street = HomeAddress_Street, HouseNumber = this.HomeAddress_HouseNumber.Value, HouseLetter = HomeAddress_HouseLetter, HouseNumberAddition = HomeAddress_HouseNumberAddition, ZipCode = HomeAddress_ZipCode, City = HomeAddress_City, Country_id = HomeAddress_Country, ItemEnabled = true };
                return retValue;
            }
        }
        public string Student_BirthDate_t
        {
            get
            {
                // Empty string for the DEFAULT_DATE sentinel, otherwise the DateTimeHelper date
                // string.
                return (Student_BirthDate != GaldaRexEntities.DEFAULT_DATE) ? Gpl.DateTimeHelper.GetDateString(Student_BirthDate) : string.Empty;
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int StudentGroup_id { get; set; }
        public int DisplayOrder { get; set; }
        public string Description { get; set; }
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        public int Acco_id { get; set; }
        public string AccoDescription { get; set; }
        public int Student_id { get; set; }
        public string Student_FirstName { get; set; }
        public string Student_Prefixes { get; set; }
        public string Student_Surname { get; set; }
        public string Student_GivenNames { get; set; }
        public bool Student_Deleted { get; set; }
        public DateTime Student_BirthDate { get; set; }
        public string Student_PhoneNumber { get; set; }
        public string Student_RemarkLessonLists { get; set; }
        public string HomeAddress_Street { get; set; }
        public Nullable<int> HomeAddress_HouseNumber { get; set; }
        public string HomeAddress_HouseNumberAddition { get; set; }
        public string HomeAddress_HouseLetter { get; set; }
        public string HomeAddress_City { get; set; }
        public string HomeAddress_ZipCode { get; set; }
        public int HomeAddress_Country { get; set; }
        public int Instructor_id { get; set; }
        public string InstructorFistName { get; set; }
        public string InstructorPrefixes { get; set; }
        public string InstructorSurName { get; set; }
        public bool InstructorDeleted { get; set; }
        public string LessonGroups { get; set; }
    }
    
    /// <summary>
    /// Debit/credit row labelled either by ledger account or by register and payment method.
    /// </summary>
    public class SP_GETPAYMENTMETHODOVERVIEWINFO_Result : IW10Entity
    {
        /// <summary>
        /// Enum.Parse throws when PaymentMethodDescription is null or not an enum name.
        /// </summary>
        public PaymentMethodEnum PaymentMethod_t { get { return (PaymentMethodEnum)Enum.Parse(typeof(PaymentMethodEnum), this.PaymentMethodDescription); } }

        public string Description_t
        {
            get
            {
                // A row with a ledger account description is labelled by account number and
                // description; otherwise by register description and payment method, e.g.
                // "{PosDescription} - {payment method text}", with Undefined for an unknown method.
                if (!string.IsNullOrEmpty(this.LedgerAccountDescription))
                    return LEDGERACCOUNT.GetDescription(this.LedgerAccountNumber, this.LedgerAccountDescription);
                return string.Format("{0} - {1}", this.PosDescription, this.PaymentMethodDescription_t);
            }
        }

        public string PaymentMethodDescription_t
        {
            get
            {
                PaymentMethodEnum paymentMethod;
                // Null, empty or unmatched text falls back to Undefined, so unlike PaymentMethod_t
                // this never throws. Enum.TryParse matches names case-sensitively here and also
                // accepts numeric strings.
                if (!Enum.TryParse<PaymentMethodEnum>(this.PaymentMethodDescription, out paymentMethod))
                    paymentMethod = PaymentMethodEnum.Undefined;
                // The resource text is looked up by the enum value, not by the raw description
                // string.
                return GaldaRex.Model.Resources.GaldaRexResource.Resource(paymentMethod);
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string AccoDescription { get; set; }
        public string LedgerAccountNumber { get; set; }
        public string LedgerAccountDescription { get; set; }
        public string PosDescription { get; set; }
        public string PaymentMethodDescription { get; set; }
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
    }
}

#pragma warning restore 1591
