namespace GaldaRex.Model.Resources {
    internal partial class GaldaRex {
        
        internal static string CloseFrontdesk_EnterValuesInstruction2 {
            get {
                return ResourceManager.GetString("CloseFrontdesk_EnterValuesInstruction2", resourceCulture);
            }
        }
        
        internal static string CloseFrontdesk_ShiftAlreadyClosed {
            get {
                return ResourceManager.GetString("CloseFrontdesk_ShiftAlreadyClosed", resourceCulture);
            }
        }
        
        internal static string CLOSEFRONTDESK_Step1Title {
            get {
                return ResourceManager.GetString("CLOSEFRONTDESK_Step1Title", resourceCulture);
            }
        }
        
        internal static string CLOSEFRONTDESK_Step2Title {
            get {
                return ResourceManager.GetString("CLOSEFRONTDESK_Step2Title", resourceCulture);
            }
        }
        
        internal static string CloseFrontdesk_SummaryInstruction1 {
            get {
                return ResourceManager.GetString("CloseFrontdesk_SummaryInstruction1", resourceCulture);
            }
        }
        
        internal static string CloseFrontdesk_SummaryInstruction2 {
            get {
                return ResourceManager.GetString("CloseFrontdesk_SummaryInstruction2", resourceCulture);
            }
        }
        
        internal static string CloseFrontdeskApplicationInstruction {
            get {
                return ResourceManager.GetString("CloseFrontdeskApplicationInstruction", resourceCulture);
            }
        }
        
        internal static string CloseFrontdeskApplicationTitle {
            get {
                return ResourceManager.GetString("CloseFrontdeskApplicationTitle", resourceCulture);
            }
        }
        
        internal static string CloseFrontdeskModel_WizardSteps_EnteringValues_description {
            get {
                return ResourceManager.GetString("CloseFrontdeskModel_WizardSteps_EnteringValues_description", resourceCulture);
            }
        }
        
        internal static string CloseFrontdeskModel_WizardSteps_Final_description {
            get {
                return ResourceManager.GetString("CloseFrontdeskModel_WizardSteps_Final_description", resourceCulture);
            }
        }
        
        internal static string CloseFrontdeskModel_WizardSteps_SelectShift_description {
            get {
                return ResourceManager.GetString("CloseFrontdeskModel_WizardSteps_SelectShift_description", resourceCulture);
            }
        }
        
        internal static string CloseFrontdeskModel_WizardSteps_Summary_description {
            get {
                return ResourceManager.GetString("CloseFrontdeskModel_WizardSteps_Summary_description", resourceCulture);
            }
        }
        
        internal static string CloseFrontdeskSaveAction {
            get {
                return ResourceManager.GetString("CloseFrontdeskSaveAction", resourceCulture);
            }
        }
        
        internal static string CloseShift {
            get {
                return ResourceManager.GetString("CloseShift", resourceCulture);
            }
        }
        
        internal static string ClosingBalance {
            get {
                return ResourceManager.GetString("ClosingBalance", resourceCulture);
            }
        }
        
        internal static string ClosingBalanceForPeriod {
            get {
                return ResourceManager.GetString("ClosingBalanceForPeriod", resourceCulture);
            }
        }
        
        internal static string ClosingBalanceInstruction_HasStartingBalance {
            get {
                return ResourceManager.GetString("ClosingBalanceInstruction_HasStartingBalance", resourceCulture);
            }
        }
        
        internal static string ClosingBalanceInstruction_NoStartingBalance {
            get {
                return ResourceManager.GetString("ClosingBalanceInstruction_NoStartingBalance", resourceCulture);
            }
        }
        
        internal static string ClosingPeriod {
            get {
                return ResourceManager.GetString("ClosingPeriod", resourceCulture);
            }
        }
        
        internal static string ClosingPeriodGroup {
            get {
                return ResourceManager.GetString("ClosingPeriodGroup", resourceCulture);
            }
        }
        
        internal static string ClosingPeriodGroups {
            get {
                return ResourceManager.GetString("ClosingPeriodGroups", resourceCulture);
            }
        }
        
