namespace GaldaRex.Model.Resources {
    internal partial class GaldaRex {
        
        internal static string RegistrationTime {
            get {
                return ResourceManager.GetString("RegistrationTime", resourceCulture);
            }
        }
        
        internal static string Remainder {
            get {
                return ResourceManager.GetString("Remainder", resourceCulture);
            }
        }
        
        internal static string Remaining {
            get {
                return ResourceManager.GetString("Remaining", resourceCulture);
            }
        }
        
        internal static string RemainingAmount {
            get {
                return ResourceManager.GetString("RemainingAmount", resourceCulture);
            }
        }
        
        internal static string RemainingCredits {
            get {
                return ResourceManager.GetString("RemainingCredits", resourceCulture);
            }
        }
        
        internal static string RemainingCreditsMayNotExceedMax {
            get {
                return ResourceManager.GetString("RemainingCreditsMayNotExceedMax", resourceCulture);
            }
        }
        
        internal static string RemainingDays {
            get {
                return ResourceManager.GetString("RemainingDays", resourceCulture);
            }
        }
        
        internal static string RemainingPrice {
            get {
                return ResourceManager.GetString("RemainingPrice", resourceCulture);
            }
        }
        
        internal static string RemainingVisitsMayNotExceedMax {
            get {
                return ResourceManager.GetString("RemainingVisitsMayNotExceedMax", resourceCulture);
            }
        }
        
        internal static string Remark {
            get {
                return ResourceManager.GetString("Remark", resourceCulture);
            }
        }
        
        internal static string RemarkForLesson {
            get {
                return ResourceManager.GetString("RemarkForLesson", resourceCulture);
            }
        }
        
        internal static string RemarkInternal {
            get {
                return ResourceManager.GetString("RemarkInternal", resourceCulture);
            }
        }
        
        internal static string RemarkInternalForLesson {
            get {
                return ResourceManager.GetString("RemarkInternalForLesson", resourceCulture);
            }
        }
        
        internal static string RemarkInternalTitle {
            get {
                return ResourceManager.GetString("RemarkInternalTitle", resourceCulture);
            }
        }
        
        internal static string RemarkLessonLists {
            get {
                return ResourceManager.GetString("RemarkLessonLists", resourceCulture);
            }
        }
        
        internal static string RemarkLessonListsTitle {
            get {
                return ResourceManager.GetString("RemarkLessonListsTitle", resourceCulture);
            }
        }
        
        internal static string RemarksInternal {
            get {
                return ResourceManager.GetString("RemarksInternal", resourceCulture);
            }
        }
        
        internal static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        
        internal static string RemoveAllWaitlistSubscriptionsOfStudentGroupWarning {
            get {
                return ResourceManager.GetString("RemoveAllWaitlistSubscriptionsOfStudentGroupWarning", resourceCulture);
            }
        }
        
        internal static string RemoveAllWaitlistSubscriptionsOfStudentWarning {
            get {
                return ResourceManager.GetString("RemoveAllWaitlistSubscriptionsOfStudentWarning", resourceCulture);
            }
        }
        
        internal static string removed {
            get {
                return ResourceManager.GetString("removed", resourceCulture);
            }
        }
        
        internal static string RemovedFrom {
            get {
                return ResourceManager.GetString("RemovedFrom", resourceCulture);
            }
        }
        
        internal static string RemoveEmployeeCardConfirmation {
            get {
                return ResourceManager.GetString("RemoveEmployeeCardConfirmation", resourceCulture);
            }
        }
        
        internal static string RemovePersonIdentification {
            get {
                return ResourceManager.GetString("RemovePersonIdentification", resourceCulture);
            }
        }
        
        internal static string Rentable {
            get {
                return ResourceManager.GetString("Rentable", resourceCulture);
            }
        }
        
        internal static string RepetitionStrategy {
            get {
                return ResourceManager.GetString("RepetitionStrategy", resourceCulture);
            }
        }
        
        internal static string ReportGeneratedOn {
            get {
                return ResourceManager.GetString("ReportGeneratedOn", resourceCulture);
            }
        }
        
        internal static string ReportHeader_Accommodations {
            get {
                return ResourceManager.GetString("ReportHeader_Accommodations", resourceCulture);
            }
        }
        
