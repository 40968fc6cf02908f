/*
 * Small enumerations and one interface shared across the model. In most of the enums, Undefined or
 * Unspecified has the value 0, so a default-initialized field reads as not set. A few enums start
 * with a real member instead.
 */
using System;

namespace GaldaRex.Model.Extensions {
    /// <summary>
    /// Numbered from Monday 1 to Sunday 7, unlike System.DayOfWeek where Sunday is 0, so a plain
    /// cast from DayOfWeek turns Sunday into Undefined.
    /// </summary>
    public enum WeekDayEnum {
        Undefined = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Sunday = 7
    }

    public enum UtilityMeterTypeEnum {
        Undefined = 0,
        Gas = 1,
        Water = 2,
        Electricity = 3,
        ElectricityLow = 4,
        ElectricityHigh = 5
    }

    public enum StudentSubscriptionChangeEnum {
        Undefined = 0,
        PutOnList = 1,
        MoveToOtherList = 2,
        CopyToOtherList = 3,
        RemoveFromList = 4,
        ChangeSubscriptionStart = 5,
        ChangeSubscriptionEnd = 6,
        SameList = 7
    }

    public enum Student_Lesson_LearningTarget_ProgressEnum {
        Unspecified = 0,
        Low = 1,
        Medium = 2,
        High = 3
    }

    public enum AccessPosDirectionEnum {
        Undefined = 0,
        Entry = 1,
        Exit = 2
    }

    public enum TestTemplateTypeEnum {
        /// <summary>
        /// Unspecified.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// Download.
        /// </summary>
        Download = 1,

        /// <summary>
        /// Download PDF Letter.
        /// </summary>
        DownloadPdf = 2,

        /// <summary>
        /// Send by e-mail.
        /// </summary>
        Email = 3
    }

    public enum LessonGroupFilterTypeEnum {
        Undefined = 0,
        All = 1,
        NonCertificateGroupsOnly = 2,
        CertificateGroupsOnly = 3
    }

    /// <summary>
    /// Shares values 0 to 2 with SendFileSectionEnum below. Value 3 means SendFile here but
    /// UtilityReadings there, so a numeric cast between the two only matches up to 2.
    /// </summary>
    public enum OverviewTypesEnum {
        Invoices = 0,
        CashbookStatement = 1,
        MonthlyStatement = 2,
        SendFile = 3
    }

    public enum SendFileSectionEnum {
        Invoices = 0,
        CashbookStatement = 1,
        MonthlyStatement = 2,
        UtilityReadings = 3,
        StaffAndCompanyHours = 4,
        ClosingBalance = 5
    }

    public enum ApplicationEnum {
        Unspecified = 0,
        GaldaRex10 = 1,
        ScoreModule = 2,
        WebApi = 3
    }

    /// <summary>
    /// The default for isDuplicate is taken from the static type at the call site, so a call
    /// through this interface passes false when the argument is omitted.
    /// </summary>
    public interface IReceiptSerializer<T> {
        T[] GetLines(int width, bool isDuplicate = false);
    }

    public enum GenderEnum {
        Unspecified = 0,
        Male = 1,
        Female = 2
    }

    public enum AddresseeGenderEnum {
        Unspecified = 0,
        Male = 1,
        Female = 2
    }

    public enum MaritalStateEnum {
        Unspecified = 0,
        Married = 1,
        Single = 2,
        RegisteredPartners = 3
    }

    /// <summary>
    /// The members have implicit values counting from 0 in declaration order, so inserting or
    /// reordering entries changes the numbers of later ones.
    /// </summary>
    [Serializable]
    public enum GaldaRexDownloadsEnum {
        FrontdeskApplicationLauncher,
        FrontdeskApplication,
        AccessServiceLauncher,
        AccessService,
        AccessServiceInstallationManual,
        MultilockEditorLauncher,
        MultilockEditor,
        MultilockServiceLauncher,
        MultilockService,
        ZebraDesignerSetup,
        ZebraDesignerDefaultWristbandTemplate
    }

    public enum DeleteFromWaitlistOptionsEnum {
        RemoveOnlyCurrentWaitlistSubscription,
        RemoveAllWaitlistSubscriptions
    }

    /// <summary>
    /// Adds DontRemove at 0, which shifts the other two members up by one compared with
    /// DeleteFromWaitlistOptionsEnum, so converting between the two by number would mismatch them.
    /// </summary>
    public enum DeleteFromWaitlistOptionsExtendedEnum {
        DontRemove,
        RemoveOnlyCurrentWaitlistSubscription,
        RemoveAllWaitlistSubscriptions
    }
}
