namespace GaldaRex.Model.Resources {
    internal partial class GaldaRex {
        
        internal static string SHIFTPROCESSING_CalculatedInfo {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_CalculatedInfo", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_CloseShifts {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_CloseShifts", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_CombiCorrection {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_CombiCorrection", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_DateStart {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_DateStart", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ExpectedCash {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ExpectedCash", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_FilterShifts {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_FilterShifts", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_FilterShiftsInstruction {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_FilterShiftsInstruction", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_FinishShift {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_FinishShift", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_FrontdeskDifference {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_FrontdeskDifference", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_FrontdeskName {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_FrontdeskName", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_PaymentInfo {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_PaymentInfo", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_PaymentMethodCorrection {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_PaymentMethodCorrection", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_PrintShiftOverview {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_PrintShiftOverview", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_RegisterCorrection {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_RegisterCorrection", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_SelectShifts {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_SelectShifts", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_SelectShiftsInstruction {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_SelectShiftsInstruction", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftCashInformation {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftCashInformation", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftCorrectionsInstruction {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftCorrectionsInstruction", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftDetails {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftDetails", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftDetailsInstruction {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftDetailsInstruction", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftInformation {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftInformation", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftNumber {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftNumber", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_CorrectionRemark {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_CorrectionRemark", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_CorrectionType {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_CorrectionType", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_FilterDateEnd {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_FilterDateEnd", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_FilterDateStart {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_FilterDateStart", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_FilterShiftStatus {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_FilterShiftStatus", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_PaymentAmount {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_PaymentAmount", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_PaymentDifference {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_PaymentDifference", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_RegisterGroupId {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_RegisterGroupId", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_RegisterId {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_RegisterId", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_RegisterTarif {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_RegisterTarif", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_RegisterTotal {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_RegisterTotal", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_RegisterTypeId {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_RegisterTypeId", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_SelectedSingleShiftId {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_SelectedSingleShiftId", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_ShiftRemark {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_ShiftRemark", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftProcessingModel_TotalFromPayments {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftProcessingModel_TotalFromPayments", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_ShiftsOverviewInstruction {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_ShiftsOverviewInstruction", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_StartingMoneyCorrection {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_StartingMoneyCorrection", resourceCulture);
            }
        }
        
        internal static string ShiftProcessingModel_WizardSteps_FilterShifts_description {
            get {
                return ResourceManager.GetString("ShiftProcessingModel_WizardSteps_FilterShifts_description", resourceCulture);
            }
        }
        
        internal static string ShiftProcessingModel_WizardSteps_Overview_description {
            get {
                return ResourceManager.GetString("ShiftProcessingModel_WizardSteps_Overview_description", resourceCulture);
            }
        }
        
        internal static string ShiftProcessingModel_WizardSteps_SelectShifts_description {
            get {
                return ResourceManager.GetString("ShiftProcessingModel_WizardSteps_SelectShifts_description", resourceCulture);
            }
        }
        
        internal static string ShiftProcessingModel_WizardSteps_ShiftCorrections_description {
            get {
                return ResourceManager.GetString("ShiftProcessingModel_WizardSteps_ShiftCorrections_description", resourceCulture);
            }
        }
        
        internal static string ShiftProcessingModel_WizardSteps_ShiftDetails_description {
            get {
                return ResourceManager.GetString("ShiftProcessingModel_WizardSteps_ShiftDetails_description", resourceCulture);
            }
        }
        
        internal static string ShiftProcessingModel_WizardSteps_Summary_description {
            get {
                return ResourceManager.GetString("ShiftProcessingModel_WizardSteps_Summary_description", resourceCulture);
            }
        }
        
        internal static string ShiftRemarkPlaceholder {
            get {
                return ResourceManager.GetString("ShiftRemarkPlaceholder", resourceCulture);
            }
        }
        
        internal static string Shifts {
            get {
                return ResourceManager.GetString("Shifts", resourceCulture);
            }
        }
        
        internal static string ShiftsOnAccommodation {
            get {
                return ResourceManager.GetString("ShiftsOnAccommodation", resourceCulture);
            }
        }
        
        internal static string ShiftStartingMoney {
            get {
                return ResourceManager.GetString("ShiftStartingMoney", resourceCulture);
            }
        }
        
        internal static string ShiftUsageType {
            get {
                return ResourceManager.GetString("ShiftUsageType", resourceCulture);
            }
        }
        
        internal static string ShouldBeSaved {
            get {
                return ResourceManager.GetString("ShouldBeSaved", resourceCulture);
            }
        }
        
        internal static string ShouldHaveAtLeastOne {
            get {
                return ResourceManager.GetString("ShouldHaveAtLeastOne", resourceCulture);
            }
        }
        
        internal static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        internal static string ShowAccoAccessInfo {
            get {
                return ResourceManager.GetString("ShowAccoAccessInfo", resourceCulture);
            }
        }
        
        internal static string ShowChange {
            get {
                return ResourceManager.GetString("ShowChange", resourceCulture);
            }
        }
        
        internal static string ShowDebugInfo {
            get {
                return ResourceManager.GetString("ShowDebugInfo", resourceCulture);
            }
        }
        
        internal static string ShowTariffOnButtons {
            get {
                return ResourceManager.GetString("ShowTariffOnButtons", resourceCulture);
            }
        }
        
        internal static string ShowTariffsFor {
            get {
                return ResourceManager.GetString("ShowTariffsFor", resourceCulture);
            }
        }
        
        internal static string Signature {
            get {
                return ResourceManager.GetString("Signature", resourceCulture);
            }
        }
        
        internal static string SignatureDate {
            get {
                return ResourceManager.GetString("SignatureDate", resourceCulture);
            }
        }
        
        internal static string SimulationMode {
            get {
                return ResourceManager.GetString("SimulationMode", resourceCulture);
            }
        }
        
        internal static string SingleLineDiscountNotAllowed {
            get {
                return ResourceManager.GetString("SingleLineDiscountNotAllowed", resourceCulture);
            }
        }
        
        internal static string SingleScoremoduletheme {
            get {
                return ResourceManager.GetString("SingleScoremoduletheme", resourceCulture);
            }
        }
        
        internal static string SingleTransactionShadowBox {
            get {
                return ResourceManager.GetString("SingleTransactionShadowBox", resourceCulture);
            }
        }
        
        internal static string SmileyTimeStampStart {
            get {
                return ResourceManager.GetString("SmileyTimeStampStart", resourceCulture);
            }
        }
        
        internal static string SmileyTimeStampStop {
            get {
                return ResourceManager.GetString("SmileyTimeStampStop", resourceCulture);
            }
        }
        
        internal static string Sold {
            get {
                return ResourceManager.GetString("Sold", resourceCulture);
            }
        }
        
        internal static string SoldAccessRegisters {
            get {
                return ResourceManager.GetString("SoldAccessRegisters", resourceCulture);
            }
        }
        
        internal static string SoldCredits {
            get {
                return ResourceManager.GetString("SoldCredits", resourceCulture);
            }
        }
        
        internal static string SoldRegistersSectionTitle {
            get {
                return ResourceManager.GetString("SoldRegistersSectionTitle", resourceCulture);
            }
        }
        
        internal static string SortingCode {
            get {
                return ResourceManager.GetString("SortingCode", resourceCulture);
            }
        }
        
        internal static string SortOrder {
            get {
                return ResourceManager.GetString("SortOrder", resourceCulture);
            }
        }
        
        internal static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        
        internal static string SourceRows {
            get {
                return ResourceManager.GetString("SourceRows", resourceCulture);
            }
        }

        internal static string Spanish {
            get {
                return ResourceManager.GetString("Spanish", resourceCulture);
            }
        }
        
        internal static string SpecifyYourAction {
            get {
                return ResourceManager.GetString("SpecifyYourAction", resourceCulture);
            }
        }
        
        internal static string StaffHours {
            get {
                return ResourceManager.GetString("StaffHours", resourceCulture);
            }
        }
        
        internal static string StandardRegisters {
            get {
                return ResourceManager.GetString("StandardRegisters", resourceCulture);
            }
        }
        
        internal static string StartBalance {
            get {
                return ResourceManager.GetString("StartBalance", resourceCulture);
            }
        }
        
        internal static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        internal static string StartDateCurrentLessonGroup {
            get {
                return ResourceManager.GetString("StartDateCurrentLessonGroup", resourceCulture);
            }
        }
        
        internal static string StartDateDetermination {
            get {
                return ResourceManager.GetString("StartDateDetermination", resourceCulture);
            }
        }
        
        internal static string StartDateDeterminationNewUser {
            get {
                return ResourceManager.GetString("StartDateDeterminationNewUser", resourceCulture);
            }
        }
        
        internal static string StartDateTime {
            get {
                return ResourceManager.GetString("StartDateTime", resourceCulture);
            }
        }
        
        internal static string StartEmvPayment {
            get {
                return ResourceManager.GetString("StartEmvPayment", resourceCulture);
            }
        }
        
        internal static string StartingBalanceForPeriod {
            get {
                return ResourceManager.GetString("StartingBalanceForPeriod", resourceCulture);
            }
        }
        
        internal static string StartingCashValueTitle {
            get {
                return ResourceManager.GetString("StartingCashValueTitle", resourceCulture);
            }
        }
        
        internal static string StartingMoney {
            get {
                return ResourceManager.GetString("StartingMoney", resourceCulture);
            }
        }
        
        internal static string StartingMoneyMustBeGreaterThanZero {
            get {
                return ResourceManager.GetString("StartingMoneyMustBeGreaterThanZero", resourceCulture);
            }
        }
        
        internal static string startingMoneyShadowBoxTitle {
            get {
                return ResourceManager.GetString("startingMoneyShadowBoxTitle", resourceCulture);
            }
        }
        
        internal static string StartOfSubscriptionMustBeBeforeEndOfSubsciption {
            get {
                return ResourceManager.GetString("StartOfSubscriptionMustBeBeforeEndOfSubsciption", resourceCulture);
            }
        }
        
        internal static string startShiftEnterAddedAmount {
            get {
                return ResourceManager.GetString("startShiftEnterAddedAmount", resourceCulture);
            }
        }
        
        internal static string startShiftShadowBoxTitle {
            get {
                return ResourceManager.GetString("startShiftShadowBoxTitle", resourceCulture);
            }
        }
        
        internal static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        internal static string StartVideo {
            get {
                return ResourceManager.GetString("StartVideo", resourceCulture);
            }
        }
        
        internal static string StartWeekDay {
            get {
                return ResourceManager.GetString("StartWeekDay", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string StatusPer {
            get {
                return ResourceManager.GetString("StatusPer", resourceCulture);
            }
        }
        
        internal static string StatusText {
            get {
                return ResourceManager.GetString("StatusText", resourceCulture);
            }
        }
        
        internal static string Step {
            get {
                return ResourceManager.GetString("Step", resourceCulture);
            }
        }
        
        internal static string StepCreateIdentificationInstructionLine1 {
            get {
                return ResourceManager.GetString("StepCreateIdentificationInstructionLine1", resourceCulture);
            }
        }
        
        internal static string StepSelectAccessTypeInstruction {
            get {
                return ResourceManager.GetString("StepSelectAccessTypeInstruction", resourceCulture);
            }
        }
        
        internal static string StepSelectAccommodations {
            get {
                return ResourceManager.GetString("StepSelectAccommodations", resourceCulture);
            }
        }
        
        internal static string StepSelectLessonGroupInstructionLine1 {
            get {
                return ResourceManager.GetString("StepSelectLessonGroupInstructionLine1", resourceCulture);
            }
        }
        
        internal static string StepSelectLessonGroupInstructionLine2 {
            get {
                return ResourceManager.GetString("StepSelectLessonGroupInstructionLine2", resourceCulture);
            }
        }
        
        internal static string StepSelectReferenceDateInstruction {
            get {
                return ResourceManager.GetString("StepSelectReferenceDateInstruction", resourceCulture);
            }
        }
        
        internal static string Stopped {
            get {
                return ResourceManager.GetString("Stopped", resourceCulture);
            }
        }
        
        internal static string Street {
            get {
                return ResourceManager.GetString("Street", resourceCulture);
            }
        }
        
        internal static string StringLength {
            get {
                return ResourceManager.GetString("StringLength", resourceCulture);
            }
        }
        
        internal static string Student {
            get {
                return ResourceManager.GetString("Student", resourceCulture);
            }
        }
        
        internal static string Student_LessonGroup {
            get {
                return ResourceManager.GetString("Student_LessonGroup", resourceCulture);
            }
        }
        
        internal static string Student_LessonGroups {
            get {
                return ResourceManager.GetString("Student_LessonGroups", resourceCulture);
            }
        }
        
        internal static string STUDENT_RemarkInternal {
            get {
                return ResourceManager.GetString("STUDENT_RemarkInternal", resourceCulture);
            }
        }
        
        internal static string STUDENT_RemarkLessonLists {
            get {
                return ResourceManager.GetString("STUDENT_RemarkLessonLists", resourceCulture);
            }
        }
        
        internal static string STUDENT_STUDENT_LESSONDOSSIER {
            get {
                return ResourceManager.GetString("STUDENT_STUDENT_LESSONDOSSIER", resourceCulture);
            }
        }
        
        internal static string Student_StudentGroup {
            get {
                return ResourceManager.GetString("Student_StudentGroup", resourceCulture);
            }
        }
        
        internal static string Student_StudentGroups {
            get {
                return ResourceManager.GetString("Student_StudentGroups", resourceCulture);
            }
        }
        
        internal static string StudentAlreadySubscribedToList {
            get {
                return ResourceManager.GetString("StudentAlreadySubscribedToList", resourceCulture);
            }
        }
        
        internal static string StudentBasicOverview {
            get {
                return ResourceManager.GetString("StudentBasicOverview", resourceCulture);
            }
        }
        
        internal static string STUDENTBASICOVERVIEW_StudentBasicOverviewModel_SelectedAccoId {
            get {
                return ResourceManager.GetString("STUDENTBASICOVERVIEW_StudentBasicOverviewModel_SelectedAccoId", resourceCulture);
            }
        }
        
        internal static string StudentBasicOverviewModel_WizardSteps_Overview_description {
            get {
                return ResourceManager.GetString("StudentBasicOverviewModel_WizardSteps_Overview_description", resourceCulture);
            }
        }
        
        internal static string StudentBasicOverviewModel_WizardSteps_SelectAccommodation_description {
            get {
                return ResourceManager.GetString("StudentBasicOverviewModel_WizardSteps_SelectAccommodation_description", resourceCulture);
            }
        }
        
        internal static string StudentFullName {
            get {
                return ResourceManager.GetString("StudentFullName", resourceCulture);
            }
        }
        
        internal static string StudentGroup {
            get {
                return ResourceManager.GetString("StudentGroup", resourceCulture);
            }
        }
        
        internal static string STUDENTGROUP_Person {
            get {
                return ResourceManager.GetString("STUDENTGROUP_Person", resourceCulture);
            }
        }
        
        internal static string StudentGroupCategory {
            get {
                return ResourceManager.GetString("StudentGroupCategory", resourceCulture);
            }
        }
        
        internal static string StudentGroups {
            get {
                return ResourceManager.GetString("StudentGroups", resourceCulture);
            }
        }
        
        internal static string StudentLessonGroups {
            get {
                return ResourceManager.GetString("StudentLessonGroups", resourceCulture);
            }
        }
        
        internal static string StudentManagement {
            get {
                return ResourceManager.GetString("StudentManagement", resourceCulture);
            }
        }
        
        internal static string StudentManagementOverview {
            get {
                return ResourceManager.GetString("StudentManagementOverview", resourceCulture);
            }
        }
        
        internal static string STUDENTMANAGEMENTOVERVIEW_StudentManagementOverviewModel_SelectedAccoId {
            get {
                return ResourceManager.GetString("STUDENTMANAGEMENTOVERVIEW_StudentManagementOverviewModel_SelectedAccoId", resourceCulture);
            }
        }
        
        internal static string STUDENTMANAGEMENTOVERVIEW_StudentManagementOverviewModel_SelectedLearningLevelId {
            get {
                return ResourceManager.GetString("STUDENTMANAGEMENTOVERVIEW_StudentManagementOverviewModel_SelectedLearningLevelId", resourceCulture);
            }
        }
        
        internal static string StudentManagementOverviewModel_WizardSteps_Overview_description {
            get {
                return ResourceManager.GetString("StudentManagementOverviewModel_WizardSteps_Overview_description", resourceCulture);
            }
        }
        
        internal static string StudentManagementOverviewModel_WizardSteps_SelectLearningLevel_description {
            get {
                return ResourceManager.GetString("StudentManagementOverviewModel_WizardSteps_SelectLearningLevel_description", resourceCulture);
            }
        }
        
        internal static string StudentNotSubscribedToAnyLists {
            get {
                return ResourceManager.GetString("StudentNotSubscribedToAnyLists", resourceCulture);
            }
        }
        
        internal static string StudentOnWaitListWarning {
            get {
                return ResourceManager.GetString("StudentOnWaitListWarning", resourceCulture);
            }
        }
        
        internal static string StudentOnWaitListWarningTitle {
            get {
                return ResourceManager.GetString("StudentOnWaitListWarningTitle", resourceCulture);
            }
        }
        
        internal static string StudentProgress {
            get {
                return ResourceManager.GetString("StudentProgress", resourceCulture);
            }
        }
        
        internal static string StudentRemarkPlaceholder {
            get {
                return ResourceManager.GetString("StudentRemarkPlaceholder", resourceCulture);
            }
        }
        
        internal static string Students {
            get {
                return ResourceManager.GetString("Students", resourceCulture);
            }
        }
        
        internal static string StudentWaitLists {
            get {
                return ResourceManager.GetString("StudentWaitLists", resourceCulture);
            }
        }
        
        internal static string SubscriptionChangesRequired {
            get {
                return ResourceManager.GetString("SubscriptionChangesRequired", resourceCulture);
            }
        }
        
        internal static string SubscriptionDateCurrentCertificateGroup {
            get {
                return ResourceManager.GetString("SubscriptionDateCurrentCertificateGroup", resourceCulture);
            }
        }
        
        internal static string SubscriptionDateTime {
            get {
                return ResourceManager.GetString("SubscriptionDateTime", resourceCulture);
            }
        }
        
        internal static string SubscriptionEnd {
            get {
                return ResourceManager.GetString("SubscriptionEnd", resourceCulture);
            }
        }
        
        internal static string SubscriptionEndChanged {
            get {
                return ResourceManager.GetString("SubscriptionEndChanged", resourceCulture);
            }
        }
        
        internal static string SubscriptionEnded {
            get {
                return ResourceManager.GetString("SubscriptionEnded", resourceCulture);
            }
        }
        
        internal static string SubscriptionEndWasModified {
            get {
                return ResourceManager.GetString("SubscriptionEndWasModified", resourceCulture);
            }
        }
        
        internal static string SubscriptionRequiresCustomerOrIdentificationType {
            get {
                return ResourceManager.GetString("SubscriptionRequiresCustomerOrIdentificationType", resourceCulture);
            }
        }
        
        internal static string Subscriptions {
            get {
                return ResourceManager.GetString("Subscriptions", resourceCulture);
            }
        }
        
        internal static string subscriptionsModifiedEmailSubject {
            get {
                return ResourceManager.GetString("subscriptionsModifiedEmailSubject", resourceCulture);
            }
        }
        
        internal static string SubscriptionsNotChangedBecauseOfErrors {
            get {
                return ResourceManager.GetString("SubscriptionsNotChangedBecauseOfErrors", resourceCulture);
            }
        }
        
        internal static string SubscriptionStartChanged {
            get {
                return ResourceManager.GetString("SubscriptionStartChanged", resourceCulture);
            }
        }
        
        internal static string SubscriptionStartWasModified {
            get {
                return ResourceManager.GetString("SubscriptionStartWasModified", resourceCulture);
            }
        }
        
        internal static string SubscriptionsToChange {
            get {
                return ResourceManager.GetString("SubscriptionsToChange", resourceCulture);
            }
        }
        
        internal static string SubscriptionsWithDirectDebit {
            get {
                return ResourceManager.GetString("SubscriptionsWithDirectDebit", resourceCulture);
            }
        }
        
        internal static string SubscriptionsWithInvoice {
            get {
                return ResourceManager.GetString("SubscriptionsWithInvoice", resourceCulture);
            }
        }
        
        internal static string SubscriptionTime {
            get {
                return ResourceManager.GetString("SubscriptionTime", resourceCulture);
            }
        }
        
        internal static string SubscriptionValidation_AccessWithHigherEndDateFound {
            get {
                return ResourceManager.GetString("SubscriptionValidation_AccessWithHigherEndDateFound", resourceCulture);
            }
        }
        
        internal static string SubscriptionValidation_DirectDebitPaymentNotAvailable {
            get {
                return ResourceManager.GetString("SubscriptionValidation_DirectDebitPaymentNotAvailable", resourceCulture);
            }
        }
        
        internal static string SubscriptionValidation_InstallmentsPostponed {
            get {
                return ResourceManager.GetString("SubscriptionValidation_InstallmentsPostponed", resourceCulture);
            }
        }
        
        internal static string SubscriptionValidation_NoDirectDebitPos {
            get {
                return ResourceManager.GetString("SubscriptionValidation_NoDirectDebitPos", resourceCulture);
            }
        }
        
        internal static string SubsequentNotAllowedWhenRegisterAccessOnSale {
            get {
                return ResourceManager.GetString("SubsequentNotAllowedWhenRegisterAccessOnSale", resourceCulture);
            }
        }
        
        internal static string Subtotal {
            get {
                return ResourceManager.GetString("Subtotal", resourceCulture);
            }
        }
        
        internal static string SuchAs {
            get {
                return ResourceManager.GetString("SuchAs", resourceCulture);
            }
        }
        
        internal static string Sufficient {
            get {
                return ResourceManager.GetString("Sufficient", resourceCulture);
            }
        }
        
        internal static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        internal static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        internal static string SystemDateTimeMismatchErrorDetail {
            get {
                return ResourceManager.GetString("SystemDateTimeMismatchErrorDetail", resourceCulture);
            }
        }
        
        internal static string SystemError {
            get {
                return ResourceManager.GetString("SystemError", resourceCulture);
            }
        }
        
        internal static string SystemSetup {
            get {
                return ResourceManager.GetString("SystemSetup", resourceCulture);
            }
        }
        
        internal static string SystemVersionMismatchErrorDetail {
            get {
                return ResourceManager.GetString("SystemVersionMismatchErrorDetail", resourceCulture);
            }
        }
        
        internal static string Tariff {
            get {
                return ResourceManager.GetString("Tariff", resourceCulture);
            }
        }
        
        internal static string TariffEx {
            get {
                return ResourceManager.GetString("TariffEx", resourceCulture);
            }
        }
        
        internal static string TariffForTariffGroup {
            get {
                return ResourceManager.GetString("TariffForTariffGroup", resourceCulture);
            }
        }
        
        internal static string TariffForTariffGroupWithStartTimeAlreadyExists {
            get {
                return ResourceManager.GetString("TariffForTariffGroupWithStartTimeAlreadyExists", resourceCulture);
            }
        }
        
        internal static string TARIFFGROUP {
            get {
                return ResourceManager.GetString("TARIFFGROUP", resourceCulture);
            }
        }
        
        internal static string TARIFFGROUPS {
            get {
                return ResourceManager.GetString("TARIFFGROUPS", resourceCulture);
            }
        }
        
        internal static string Tariffs {
            get {
                return ResourceManager.GetString("Tariffs", resourceCulture);
            }
        }
        
        internal static string TariffsNotApplicable {
            get {
                return ResourceManager.GetString("TariffsNotApplicable", resourceCulture);
            }
        }
        
        internal static string Template {
            get {
                return ResourceManager.GetString("Template", resourceCulture);
            }
        }
        
        internal static string TemplateForLanguageDoesNotMatchExpectedType {
            get {
                return ResourceManager.GetString("TemplateForLanguageDoesNotMatchExpectedType", resourceCulture);
            }
        }
        
        internal static string TemplateForProcessDoesNotMatchExpectedType {
            get {
                return ResourceManager.GetString("TemplateForProcessDoesNotMatchExpectedType", resourceCulture);
            }
        }
        
        internal static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        internal static string TenEuroCents {
            get {
                return ResourceManager.GetString("TenEuroCents", resourceCulture);
            }
        }
        
        internal static string TenEuros {
            get {
                return ResourceManager.GetString("TenEuros", resourceCulture);
            }
        }
        
        internal static string Textcolor {
            get {
                return ResourceManager.GetString("Textcolor", resourceCulture);
            }
        }
        
        internal static string TheCurrentSituationOfStudent {
            get {
                return ResourceManager.GetString("TheCurrentSituationOfStudent", resourceCulture);
            }
        }
        
        internal static string TheEmailWillBeSentWithinMinutesTo {
            get {
                return ResourceManager.GetString("TheEmailWillBeSentWithinMinutesTo", resourceCulture);
            }
        }
        
        internal static string TheGivenMemberNumberIsAlreadyAssignedToCorporatebody {
            get {
                return ResourceManager.GetString("TheGivenMemberNumberIsAlreadyAssignedToCorporatebody", resourceCulture);
            }
        }
        
        internal static string TheGivenMemberNumberIsAlreadyAssignedToPerson {
            get {
                return ResourceManager.GetString("TheGivenMemberNumberIsAlreadyAssignedToPerson", resourceCulture);
            }
        }
        
        internal static string TheGivenUserGroupCannotBeSelectedBecauseItWouldRemoveYourRightsToEditInThisScreen {
            get {
                return ResourceManager.GetString("TheGivenUserGroupCannotBeSelectedBecauseItWouldRemoveYourRightsToEditInThisScreen", resourceCulture);
            }
        }
    }
}
