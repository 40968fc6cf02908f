/*
 * Declares the closed value sets used across the model and the service contracts for kinds,
 * statuses, options and results. Every enum except LockerStatusEnum reserves 0 for Undefined, and
 * since 0 is also default(T), a field that was never set reads as Undefined instead of as a real
 * choice. Enums with a byte base hold values 0 to 255; the rest are int-backed. Any code that
 * casts between these enums and integers depends on the declared numbers, so changing a number
 * changes what an existing integer means.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using System;

    #endregion Using Directives 

    public enum AccessTypeEnum : byte
    {
        Undefined = 0,
        Credits = 1,
        Subscription = 2
    }

    public enum AccessVisitsMethod
    {
        Undefined = 0,
        OnRegister = 1,
        OnRegisterGroup = 2
    }

    /// <summary>
    /// Module values run without gaps from 1 (General) to 8 (Sfn), so any module number outside 1
    /// to 8 names no member.
    /// </summary>
    public enum ApplicationModuleEnum
    {
        Undefined = 0,
        General = 1,
        Lesson = 2,
        Frontdesk = 3,
        Access = 4,
        Reservation = 5,
        WebApi = 6,
        Multilock = 7,
        Sfn = 8
    }

    /// <summary>
    /// None (1) is an explicit setting distinct from Undefined (0), which only means the value was
    /// never assigned; a test for == None does not match an unset value.
    /// </summary>
    public enum AssignIdentificationTypeEnum : byte
    {
        Undefined = 0,
        None = 1,
        Reader = 2,
        Virtual = 3,
        BarcodeTicketPrinter = 4,
        OneBarcodeForAll = 5,
        BarcodeReceiptPrinter = 6,
        WristbandPrinter = 7
    }

    public enum ButtonTypeEnum : byte
    {
        Undefined = 0,
        Register = 1,
        ButtonGroup = 2
    }

    public enum CashBookTypeEnum : byte
    {
        Undefined = 0,
        Revenue = 1,
        Payments = 2
    }

    public enum CorrectionTypeEnum
    {
        Undefined = 0,
        RegisterCorrection = 1,
        AccessCorrection = 2,
        ShiftMoneyCorrection = 3,
        PaymentCorrection = 4
    }

    /// <summary>
    /// Member names are ISO 3166-1 alpha-2 country codes, so ToString() yields strings such as "NL"
    /// or "GB", while the numbers 1 to 6 carry no meaning outside this enum.
    /// </summary>
    public enum CountryCodeEnum
    {
        Undefined = 0,
        NL = 1,
        BE = 2,
        LU = 3,
        FR = 4,
        DE = 5,
        GB = 6
    }

    /// <summary>
    /// Never is 1 and Always is 2 here, while DirectDebitFirstTermEnum uses 3 for Always and
    /// PrintingReceiptConditionEnum uses 1, so an Always cannot be carried across these enums by
    /// its number.
    /// </summary>
    public enum CreateNewIdentificationEnum
    {
        Undefined = 0,
        Never = 1,
        Always = 2,
        IfNotExists = 3
    }

    public enum DebitDossierTransactionType : byte
    {
        Undefined = 0,
        Deposit = 1,
        Payment = 2,
        Withdraw = 3
    }

    public enum DeviceFlankDetectionEnum
    {
        Undefined = 0,
        Rising = 1,
        Downgoing = 2
    }

    /// <summary>
    /// Never, Question and Always are numbered 1, 2, 3 here, but PrintingReceiptConditionEnum
    /// numbers them Always 1, Never 2, Question 3, so the value 1 means Never here and Always
    /// there.
    /// </summary>
    public enum DirectDebitFirstTermEnum : byte
    {
        Undefined = 0,
        Never = 1,
        Question = 2,
        Always = 3
    }

    public enum DiscountTypeEnum : byte
    {
        Undefined = 0,
        CompleteOrder = 1,
        SingleLine = 2
    }

    public enum EmployeeFunctionalityEnum : byte
    {
        Undefined = 0,
        None = 1,
        NormalAccess = 2,
        DisabledAccess = 3,
        MultilockCleaning = 4,
        FlapMaintenance = 5
    }

    public enum ExportStatusEnum
    {
        Undefined = 0,
        Preview = 1,
        Saved = 2
    }

    public enum FindPersonIdentificationResultEnum
    {
        Undefined = 0,
        New = 1,
        Existing = 2,
        NotFound = 3,
        ExistingNotAllowed = 4,
        WrongFunctionality = 5,
        AnonymousNotAllowed = 6,
        NoPersonNoIdentification = 7,
        PersonDeleted = 8
    }

    /// <summary>
    /// Shares the numbers of PaymentMethodEnum for Cash 1, Emv 2, DirectDebit 4, Voucher 6,
    /// DebitCard 7 and OnAccount 8 only: ByBank is 9 here but 12 there, where 9 is Invoiced, and
    /// Combi, Other and Invoiced use 100 to 102 here. Declaring Voucher last does not change its
    /// value.
    /// </summary>
    public enum FrontdeskPaymentMethodEnum
    {
        Undefined = 0,
        Cash = 1,
        Emv = 2,
        DirectDebit = 4,
        DebitCard = 7,
        OnAccount = 8,
        Combi = 100,
        Other = 101,
        Invoiced = 102,
        Voucher = 6,
        ByBank = 9
    }

    public enum FrontdeskQuestionEnum : byte
    {
        Undefined = 0,
        AskPostalCode = 1,
        Other = 2
    }


    public enum IdentificationFunctionalityEnum
    {
        Undefined = 0,
        Customer = 1,
        Employee = 2,
        Both = 3
    }

    public enum IdentificationTypeEnum
    {
        Undefined = 0,
        MIFARE = 1,
        TIRIS = 2,
        Barcode = 3,
        MagneticCard = 4,
        Virtual = 5
    }

    public enum InstallmentDossierMutationTypeEnum
    {
        Undefined = 0,
        StatusChanged = 1,
        CollectionDateChanged = 2
    }

    public enum InstallmentIntervalEnum : byte
    {
        Undefined = 0,
        Monthly = 1,
        Yearly = 2
    }

    public enum InstallmentStatusEnum : byte
    {
        Undefined = 0,
        Open = 1,
        Exported = 2,
        Paid = 3,
        Storno = 4,
        Postponed = 5,
        Retry = 6,
        Canceled = 7
    }

    public enum InvoiceDeliveryTypeEnum : byte
    {
        Undefined = 0,
        EMail = 1,
        Mail = 2
    }

    public enum InvoiceStatusEnum : byte
    {
        Undefined = 0,
        Created = 1,
        ToBeMerged = 2,
        Merged = 3,
        Processed = 4,
        Credited = 5
    }

    public enum LedgerAccountGroupEnum
    {
        Undefined = 0,
        Register = 1,
        Object = 2,
        Accommodation = 3,
        PaymentMethod = 4,
        Vat = 5
    }

    /// <summary>
    /// The only enum here without Undefined: Free is 0, so a locker status that was never assigned
    /// reads as Free.
    /// </summary>
    public enum LockerStatusEnum : byte
    {
        Free = 0,
        Inuse = 1,
        Service = 2,
        Reserved = 3
    }

    /// <summary>
    /// Values run without gaps from 0 to 17, well inside the byte base.
    /// </summary>
    public enum LockerTypeEnum : byte
    {
        Undefined = 0,
        Standard = 1,
        Personnel = 2,
        Bottom = 3,
        Middle = 4,
        Top = 5,
        Small = 6,
        Medium = 7,
        Large = 8,
        Helmet = 9,
        MaleHot = 10,
        MaleCold = 11,
        FemaleHot = 12,
        FemaleCold = 13,
        LargeBottom = 14,
        LargeTop = 15,
        SmallBottom = 16,
        SmallTop = 17
    }

    public enum MaxNumberOfVisitsPeriodTypeEnum : byte
    {
        Undefined = 0,
        Hour = 1,
        Day = 2,
        Week = 3,
        Month = 4,
        Year = 5
    }

    public enum MultilockUsageEnum : byte
    {
        Undefined = 0,
        None = 1,
        Free = 2,
        Paid = 3
        
    }

    /// <summary>
    /// Numbers 4 to 15 run without gaps and 3 is unused, so casting 3 gives an unnamed value for
    /// which Enum.IsDefined returns false.
    /// </summary>
    public enum PaymentMethodEnum
    {
        Undefined = 0,
        Cash = 1,
        Emv = 2,
        DirectDebit = 4,
        iDEAL = 5,
        Voucher = 6,
        DebitCard = 7,
        OnAccount = 8,
        Invoiced = 9,
        UnpaidCombi = 10,
        MoneyDifferencePositive = 11,
        ByBank = 12,
        MoneyDifferenceNegative = 13,
        Payin = 14,
        Payout = 15
    }

    public enum PersonContextEnum
    {
        Undefined = 0,
        All = 1,
        ApplicationUser = 2,
        Instructor = 3,
        Student = 4,
        Parent = 5,
        DirectDebit = 6,
        Customer = 7
    }

    public enum PersonDeleteActionEnum
    {
        Undefined = 0,
        Delete = 1,
        Undelete = 2
    }

    public enum PersonIdentificationStatusEnum : byte
    {
        Undefined = 0,
        Pending = 1,
        Active = 2,
        Returned = 3
    };

    /// <summary>
    /// Numbers 7 and 11 are unused and ReturnPending (4) is declared out of numeric order;
    /// Enum.GetValues sorts by value, so it lists ReturnPending between Return (3) and
    /// AutoDuplicate (5).
    /// </summary>
    public enum Person_IdentificationDossierMutationTypeEnum : byte
    {
        Undefined = 0,
        Activate = 1,
        Duplicate = 2,
        Return = 3,
        AutoDuplicate = 5,
        New = 6,
        ReturnPending = 4,
        PersonIdentificationActivate = 8,
        PersonIdentificationDeactivate = 9,
        AccessRegisterNew = 10,
        AccessRegisterTransfer = 12,
        AccessRegisterFromChanged = 13,
        AccessRegisterTillChanged = 14,
        AccessRegisterVisitsChanged = 15,
        AccessRegisterActivate = 16,
        AccessRegisterDeactivate = 17,
        PersonIdentificationNew = 18,
        EmployeeFunctionalityChanged = 19,
        ExtensionMethodChanged = 20,
        ReturnSwallow = 21,
        Clear = 22,
        ClearAccessSold = 23
    }

    public enum PosAccessDisplayPositionEnum
    {
        Undefined = 0,
        Left = 1,
        Center = 2,
        Right = 3
    }

    public enum PrintingReceiptConditionEnum
    {
        Undefined = 0,
        Always = 1,
        Never = 2,
        Question = 3
    };

    public enum RegisterPrioMethodForAccess
    {
        Undefined = 0,
        Prio_tariff_enddate_startdate = 1,
        Prio_enddate_startdate = 2
    }

    public enum RepetitionStrategyEnum
    {
        Undefined = 0,
        Once = 1,
        Daily = 2,
        Weekly = 3,
        Monthly = 4,
        Annually = 5
    }

    public enum ReportTypeEnum
    {
        Undefined = 0,
        PerRegister = 1,
        PerPerson = 2
    }

    /// <summary>
    /// Wordt gebruikt om aan te geven wat er gebeurd met de sturen om te factureren.
    /// </summary>
    public enum SendInvoiceEnum
    {
        /// <summary>
        /// Niet van toepassing (dossier is afgerond)
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Factureren is uitgeschakeld
        /// </summary>
        Never = 1,
        /// <summary>
        /// Op eenventuele wijze dit dossier factureren doorsubmitten
        /// </summary>
        Question = 2,
        /// <summary>
        /// Direct factureren doorsubmitten
        /// </summary>
        Always = 3
    }

    /// <summary>
    /// DoNotCalculate (1) is an explicit setting, while an unset value is Undefined (0); Sha1 and
    /// Sha256 name the standard hash algorithms.
    /// </summary>
    public enum SepaHashTypeEnum
    {
        Undefined = 0,
        DoNotCalculate = 1,
        Sha1 = 2,
        Sha256 = 3
    }

    public enum ShiftStatusEnum
    {
        Undefined = 0,
        Open = 1,
        Closed = 2,
        Approved = 3,
        PreparedForExport = 4,
        ExportConfirmed = 5
    }

    public enum ShiftUsageTypeEnum
    {
        Undefined = 0,
        MaxOneOpenShift = 1,
        MultipleShift = 2,
        ContinueWithOpenShift = 3
    }

    public enum StartDateDeterminationEnum
    {
        Undefined = 0,
        Today = 1,
        NextLesson = 2,
        FirstDayAfterPrevious = 3,
        FirstLessonAfterPrevious = 4,
        FirstDayInMonth = 5,
        Fixed = 6,
        /// <summary>
        /// The trailing comma after the last member is legal C# and adds no value.
        /// </summary>
        FirstLessonInMonth = 7,
    }

    public enum TariffUnitEnum : byte
    {
        Undefined = 0,
        Absolute = 1,
        Percentage = 2
    }

    /// <summary>
    /// Zero is numbered 1, not 0; numeric 0 is Undefined, so casting 0 never yields Zero.
    /// </summary>
    public enum VatGroupEnum
    {
        Undefined = 0,
        Zero = 1,
        NL_Low = 2,
        NL_High = 3
    }
}
