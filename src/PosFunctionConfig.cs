using System;

namespace GaldaRex.Model
{
    /// <summary>
    /// Configuration of one POS function, held in PosFunctionConfigContainer and stored as XML in
    /// POS.HardwareConfiguration.
    /// </summary>
    [Serializable]
    public class PosFunctionConfig
    {
        public PosFunctionConfig()
        {
        }

        /// <summary>
        /// Kind of device; stored as a number in DEVICE.DeviceType. The members are numbered in the
        /// order of their resource keys after Undefined; the numbers must match the stored rows.
        /// </summary>
        public enum DeviceTypeEnum
        {
            Undefined = 0,
            Ccv = 1,
            CcvPos = 2,
            ChiplockIOModule = 3,
            ChiplockMifareTiris = 4,
            DisplayModule_Mifare = 5,
            DisplayModule_Tiris = 6,
            DisplayModule_Tiris3antennas = 7,
            DisplayModuleSwallow_Tiris = 8,
            Elatec_Mifare = 9,
            EpsonEPos = 10,
            EpsonPos = 11,
            Glancetron_1290 = 12,
            Hengstler = 13,
            InputOutputModule = 14,
            Metrologic_QuantumT = 15,
            MotorKyotoHybridMagnetic = 16,
            MotorKyotoHybridMifare = 17,
            VElvirio_ManagerPanel = 18,
            VElvirio_Tiris = 19,
            Webcam_Axis = 20,
            Webcam_Local = 21,
            Windows_Printer = 22,
            ZebraWristbandPrinter = 23
        }

        /// <summary>
        /// Function a device performs at a POS, numbered the same way as DeviceTypeEnum.
        /// </summary>
        public enum PosFunctionEnum
        {
            Undefined = 0,
            Access = 1,
            AccessFeedBack = 2,
            AccessForDisabled = 3,
            AccessForDisabledFeedback = 4,
            AccessIndicator = 5,
            AccessLedIndicator = 6,
            AccessPrinter = 7,
            BarPrinter = 8,
            BlinkOnDenied = 9,
            CardPrinter = 10,
            CashDrawer = 11,
            EnableExitCounter = 12,
            ExitCounter = 13,
            FrontdeskPrinter = 14,
            GenericA4Printer = 15,
            IdentificationReader = 16,
            KitchenPrinter = 17,
            LabelPrinter = 18,
            LineDisplay = 19,
            ManagerPanel = 20,
            PaymentUnit = 21,
            TicketPrinter = 22,
            Webcam = 23,
            WristbandPrinter = 24
        }
    }
}
