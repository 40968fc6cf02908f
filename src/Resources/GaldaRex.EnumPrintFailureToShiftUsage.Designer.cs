namespace GaldaRex.Model.Resources {
    internal partial class GaldaRex {
        
        internal static string Enum_PrintFailureEnum_ExceptionOccurred {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_ExceptionOccurred", resourceCulture);
            }
        }
        
        internal static string Enum_PrintFailureEnum_FeedButtonActive {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_FeedButtonActive", resourceCulture);
            }
        }
        
        internal static string Enum_PrintFailureEnum_None {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_None", resourceCulture);
            }
        }
        
        internal static string Enum_PrintFailureEnum_PaperEnd {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_PaperEnd", resourceCulture);
            }
        }
        
        internal static string Enum_PrintFailureEnum_Timeout {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_Timeout", resourceCulture);
            }
        }
        
        internal static string Enum_PrintFailureEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PrintFailureEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PrintingReceiptConditionEnum_Always {
            get {
                return ResourceManager.GetString("Enum_PrintingReceiptConditionEnum_Always", resourceCulture);
            }
        }
        
        internal static string Enum_PrintingReceiptConditionEnum_Never {
            get {
                return ResourceManager.GetString("Enum_PrintingReceiptConditionEnum_Never", resourceCulture);
            }
        }
        
        internal static string Enum_PrintingReceiptConditionEnum_Question {
            get {
                return ResourceManager.GetString("Enum_PrintingReceiptConditionEnum_Question", resourceCulture);
            }
        }
        
        internal static string Enum_PrintingReceiptConditionEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_PrintingReceiptConditionEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_PrintLessonsSortOrder_SortByInstructeur {
            get {
                return ResourceManager.GetString("Enum_PrintLessonsSortOrder_SortByInstructeur", resourceCulture);
            }
        }
        
        internal static string Enum_PrintLessonsSortOrder_SortByTime {
            get {
                return ResourceManager.GetString("Enum_PrintLessonsSortOrder_SortByTime", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_ChangeCertificateGroupSubscription {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_ChangeCertificateGroupSubscription", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_ChangeLessonGroupSubscription {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_ChangeLessonGroupSubscription", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_ChangeWaitListSubscription {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_ChangeWaitListSubscription", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_CreateInvoice {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_CreateInvoice", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_ExtendedSubscriptions {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_ExtendedSubscriptions", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_InitialPassword {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_InitialPassword", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_PrintBarcode {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_PrintBarcode", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_PrintCertificate {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_PrintCertificate", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_PrintCertificateLists {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_PrintCertificateLists", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_PrintLessonLists {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_PrintLessonLists", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_ResetPassword {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_ResetPassword", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_SendEmailToAStudentGroup {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_SendEmailToAStudentGroup", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_SendMessageFromScoreModule {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_SendMessageFromScoreModule", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_SubscriptionEnded {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_SubscriptionEnded", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_ProcessEnum_WebKassaRegistration {
            get {
                return ResourceManager.GetString("Enum_ProcessEnum_WebKassaRegistration", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrinterStatusEnum_Available {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrinterStatusEnum_Available", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrinterStatusEnum_DrawerOpen {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrinterStatusEnum_DrawerOpen", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrinterStatusEnum_PaperEmpty {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrinterStatusEnum_PaperEmpty", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrinterStatusEnum_PaperLow {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrinterStatusEnum_PaperLow", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrinterStatusEnum_Unavailable {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrinterStatusEnum_Unavailable", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrintResultEnum_Busy {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrintResultEnum_Busy", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrintResultEnum_Canceled {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrintResultEnum_Canceled", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrintResultEnum_Failed {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrintResultEnum_Failed", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrintResultEnum_OK {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrintResultEnum_OK", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrintResultEnum_Timeout {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrintResultEnum_Timeout", resourceCulture);
            }
        }
        
        internal static string Enum_ReceiptPrintResultEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ReceiptPrintResultEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterPrioMethodForAccess_Prio_enddate_startdate {
            get {
                return ResourceManager.GetString("Enum_RegisterPrioMethodForAccess_Prio_enddate_startdate", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterPrioMethodForAccess_Prio_tariff_enddate_startdate {
            get {
                return ResourceManager.GetString("Enum_RegisterPrioMethodForAccess_Prio_tariff_enddate_startdate", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Access {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Access", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Article {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Article", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Debit {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Debit", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Deposit {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Deposit", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Discount {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Discount", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Duplicate {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Duplicate", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Identification {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Identification", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_MoneyDifference {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_MoneyDifference", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Package {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Package", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Payin {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Payin", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Payout {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Payout", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_ReturnDebit {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_ReturnDebit", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_ReturnDeposit {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_ReturnDeposit", resourceCulture);
            }
        }
        
        internal static string Enum_RegisterTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_RegisterTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_RepeatLastMessageResultEnum_Success {
            get {
                return ResourceManager.GetString("Enum_RepeatLastMessageResultEnum_Success", resourceCulture);
            }
        }
        
        internal static string Enum_RepeatLastMessageResultEnum_Timeout {
            get {
                return ResourceManager.GetString("Enum_RepeatLastMessageResultEnum_Timeout", resourceCulture);
            }
        }
        
        internal static string Enum_RepeatLastMessageResultEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_RepeatLastMessageResultEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_RepeatLastMessageResultEnum_WrongRequestId {
            get {
                return ResourceManager.GetString("Enum_RepeatLastMessageResultEnum_WrongRequestId", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Annually {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Annually", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Annually_plural {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Annually_plural", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Annually_singular {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Annually_singular", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Daily {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Daily", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Daily_plural {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Daily_plural", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Daily_singular {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Daily_singular", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Monthly {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Monthly", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Monthly_plural {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Monthly_plural", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Monthly_singular {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Monthly_singular", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Once {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Once", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Weekly {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Weekly", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Weekly_plural {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Weekly_plural", resourceCulture);
            }
        }
        
        internal static string Enum_RepetitionStrategyEnum_Weekly_singular {
            get {
                return ResourceManager.GetString("Enum_RepetitionStrategyEnum_Weekly_singular", resourceCulture);
            }
        }
        
        internal static string Enum_ReportTypeEnum_PerPerson {
            get {
                return ResourceManager.GetString("Enum_ReportTypeEnum_PerPerson", resourceCulture);
            }
        }
        
        internal static string Enum_ReportTypeEnum_PerRegister {
            get {
                return ResourceManager.GetString("Enum_ReportTypeEnum_PerRegister", resourceCulture);
            }
        }
        
        internal static string Enum_ReportTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ReportTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_RequestPrintResultEnum_ConnectionError {
            get {
                return ResourceManager.GetString("Enum_RequestPrintResultEnum_ConnectionError", resourceCulture);
            }
        }
        
        internal static string Enum_RequestPrintResultEnum_GeneralError {
            get {
                return ResourceManager.GetString("Enum_RequestPrintResultEnum_GeneralError", resourceCulture);
            }
        }
        
        internal static string Enum_RequestPrintResultEnum_NoPrintersFound {
            get {
                return ResourceManager.GetString("Enum_RequestPrintResultEnum_NoPrintersFound", resourceCulture);
            }
        }
        
        internal static string Enum_RequestPrintResultEnum_NoWristbands {
            get {
                return ResourceManager.GetString("Enum_RequestPrintResultEnum_NoWristbands", resourceCulture);
            }
        }
        
        internal static string Enum_RequestPrintResultEnum_Ok {
            get {
                return ResourceManager.GetString("Enum_RequestPrintResultEnum_Ok", resourceCulture);
            }
        }
        
        internal static string Enum_RequestPrintResultEnum_Open {
            get {
                return ResourceManager.GetString("Enum_RequestPrintResultEnum_Open", resourceCulture);
            }
        }
        
        internal static string Enum_RequestPrintResultEnum_PrinterNotReady {
            get {
                return ResourceManager.GetString("Enum_RequestPrintResultEnum_PrinterNotReady", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_Aborted {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_Aborted", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_Busy {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_Busy", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_ConnectionFailure {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_ConnectionFailure", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_DeviceUnavailable {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_DeviceUnavailable", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_Failure {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_Failure", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_FormatError {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_FormatError", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_LoggedOut {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_LoggedOut", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_Management {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_Management", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_MissingMandatoryData {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_MissingMandatoryData", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_NoResultTimeOut {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_NoResultTimeOut", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_ParsingError {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_ParsingError", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_PartialFailure {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_PartialFailure", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_PrintLastTicket {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_PrintLastTicket", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_TimedOut {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_TimedOut", resourceCulture);
            }
        }
        
        internal static string Enum_RequestResultType_ValidationError {
            get {
                return ResourceManager.GetString("Enum_RequestResultType_ValidationError", resourceCulture);
            }
        }
        
        internal static string Enum_SaveActionEnum_OnlySave {
            get {
                return ResourceManager.GetString("Enum_SaveActionEnum_OnlySave", resourceCulture);
            }
        }
        
        internal static string Enum_SaveActionEnum_PrintAndSave {
            get {
                return ResourceManager.GetString("Enum_SaveActionEnum_PrintAndSave", resourceCulture);
            }
        }
        
        internal static string Enum_SaveActionEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_SaveActionEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_SendFileSectionEnum_CashbookStatement {
            get {
                return ResourceManager.GetString("Enum_SendFileSectionEnum_CashbookStatement", resourceCulture);
            }
        }
        
        internal static string Enum_SendFileSectionEnum_ClosingBalance {
            get {
                return ResourceManager.GetString("Enum_SendFileSectionEnum_ClosingBalance", resourceCulture);
            }
        }
        
        internal static string Enum_SendFileSectionEnum_Invoices {
            get {
                return ResourceManager.GetString("Enum_SendFileSectionEnum_Invoices", resourceCulture);
            }
        }
        
        internal static string Enum_SendFileSectionEnum_MonthlyStatement {
            get {
                return ResourceManager.GetString("Enum_SendFileSectionEnum_MonthlyStatement", resourceCulture);
            }
        }
        
        internal static string Enum_SendFileSectionEnum_StaffAndCompanyHours {
            get {
                return ResourceManager.GetString("Enum_SendFileSectionEnum_StaffAndCompanyHours", resourceCulture);
            }
        }
        
        internal static string Enum_SendFileSectionEnum_UtilityReadings {
            get {
                return ResourceManager.GetString("Enum_SendFileSectionEnum_UtilityReadings", resourceCulture);
            }
        }
        
        internal static string Enum_SendInvoiceEnum_Always {
            get {
                return ResourceManager.GetString("Enum_SendInvoiceEnum_Always", resourceCulture);
            }
        }
        
        internal static string Enum_SendInvoiceEnum_Never {
            get {
                return ResourceManager.GetString("Enum_SendInvoiceEnum_Never", resourceCulture);
            }
        }
        
        internal static string Enum_SendInvoiceEnum_Question {
            get {
                return ResourceManager.GetString("Enum_SendInvoiceEnum_Question", resourceCulture);
            }
        }
        
        internal static string Enum_SendInvoiceEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_SendInvoiceEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_SepaHashTypeEnum_DoNotCalculate {
            get {
                return ResourceManager.GetString("Enum_SepaHashTypeEnum_DoNotCalculate", resourceCulture);
            }
        }
        
        internal static string Enum_SepaHashTypeEnum_Sha1 {
            get {
                return ResourceManager.GetString("Enum_SepaHashTypeEnum_Sha1", resourceCulture);
            }
        }
        
        internal static string Enum_SepaHashTypeEnum_Sha256 {
            get {
                return ResourceManager.GetString("Enum_SepaHashTypeEnum_Sha256", resourceCulture);
            }
        }
        
        internal static string Enum_SepaHashTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_SepaHashTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_AccessCardGroupVisitsMethod {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_AccessCardGroupVisitsMethod", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_CaptureCardContainingValue {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_CaptureCardContainingValue", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_ClearLockerAfterExit {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_ClearLockerAfterExit", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_CompanionAccessAfterLesson {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_CompanionAccessAfterLesson", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_CurrentCultures {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_CurrentCultures", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_DbVersion {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_DbVersion", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailAddressBackOffice {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailAddressBackOffice", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailBlindCopyBackOffice {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailBlindCopyBackOffice", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailHost {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailHost", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailSendEmails {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailSendEmails", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailSenderAddress {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailSenderAddress", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailSenderDescription {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailSenderDescription", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailSendLoginInfoToStudents {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailSendLoginInfoToStudents", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailServer {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailServer", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailServerLoginName {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailServerLoginName", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EmailServerPassword {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EmailServerPassword", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_EnableClientSiteContactForm {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_EnableClientSiteContactForm", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_FacebookApplicationId {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_FacebookApplicationId", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_FrontdeskDefaultTariffGroup {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_FrontdeskDefaultTariffGroup", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_FullnameDisplayFormat {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_FullnameDisplayFormat", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_LessonCardGroupVisitsMethod {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_LessonCardGroupVisitsMethod", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_LocationName {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_LocationName", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NewShiftThreshold {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NewShiftThreshold", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NextMLClearTime {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NextMLClearTime", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NextNewBarcodeNumber {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NextNewBarcodeNumber", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NextNewInvoiceNr {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NextNewInvoiceNr", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NextNewMemberNr {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NextNewMemberNr", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NextNewReceiptNr {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NextNewReceiptNr", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NextNewSepaReference {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NextNewSepaReference", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_NextNewVirtualIdentificationNr {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_NextNewVirtualIdentificationNr", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_OnlyPresentLessons {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_OnlyPresentLessons", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_PcNlVersion {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_PcNlVersion", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_RegisterPrioMethodForAccess {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_RegisterPrioMethodForAccess", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_RestoreAdminUser {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_RestoreAdminUser", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_RootUrlClientWebsite {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_RootUrlClientWebsite", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_RootUrlMainWebsite {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_RootUrlMainWebsite", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_ScoreModuleTheme {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_ScoreModuleTheme", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_ShowScoresStrategy {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_ShowScoresStrategy", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_ShrinkDatabase {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_ShrinkDatabase", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_SignalRHubUrl {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_SignalRHubUrl", resourceCulture);
            }
        }
        
        internal static string Enum_SettingEnum_UseStrictCompanionStrategy {
            get {
                return ResourceManager.GetString("Enum_SettingEnum_UseStrictCompanionStrategy", resourceCulture);
            }
        }
        
        internal static string Enum_ShiftStatusEnum_Accepted {
            get {
                return ResourceManager.GetString("Enum_ShiftStatusEnum_Accepted", resourceCulture);
            }
        }
        
        internal static string Enum_ShiftStatusEnum_Approved {
            get {
                return ResourceManager.GetString("Enum_ShiftStatusEnum_Approved", resourceCulture);
            }
        }
        
        internal static string Enum_ShiftStatusEnum_Closed {
            get {
                return ResourceManager.GetString("Enum_ShiftStatusEnum_Closed", resourceCulture);
            }
        }
        
        internal static string Enum_ShiftStatusEnum_ExportConfirmed {
            get {
                return ResourceManager.GetString("Enum_ShiftStatusEnum_ExportConfirmed", resourceCulture);
            }
        }
        
        internal static string Enum_ShiftStatusEnum_Open {
            get {
                return ResourceManager.GetString("Enum_ShiftStatusEnum_Open", resourceCulture);
            }
        }
        
        internal static string Enum_ShiftStatusEnum_PreparedForExport {
            get {
                return ResourceManager.GetString("Enum_ShiftStatusEnum_PreparedForExport", resourceCulture);
            }
        }
        
        internal static string Enum_ShiftUsageTypeEnum_ContinueWithOpenShift {
            get {
                return ResourceManager.GetString("Enum_ShiftUsageTypeEnum_ContinueWithOpenShift", resourceCulture);
            }
        }
    }
}
