namespace GaldaRex.Model.Resources {
    internal partial class GaldaRex {
        
        internal static string Enum_InvoiceStatusEnum_Processed {
            get {
                return ResourceManager.GetString("Enum_InvoiceStatusEnum_Processed", resourceCulture);
            }
        }
        
        internal static string Enum_InvoiceStatusEnum_ToBeMerged {
            get {
                return ResourceManager.GetString("Enum_InvoiceStatusEnum_ToBeMerged", resourceCulture);
            }
        }
        
        internal static string Enum_InvoiceStatusEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_InvoiceStatusEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_LedgerAccountGroupEnum_Accommodation {
            get {
                return ResourceManager.GetString("Enum_LedgerAccountGroupEnum_Accommodation", resourceCulture);
            }
        }
        
        internal static string Enum_LedgerAccountGroupEnum_Object {
            get {
                return ResourceManager.GetString("Enum_LedgerAccountGroupEnum_Object", resourceCulture);
            }
        }
        
        internal static string Enum_LedgerAccountGroupEnum_PaymentMethod {
            get {
                return ResourceManager.GetString("Enum_LedgerAccountGroupEnum_PaymentMethod", resourceCulture);
            }
        }
        
        internal static string Enum_LedgerAccountGroupEnum_Register {
            get {
                return ResourceManager.GetString("Enum_LedgerAccountGroupEnum_Register", resourceCulture);
            }
        }
        