        internal static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        internal static string Coins {
            get {
                return ResourceManager.GetString("Coins", resourceCulture);
            }
        }
        
        internal static string CollectionDate {
            get {
                return ResourceManager.GetString("CollectionDate", resourceCulture);
            }
        }
        
        internal static string Color {
            get {
                return ResourceManager.GetString("Color", resourceCulture);
            }
        }
        
        internal static string Column_ApplicationUser {
            get {
                return ResourceManager.GetString("Column_ApplicationUser", resourceCulture);
            }
        }
        
        internal static string Column_Balance {
            get {
                return ResourceManager.GetString("Column_Balance", resourceCulture);
            }
        }
        
        internal static string Column_Credit {
            get {
                return ResourceManager.GetString("Column_Credit", resourceCulture);
            }
        }
        
        internal static string Column_Debit {
            get {
                return ResourceManager.GetString("Column_Debit", resourceCulture);
            }
        }
        
        internal static string Column_JournalEntryDescription {
            get {
                return ResourceManager.GetString("Column_JournalEntryDescription", resourceCulture);
            }
        }
        
        internal static string Column_Number {
            get {
                return ResourceManager.GetString("Column_Number", resourceCulture);
            }
        }
        
        internal static string Column_ShiftEnd {
            get {
                return ResourceManager.GetString("Column_ShiftEnd", resourceCulture);
            }
        }
        
        internal static string Column_ShiftNumber {
            get {
                return ResourceManager.GetString("Column_ShiftNumber", resourceCulture);
            }
        }
        
        internal static string Column_ShiftStart {
            get {
                return ResourceManager.GetString("Column_ShiftStart", resourceCulture);
            }
        }
        
        internal static string Column_Vat {
            get {
                return ResourceManager.GetString("Column_Vat", resourceCulture);
            }
        }
        
        internal static string ColumnBalance {
            get {
                return ResourceManager.GetString("ColumnBalance", resourceCulture);
            }
        }
        
        internal static string ColumnCredit {
            get {
                return ResourceManager.GetString("ColumnCredit", resourceCulture);
            }
        }
        
        internal static string ColumnDebit {
            get {
                return ResourceManager.GetString("ColumnDebit", resourceCulture);
            }
        }
        
        internal static string ColumnGrossTotalValue {
            get {
                return ResourceManager.GetString("ColumnGrossTotalValue", resourceCulture);
            }
        }
        
        internal static string ColumnNetTotalValue {
            get {
                return ResourceManager.GetString("ColumnNetTotalValue", resourceCulture);
            }
        }
        
        internal static string columnSeparatingColor {
            get {
                return ResourceManager.GetString("columnSeparatingColor", resourceCulture);
            }
        }
        
        internal static string columnSeparatingValue {
            get {
                return ResourceManager.GetString("columnSeparatingValue", resourceCulture);
            }
        }
        
        internal static string ColumnVatTariff {
            get {
                return ResourceManager.GetString("ColumnVatTariff", resourceCulture);
            }
        }
        
        internal static string ColumnVatTotalValue {
            get {
                return ResourceManager.GetString("ColumnVatTotalValue", resourceCulture);
            }
        }
        
        internal static string Combi_DebitCardPayment_description {
            get {
                return ResourceManager.GetString("Combi_DebitCardPayment_description", resourceCulture);
            }
        }
        
        internal static string CombiPaymentInProgressInstructionLine1 {
            get {
                return ResourceManager.GetString("CombiPaymentInProgressInstructionLine1", resourceCulture);
            }
        }
        
        internal static string CombiPaymentInProgressInstructionLine2 {
            get {
                return ResourceManager.GetString("CombiPaymentInProgressInstructionLine2", resourceCulture);
            }
        }
        
        internal static string CombiPaymentMethod {
            get {
                return ResourceManager.GetString("CombiPaymentMethod", resourceCulture);
            }
        }
        
        internal static string CombiPaymentPartiallyPaid {
            get {
                return ResourceManager.GetString("CombiPaymentPartiallyPaid", resourceCulture);
            }
        }
        