        internal static string ReportHeader_Period {
            get {
                return ResourceManager.GetString("ReportHeader_Period", resourceCulture);
            }
        }
        
        internal static string ReportHeader_PointsOfService {
            get {
                return ResourceManager.GetString("ReportHeader_PointsOfService", resourceCulture);
            }
        }
        
        internal static string ReportHeader_RegisterGroups {
            get {
                return ResourceManager.GetString("ReportHeader_RegisterGroups", resourceCulture);
            }
        }
        
        internal static string ReportHeader_Weekdays {
            get {
                return ResourceManager.GetString("ReportHeader_Weekdays", resourceCulture);
            }
        }
        
        internal static string RequestPasswordUnlock {
            get {
                return ResourceManager.GetString("RequestPasswordUnlock", resourceCulture);
            }
        }
        
        internal static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        internal static string Reservations {
            get {
                return ResourceManager.GetString("Reservations", resourceCulture);
            }
        }
        
        internal static string ResetApplicationUserPopups {
            get {
                return ResourceManager.GetString("ResetApplicationUserPopups", resourceCulture);
            }
        }
        
        internal static string ResetApplicationUserPopupsDone {
            get {
                return ResourceManager.GetString("ResetApplicationUserPopupsDone", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_EmailWasSentToUser {
            get {
                return ResourceManager.GetString("RESETPASSWORD_EmailWasSentToUser", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_EnterNewPassword {
            get {
                return ResourceManager.GetString("RESETPASSWORD_EnterNewPassword", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_EnterScoreModuleUserName {
            get {
                return ResourceManager.GetString("RESETPASSWORD_EnterScoreModuleUserName", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_EnterUserName {
            get {
                return ResourceManager.GetString("RESETPASSWORD_EnterUserName", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_InvalidUnlockCode {
            get {
                return ResourceManager.GetString("RESETPASSWORD_InvalidUnlockCode", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_InvalidUserName {
            get {
                return ResourceManager.GetString("RESETPASSWORD_InvalidUserName", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_NewPasswordNotAccepted {
            get {
                return ResourceManager.GetString("RESETPASSWORD_NewPasswordNotAccepted", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_PasswordSuccessfullyReset {
            get {
                return ResourceManager.GetString("RESETPASSWORD_PasswordSuccessfullyReset", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_RequestReceived {
            get {
                return ResourceManager.GetString("RESETPASSWORD_RequestReceived", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_ResetPassword {
            get {
                return ResourceManager.GetString("RESETPASSWORD_ResetPassword", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_UnableToUnlockPassword {
            get {
                return ResourceManager.GetString("RESETPASSWORD_UnableToUnlockPassword", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_UnlockCompleted {
            get {
                return ResourceManager.GetString("RESETPASSWORD_UnlockCompleted", resourceCulture);
            }
        }
        
        internal static string RESETPASSWORD_UnlockRequestFailed {
            get {
                return ResourceManager.GetString("RESETPASSWORD_UnlockRequestFailed", resourceCulture);
            }
        }
        
        internal static string resetPassword_User {
            get {
                return ResourceManager.GetString("resetPassword_User", resourceCulture);
            }
        }
        
        internal static string ResetPasswordMail_DefaultSubject {
            get {
                return ResourceManager.GetString("ResetPasswordMail_DefaultSubject", resourceCulture);
            }
        }
        
        internal static string ResidualAccessValueOverview {
            get {
                return ResourceManager.GetString("ResidualAccessValueOverview", resourceCulture);
            }
        }
        
        internal static string ResidualAccessValueOverviewModel_WizardSteps_Overview_description {
            get {
                return ResourceManager.GetString("ResidualAccessValueOverviewModel_WizardSteps_Overview_description", resourceCulture);
            }
        }
        
        internal static string ResidualAccessValueOverviewModel_WizardSteps_SelectAccessType_description {
            get {
                return ResourceManager.GetString("ResidualAccessValueOverviewModel_WizardSteps_SelectAccessType_description", resourceCulture);
            }
        }
        
        internal static string ResidualAccessValueOverviewModel_WizardSteps_SelectAccos_description {
            get {
                return ResourceManager.GetString("ResidualAccessValueOverviewModel_WizardSteps_SelectAccos_description", resourceCulture);
            }
        }
        
        internal static string ResidualAccessValueOverviewModel_WizardSteps_SelectReferenceDate_description {
            get {
                return ResourceManager.GetString("ResidualAccessValueOverviewModel_WizardSteps_SelectReferenceDate_description", resourceCulture);
            }
        }
        
        internal static string ResidualAccessValueOverviewTitle {
            get {
                return ResourceManager.GetString("ResidualAccessValueOverviewTitle", resourceCulture);
            }
        }
        
        internal static string ResidualValue {
            get {
                return ResourceManager.GetString("ResidualValue", resourceCulture);
            }
        }
        
        internal static string Results {
            get {
                return ResourceManager.GetString("Results", resourceCulture);
            }
        }
        
        internal static string RetrievingFinalCashValue {
            get {
                return ResourceManager.GetString("RetrievingFinalCashValue", resourceCulture);
            }
        }
        
        internal static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        internal static string Returndebit {
            get {
                return ResourceManager.GetString("Returndebit", resourceCulture);
            }
        }
        
        internal static string ReturnDebitAlreadyInConceptOrder {
            get {
                return ResourceManager.GetString("ReturnDebitAlreadyInConceptOrder", resourceCulture);
            }
        }
        
        internal static string ReturnDebitInstruction {
            get {
                return ResourceManager.GetString("ReturnDebitInstruction", resourceCulture);
            }
        }
        
        internal static string ReturnDebitNotAllowed {
            get {
                return ResourceManager.GetString("ReturnDebitNotAllowed", resourceCulture);
            }
        }
        
        internal static string ReturnDeposit {
            get {
                return ResourceManager.GetString("ReturnDeposit", resourceCulture);
            }
        }
        
        internal static string ReturnDepositAlreadyInConceptOrder {
            get {
                return ResourceManager.GetString("ReturnDepositAlreadyInConceptOrder", resourceCulture);
            }
        }
        
        internal static string ReturnDepositInstruction {
            get {
                return ResourceManager.GetString("ReturnDepositInstruction", resourceCulture);
            }
        }
        
        internal static string ReturnDepositNotAllowed {
            get {
                return ResourceManager.GetString("ReturnDepositNotAllowed", resourceCulture);
            }
        }
        
        internal static string ReturnedReceiptNumber {
            get {
                return ResourceManager.GetString("ReturnedReceiptNumber", resourceCulture);
            }
        }
        
        internal static string ReturnIdentification {
            get {
                return ResourceManager.GetString("ReturnIdentification", resourceCulture);
            }
        }
        
        internal static string ReturnIdentificationTrueAndIdentificationTypeNoneNotAllowed {
            get {
                return ResourceManager.GetString("ReturnIdentificationTrueAndIdentificationTypeNoneNotAllowed", resourceCulture);
            }
        }
        
        internal static string ReturnPaidInstallmentsNotAllowed {
            get {
                return ResourceManager.GetString("ReturnPaidInstallmentsNotAllowed", resourceCulture);
            }
        }
        
        internal static string ReturnReceiptItemActive {
            get {
                return ResourceManager.GetString("ReturnReceiptItemActive", resourceCulture);
            }
        }
        
        internal static string ReturnReceiptItemNotAllowed {
            get {
                return ResourceManager.GetString("ReturnReceiptItemNotAllowed", resourceCulture);
            }
        }
        
        internal static string ReturnReceiptItemWizard {
            get {
                return ResourceManager.GetString("ReturnReceiptItemWizard", resourceCulture);
            }
        }
        
        internal static string ReturnSubscription {
            get {
                return ResourceManager.GetString("ReturnSubscription", resourceCulture);
            }
        }
        
        internal static string Roles {
            get {
                return ResourceManager.GetString("Roles", resourceCulture);
            }
        }
        
        internal static string RowLength {
            get {
                return ResourceManager.GetString("RowLength", resourceCulture);
            }
        }
        
        internal static string SalesByReceiptOverview {
            get {
                return ResourceManager.GetString("SalesByReceiptOverview", resourceCulture);
            }
        }
        
        internal static string SalesByReceiptOverview_SelectShiftsTitle {
            get {
                return ResourceManager.GetString("SalesByReceiptOverview_SelectShiftsTitle", resourceCulture);
            }
        }
        
        internal static string SalesByReceiptOverview_StepOverview {
            get {
                return ResourceManager.GetString("SalesByReceiptOverview_StepOverview", resourceCulture);
            }
        }
        
        internal static string SalesByReceiptOverviewModel_WizardSteps_Overview_description {
            get {
                return ResourceManager.GetString("SalesByReceiptOverviewModel_WizardSteps_Overview_description", resourceCulture);
            }
        }
        
        internal static string SalesByReceiptOverviewModel_WizardSteps_SelectDates_description {
            get {
                return ResourceManager.GetString("SalesByReceiptOverviewModel_WizardSteps_SelectDates_description", resourceCulture);
            }
        }
        
        internal static string SalesByReceiptOverviewModel_WizardSteps_SelectShifts_description {
            get {
                return ResourceManager.GetString("SalesByReceiptOverviewModel_WizardSteps_SelectShifts_description", resourceCulture);
            }
        }
        
        internal static string SalesByReceiptOverviewTitle {
            get {
                return ResourceManager.GetString("SalesByReceiptOverviewTitle", resourceCulture);
            }
        }
        
        internal static string SalesExportRows {
            get {
                return ResourceManager.GetString("SalesExportRows", resourceCulture);
            }
        }
        
        internal static string SalesOverview {
            get {
                return ResourceManager.GetString("SalesOverview", resourceCulture);
            }
        }
        
        internal static string SALESOVERVIEW_DataSet1 {
            get {
                return ResourceManager.GetString("SALESOVERVIEW_DataSet1", resourceCulture);
            }
        }
        
        internal static string SALESOVERVIEW_DataSet2 {
            get {
                return ResourceManager.GetString("SALESOVERVIEW_DataSet2", resourceCulture);
            }
        }
        
        internal static string SALESOVERVIEW_DataSet3 {
            get {
                return ResourceManager.GetString("SALESOVERVIEW_DataSet3", resourceCulture);
            }
        }
        
        internal static string SALESOVERVIEW_SalesOverviewModel_SelectedWeekdaysIds {
            get {
                return ResourceManager.GetString("SALESOVERVIEW_SalesOverviewModel_SelectedWeekdaysIds", resourceCulture);
            }
        }
        
        internal static string SALESOVERVIEW_SalesOverviewModel_Weekdays {
            get {
                return ResourceManager.GetString("SALESOVERVIEW_SalesOverviewModel_Weekdays", resourceCulture);
            }
        }
        
        internal static string SALESOVERVIEW_SelectRegisterGroupInstruction {
            get {
                return ResourceManager.GetString("SALESOVERVIEW_SelectRegisterGroupInstruction", resourceCulture);
            }
        }
        
        internal static string SalesOverviewModel_WizardSteps_Overview_description {
            get {
                return ResourceManager.GetString("SalesOverviewModel_WizardSteps_Overview_description", resourceCulture);
            }
        }
        
        internal static string SalesOverviewModel_WizardSteps_SelectDates_description {
            get {
                return ResourceManager.GetString("SalesOverviewModel_WizardSteps_SelectDates_description", resourceCulture);
            }
        }
        
        internal static string SalesOverviewModel_WizardSteps_SelectRegisterGroup_description {
            get {
                return ResourceManager.GetString("SalesOverviewModel_WizardSteps_SelectRegisterGroup_description", resourceCulture);
            }
        }
        
        internal static string SalesOverviewModel_WizardSteps_SelectShifts_description {
            get {
                return ResourceManager.GetString("SalesOverviewModel_WizardSteps_SelectShifts_description", resourceCulture);
            }
        }
        
        internal static string SalesReportTitle {
            get {
                return ResourceManager.GetString("SalesReportTitle", resourceCulture);
            }
        }
        
        internal static string Saturation {
            get {
                return ResourceManager.GetString("Saturation", resourceCulture);
            }
        }
        
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SaveActionRequired {
            get {
                return ResourceManager.GetString("SaveActionRequired", resourceCulture);
            }
        }
        
        internal static string SaveChangesFailed {
            get {
                return ResourceManager.GetString("SaveChangesFailed", resourceCulture);
            }
        }
        
        internal static string SaveDirectDebitShadowBoxTitle {
            get {
                return ResourceManager.GetString("SaveDirectDebitShadowBoxTitle", resourceCulture);
            }
        }
        
        internal static string SaveEmvPaymentFailedInstruction {
            get {
                return ResourceManager.GetString("SaveEmvPaymentFailedInstruction", resourceCulture);
            }
        }
        
        internal static string Saving {
            get {
                return ResourceManager.GetString("Saving", resourceCulture);
            }
        }
        
        internal static string ScanIdentification {
            get {
                return ResourceManager.GetString("ScanIdentification", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_ANewBarcode {
            get {
                return ResourceManager.GetString("ScanIdentification_ANewBarcode", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_OneBarcode {
            get {
                return ResourceManager.GetString("ScanIdentification_OneBarcode", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_OneExistingOrNewIdentification {
            get {
                return ResourceManager.GetString("ScanIdentification_OneExistingOrNewIdentification", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_OneIdentification {
            get {
                return ResourceManager.GetString("ScanIdentification_OneIdentification", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_OneOrMoreBarcodes {
            get {
                return ResourceManager.GetString("ScanIdentification_OneOrMoreBarcodes", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_OneOrMoreExistingOrNewBarcodes {
            get {
                return ResourceManager.GetString("ScanIdentification_OneOrMoreExistingOrNewBarcodes", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_OneOrMoreExistingOrNewIdentifications {
            get {
                return ResourceManager.GetString("ScanIdentification_OneOrMoreExistingOrNewIdentifications", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_OneOrMoreIdentifications {
            get {
                return ResourceManager.GetString("ScanIdentification_OneOrMoreIdentifications", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_TypeBarcodeReceiptPrinter {
            get {
                return ResourceManager.GetString("ScanIdentification_TypeBarcodeReceiptPrinter", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_TypeBarcodeTicketPrinter {
            get {
                return ResourceManager.GetString("ScanIdentification_TypeBarcodeTicketPrinter", resourceCulture);
            }
        }
        
        internal static string ScanIdentification_TypeReader {
            get {
                return ResourceManager.GetString("ScanIdentification_TypeReader", resourceCulture);
            }
        }
        
        internal static string Schedule {
            get {
                return ResourceManager.GetString("Schedule", resourceCulture);
            }
        }
        
        internal static string SCHEDULE_ClosingPeriodFound {
            get {
                return ResourceManager.GetString("SCHEDULE_ClosingPeriodFound", resourceCulture);
            }
        }
        
        internal static string SCHEDULE_ConflictFound {
            get {
                return ResourceManager.GetString("SCHEDULE_ConflictFound", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ActivityConflicted {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ActivityConflicted", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ActivityIntervalLine {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ActivityIntervalLine", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ActivityNoRepetitionLine {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ActivityNoRepetitionLine", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ActivityRepetitionLine {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ActivityRepetitionLine", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ActivityRepetitionTable {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ActivityRepetitionTable", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ClosingPeriodsWarning {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ClosingPeriodsWarning", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ExceptionsHeader {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ExceptionsHeader", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_Overrulable {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_Overrulable", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_RepetitionEndsAt {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_RepetitionEndsAt", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_RepetitionStartsAt {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_RepetitionStartsAt", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardHeader {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardHeader", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedAccommodation {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedAccommodation", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedActivity {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedActivity", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedDateFrom {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedDateFrom", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedDateTo {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedDateTo", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedInterval {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedInterval", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedObject {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedObject", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedRecurringEndDate {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedRecurringEndDate", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedRecurringStrategy {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_ScheduleActivityWizardModel_SelectedRecurringStrategy", resourceCulture);
            }
        }
        
        internal static string SCHEDULEACTIVITYWIZARD_ScheduleActivityWizardModel_SelectedTimeFrom {
            get {
                return ResourceManager.GetString("SCHEDULEACTIVITYWIZARD_ScheduleActivityWizardModel_SelectedTimeFrom", resourceCulture);
            }
        }
        
        internal static string SCHEDULEACTIVITYWIZARD_ScheduleActivityWizardModel_SelectedTimeTo {
            get {
                return ResourceManager.GetString("SCHEDULEACTIVITYWIZARD_ScheduleActivityWizardModel_SelectedTimeTo", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_StepFilterConflicts1 {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_StepFilterConflicts1", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_StepFilterConflicts2 {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_StepFilterConflicts2", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_StepSelectActivity1 {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_StepSelectActivity1", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_StepSelectActivity2 {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_StepSelectActivity2", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_StepSelectDate1 {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_StepSelectDate1", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_StepSelectDate2 {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_StepSelectDate2", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_StepSummary {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_StepSummary", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_TimeDescriptionLine {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_TimeDescriptionLine", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizard_TimeHeader {
            get {
                return ResourceManager.GetString("ScheduleActivityWizard_TimeHeader", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizardModel_WizardSteps_FilterConflicts_description {
            get {
                return ResourceManager.GetString("ScheduleActivityWizardModel_WizardSteps_FilterConflicts_description", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizardModel_WizardSteps_SelectActivity_description {
            get {
                return ResourceManager.GetString("ScheduleActivityWizardModel_WizardSteps_SelectActivity_description", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizardModel_WizardSteps_SelectDate_description {
            get {
                return ResourceManager.GetString("ScheduleActivityWizardModel_WizardSteps_SelectDate_description", resourceCulture);
            }
        }
        
        internal static string ScheduleActivityWizardModel_WizardSteps_Summary_description {
            get {
                return ResourceManager.GetString("ScheduleActivityWizardModel_WizardSteps_Summary_description", resourceCulture);
            }
        }
        
        internal static string ScoreBy {
            get {
                return ResourceManager.GetString("ScoreBy", resourceCulture);
            }
        }
        
        internal static string ScoreDate {
            get {
                return ResourceManager.GetString("ScoreDate", resourceCulture);
            }
        }
        
        internal static string ScoreModuleManagement {
            get {
                return ResourceManager.GetString("ScoreModuleManagement", resourceCulture);
            }
        }
        
        internal static string ScoreModuleReward {
            get {
                return ResourceManager.GetString("ScoreModuleReward", resourceCulture);
            }
        }
        
        internal static string SCOREMODULEREWARD_Images {
            get {
                return ResourceManager.GetString("SCOREMODULEREWARD_Images", resourceCulture);
            }
        }
        
        internal static string SCOREMODULEREWARD_InvalidFileTypeSelected {
            get {
                return ResourceManager.GetString("SCOREMODULEREWARD_InvalidFileTypeSelected", resourceCulture);
            }
        }
        
        internal static string SCOREMODULEREWARD_InvalidSizeUploaded {
            get {
                return ResourceManager.GetString("SCOREMODULEREWARD_InvalidSizeUploaded", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSendMessage_NoFromAddress {
            get {
                return ResourceManager.GetString("ScoreModuleSendMessage_NoFromAddress", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSendMessage_NoSender {
            get {
                return ResourceManager.GetString("ScoreModuleSendMessage_NoSender", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSendMessage_NoSubject {
            get {
                return ResourceManager.GetString("ScoreModuleSendMessage_NoSubject", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSendMessage_NoTemplate {
            get {
                return ResourceManager.GetString("ScoreModuleSendMessage_NoTemplate", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSendMessage_NoToAddress {
            get {
                return ResourceManager.GetString("ScoreModuleSendMessage_NoToAddress", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSendMessage_PersonNotFound {
            get {
                return ResourceManager.GetString("ScoreModuleSendMessage_PersonNotFound", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSmileys {
            get {
                return ResourceManager.GetString("ScoreModuleSmileys", resourceCulture);
            }
        }
        
        internal static string ScoreModuleSmileys_TimeStampEnd {
            get {
                return ResourceManager.GetString("ScoreModuleSmileys_TimeStampEnd", resourceCulture);
            }
        }
        
        internal static string SCOREMODULESMILEYS_TimeStampStart {
            get {
                return ResourceManager.GetString("SCOREMODULESMILEYS_TimeStampStart", resourceCulture);
            }
        }
        
        internal static string ScoremoduleThema {
            get {
                return ResourceManager.GetString("ScoremoduleThema", resourceCulture);
            }
        }
        
        internal static string ScoreModuleTheme {
            get {
                return ResourceManager.GetString("ScoreModuleTheme", resourceCulture);
            }
        }

        internal static string SCOREMODULETHEME_SCOREMODULETHEME_BackgroundColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_BackgroundColor", resourceCulture);
            }
        }

        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonDisabledBackGroundColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonDisabledBackGroundColor", resourceCulture);
            }
        }

        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonDisabledBorderColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonDisabledBorderColor", resourceCulture);
            }
        }
    }
}
