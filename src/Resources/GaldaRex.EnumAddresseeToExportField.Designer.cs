namespace GaldaRex.Model.Resources {
    internal partial class GaldaRex {
        
        internal static string Enum_AddresseeGenderEnum_Female {
            get {
                return ResourceManager.GetString("Enum_AddresseeGenderEnum_Female", resourceCulture);
            }
        }
        
        internal static string Enum_AddresseeGenderEnum_Male {
            get {
                return ResourceManager.GetString("Enum_AddresseeGenderEnum_Male", resourceCulture);
            }
        }
        
        internal static string Enum_AddresseeGenderEnum_Unspecified {
            get {
                return ResourceManager.GetString("Enum_AddresseeGenderEnum_Unspecified", resourceCulture);
            }
        }
        
        internal static string Enum_ApplicationModuleEnum_Access {
            get {
                return ResourceManager.GetString("Enum_ApplicationModuleEnum_Access", resourceCulture);
            }
        }
        
        internal static string Enum_ApplicationModuleEnum_Frontdesk {
            get {
                return ResourceManager.GetString("Enum_ApplicationModuleEnum_Frontdesk", resourceCulture);
            }
        }
        
        internal static string Enum_ApplicationModuleEnum_General {
            get {
                return ResourceManager.GetString("Enum_ApplicationModuleEnum_General", resourceCulture);
            }
        }
        
        internal static string Enum_ApplicationModuleEnum_Lesson {
            get {
                return ResourceManager.GetString("Enum_ApplicationModuleEnum_Lesson", resourceCulture);
            }
        }
        
        internal static string Enum_ApplicationModuleEnum_Reservation {
            get {
                return ResourceManager.GetString("Enum_ApplicationModuleEnum_Reservation", resourceCulture);
            }
        }
        
        internal static string Enum_ApplicationModuleEnum_Sfn {
            get {
                return ResourceManager.GetString("Enum_ApplicationModuleEnum_Sfn", resourceCulture);
            }
        }
        
        internal static string Enum_ApplicationModuleEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ApplicationModuleEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_BarcodeReceiptPrinter {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_BarcodeReceiptPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_BarcodeTicketPrinter {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_BarcodeTicketPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_None {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_None", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_OneBarcodeForAll {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_OneBarcodeForAll", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_Reader {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_Reader", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_Virtual {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_Virtual", resourceCulture);
            }
        }
        
        internal static string Enum_AssignIdentificationTypeEnum_WristbandPrinter {
            get {
                return ResourceManager.GetString("Enum_AssignIdentificationTypeEnum_WristbandPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_ButtonTypeEnum_ButtonGroup {
            get {
                return ResourceManager.GetString("Enum_ButtonTypeEnum_ButtonGroup", resourceCulture);
            }
        }
        
        internal static string Enum_ButtonTypeEnum_Duplicate {
            get {
                return ResourceManager.GetString("Enum_ButtonTypeEnum_Duplicate", resourceCulture);
            }
        }
        
        internal static string Enum_ButtonTypeEnum_Register {
            get {
                return ResourceManager.GetString("Enum_ButtonTypeEnum_Register", resourceCulture);
            }
        }
        
        internal static string Enum_ButtonTypeEnum_ReturnDeposit {
            get {
                return ResourceManager.GetString("Enum_ButtonTypeEnum_ReturnDeposit", resourceCulture);
            }
        }
        
        internal static string Enum_ButtonTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ButtonTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_CashBookTypeEnum_Payments {
            get {
                return ResourceManager.GetString("Enum_CashBookTypeEnum_Payments", resourceCulture);
            }
        }
        
        internal static string Enum_CashBookTypeEnum_Revenue {
            get {
                return ResourceManager.GetString("Enum_CashBookTypeEnum_Revenue", resourceCulture);
            }
        }
        
        internal static string Enum_CashBookTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_CashBookTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_CateringPrinterEnum_Bar {
            get {
                return ResourceManager.GetString("Enum_CateringPrinterEnum_Bar", resourceCulture);
            }
        }
        
        internal static string Enum_CateringPrinterEnum_Kitchen {
            get {
                return ResourceManager.GetString("Enum_CateringPrinterEnum_Kitchen", resourceCulture);
            }
        }
        
        internal static string Enum_CateringPrinterEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_CateringPrinterEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_ChangeGroupActionEnum_Add {
            get {
                return ResourceManager.GetString("Enum_ChangeGroupActionEnum_Add", resourceCulture);
            }
        }
        
        internal static string Enum_ChangeGroupActionEnum_Move {
            get {
                return ResourceManager.GetString("Enum_ChangeGroupActionEnum_Move", resourceCulture);
            }
        }
        
        internal static string Enum_ChangeGroupActionEnum_NoChange {
            get {
                return ResourceManager.GetString("Enum_ChangeGroupActionEnum_NoChange", resourceCulture);
            }
        }
        
        internal static string Enum_CorrectionTypeEnum_AccessCorrection {
            get {
                return ResourceManager.GetString("Enum_CorrectionTypeEnum_AccessCorrection", resourceCulture);
            }
        }
        
        internal static string Enum_CorrectionTypeEnum_PaymentCorrection {
            get {
                return ResourceManager.GetString("Enum_CorrectionTypeEnum_PaymentCorrection", resourceCulture);
            }
        }
        
        internal static string Enum_CorrectionTypeEnum_RegisterCorrection {
            get {
                return ResourceManager.GetString("Enum_CorrectionTypeEnum_RegisterCorrection", resourceCulture);
            }
        }
        
        internal static string Enum_CorrectionTypeEnum_ShiftMoneyCorrection {
            get {
                return ResourceManager.GetString("Enum_CorrectionTypeEnum_ShiftMoneyCorrection", resourceCulture);
            }
        }
        
        internal static string Enum_CorrectionTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_CorrectionTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_CountryCodeEnum_BE {
            get {
                return ResourceManager.GetString("Enum_CountryCodeEnum_BE", resourceCulture);
            }
        }
        
        internal static string Enum_CountryCodeEnum_DE {
            get {
                return ResourceManager.GetString("Enum_CountryCodeEnum_DE", resourceCulture);
            }
        }
        
        internal static string Enum_CountryCodeEnum_FR {
            get {
                return ResourceManager.GetString("Enum_CountryCodeEnum_FR", resourceCulture);
            }
        }
        
        internal static string Enum_CountryCodeEnum_GB {
            get {
                return ResourceManager.GetString("Enum_CountryCodeEnum_GB", resourceCulture);
            }
        }
        
        internal static string Enum_CountryCodeEnum_LU {
            get {
                return ResourceManager.GetString("Enum_CountryCodeEnum_LU", resourceCulture);
            }
        }
        
        internal static string Enum_CountryCodeEnum_NL {
            get {
                return ResourceManager.GetString("Enum_CountryCodeEnum_NL", resourceCulture);
            }
        }
        
        internal static string Enum_CountryCodeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_CountryCodeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_CreditsUsageTypeEnum_NoSportsSessions {
            get {
                return ResourceManager.GetString("Enum_CreditsUsageTypeEnum_NoSportsSessions", resourceCulture);
            }
        }
        
        internal static string Enum_CreditsUsageTypeEnum_TransferCredits {
            get {
                return ResourceManager.GetString("Enum_CreditsUsageTypeEnum_TransferCredits", resourceCulture);
            }
        }
        
        internal static string Enum_CreditsUsageTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_CreditsUsageTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_CreditsUsageTypeEnum_WithSportsSessions {
            get {
                return ResourceManager.GetString("Enum_CreditsUsageTypeEnum_WithSportsSessions", resourceCulture);
            }
        }
        
        internal static string Enum_DeleteFromWaitlistOptionsEnum_RemoveAllWaitlistSubscriptions {
            get {
                return ResourceManager.GetString("Enum_DeleteFromWaitlistOptionsEnum_RemoveAllWaitlistSubscriptions", resourceCulture);
            }
        }
        
        internal static string Enum_DeleteFromWaitlistOptionsEnum_RemoveOnlyCurrentWaitlistSubscription {
            get {
                return ResourceManager.GetString("Enum_DeleteFromWaitlistOptionsEnum_RemoveOnlyCurrentWaitlistSubscription", resourceCulture);
            }
        }
        
        internal static string Enum_DeleteFromWaitlistOptionsExtendedEnum_DontRemove {
            get {
                return ResourceManager.GetString("Enum_DeleteFromWaitlistOptionsExtendedEnum_DontRemove", resourceCulture);
            }
        }
        
        internal static string Enum_DeleteFromWaitlistOptionsExtendedEnum_RemoveAllWaitlistSubscriptions {
            get {
                return ResourceManager.GetString("Enum_DeleteFromWaitlistOptionsExtendedEnum_RemoveAllWaitlistSubscriptions", resourceCulture);
            }
        }
        
        internal static string Enum_DeleteFromWaitlistOptionsExtendedEnum_RemoveOnlyCurrentWaitlistSubscription {
            get {
                return ResourceManager.GetString("Enum_DeleteFromWaitlistOptionsExtendedEnum_RemoveOnlyCurrentWaitlistSubscription", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFlankDetectionEnum_Downgoing {
            get {
                return ResourceManager.GetString("Enum_DeviceFlankDetectionEnum_Downgoing", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFlankDetectionEnum_Rising {
            get {
                return ResourceManager.GetString("Enum_DeviceFlankDetectionEnum_Rising", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFlankDetectionEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_DeviceFlankDetectionEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_CardPrinter {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_CardPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_CashDrawer {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_CashDrawer", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_GenericA4Printer {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_GenericA4Printer", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_IdentificationReader {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_IdentificationReader", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_Input {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_Input", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_LabelPrinter {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_LabelPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_LineDisplay {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_LineDisplay", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_ManagerPanel {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_ManagerPanel", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_Output {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_Output", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_PaymentUnit {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_PaymentUnit", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_ReceiptPrinter {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_ReceiptPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_TicketPrinter {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_TicketPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_Webcam {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_Webcam", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceFunctionTypeEnum_WristbandPrinter {
            get {
                return ResourceManager.GetString("Enum_DeviceFunctionTypeEnum_WristbandPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceType_Hengstler {
            get {
                return ResourceManager.GetString("Enum_DeviceType_Hengstler", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Ccv {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Ccv", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_CcvPos {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_CcvPos", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_ChiplockIOModule {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_ChiplockIOModule", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_ChiplockMifareTiris {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_ChiplockMifareTiris", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_DisplayModule_Mifare {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_DisplayModule_Mifare", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_DisplayModule_Tiris {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_DisplayModule_Tiris", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_DisplayModule_Tiris3antennas {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_DisplayModule_Tiris3antennas", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_DisplayModuleSwallow_Tiris {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_DisplayModuleSwallow_Tiris", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Elatec_Mifare {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Elatec_Mifare", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_EpsonEPos {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_EpsonEPos", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_EpsonPos {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_EpsonPos", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Glancetron_1290 {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Glancetron_1290", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Hengstler {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Hengstler", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_InputOutputModule {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_InputOutputModule", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Metrologic_QuantumT {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Metrologic_QuantumT", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_MotorKyotoHybridMagnetic {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_MotorKyotoHybridMagnetic", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_MotorKyotoHybridMifare {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_MotorKyotoHybridMifare", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_VElvirio_ManagerPanel {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_VElvirio_ManagerPanel", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_VElvirio_Tiris {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_VElvirio_Tiris", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Webcam_Axis {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Webcam_Axis", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Webcam_Local {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Webcam_Local", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_Windows_Printer {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_Windows_Printer", resourceCulture);
            }
        }
        
        internal static string Enum_DeviceTypeEnum_ZebraWristbandPrinter {
            get {
                return ResourceManager.GetString("Enum_DeviceTypeEnum_ZebraWristbandPrinter", resourceCulture);
            }
        }
        
        internal static string Enum_DirectDebitFirstTermEnum_Always {
            get {
                return ResourceManager.GetString("Enum_DirectDebitFirstTermEnum_Always", resourceCulture);
            }
        }
        
        internal static string Enum_DirectDebitFirstTermEnum_Never {
            get {
                return ResourceManager.GetString("Enum_DirectDebitFirstTermEnum_Never", resourceCulture);
            }
        }
        
        internal static string Enum_DirectDebitFirstTermEnum_Question {
            get {
                return ResourceManager.GetString("Enum_DirectDebitFirstTermEnum_Question", resourceCulture);
            }
        }
        
        internal static string Enum_DirectDebitFirstTermEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_DirectDebitFirstTermEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_DiscountTypeEnum_CompleteOrder {
            get {
                return ResourceManager.GetString("Enum_DiscountTypeEnum_CompleteOrder", resourceCulture);
            }
        }
        
        internal static string Enum_DiscountTypeEnum_SingleLine {
            get {
                return ResourceManager.GetString("Enum_DiscountTypeEnum_SingleLine", resourceCulture);
            }
        }
        
        internal static string Enum_DisplayTypeEnum_DISPLAY_2X16 {
            get {
                return ResourceManager.GetString("Enum_DisplayTypeEnum_DISPLAY_2X16", resourceCulture);
            }
        }
        
        internal static string Enum_DisplayTypeEnum_DISPLAY_2X20 {
            get {
                return ResourceManager.GetString("Enum_DisplayTypeEnum_DISPLAY_2X20", resourceCulture);
            }
        }
        
        internal static string Enum_DisplayTypeEnum_DISPLAY_3X15 {
            get {
                return ResourceManager.GetString("Enum_DisplayTypeEnum_DISPLAY_3X15", resourceCulture);
            }
        }
        
        internal static string Enum_DisplayTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_DisplayTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_EmployeeFunctionalityEnum_DisabledAccess {
            get {
                return ResourceManager.GetString("Enum_EmployeeFunctionalityEnum_DisabledAccess", resourceCulture);
            }
        }
        
        internal static string Enum_EmployeeFunctionalityEnum_FlapMaintenance {
            get {
                return ResourceManager.GetString("Enum_EmployeeFunctionalityEnum_FlapMaintenance", resourceCulture);
            }
        }
        
        internal static string Enum_EmployeeFunctionalityEnum_MultilockCleaning {
            get {
                return ResourceManager.GetString("Enum_EmployeeFunctionalityEnum_MultilockCleaning", resourceCulture);
            }
        }
        
        internal static string Enum_EmployeeFunctionalityEnum_None {
            get {
                return ResourceManager.GetString("Enum_EmployeeFunctionalityEnum_None", resourceCulture);
            }
        }
        
        internal static string Enum_EmployeeFunctionalityEnum_NormalAccess {
            get {
                return ResourceManager.GetString("Enum_EmployeeFunctionalityEnum_NormalAccess", resourceCulture);
            }
        }
        
        internal static string Enum_EmployeeFunctionalityEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_EmployeeFunctionalityEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDecimalSymbolEnum_Comma {
            get {
                return ResourceManager.GetString("Enum_ExportDecimalSymbolEnum_Comma", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDecimalSymbolEnum_None {
            get {
                return ResourceManager.GetString("Enum_ExportDecimalSymbolEnum_None", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDecimalSymbolEnum_Period {
            get {
                return ResourceManager.GetString("Enum_ExportDecimalSymbolEnum_Period", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDecimalSymbolEnum_Space {
            get {
                return ResourceManager.GetString("Enum_ExportDecimalSymbolEnum_Space", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDecimalSymbolEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ExportDecimalSymbolEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDelimiterEnum_Comma {
            get {
                return ResourceManager.GetString("Enum_ExportDelimiterEnum_Comma", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDelimiterEnum_None {
            get {
                return ResourceManager.GetString("Enum_ExportDelimiterEnum_None", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDelimiterEnum_Pipe {
            get {
                return ResourceManager.GetString("Enum_ExportDelimiterEnum_Pipe", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDelimiterEnum_Semicolon {
            get {
                return ResourceManager.GetString("Enum_ExportDelimiterEnum_Semicolon", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDelimiterEnum_Tab {
            get {
                return ResourceManager.GetString("Enum_ExportDelimiterEnum_Tab", resourceCulture);
            }
        }
        
        internal static string Enum_ExportDelimiterEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ExportDelimiterEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldDataTypeEnum_Bool {
            get {
                return ResourceManager.GetString("Enum_ExportFieldDataTypeEnum_Bool", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldDataTypeEnum_DateTime {
            get {
                return ResourceManager.GetString("Enum_ExportFieldDataTypeEnum_DateTime", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldDataTypeEnum_Decimal {
            get {
                return ResourceManager.GetString("Enum_ExportFieldDataTypeEnum_Decimal", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldDataTypeEnum_Int {
            get {
                return ResourceManager.GetString("Enum_ExportFieldDataTypeEnum_Int", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldDataTypeEnum_String {
            get {
                return ResourceManager.GetString("Enum_ExportFieldDataTypeEnum_String", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldDataTypeEnum_Undefined {
            get {
                return ResourceManager.GetString("Enum_ExportFieldDataTypeEnum_Undefined", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_AccommodationLedgerAccount {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_AccommodationLedgerAccount", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_AccommodationLedgerAccountDescription {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_AccommodationLedgerAccountDescription", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_ConceptOrderLineRemark {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_ConceptOrderLineRemark", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Day {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Day", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_DayName {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_DayName", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_DayNameShort {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_DayNameShort", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_DelimiterComma {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_DelimiterComma", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_DelimiterSemicolon {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_DelimiterSemicolon", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Description {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Description", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_FormattedDate {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_FormattedDate", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_FullName {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_FullName", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Hour {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Hour", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Id {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Id", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Minute {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Minute", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Month {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Month", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_MonthName {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_MonthName", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_MonthNameShort {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_MonthNameShort", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_PaymentAmount {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_PaymentAmount", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_PaymentLedgerAccount {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_PaymentLedgerAccount", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_PaymentLedgerAccountDescription {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_PaymentLedgerAccountDescription", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_PaymentQuantity {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_PaymentQuantity", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Price {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Price", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_PriceEx {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_PriceEx", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_Quantity {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_Quantity", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_RegisterDescription {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_RegisterDescription", resourceCulture);
            }
        }
        
        internal static string Enum_ExportFieldEnum_RegisterLedgerAccount1 {
            get {
                return ResourceManager.GetString("Enum_ExportFieldEnum_RegisterLedgerAccount1", resourceCulture);
            }
        }
    }
}