        internal static string Enum_LedgerAccountGroupEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_LedgerAccountGroupEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_LedgerAccountGroupEnum_Vat {
            get {
                return ResourceManager.GetString("Enum_LedgerAccountGroupEnum_Vat", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Bottom {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Bottom", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_FemaleCold {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_FemaleCold", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_FemaleHot {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_FemaleHot", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Helmet {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Helmet", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Large {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Large", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_LargeBottom {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_LargeBottom", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_LargeTop {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_LargeTop", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_MaleCold {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_MaleCold", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_MaleHot {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_MaleHot", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Medium {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Medium", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Middle {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Middle", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Personnel {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Personnel", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Small {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Small", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_SmallBottom {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_SmallBottom", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_SmallTop {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_SmallTop", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Standard {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Standard", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Top {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Top", resourceCulture);
            }
        }
        
        internal static string Enum_LockerTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_LockerTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_MaritalStateEnum_Married {
            get {
                return ResourceManager.GetString("Enum_MaritalStateEnum_Married", resourceCulture);
            }
        }
        
        internal static string Enum_MaritalStateEnum_RegisteredPartners {
            get {
                return ResourceManager.GetString("Enum_MaritalStateEnum_RegisteredPartners", resourceCulture);
            }
        }
        
        internal static string Enum_MaritalStateEnum_Single {
            get {
                return ResourceManager.GetString("Enum_MaritalStateEnum_Single", resourceCulture);
            }
        }
        
        internal static string Enum_MaritalStateEnum_Unspecified {
            get {
                return ResourceManager.GetString("Enum_MaritalStateEnum_Unspecified", resourceCulture);
            }
        }
        
        internal static string Enum_MaxNumberOfVisitsPeriodTypeEnum_Day {
            get {
                return ResourceManager.GetString("Enum_MaxNumberOfVisitsPeriodTypeEnum_Day", resourceCulture);
            }
        }
        
        internal static string Enum_MaxNumberOfVisitsPeriodTypeEnum_Hour {
            get {
                return ResourceManager.GetString("Enum_MaxNumberOfVisitsPeriodTypeEnum_Hour", resourceCulture);
            }
        }
        
        internal static string Enum_MaxNumberOfVisitsPeriodTypeEnum_Month {
            get {
                return ResourceManager.GetString("Enum_MaxNumberOfVisitsPeriodTypeEnum_Month", resourceCulture);
            }
        }
        
        internal static string Enum_MaxNumberOfVisitsPeriodTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_MaxNumberOfVisitsPeriodTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_MaxNumberOfVisitsPeriodTypeEnum_Week {
            get {
                return ResourceManager.GetString("Enum_MaxNumberOfVisitsPeriodTypeEnum_Week", resourceCulture);
            }
        }
        
        internal static string Enum_MaxNumberOfVisitsPeriodTypeEnum_Year {
            get {
                return ResourceManager.GetString("Enum_MaxNumberOfVisitsPeriodTypeEnum_Year", resourceCulture);
            }
        }
        
        internal static string Enum_MessageTypeEnum_EMail {
            get {
                return ResourceManager.GetString("Enum_MessageTypeEnum_EMail", resourceCulture);
            }
        }
        
        internal static string Enum_MessageTypeEnum_EMailAttachment {
            get {
                return ResourceManager.GetString("Enum_MessageTypeEnum_EMailAttachment", resourceCulture);
            }
        }
        
        internal static string Enum_MessageTypeEnum_Mail {
            get {
                return ResourceManager.GetString("Enum_MessageTypeEnum_Mail", resourceCulture);
            }
        }
        
        internal static string Enum_MessageTypeEnum_Print {
            get {
                return ResourceManager.GetString("Enum_MessageTypeEnum_Print", resourceCulture);
            }
        }
        
        internal static string Enum_MessageTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_MessageTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_MultilockUsageEnum_Free {
            get {
                return ResourceManager.GetString("Enum_MultilockUsageEnum_Free", resourceCulture);
            }
        }
        
        internal static string Enum_MultilockUsageEnum_None {
            get {
                return ResourceManager.GetString("Enum_MultilockUsageEnum_None", resourceCulture);
            }
        }
        
        internal static string Enum_MultilockUsageEnum_Paid {
            get {
                return ResourceManager.GetString("Enum_MultilockUsageEnum_Paid", resourceCulture);
            }
        }
        
        internal static string Enum_MultilockUsageEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_MultilockUsageEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_OutputTypeEnum_InputType {
            get {
                return ResourceManager.GetString("Enum_OutputTypeEnum_InputType", resourceCulture);
            }
        }
        
        internal static string Enum_OutputTypeEnum_Pdf {
            get {
                return ResourceManager.GetString("Enum_OutputTypeEnum_Pdf", resourceCulture);
            }
        }
        
        internal static string Enum_OutputTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_OutputTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_OverviewTypeEnum_LedgerAccount {
            get {
                return ResourceManager.GetString("Enum_OverviewTypeEnum_LedgerAccount", resourceCulture);
            }
        }
        
        internal static string Enum_OverviewTypeEnum_Register {
            get {
                return ResourceManager.GetString("Enum_OverviewTypeEnum_Register", resourceCulture);
            }
        }
        
        internal static string Enum_OverviewTypesEnum_CashbookStatement {
            get {
                return ResourceManager.GetString("Enum_OverviewTypesEnum_CashbookStatement", resourceCulture);
            }
        }
        
        internal static string Enum_OverviewTypesEnum_Invoices {
            get {
                return ResourceManager.GetString("Enum_OverviewTypesEnum_Invoices", resourceCulture);
            }
        }
        
        internal static string Enum_OverviewTypesEnum_MonthlyStatement {
            get {
                return ResourceManager.GetString("Enum_OverviewTypesEnum_MonthlyStatement", resourceCulture);
            }
        }
        
        internal static string Enum_OverviewTypesEnum_SendFile {
            get {
                return ResourceManager.GetString("Enum_OverviewTypesEnum_SendFile", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentCorrectionStatusEnum_Contra {
            get {
                return ResourceManager.GetString("Enum_PaymentCorrectionStatusEnum_Contra", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentCorrectionStatusEnum_Corrected {
            get {
                return ResourceManager.GetString("Enum_PaymentCorrectionStatusEnum_Corrected", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentCorrectionStatusEnum_New {
            get {
                return ResourceManager.GetString("Enum_PaymentCorrectionStatusEnum_New", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentCorrectionStatusEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PaymentCorrectionStatusEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_ByBank {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_ByBank", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_Cash {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_Cash", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_DebitCard {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_DebitCard", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_DirectDebit {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_DirectDebit", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_EMV {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_EMV", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_iDEAL {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_iDEAL", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_Invoiced {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_Invoiced", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_MoneyDifferenceNegative {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_MoneyDifferenceNegative", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_MoneyDifferencePositive {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_MoneyDifferencePositive", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_OnAccount {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_OnAccount", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_Payin {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_Payin", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_Payout {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_Payout", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_UnpaidCombi {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_UnpaidCombi", resourceCulture);
            }
        }
        
        internal static string Enum_PaymentMethodEnum_Voucher {
            get {
                return ResourceManager.GetString("Enum_PaymentMethodEnum_Voucher", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterActivate {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterActivate", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterDeactivate {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterDeactivate", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterFromChanged {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterFromChanged", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterNew {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterNew", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterTillChanged {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterTillChanged", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterTransfer {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterTransfer", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterVisitsChanged {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterVisitsChanged", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_Activate {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_Activate", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_AutoDuplicate {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_AutoDuplicate", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_Clear {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_Clear", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_Duplicate {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_Duplicate", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_EmployeeFunctionalityChanged {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_EmployeeFunctionalityChanged", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_ExtensionMethodChanged {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_ExtensionMethodChanged", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_New {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_New", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_PersonIdentificationActivate {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_PersonIdentificationActivate", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_PersonIdentificationDeactivate {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_PersonIdentificationDeactivate", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_PersonIdentificationNew {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_PersonIdentificationNew", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_Return {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_Return", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_ReturnPending {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_ReturnPending", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_ReturnSwallow {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_ReturnSwallow", resourceCulture);
            }
        }
        
        internal static string Enum_Person_IdentificationDossierMutationTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_Person_IdentificationDossierMutationTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PersonContextEnum_All {
            get {
                return ResourceManager.GetString("Enum_PersonContextEnum_All", resourceCulture);
            }
        }
        
        internal static string Enum_PersonContextEnum_ApplicationUser {
            get {
                return ResourceManager.GetString("Enum_PersonContextEnum_ApplicationUser", resourceCulture);
            }
        }
        
        internal static string Enum_PersonContextEnum_Customer {
            get {
                return ResourceManager.GetString("Enum_PersonContextEnum_Customer", resourceCulture);
            }
        }
        
        internal static string Enum_PersonContextEnum_DirectDebit {
            get {
                return ResourceManager.GetString("Enum_PersonContextEnum_DirectDebit", resourceCulture);
            }
        }
        
        internal static string Enum_PersonContextEnum_Instructor {
            get {
                return ResourceManager.GetString("Enum_PersonContextEnum_Instructor", resourceCulture);
            }
        }
        
        internal static string Enum_PersonContextEnum_Parent {
            get {
                return ResourceManager.GetString("Enum_PersonContextEnum_Parent", resourceCulture);
            }
        }
        
        internal static string Enum_PersonContextEnum_Student {
            get {
                return ResourceManager.GetString("Enum_PersonContextEnum_Student", resourceCulture);
            }
        }
        
        internal static string Enum_PersonIdentificationStatusEnum_Active {
            get {
                return ResourceManager.GetString("Enum_PersonIdentificationStatusEnum_Active", resourceCulture);
            }
        }
        
        internal static string Enum_PersonIdentificationStatusEnum_Blocked {
            get {
                return ResourceManager.GetString("Enum_PersonIdentificationStatusEnum_Blocked", resourceCulture);
            }
        }
        
        internal static string Enum_PersonIdentificationStatusEnum_Duplicated {
            get {
                return ResourceManager.GetString("Enum_PersonIdentificationStatusEnum_Duplicated", resourceCulture);
            }
        }
        
        internal static string Enum_PersonIdentificationStatusEnum_Pending {
            get {
                return ResourceManager.GetString("Enum_PersonIdentificationStatusEnum_Pending", resourceCulture);
            }
        }
        
        internal static string Enum_PersonIdentificationStatusEnum_Returned {
            get {
                return ResourceManager.GetString("Enum_PersonIdentificationStatusEnum_Returned", resourceCulture);
            }
        }
        
        internal static string Enum_PersonIdentificationStatusEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PersonIdentificationStatusEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PersonRoleEnum_ApplicationUser {
            get {
                return ResourceManager.GetString("Enum_PersonRoleEnum_ApplicationUser", resourceCulture);
            }
        }
        
        internal static string Enum_PersonRoleEnum_Customer {
            get {
                return ResourceManager.GetString("Enum_PersonRoleEnum_Customer", resourceCulture);
            }
        }
        
        internal static string Enum_PersonRoleEnum_Employee {
            get {
                return ResourceManager.GetString("Enum_PersonRoleEnum_Employee", resourceCulture);
            }
        }
        
        internal static string Enum_PersonRoleEnum_Instructor {
            get {
                return ResourceManager.GetString("Enum_PersonRoleEnum_Instructor", resourceCulture);
            }
        }
        
        internal static string Enum_PersonRoleEnum_Student {
            get {
                return ResourceManager.GetString("Enum_PersonRoleEnum_Student", resourceCulture);
            }
        }
        
        internal static string Enum_PersonRoleEnum_User {
            get {
                return ResourceManager.GetString("Enum_PersonRoleEnum_User", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessDisplayPositionEnum_Center {
            get {
                return ResourceManager.GetString("Enum_PosAccessDisplayPositionEnum_Center", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessDisplayPositionEnum_Left {
            get {
                return ResourceManager.GetString("Enum_PosAccessDisplayPositionEnum_Left", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessDisplayPositionEnum_Right {
            get {
                return ResourceManager.GetString("Enum_PosAccessDisplayPositionEnum_Right", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessDisplayPositionEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PosAccessDisplayPositionEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessSortingEnum_AccoPos {
            get {
                return ResourceManager.GetString("Enum_PosAccessSortingEnum_AccoPos", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessSortingEnum_DateTime {
            get {
                return ResourceManager.GetString("Enum_PosAccessSortingEnum_DateTime", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessSortingEnum_FullName {
            get {
                return ResourceManager.GetString("Enum_PosAccessSortingEnum_FullName", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessSortingEnum_Message {
            get {
                return ResourceManager.GetString("Enum_PosAccessSortingEnum_Message", resourceCulture);
            }
        }
        
        internal static string Enum_PosAccessSortingEnum_Register {
            get {
                return ResourceManager.GetString("Enum_PosAccessSortingEnum_Register", resourceCulture);
            }
        }
        
        internal static string Enum_PosfunctionEnum_Access {
            get {
                return ResourceManager.GetString("Enum_PosfunctionEnum_Access", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_AccessFeedBack {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_AccessFeedBack", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_AccessForDisabled {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_AccessForDisabled", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_AccessForDisabledFeedback {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_AccessForDisabledFeedback", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_AccessIndicator {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_AccessIndicator", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_AccessLedIndicator {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_AccessLedIndicator", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_AccessPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_AccessPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_BarPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_BarPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_BlinkOnDenied {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_BlinkOnDenied", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_CardPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_CardPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_CashDrawer {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_CashDrawer", resourceCulture);
            }
        }
        
        internal static string Enum_PosfunctionEnum_EnableExitCounter {
            get {
                return ResourceManager.GetString("Enum_PosfunctionEnum_EnableExitCounter", resourceCulture);
            }
        }
        
        internal static string Enum_PosfunctionEnum_ExitCounter {
            get {
                return ResourceManager.GetString("Enum_PosfunctionEnum_ExitCounter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_FrontdeskPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_FrontdeskPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_GenericA4Printer {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_GenericA4Printer", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_IdentificationReader {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_IdentificationReader", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_KitchenPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_KitchenPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_LabelPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_LabelPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_LineDisplay {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_LineDisplay", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_ManagerPanel {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_ManagerPanel", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_PaymentUnit {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_PaymentUnit", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_TicketPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_TicketPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_Webcam {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_Webcam", resourceCulture);
            }
        }
        
        internal static string Enum_PosFunctionEnum_WristbandPrinter {
            get {
                return ResourceManager.GetString("Enum_PosFunctionEnum_WristbandPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_PosMessageEnum_LidOpen {
            get {
                return ResourceManager.GetString("Enum_PosMessageEnum_LidOpen", resourceCulture);
            }
        }
        
        internal static string Enum_PosMessageEnum_PaperEmpty {
            get {
                return ResourceManager.GetString("Enum_PosMessageEnum_PaperEmpty", resourceCulture);
            }
        }
        
        internal static string Enum_PosMessageEnum_PaperLow {
            get {
                return ResourceManager.GetString("Enum_PosMessageEnum_PaperLow", resourceCulture);
            }
        }
        
        internal static string Enum_PosMessageEnum_PrinterAvailable {
            get {
                return ResourceManager.GetString("Enum_PosMessageEnum_PrinterAvailable", resourceCulture);
            }
        }
        
        internal static string Enum_PosMessageEnum_PrinterUnavailable {
            get {
                return ResourceManager.GetString("Enum_PosMessageEnum_PrinterUnavailable", resourceCulture);
            }
        }
        
        internal static string Enum_PosMessageEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PosMessageEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PosTypeEnum_FrontDesk {
            get {
                return ResourceManager.GetString("Enum_PosTypeEnum_FrontDesk", resourceCulture);
            }
        }
        
        internal static string Enum_PosTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PosTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PrintFailureEnum_AutomaticallyRecoverable {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_AutomaticallyRecoverable", resourceCulture);
            }
        }
        
        internal static string Enum_PrintFailureEnum_CoverOpened {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_CoverOpened", resourceCulture);
            }
        }
    }
}