        internal static string CombiPaymentTitle {
            get {
                return ResourceManager.GetString("CombiPaymentTitle", resourceCulture);
            }
        }
        
        internal static string CombiPaymentValue {
            get {
                return ResourceManager.GetString("CombiPaymentValue", resourceCulture);
            }
        }
        
        internal static string combiTotalPrice {
            get {
                return ResourceManager.GetString("combiTotalPrice", resourceCulture);
            }
        }
        
        internal static string CommitToThisColorSelection {
            get {
                return ResourceManager.GetString("CommitToThisColorSelection", resourceCulture);
            }
        }
        
        internal static string CompanyHours {
            get {
                return ResourceManager.GetString("CompanyHours", resourceCulture);
            }
        }
        
        internal static string CompanyNumber {
            get {
                return ResourceManager.GetString("CompanyNumber", resourceCulture);
            }
        }
        
        internal static string CompatibilityError {
            get {
                return ResourceManager.GetString("CompatibilityError", resourceCulture);
            }
        }
        
        internal static string complete_participation {
            get {
                return ResourceManager.GetString("complete participation", resourceCulture);
            }
        }
        
        internal static string ConceptOrderContainsCanceledInstallments {
            get {
                return ResourceManager.GetString("ConceptOrderContainsCanceledInstallments", resourceCulture);
            }
        }
        
        internal static string ConceptOrderContainsInstallments {
            get {
                return ResourceManager.GetString("ConceptOrderContainsInstallments", resourceCulture);
            }
        }
        
        internal static string ConceptOrderLineRemark {
            get {
                return ResourceManager.GetString("ConceptOrderLineRemark", resourceCulture);
            }
        }
        
        internal static string ConceptOrderNotEmpty {
            get {
                return ResourceManager.GetString("ConceptOrderNotEmpty", resourceCulture);
            }
        }
        
        internal static string ConceptOrderTotalPrice {
            get {
                return ResourceManager.GetString("ConceptOrderTotalPrice", resourceCulture);
            }
        }
        
        internal static string Configurator {
            get {
                return ResourceManager.GetString("Configurator", resourceCulture);
            }
        }
        
        internal static string Configure {
            get {
                return ResourceManager.GetString("Configure", resourceCulture);
            }
        }
        
