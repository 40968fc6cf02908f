namespace GaldaRex.Model.Resources {
    internal partial class GaldaRex {
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonDisabledTextColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonDisabledTextColor", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonEnabledBackGroundColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonEnabledBackGroundColor", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonEnabledBorderColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonEnabledBorderColor", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonEnabledTextColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonEnabledTextColor", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonHoveredBackGroundColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonHoveredBackGroundColor", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonHoveredBorderColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonHoveredBorderColor", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_ButtonHoveredTextColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_ButtonHoveredTextColor", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_Font {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_Font", resourceCulture);
            }
        }
        
        internal static string SCOREMODULETHEME_SCOREMODULETHEME_TextColor {
            get {
                return ResourceManager.GetString("SCOREMODULETHEME_SCOREMODULETHEME_TextColor", resourceCulture);
            }
        }
        
        internal static string scoreModuleTheme_ThemePreview {
            get {
                return ResourceManager.GetString("scoreModuleTheme_ThemePreview", resourceCulture);
            }
        }
        
        internal static string scoreModuleTheme_ThemeReferences {
            get {
                return ResourceManager.GetString("scoreModuleTheme_ThemeReferences", resourceCulture);
            }
        }
        
        internal static string ScreenLayout {
            get {
                return ResourceManager.GetString("ScreenLayout", resourceCulture);
            }
        }
        
        internal static string SCREENSHOT_descriptionLabel {
            get {
                return ResourceManager.GetString("SCREENSHOT_descriptionLabel", resourceCulture);
            }
        }
        
        internal static string SCREENSHOT_mouseoverShareMessage {
            get {
                return ResourceManager.GetString("SCREENSHOT_mouseoverShareMessage", resourceCulture);
            }
        }
        
        internal static string SCREENSHOT_PopupWarning {
            get {
                return ResourceManager.GetString("SCREENSHOT_PopupWarning", resourceCulture);
            }
        }
        
        internal static string SCREENSHOT_screenshotSubmitted {
            get {
                return ResourceManager.GetString("SCREENSHOT_screenshotSubmitted", resourceCulture);
            }
        }
        
        internal static string SCREENSHOT_shareDialogTitle {
            get {
                return ResourceManager.GetString("SCREENSHOT_shareDialogTitle", resourceCulture);
            }
        }
        
        internal static string SCREENSHOT_shareSuccesMessage {
            get {
                return ResourceManager.GetString("SCREENSHOT_shareSuccesMessage", resourceCulture);
            }
        }
        
        internal static string SCREENSHOT_shareWaitingMessage {
            get {
                return ResourceManager.GetString("SCREENSHOT_shareWaitingMessage", resourceCulture);
            }
        }
        
        internal static string SealbagNumber {
            get {
                return ResourceManager.GetString("SealbagNumber", resourceCulture);
            }
        }
        
        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        internal static string SearchAllPersons {
            get {
                return ResourceManager.GetString("SearchAllPersons", resourceCulture);
            }
        }
        
        internal static string SearchForPersonsPlaceHolder {
            get {
                return ResourceManager.GetString("SearchForPersonsPlaceHolder", resourceCulture);
            }
        }
        
        internal static string SearchOn {
            get {
                return ResourceManager.GetString("SearchOn", resourceCulture);
            }
        }
        
        internal static string SearchPersonFailed {
            get {
                return ResourceManager.GetString("SearchPersonFailed", resourceCulture);
            }
        }
        
        internal static string SearchPersons {
            get {
                return ResourceManager.GetString("SearchPersons", resourceCulture);
            }
        }
        
        internal static string SearchPlaceHolder {
            get {
                return ResourceManager.GetString("SearchPlaceHolder", resourceCulture);
            }
        }
        
        internal static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
        
        internal static string Select1 {
            get {
                return ResourceManager.GetString("Select1", resourceCulture);
            }
        }
        
        internal static string Select1Acco {
            get {
                return ResourceManager.GetString("Select1Acco", resourceCulture);
            }
        }
        
        internal static string Select2LoadMore {
            get {
                return ResourceManager.GetString("Select2LoadMore", resourceCulture);
            }
        }
        
        internal static string Select2NoMatchesFound {
            get {
                return ResourceManager.GetString("Select2NoMatchesFound", resourceCulture);
            }
        }
        
        internal static string Select2Searching {
            get {
                return ResourceManager.GetString("Select2Searching", resourceCulture);
            }
        }
        
        internal static string Select2TooBig {
            get {
                return ResourceManager.GetString("Select2TooBig", resourceCulture);
            }
        }
        
        internal static string Select2TooShort {
            get {
                return ResourceManager.GetString("Select2TooShort", resourceCulture);
            }
        }
        
        internal static string SelectAccommodationAndPeriod {
            get {
                return ResourceManager.GetString("SelectAccommodationAndPeriod", resourceCulture);
            }
        }
        
        internal static string SelectAFrontdesk {
            get {
                return ResourceManager.GetString("SelectAFrontdesk", resourceCulture);
            }
        }
        
        internal static string SelectALessonGroupWithPersons {
            get {
                return ResourceManager.GetString("SelectALessonGroupWithPersons", resourceCulture);
            }
        }
        
        internal static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        internal static string SelectAnImage {
            get {
                return ResourceManager.GetString("SelectAnImage", resourceCulture);
            }
        }
        
        internal static string SelectAnOptionFromTheListBelow {
            get {
                return ResourceManager.GetString("SelectAnOptionFromTheListBelow", resourceCulture);
            }
        }
        
        internal static string SelectAtLeastOneDeliveryMethod {
            get {
                return ResourceManager.GetString("SelectAtLeastOneDeliveryMethod", resourceCulture);
            }
        }
        
        internal static string SelectAWaitListWithPersons {
            get {
                return ResourceManager.GetString("SelectAWaitListWithPersons", resourceCulture);
            }
        }
        
        internal static string SelectCancelDirectDebitLinesInstruction_Line2 {
            get {
                return ResourceManager.GetString("SelectCancelDirectDebitLinesInstruction_Line2", resourceCulture);
            }
        }
        
        internal static string SelectDatesInstruction {
            get {
                return ResourceManager.GetString("SelectDatesInstruction", resourceCulture);
            }
        }
        
        internal static string SelectDesiredWaitList {
            get {
                return ResourceManager.GetString("SelectDesiredWaitList", resourceCulture);
            }
        }
        
        internal static string SelectDirectDebitLinesInstruction_Line1 {
            get {
                return ResourceManager.GetString("SelectDirectDebitLinesInstruction_Line1", resourceCulture);
            }
        }
        
        internal static string SelectDirectDebitLinesInstruction_Line2 {
            get {
                return ResourceManager.GetString("SelectDirectDebitLinesInstruction_Line2", resourceCulture);
            }
        }
        
        internal static string Selected {
            get {
                return ResourceManager.GetString("Selected", resourceCulture);
            }
        }
        
        internal static string SelectedAccessPoint {
            get {
                return ResourceManager.GetString("SelectedAccessPoint", resourceCulture);
            }
        }
        
        internal static string SelectedAccessType {
            get {
                return ResourceManager.GetString("SelectedAccessType", resourceCulture);
            }
        }
        
        internal static string SelectedAcco {
            get {
                return ResourceManager.GetString("SelectedAcco", resourceCulture);
            }
        }
        
        internal static string SelectedAccoIds {
            get {
                return ResourceManager.GetString("SelectedAccoIds", resourceCulture);
            }
        }
        
        internal static string SelectedAccommodations {
            get {
                return ResourceManager.GetString("SelectedAccommodations", resourceCulture);
            }
        }
        
        internal static string SelectedButtonGroups {
            get {
                return ResourceManager.GetString("SelectedButtonGroups", resourceCulture);
            }
        }
        
        internal static string SelectedDate {
            get {
                return ResourceManager.GetString("SelectedDate", resourceCulture);
            }
        }
        
        internal static string SelectedDateFrom {
            get {
                return ResourceManager.GetString("SelectedDateFrom", resourceCulture);
            }
        }
        
        internal static string SelectedDateFrom_Date {
            get {
                return ResourceManager.GetString("SelectedDateFrom_Date", resourceCulture);
            }
        }
        
        internal static string SelectedDateTo_Date {
            get {
                return ResourceManager.GetString("SelectedDateTo_Date", resourceCulture);
            }
        }
        
        internal static string SelectedDateUntil {
            get {
                return ResourceManager.GetString("SelectedDateUntil", resourceCulture);
            }
        }
        
        internal static string SelectedElementaryObjectIds {
            get {
                return ResourceManager.GetString("SelectedElementaryObjectIds", resourceCulture);
            }
        }
        
        internal static string SelectedEnd {
            get {
                return ResourceManager.GetString("SelectedEnd", resourceCulture);
            }
        }
        
        internal static string SelectedFilterDate {
            get {
                return ResourceManager.GetString("SelectedFilterDate", resourceCulture);
            }
        }
        
        internal static string SelectedFirstDateTime {
            get {
                return ResourceManager.GetString("SelectedFirstDateTime", resourceCulture);
            }
        }
        
        internal static string SelectedFromDate {
            get {
                return ResourceManager.GetString("SelectedFromDate", resourceCulture);
            }
        }
        
        internal static string SelectedFromStatus {
            get {
                return ResourceManager.GetString("SelectedFromStatus", resourceCulture);
            }
        }
        
        internal static string SelectedFromStatusRequiredWhenSepaMessageIdEmpty {
            get {
                return ResourceManager.GetString("SelectedFromStatusRequiredWhenSepaMessageIdEmpty", resourceCulture);
            }
        }
        
        internal static string SelectedIban {
            get {
                return ResourceManager.GetString("SelectedIban", resourceCulture);
            }
        }
        
        internal static string SelectedIbanBic {
            get {
                return ResourceManager.GetString("SelectedIbanBic", resourceCulture);
            }
        }
        
        internal static string SelectedInstructor {
            get {
                return ResourceManager.GetString("SelectedInstructor", resourceCulture);
            }
        }
        
        internal static string SelectedInvoiceStatus {
            get {
                return ResourceManager.GetString("SelectedInvoiceStatus", resourceCulture);
            }
        }
        
        internal static string SelectedLessonGroup {
            get {
                return ResourceManager.GetString("SelectedLessonGroup", resourceCulture);
            }
        }
        
        internal static string SelectedLessonGroups {
            get {
                return ResourceManager.GetString("SelectedLessonGroups", resourceCulture);
            }
        }
        
        internal static string SelectedLessonTime_Id {
            get {
                return ResourceManager.GetString("SelectedLessonTime_Id", resourceCulture);
            }
        }
        
        internal static string SelectedMonth {
            get {
                return ResourceManager.GetString("SelectedMonth", resourceCulture);
            }
        }
        
        internal static string SelectedOverviewType {
            get {
                return ResourceManager.GetString("SelectedOverviewType", resourceCulture);
            }
        }
        
        internal static string SelectedPackageChoiceItems {
            get {
                return ResourceManager.GetString("SelectedPackageChoiceItems", resourceCulture);
            }
        }
        
        internal static string SelectedPeriodCannotBeCurrent {
            get {
                return ResourceManager.GetString("SelectedPeriodCannotBeCurrent", resourceCulture);
            }
        }
        
        internal static string SelectedPeriodCannotBeInFuture {
            get {
                return ResourceManager.GetString("SelectedPeriodCannotBeInFuture", resourceCulture);
            }
        }
        
        internal static string SelectedPeriodContainsOpenClosedShifts_CannotRunExport {
            get {
                return ResourceManager.GetString("SelectedPeriodContainsOpenClosedShifts_CannotRunExport", resourceCulture);
            }
        }
        
        internal static string SelectedPeriodContainsOpenClosedShifts_HasFutureClosedPeriods {
            get {
                return ResourceManager.GetString("SelectedPeriodContainsOpenClosedShifts_HasFutureClosedPeriods", resourceCulture);
            }
        }
        
        internal static string SelectedPeriodContainsOpenClosedShifts_HasOpenOrClosed {
            get {
                return ResourceManager.GetString("SelectedPeriodContainsOpenClosedShifts_HasOpenOrClosed", resourceCulture);
            }
        }
        
        internal static string SelectedPeriodContainsOpenClosedShifts_PreviousPeriodNotClosed {
            get {
                return ResourceManager.GetString("SelectedPeriodContainsOpenClosedShifts_PreviousPeriodNotClosed", resourceCulture);
            }
        }
        
        internal static string SelectedPeriodIsCurrentPeriod {
            get {
                return ResourceManager.GetString("SelectedPeriodIsCurrentPeriod", resourceCulture);
            }
        }
        
        internal static string SelectedPersonContext {
            get {
                return ResourceManager.GetString("SelectedPersonContext", resourceCulture);
            }
        }
        
        internal static string SelectedRecords {
            get {
                return ResourceManager.GetString("SelectedRecords", resourceCulture);
            }
        }
        
        internal static string SelectedRecurrentDateTime {
            get {
                return ResourceManager.GetString("SelectedRecurrentDateTime", resourceCulture);
            }
        }
        
        internal static string SelectedReferenceDate {
            get {
                return ResourceManager.GetString("SelectedReferenceDate", resourceCulture);
            }
        }
        
        internal static string SelectedRegister {
            get {
                return ResourceManager.GetString("SelectedRegister", resourceCulture);
            }
        }
        
        internal static string SelectedRegister_Description {
            get {
                return ResourceManager.GetString("SelectedRegister_Description", resourceCulture);
            }
        }
        
        internal static string SelectedRegisterInWizard {
            get {
                return ResourceManager.GetString("SelectedRegisterInWizard", resourceCulture);
            }
        }
        
        internal static string SelectedRegisterType {
            get {
                return ResourceManager.GetString("SelectedRegisterType", resourceCulture);
            }
        }
        
        internal static string SelectedReportType {
            get {
                return ResourceManager.GetString("SelectedReportType", resourceCulture);
            }
        }
        
        internal static string SelectedSepaMessageId {
            get {
                return ResourceManager.GetString("SelectedSepaMessageId", resourceCulture);
            }
        }
        
        internal static string SelectedSepaReference {
            get {
                return ResourceManager.GetString("SelectedSepaReference", resourceCulture);
            }
        }
        
        internal static string SelectedShiftId {
            get {
                return ResourceManager.GetString("SelectedShiftId", resourceCulture);
            }
        }
        
        internal static string SelectedShiftsContainExportConfirmed {
            get {
                return ResourceManager.GetString("SelectedShiftsContainExportConfirmed", resourceCulture);
            }
        }
        
        internal static string SelectedStart {
            get {
                return ResourceManager.GetString("SelectedStart", resourceCulture);
            }
        }
        
        internal static string SelectedToDate {
            get {
                return ResourceManager.GetString("SelectedToDate", resourceCulture);
            }
        }
        
        internal static string SelectedToStatus {
            get {
                return ResourceManager.GetString("SelectedToStatus", resourceCulture);
            }
        }
        
        internal static string SelectedVoucher {
            get {
                return ResourceManager.GetString("SelectedVoucher", resourceCulture);
            }
        }
        
        internal static string SelectedWaitList {
            get {
                return ResourceManager.GetString("SelectedWaitList", resourceCulture);
            }
        }
        
        internal static string SelectedWaitLists {
            get {
                return ResourceManager.GetString("SelectedWaitLists", resourceCulture);
            }
        }
        
        internal static string SelectedWeekDay {
            get {
                return ResourceManager.GetString("SelectedWeekDay", resourceCulture);
            }
        }
        
        internal static string SelectedYear {
            get {
                return ResourceManager.GetString("SelectedYear", resourceCulture);
            }
        }
        
        internal static string SelectedYearCannotBeInFuture {
            get {
                return ResourceManager.GetString("SelectedYearCannotBeInFuture", resourceCulture);
            }
        }
        
        internal static string SelectImage {
            get {
                return ResourceManager.GetString("SelectImage", resourceCulture);
            }
        }
        
        internal static string SelectLessonGroupActionDescriptionAdd {
            get {
                return ResourceManager.GetString("SelectLessonGroupActionDescriptionAdd", resourceCulture);
            }
        }
        
        internal static string SelectLessonGroupActionDescriptionMove {
            get {
                return ResourceManager.GetString("SelectLessonGroupActionDescriptionMove", resourceCulture);
            }
        }
        
        internal static string SelectLessonGroupActionDescriptionNoChange {
            get {
                return ResourceManager.GetString("SelectLessonGroupActionDescriptionNoChange", resourceCulture);
            }
        }
        
        internal static string SelectLessonGroupShadowBoxInstruction {
            get {
                return ResourceManager.GetString("SelectLessonGroupShadowBoxInstruction", resourceCulture);
            }
        }
        
        internal static string SelectLessonGroupShadowBoxTitle {
            get {
                return ResourceManager.GetString("SelectLessonGroupShadowBoxTitle", resourceCulture);
            }
        }
        
        internal static string SelectLoginScoreModuleInstruction {
            get {
                return ResourceManager.GetString("SelectLoginScoreModuleInstruction", resourceCulture);
            }
        }
        
        internal static string SelectMoveFromList {
            get {
                return ResourceManager.GetString("SelectMoveFromList", resourceCulture);
            }
        }
        
        internal static string SelectOtherLessonGroupInstruction {
            get {
                return ResourceManager.GetString("SelectOtherLessonGroupInstruction", resourceCulture);
            }
        }
        
        internal static string SelectOtherLessonGroupTitle {
            get {
                return ResourceManager.GetString("SelectOtherLessonGroupTitle", resourceCulture);
            }
        }
        
        internal static string SelectPackageItemsChoicesInstruction {
            get {
                return ResourceManager.GetString("SelectPackageItemsChoicesInstruction", resourceCulture);
            }
        }
        
        internal static string SelectPackageItemsInstruction {
            get {
                return ResourceManager.GetString("SelectPackageItemsInstruction", resourceCulture);
            }
        }
        
        internal static string SelectRegisterProgressList {
            get {
                return ResourceManager.GetString("SelectRegisterProgressList", resourceCulture);
            }
        }
        
        internal static string SelectShiftInstruction {
            get {
                return ResourceManager.GetString("SelectShiftInstruction", resourceCulture);
            }
        }
        
        internal static string SelectShiftsInstruction {
            get {
                return ResourceManager.GetString("SelectShiftsInstruction", resourceCulture);
            }
        }
        
        internal static string SelectWantedLessonGroup {
            get {
                return ResourceManager.GetString("SelectWantedLessonGroup", resourceCulture);
            }
        }
        
        internal static string SelectWeekdaysInstruction {
            get {
                return ResourceManager.GetString("SelectWeekdaysInstruction", resourceCulture);
            }
        }
        
        internal static string SelectYearAndPeriodInstruction {
            get {
                return ResourceManager.GetString("SelectYearAndPeriodInstruction", resourceCulture);
            }
        }
        
        internal static string Semicolon {
            get {
                return ResourceManager.GetString("Semicolon", resourceCulture);
            }
        }
        
        internal static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroup {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroup", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroup_INSTRUCTOR_Person {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroup_INSTRUCTOR_Person", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroup_WeekDays {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroup_WeekDays", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_Content {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_Content", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_MessageTemplate {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_MessageTemplate", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_SelectedWeekDays {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_SelectedWeekDays", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_Title {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_Title", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_TypeOfList {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_TypeOfList", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_WizardSteps_SelectInstructor_description {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_WizardSteps_SelectInstructor_description", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_WizardSteps_SelectStudentGroup_description {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_WizardSteps_SelectStudentGroup_description", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_WizardSteps_SelectStudentGroupFilter_description {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_WizardSteps_SelectStudentGroupFilter_description", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_WizardSteps_SelectTemplates_description {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_WizardSteps_SelectTemplates_description", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_WizardSteps_SelectWeekDayAndTime_description {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_WizardSteps_SelectWeekDayAndTime_description", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_WizardSteps_Summary_description {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_WizardSteps_Summary_description", resourceCulture);
            }
        }
        
        internal static string SendEmailToStudentGroupModel_WizardSteps_TextInput_description {
            get {
                return ResourceManager.GetString("SendEmailToStudentGroupModel_WizardSteps_TextInput_description", resourceCulture);
            }
        }
        
        internal static string SendErrorReportCancelText {
            get {
                return ResourceManager.GetString("SendErrorReportCancelText", resourceCulture);
            }
        }
        
        internal static string SendErrorReportOkText {
            get {
                return ResourceManager.GetString("SendErrorReportOkText", resourceCulture);
            }
        }
        
        internal static string SendErrorReportTitle {
            get {
                return ResourceManager.GetString("SendErrorReportTitle", resourceCulture);
            }
        }
        
        internal static string SendFile {
            get {
                return ResourceManager.GetString("SendFile", resourceCulture);
            }
        }
        
        internal static string SendStudentGroupInvitation_FailedToGenerateMessage {
            get {
                return ResourceManager.GetString("SendStudentGroupInvitation_FailedToGenerateMessage", resourceCulture);
            }
        }
        
        internal static string SEPA_Definition {
            get {
                return ResourceManager.GetString("SEPA_Definition", resourceCulture);
            }
        }
        
        internal static string SEPA_NoEntitiesMessage {
            get {
                return ResourceManager.GetString("SEPA_NoEntitiesMessage", resourceCulture);
            }
        }
        
        internal static string SEPA_SepaHistory {
            get {
                return ResourceManager.GetString("SEPA_SepaHistory", resourceCulture);
            }
        }
        
        internal static string SepaCollectionDay {
            get {
                return ResourceManager.GetString("SepaCollectionDay", resourceCulture);
            }
        }
        
        internal static string SepaDownloadLinksShadowBoxInstruction {
            get {
                return ResourceManager.GetString("SepaDownloadLinksShadowBoxInstruction", resourceCulture);
            }
        }
        
        internal static string SepaDownloadLinksShadowBoxNoFiles {
            get {
                return ResourceManager.GetString("SepaDownloadLinksShadowBoxNoFiles", resourceCulture);
            }
        }
        
        internal static string SepaDownloadLinksShadowBoxTitle {
            get {
                return ResourceManager.GetString("SepaDownloadLinksShadowBoxTitle", resourceCulture);
            }
        }
        
        internal static string SepaExported {
            get {
                return ResourceManager.GetString("SepaExported", resourceCulture);
            }
        }
        
        internal static string SEPAExportTitle {
            get {
                return ResourceManager.GetString("SEPAExportTitle", resourceCulture);
            }
        }
        
        internal static string SepaFirstFile {
            get {
                return ResourceManager.GetString("SepaFirstFile", resourceCulture);
            }
        }
        
        internal static string SepaHashType {
            get {
                return ResourceManager.GetString("SepaHashType", resourceCulture);
            }
        }
        
        internal static string SEPAHISTORY_SEPA_FILE {
            get {
                return ResourceManager.GetString("SEPAHISTORY_SEPA_FILE", resourceCulture);
            }
        }
        
        internal static string SEPAHISTORY_SEPA_FILE1 {
            get {
                return ResourceManager.GetString("SEPAHISTORY_SEPA_FILE1", resourceCulture);
            }
        }
        
        internal static string SEPAHISTORY_SEPA_FirstProcessDate {
            get {
                return ResourceManager.GetString("SEPAHISTORY_SEPA_FirstProcessDate", resourceCulture);
            }
        }
        
        internal static string SEPAHISTORY_SEPA_RecurrentProcessDate {
            get {
                return ResourceManager.GetString("SEPAHISTORY_SEPA_RecurrentProcessDate", resourceCulture);
            }
        }
        
        internal static string SepaId {
            get {
                return ResourceManager.GetString("SepaId", resourceCulture);
            }
        }
        
        internal static string SepaNullReferenceErrorDescription {
            get {
                return ResourceManager.GetString("SepaNullReferenceErrorDescription", resourceCulture);
            }
        }
        
        internal static string SepaNullReferenceErrorMessage {
            get {
                return ResourceManager.GetString("SepaNullReferenceErrorMessage", resourceCulture);
            }
        }
        
        internal static string SepaRecurrentFile {
            get {
                return ResourceManager.GetString("SepaRecurrentFile", resourceCulture);
            }
        }
        
        internal static string SepaReference {
            get {
                return ResourceManager.GetString("SepaReference", resourceCulture);
            }
        }
        
        internal static string SepaReferenceDateInFuture {
            get {
                return ResourceManager.GetString("SepaReferenceDateInFuture", resourceCulture);
            }
        }
        
        internal static string SequenceNumber {
            get {
                return ResourceManager.GetString("SequenceNumber", resourceCulture);
            }
        }
        
        internal static string SetEndDateNotAllowed {
            get {
                return ResourceManager.GetString("SetEndDateNotAllowed", resourceCulture);
            }
        }
        
        internal static string SettingGroup {
            get {
                return ResourceManager.GetString("SettingGroup", resourceCulture);
            }
        }
        
        internal static string SETTINGGROUP_Code {
            get {
                return ResourceManager.GetString("SETTINGGROUP_Code", resourceCulture);
            }
        }
        
        internal static string SETTINGGROUP_ContentDescription {
            get {
                return ResourceManager.GetString("SETTINGGROUP_ContentDescription", resourceCulture);
            }
        }
        
        internal static string SETTINGGROUP_Description {
            get {
                return ResourceManager.GetString("SETTINGGROUP_Description", resourceCulture);
            }
        }
        
        internal static string SETTINGGROUP_SETTING_Value {
            get {
                return ResourceManager.GetString("SETTINGGROUP_SETTING_Value", resourceCulture);
            }
        }
        
        internal static string SETTINGGROUP_SettingGroup {
            get {
                return ResourceManager.GetString("SETTINGGROUP_SettingGroup", resourceCulture);
            }
        }
        
        internal static string SETTINGGROUP_Value {
            get {
                return ResourceManager.GetString("SETTINGGROUP_Value", resourceCulture);
            }
        }
        
        internal static string SettingsOf {
            get {
                return ResourceManager.GetString("SettingsOf", resourceCulture);
            }
        }
        
        internal static string SetToChosenColorMode {
            get {
                return ResourceManager.GetString("SetToChosenColorMode", resourceCulture);
            }
        }
        
        internal static string Sfn {
            get {
                return ResourceManager.GetString("Sfn", resourceCulture);
            }
        }
        
        internal static string Share {
            get {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }
        
        internal static string Shift {
            get {
                return ResourceManager.GetString("Shift", resourceCulture);
            }
        }
        
        internal static string ShiftAlreadyClosed {
            get {
                return ResourceManager.GetString("ShiftAlreadyClosed", resourceCulture);
            }
        }
        
        internal static string ShiftClosed {
            get {
                return ResourceManager.GetString("ShiftClosed", resourceCulture);
            }
        }
        
        internal static string ShiftContainsUnpaidCombiPayments {
            get {
                return ResourceManager.GetString("ShiftContainsUnpaidCombiPayments", resourceCulture);
            }
        }
        
        internal static string ShiftCorrectionCurrentPayments {
            get {
                return ResourceManager.GetString("ShiftCorrectionCurrentPayments", resourceCulture);
            }
        }
        
        internal static string ShiftCorrectionNewPayments {
            get {
                return ResourceManager.GetString("ShiftCorrectionNewPayments", resourceCulture);
            }
        }
        
        internal static string ShiftEndDate {
            get {
                return ResourceManager.GetString("ShiftEndDate", resourceCulture);
            }
        }
        
        internal static string ShiftFinalizedInstruction {
            get {
                return ResourceManager.GetString("ShiftFinalizedInstruction", resourceCulture);
            }
        }
        
        internal static string ShiftFinalizedTitle {
            get {
                return ResourceManager.GetString("ShiftFinalizedTitle", resourceCulture);
            }
        }
        
        internal static string ShiftMoneyCorrectionDetails {
            get {
                return ResourceManager.GetString("ShiftMoneyCorrectionDetails", resourceCulture);
            }
        }
        
        internal static string ShiftMoneyCorrectionReportTitle {
            get {
                return ResourceManager.GetString("ShiftMoneyCorrectionReportTitle", resourceCulture);
            }
        }
        
        internal static string ShiftNumber {
            get {
                return ResourceManager.GetString("ShiftNumber", resourceCulture);
            }
        }
        
        internal static string ShiftNumber_None {
            get {
                return ResourceManager.GetString("ShiftNumber_None", resourceCulture);
            }
        }
        
        internal static string ShiftOpenEndDate {
            get {
                return ResourceManager.GetString("ShiftOpenEndDate", resourceCulture);
            }
        }
        
        internal static string ShiftProcessing {
            get {
                return ResourceManager.GetString("ShiftProcessing", resourceCulture);
            }
        }
        
        internal static string SHIFTPROCESSING_AccesCorrection {
            get {
                return ResourceManager.GetString("SHIFTPROCESSING_AccesCorrection", resourceCulture);
            }
        }
    }
}