        internal static string ConfigureScreenLayoutInstruction {
            get {
                return ResourceManager.GetString("ConfigureScreenLayoutInstruction", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string ConfirmAllNotifications {
            get {
                return ResourceManager.GetString("ConfirmAllNotifications", resourceCulture);
            }
        }
        
        internal static string confirmDeleteApplicationUserRole {
            get {
                return ResourceManager.GetString("confirmDeleteApplicationUserRole", resourceCulture);
            }
        }
        
        internal static string confirmDeleteCustomerRole {
            get {
                return ResourceManager.GetString("confirmDeleteCustomerRole", resourceCulture);
            }
        }
        
        internal static string confirmDeleteCustomerRole_AccessSold {
            get {
                return ResourceManager.GetString("confirmDeleteCustomerRole_AccessSold", resourceCulture);
            }
        }
        
        internal static string confirmDeleteCustomerRole_InstallmentWarning {
            get {
                return ResourceManager.GetString("confirmDeleteCustomerRole_InstallmentWarning", resourceCulture);
            }
        }
        
        internal static string ConfirmDeletedNotChecked {
            get {
                return ResourceManager.GetString("ConfirmDeletedNotChecked", resourceCulture);
            }
        }
        
        internal static string confirmDeleteEmployeeRole {
            get {
                return ResourceManager.GetString("confirmDeleteEmployeeRole", resourceCulture);
            }
        }
        
        internal static string confirmDeleteInstructorRole {
            get {
                return ResourceManager.GetString("confirmDeleteInstructorRole", resourceCulture);
            }
        }
        
        internal static string ConfirmDeletePersonInstruction {
            get {
                return ResourceManager.GetString("ConfirmDeletePersonInstruction", resourceCulture);
            }
        }
        
        internal static string confirmDeletePersonShadowBox {
            get {
                return ResourceManager.GetString("confirmDeletePersonShadowBox", resourceCulture);
            }
        }
        
        internal static string confirmDeleteStudentRole {
            get {
                return ResourceManager.GetString("confirmDeleteStudentRole", resourceCulture);
            }
        }
        
        internal static string confirmDeleteUserRole {
            get {
                return ResourceManager.GetString("confirmDeleteUserRole", resourceCulture);
            }
        }
        
        internal static string ConfirmEmvAmount {
            get {
                return ResourceManager.GetString("ConfirmEmvAmount", resourceCulture);
            }
        }
        
        internal static string ConfirmNotification {
            get {
                return ResourceManager.GetString("ConfirmNotification", resourceCulture);
            }
        }
        
        internal static string ConfirmPassword {
            get {
                return ResourceManager.GetString("ConfirmPassword", resourceCulture);
            }
        }
        
        internal static string confirmRemoveReturnDepositShadowBoxInstruction {
            get {
                return ResourceManager.GetString("confirmRemoveReturnDepositShadowBoxInstruction", resourceCulture);
            }
        }
        
        internal static string Conflict {
            get {
                return ResourceManager.GetString("Conflict", resourceCulture);
            }
        }
        
        internal static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        internal static string ConnectedEntities {
            get {
                return ResourceManager.GetString("ConnectedEntities", resourceCulture);
            }
        }
        
        internal static string ConnectingToWebcam {
            get {
                return ResourceManager.GetString("ConnectingToWebcam", resourceCulture);
            }
        }
        
        internal static string ConnectionString {
            get {
                return ResourceManager.GetString("ConnectionString", resourceCulture);
            }
        }
        
        internal static string ConnectionStringAlreadyUsed {
            get {
                return ResourceManager.GetString("ConnectionStringAlreadyUsed", resourceCulture);
            }
        }
        
        internal static string ConnectionStringDataport {
            get {
                return ResourceManager.GetString("ConnectionStringDataport", resourceCulture);
            }
        }
        
        internal static string ConnectionStringIpAddress {
            get {
                return ResourceManager.GetString("ConnectionStringIpAddress", resourceCulture);
            }
        }
        
        internal static string ConnectionStringWebcam {
            get {
                return ResourceManager.GetString("ConnectionStringWebcam", resourceCulture);
            }
        }
        
        internal static string ConnectionStringWindowsPrinter {
            get {
                return ResourceManager.GetString("ConnectionStringWindowsPrinter", resourceCulture);
            }
        }
        
        internal static string ConnectionToCameraFailed {
            get {
                return ResourceManager.GetString("ConnectionToCameraFailed", resourceCulture);
            }
        }
        
        internal static string Contact {
            get {
                return ResourceManager.GetString("Contact", resourceCulture);
            }
        }
        
        internal static string ContactTheApplicationAdministrator {
            get {
                return ResourceManager.GetString("ContactTheApplicationAdministrator", resourceCulture);
            }
        }
        
        internal static string ContainerManagement {
            get {
                return ResourceManager.GetString("ContainerManagement", resourceCulture);
            }
        }
        
        internal static string ContinueWithoutReceipt {
            get {
                return ResourceManager.GetString("ContinueWithoutReceipt", resourceCulture);
            }
        }
        
        internal static string ContractAddress {
            get {
                return ResourceManager.GetString("ContractAddress", resourceCulture);
            }
        }
        
        internal static string CONTROLS_GifFileSizeTooBig {
            get {
                return ResourceManager.GetString("CONTROLS_GifFileSizeTooBig", resourceCulture);
            }
        }
        
        internal static string CONTROLS_GifImageDimensionsTooBig {
            get {
                return ResourceManager.GetString("CONTROLS_GifImageDimensionsTooBig", resourceCulture);
            }
        }
        
        internal static string CONTROLS_ImageTranslucencyRemoved {
            get {
                return ResourceManager.GetString("CONTROLS_ImageTranslucencyRemoved", resourceCulture);
            }
        }
        
        internal static string CONTROLS_NoValidImage {
            get {
                return ResourceManager.GetString("CONTROLS_NoValidImage", resourceCulture);
            }
        }
        
        internal static string Copied {
            get {
                return ResourceManager.GetString("Copied", resourceCulture);
            }
        }
        
        internal static string CopiedFrom {
            get {
                return ResourceManager.GetString("CopiedFrom", resourceCulture);
            }
        }
        
        internal static string CopiedFromTo {
            get {
                return ResourceManager.GetString("CopiedFromTo", resourceCulture);
            }
        }
        
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        internal static string CopyGroup {
            get {
                return ResourceManager.GetString("CopyGroup", resourceCulture);
            }
        }
        
        internal static string CorrectionOverview {
            get {
                return ResourceManager.GetString("CorrectionOverview", resourceCulture);
            }
        }
        
        internal static string CORRECTIONOVERVIEW_CorrectionOverviewModel_SelectedCorrectionType {
            get {
                return ResourceManager.GetString("CORRECTIONOVERVIEW_CorrectionOverviewModel_SelectedCorrectionType", resourceCulture);
            }
        }
        
        internal static string CorrectionOverview_Instruction_SelectCorrection {
            get {
                return ResourceManager.GetString("CorrectionOverview_Instruction_SelectCorrection", resourceCulture);
            }
        }
        
        internal static string CorrectionOverview_SelectedFilters_Date {
            get {
                return ResourceManager.GetString("CorrectionOverview_SelectedFilters_Date", resourceCulture);
            }
        }
        
        internal static string CorrectionOverview_SelectShiftsTitle {
            get {
                return ResourceManager.GetString("CorrectionOverview_SelectShiftsTitle", resourceCulture);
            }
        }
        
        internal static string CorrectionOverview_StepOverview {
            get {
                return ResourceManager.GetString("CorrectionOverview_StepOverview", resourceCulture);
            }
        }
        
        internal static string CorrectionOverviewModel_WizardSteps_Overview_description {
            get {
                return ResourceManager.GetString("CorrectionOverviewModel_WizardSteps_Overview_description", resourceCulture);
            }
        }
        
        internal static string CorrectionOverviewModel_WizardSteps_SelectCorrectionType_description {
            get {
                return ResourceManager.GetString("CorrectionOverviewModel_WizardSteps_SelectCorrectionType_description", resourceCulture);
            }
        }
        
        internal static string CorrectionOverviewModel_WizardSteps_SelectDates_description {
            get {
                return ResourceManager.GetString("CorrectionOverviewModel_WizardSteps_SelectDates_description", resourceCulture);
            }
        }
        
        internal static string CorrectionOverviewModel_WizardSteps_SelectShifts_description {
            get {
                return ResourceManager.GetString("CorrectionOverviewModel_WizardSteps_SelectShifts_description", resourceCulture);
            }
        }
        
        internal static string CorrectionRemarkEmpty {
            get {
                return ResourceManager.GetString("CorrectionRemarkEmpty", resourceCulture);
            }
        }
        
        internal static string CorrectionsForShift {
            get {
                return ResourceManager.GetString("CorrectionsForShift", resourceCulture);
            }
        }
        
        internal static string CorrectionStatus {
            get {
                return ResourceManager.GetString("CorrectionStatus", resourceCulture);
            }
        }
        
        internal static string CorrectionSummaryApproveShift {
            get {
                return ResourceManager.GetString("CorrectionSummaryApproveShift", resourceCulture);
            }
        }
        
        internal static string CorrectionSummaryCloseShifts {
            get {
                return ResourceManager.GetString("CorrectionSummaryCloseShifts", resourceCulture);
            }
        }
        
        internal static string CorrectionType {
            get {
                return ResourceManager.GetString("CorrectionType", resourceCulture);
            }
        }
        
        internal static string CorrectionTypeCaption {
            get {
                return ResourceManager.GetString("CorrectionTypeCaption", resourceCulture);
            }
        }
        
        internal static string CorrectionValue {
            get {
                return ResourceManager.GetString("CorrectionValue", resourceCulture);
            }
        }
        
        internal static string CorrectorName {
            get {
                return ResourceManager.GetString("CorrectorName", resourceCulture);
            }
        }
        
        internal static string CouldNotFindTemplateException {
            get {
                return ResourceManager.GetString("CouldNotFindTemplateException", resourceCulture);
            }
        }
        
        internal static string CouldNotReadTemplate {
            get {
                return ResourceManager.GetString("CouldNotReadTemplate", resourceCulture);
            }
        }
        
        internal static string CountedMoney {
            get {
                return ResourceManager.GetString("CountedMoney", resourceCulture);
            }
        }
        
        internal static string CountedMoneyLinesEmpty {
            get {
                return ResourceManager.GetString("CountedMoneyLinesEmpty", resourceCulture);
            }
        }
        
        internal static string CountedVoucherLinesEmpty {
            get {
                return ResourceManager.GetString("CountedVoucherLinesEmpty", resourceCulture);
            }
        }
        
        internal static string CountryCode {
            get {
                return ResourceManager.GetString("CountryCode", resourceCulture);
            }
        }
        
        internal static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        internal static string CreateNewPerson {
            get {
                return ResourceManager.GetString("CreateNewPerson", resourceCulture);
            }
        }
        
        internal static string CreditorIdentifier {
            get {
                return ResourceManager.GetString("CreditorIdentifier", resourceCulture);
            }
        }
        
        internal static string Credits {
            get {
                return ResourceManager.GetString("Credits", resourceCulture);
            }
        }
        
        internal static string CreditsToBook {
            get {
                return ResourceManager.GetString("CreditsToBook", resourceCulture);
            }
        }
        
        internal static string CreditsUsageType {
            get {
                return ResourceManager.GetString("CreditsUsageType", resourceCulture);
            }
        }
        
        internal static string CRUD_DeletePersonRoleConfirmation {
            get {
                return ResourceManager.GetString("CRUD_DeletePersonRoleConfirmation", resourceCulture);
            }
        }
        
        internal static string CRUD_DeletePersonRoleConfirmHeader {
            get {
                return ResourceManager.GetString("CRUD_DeletePersonRoleConfirmHeader", resourceCulture);
            }
        }
        
        internal static string CultureInfo {
            get {
                return ResourceManager.GetString("CultureInfo", resourceCulture);
            }
        }
        
        internal static string Currency {
            get {
                return ResourceManager.GetString("Currency", resourceCulture);
            }
        }
        
        internal static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }
        
        internal static string CurrentLessonGroup {
            get {
                return ResourceManager.GetString("CurrentLessonGroup", resourceCulture);
            }
        }
        
        internal static string CurrentPersonIdentifications {
            get {
                return ResourceManager.GetString("CurrentPersonIdentifications", resourceCulture);
            }
        }
        
        internal static string CurrentPersonIdentificationsFor {
            get {
                return ResourceManager.GetString("CurrentPersonIdentificationsFor", resourceCulture);
            }
        }
        
        internal static string CurrentReading {
            get {
                return ResourceManager.GetString("CurrentReading", resourceCulture);
            }
        }
        
        internal static string CurrentReadingMustBeHigherThanLastReading {
            get {
                return ResourceManager.GetString("CurrentReadingMustBeHigherThanLastReading", resourceCulture);
            }
        }
        
        internal static string CurrentReceiptPrinterStatus {
            get {
                return ResourceManager.GetString("CurrentReceiptPrinterStatus", resourceCulture);
            }
        }
        
        internal static string CurrentSubscription {
            get {
                return ResourceManager.GetString("CurrentSubscription", resourceCulture);
            }
        }
        
        internal static string CurrentWaitList {
            get {
                return ResourceManager.GetString("CurrentWaitList", resourceCulture);
            }
        }
        
        internal static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        internal static string Customer_s_ {
            get {
                return ResourceManager.GetString("Customer(s)", resourceCulture);
            }
        }
        
        internal static string CustomerAccountHolderName {
            get {
                return ResourceManager.GetString("CustomerAccountHolderName", resourceCulture);
            }
        }
        
        internal static string CustomerDetailsColumnTitle {
            get {
                return ResourceManager.GetString("CustomerDetailsColumnTitle", resourceCulture);
            }
        }
        
        internal static string CustomerIban {
            get {
                return ResourceManager.GetString("CustomerIban", resourceCulture);
            }
        }
        
        internal static string CustomerIdentification {
            get {
                return ResourceManager.GetString("CustomerIdentification", resourceCulture);
            }
        }
        
        internal static string CustomerManagement {
            get {
                return ResourceManager.GetString("CustomerManagement", resourceCulture);
            }
        }
        
        internal static string CustomerName {
            get {
                return ResourceManager.GetString("CustomerName", resourceCulture);
            }
        }
        
        internal static string CustomerNumber {
            get {
                return ResourceManager.GetString("CustomerNumber", resourceCulture);
            }
        }
        
        internal static string CustomerRequired {
            get {
                return ResourceManager.GetString("CustomerRequired", resourceCulture);
            }
        }
        
        internal static string CustomerRequiredWhenStudentGroupRequired {
            get {
                return ResourceManager.GetString("CustomerRequiredWhenStudentGroupRequired", resourceCulture);
            }
        }
        
        internal static string CutReceiptHere {
            get {
                return ResourceManager.GetString("CutReceiptHere", resourceCulture);
            }
        }
        
        internal static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        internal static string DailyTime {
            get {
                return ResourceManager.GetString("DailyTime", resourceCulture);
            }
        }
        
        internal static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        internal static string DataType {
            get {
                return ResourceManager.GetString("DataType", resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        internal static string DateActivated {
            get {
                return ResourceManager.GetString("DateActivated", resourceCulture);
            }
        }
        
        internal static string DateEnd {
            get {
                return ResourceManager.GetString("DateEnd", resourceCulture);
            }
        }
        
        internal static string DateFormat {
            get {
                return ResourceManager.GetString("DateFormat", resourceCulture);
            }
        }
        
        internal static string DateStart {
            get {
                return ResourceManager.GetString("DateStart", resourceCulture);
            }
        }
        
        internal static string DateTimeEnd {
            get {
                return ResourceManager.GetString("DateTimeEnd", resourceCulture);
            }
        }
        
        internal static string DateTimeStart {
            get {
                return ResourceManager.GetString("DateTimeStart", resourceCulture);
            }
        }
        
        internal static string DateTimeTo {
            get {
                return ResourceManager.GetString("DateTimeTo", resourceCulture);
            }
        }
        
        internal static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        internal static string DayName {
            get {
                return ResourceManager.GetString("DayName", resourceCulture);
            }
        }
        
        internal static string DayNameShort {
            get {
                return ResourceManager.GetString("DayNameShort", resourceCulture);
            }
        }
        
        internal static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        internal static string de {
            get {
                return ResourceManager.GetString("de", resourceCulture);
            }
        }
        
        internal static string de_DE {
            get {
                return ResourceManager.GetString("de-DE", resourceCulture);
            }
        }
        
        internal static string Debit {
            get {
                return ResourceManager.GetString("Debit", resourceCulture);
            }
        }
        
        internal static string DebitCardPaymentInstruction {
            get {
                return ResourceManager.GetString("DebitCardPaymentInstruction", resourceCulture);
            }
        }
        
        internal static string DebitCardPaymentTitle {
            get {
                return ResourceManager.GetString("DebitCardPaymentTitle", resourceCulture);
            }
        }
        
        internal static string DebitHistory {
            get {
                return ResourceManager.GetString("DebitHistory", resourceCulture);
            }
        }
        
        internal static string DebitInstruction {
            get {
                return ResourceManager.GetString("DebitInstruction", resourceCulture);
            }
        }
        
        internal static string DebitNotAllowedWithReturnDebit {
            get {
                return ResourceManager.GetString("DebitNotAllowedWithReturnDebit", resourceCulture);
            }
        }
        
        internal static string DebitRegister {
            get {
                return ResourceManager.GetString("DebitRegister", resourceCulture);
            }
        }
        
        internal static string DebitRegisterWizard {
            get {
                return ResourceManager.GetString("DebitRegisterWizard", resourceCulture);
            }
        }
        
        internal static string debitTotalPrice {
            get {
                return ResourceManager.GetString("debitTotalPrice", resourceCulture);
            }
        }
        
        internal static string DebitValue {
            get {
                return ResourceManager.GetString("DebitValue", resourceCulture);
            }
        }
        
        internal static string DebitValues {
            get {
                return ResourceManager.GetString("DebitValues", resourceCulture);
            }
        }
        
        internal static string DebitValueTooLow {
            get {
                return ResourceManager.GetString("DebitValueTooLow", resourceCulture);
            }
        }
        
        internal static string DebtCollectionDay {
            get {
                return ResourceManager.GetString("DebtCollectionDay", resourceCulture);
            }
        }
        
        internal static string DebtCollectionFrontdesk {
            get {
                return ResourceManager.GetString("DebtCollectionFrontdesk", resourceCulture);
            }
        }
        
        internal static string DebtCollectorId {
            get {
                return ResourceManager.GetString("DebtCollectorId", resourceCulture);
            }
        }
        
        internal static string Debtor {
            get {
                return ResourceManager.GetString("Debtor", resourceCulture);
            }
        }
        
        internal static string DebtorNumber {
            get {
                return ResourceManager.GetString("DebtorNumber", resourceCulture);
            }
        }
        
        internal static string DecimalFormat {
            get {
                return ResourceManager.GetString("DecimalFormat", resourceCulture);
            }
        }
        
        internal static string DecimalSymbol {
            get {
                return ResourceManager.GetString("DecimalSymbol", resourceCulture);
            }
        }
        
        internal static string DefaultFileName {
            get {
                return ResourceManager.GetString("DefaultFileName", resourceCulture);
            }
        }
        
        internal static string Definition {
            get {
                return ResourceManager.GetString("Definition", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string Delete_Confirmation {
            get {
                return ResourceManager.GetString("Delete_Confirmation", resourceCulture);
            }
        }
        
        internal static string Delete_Confirmation_Untyped {
            get {
                return ResourceManager.GetString("Delete_Confirmation_Untyped", resourceCulture);
            }
        }
        
        internal static string DeleteBankDepositInstruction {
            get {
                return ResourceManager.GetString("DeleteBankDepositInstruction", resourceCulture);
            }
        }
        
        internal static string DeleteBankDepositReason {
            get {
                return ResourceManager.GetString("DeleteBankDepositReason", resourceCulture);
            }
        }
        
        internal static string DeleteBankDepositTitle {
            get {
                return ResourceManager.GetString("DeleteBankDepositTitle", resourceCulture);
            }
        }
        
        internal static string DeleteConfirmShadowBoxHeader {
            get {
                return ResourceManager.GetString("DeleteConfirmShadowBoxHeader", resourceCulture);
            }
        }
        
        internal static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        internal static string DeleteDevice {
            get {
                return ResourceManager.GetString("DeleteDevice", resourceCulture);
            }
        }
        
        internal static string DeletedGroup {
            get {
                return ResourceManager.GetString("DeletedGroup", resourceCulture);
            }
        }
        
        internal static string DeleteFromWaitlistOptions {
            get {
                return ResourceManager.GetString("DeleteFromWaitlistOptions", resourceCulture);
            }
        }
        
        internal static string DeleteIndividual {
            get {
                return ResourceManager.GetString("DeleteIndividual", resourceCulture);
            }
        }
        
        internal static string DeleteNotAllowed_LinkedEntities {
            get {
                return ResourceManager.GetString("DeleteNotAllowed_LinkedEntities", resourceCulture);
            }
        }
        
        internal static string DeleteObjectScheduleQuestion {
            get {
                return ResourceManager.GetString("DeleteObjectScheduleQuestion", resourceCulture);
            }
        }
        
        internal static string DeletePackageItem {
            get {
                return ResourceManager.GetString("DeletePackageItem", resourceCulture);
            }
        }
        
        internal static string DeleteRange {
            get {
                return ResourceManager.GetString("DeleteRange", resourceCulture);
            }
        }
    }
}
