/*
 * Tests the computed display properties of entity and stored-procedure row types: descriptions,
 * names, dates, flags, send-file lines, report tables, themes and history texts. Each test builds
 * objects in memory and asserts on what their derived members return. Tests whose expected strings
 * depend on date or number formatting run inside InDutch. InDutch swaps the thread culture for the
 * duration of the test and puts it back afterwards, so the thread culture is the one piece of
 * state the tests share. Row values equal to GaldaRexEntities.DEFAULT_DATE are expected to come
 * back as null or empty text, never as a formatted date.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.ScoreModuleEntities;
using GaldaRex.Mvc.Gpl;
using Xunit;

namespace GaldaRex.Model.Tests
{
    // Resource texts other than the 158 Dutch ones come back as their keys (shared/GAPS.md R3).
    public class LessonAndReportTests
    {
        /// <summary>
        /// Both times share one fixed base day, so only their time of day matters; the descriptions
        /// below expect them as 09:00 - 10:00.
        /// </summary>
        private static readonly DateTime Nine = new DateTime(1900, 1, 1, 9, 0, 0), Ten = new DateTime(1900, 1, 1, 10, 0, 0);

        /// <summary>
        /// Saves the thread culture, installs nl-NL passed through
        /// DateTimeHelper.SetCultureFormatting, runs the test, then restores the culture in
        /// finally. This keeps a failing assertion from leaving the Dutch culture on the thread for
        /// later tests, and it is why expected dates read dd-MM-yyyy.
        /// </summary>
        private static void InDutch(Action test)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = DateTimeHelper.SetCultureFormatting(new CultureInfo("nl-NL"));
                test();
            }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        /// <summary>
        /// An XML-serialized list of two lesson times, both on weekday 1. The waitlist and personal
        /// subscription rows parse this text from their PreferredLessonTimes column.
        /// </summary>
        private const string LessonTimesXml = "<ArrayOfLessonTimeModel>"
            + "<LessonTimeModel><WeekDay>1</WeekDay><FromTime>1900-01-01T09:00:00</FromTime><TillTime>1900-01-01T10:00:00</TillTime><LessonGroupDescription>Swim A</LessonGroupDescription></LessonTimeModel>"
            + "<LessonTimeModel><WeekDay>1</WeekDay><FromTime>1900-01-01T17:30:00</FromTime><TillTime>1900-01-01T18:15:00</TillTime><LessonGroupDescription>Swim B</LessonGroupDescription></LessonTimeModel>"
            + "</ArrayOfLessonTimeModel>";

        [Fact]
        public void LessonTimesAreDescribedAndFlaggedFullAtTheGroupMaximum()
        {
            InDutch(() =>
            {
                var model = new LessonTimeModel { LessonGroupDescription = "Swim A", WeekDay_t = WeekDayEnum.Monday, FromTime = Nine, TillTime = Ten };
                // The model builds Description_t from the group description, a weekday resource
                // key and the time range; the key casing differs from the entity's
                // LongDescription_t.
                Assert.Equal("Swim A, enum_weekdayenum_monday, 09:00 - 10:00", model.Description_t);
                Assert.Equal("LessonGroup \"Swim A\", enum_weekdayenum_monday, 09:00 - 10:00", model.LongDescription_t);
                Assert.Equal("Swim A, 09:00 - 10:00", model.ShortDescription_t);

                // MaxNrOfStudent is 2, so DisplayClass_t should switch from "normal" to "full"
                // exactly when the second student membership is added, i.e. when the count reaches
                // the maximum.
                var group = new LESSONGROUP { MaxNrOfStudent = 2, STUDENTGROUP = new STUDENTGROUP { Description = "Swim A" } };
                var time = new LESSONTIME { WeekDay_t = WeekDayEnum.Monday, FromTime = Nine, TillTime = Ten, LESSONGROUP = group };
                group.STUDENTGROUP.STUDENT_STUDENTGROUP.Add(new STUDENT_STUDENTGROUP());
                Assert.Equal("LessonGroup \"Swim A\", Enum_WeekDayEnum_Monday, 09:00 - 10:00", time.LongDescription_t);
                Assert.Equal("normal", time.DisplayClass_t);
                group.STUDENTGROUP.STUDENT_STUDENTGROUP.Add(new STUDENT_STUDENTGROUP());
                Assert.Equal("full", time.DisplayClass_t);
                // A lesson time without a lesson group is expected to give an empty long
                // description rather than throw.
                Assert.Equal("", new LESSONTIME().LongDescription_t);

                // WeekDay 3 maps to Wednesday. The full name joins first name, prefixes and
                // surname with single spaces, and a deleted instructor gets PersonDeletedTag after
                // the surname.
                var rate = new SP_GETLESSONGROUPOCCUPANCYRATE_Result { WeekDay = 3, FromTime = Nine, InstructorFirstName = "Jan", InstructorPrefixes = "de", InstructorSurname = "Vries" };
                var byInstructor = new SP_GETLESSONGROUPOCCUPANCYRATEBYINSTRUCTOR_Result { LessonWeekDay = 3, LessonFromTime = Ten, InstructorSurname = "Vries", InstructorDeleted = true };
                Assert.Equal(new object[] { WeekDayEnum.Wednesday, "09:00", "Jan de Vries" }, new object[] { rate.WeekDay_t, rate.FromTime_t, rate.InstructorFullName_t });
                Assert.Equal(new object[] { WeekDayEnum.Wednesday, "10:00", "Vries PersonDeletedTag" }, new object[] { byInstructor.LessonWeekDay_t, byInstructor.LessonFromTime_t, byInstructor.InstructorFullName_t });
            });
        }

        [Fact]
        public void DayPartsAreListedByKeyHourAndText()
        {
            // The enum values are Morning = 0 and Evening = 2, so DayPartValues holds their
            // integer values and DayPartKeyValues maps upper-case names to them.
            var model = new DayPartModel(WeekDayEnum.Friday, DayPartModel.DayPartEnum.Morning, DayPartModel.DayPartEnum.Evening);
            Assert.Equal(new[] { 0, 2 }, model.DayPartValues);
            Assert.Equal(new Dictionary<string, int> { { "MORNING", 0 }, { "EVENING", 2 } }, model.DayPartKeyValues);
            Assert.Equal("Morning, Evening", model.DayPartListString);
            // The hour map has four entries; ordered by key they give 6, 12, 18 and 24.
            Assert.Equal(new[] { 6, 12, 18, 24 }, DayPartModel.DayPartHourMap.OrderBy(x => x.Key).Select(x => x.Value));
            // A null DayPartValues is expected to give an empty DayParts list, not an exception.
            Assert.Empty(new DayPartModel(WeekDayEnum.Friday) { DayPartValues = null }.DayParts);
            // Value 7 lies outside the day-part enum, so building the list string throws
            // ArgumentOutOfRangeException; callers must keep stored values inside the defined
            // range.
            Assert.Throws<ArgumentOutOfRangeException>(() => new DayPartModel(WeekDayEnum.Friday) { DayPartValues = new[] { 7 } }.DayPartListString);
        }

        [Fact]
        public void SubscriptionMoveRowsGiveEntityTypeProcessAndCulture()
        {
            // ListType 1, 2 and 3 select the waitlist, lesson group and certificate group types; a
            // null ListType yields a null type and the Undefined process.
            var rows = new[] { 1, 2, 3, (int?)null }.Select(t => new SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS_Result { ListType = t }).ToArray();
            Assert.Equal(new[] { typeof(WAITLIST), typeof(LESSONGROUP), typeof(CERTIFICATEGROUP), null }, rows.Select(r => r.SubscriptionType));
            Assert.Equal(new[] { PROCESS.ProcessEnum.ChangeWaitListSubscription, PROCESS.ProcessEnum.ChangeLessonGroupSubscription,
                PROCESS.ProcessEnum.ChangeCertificateGroupSubscription, PROCESS.ProcessEnum.Undefined }, rows.Select(r => r.ProcessType_t).ToArray());

            var move = new SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS_Result
            {
                StudentCultureInfo = "en-GB", StudentBirthDate = GaldaRexEntities.DEFAULT_DATE, FromStudentGroupListType = 1, ToStudentGroupListType = 2,
                Description = " Swim A ", DescriptionExternal = "  ", WeekDay = 2
            };
            // StudentCultureInfo_t parses the stored culture name; a row without one falls back to
            // nl-NL.
            Assert.Equal("en-GB", move.StudentCultureInfo_t.Name);
            Assert.Equal("nl-NL", new SP_APPLYMULTIPLESTUDENTSUBSCRIPTIONS_Result().StudentCultureInfo_t.Name);
            // A birth date equal to DEFAULT_DATE means no value, so the typed property returns
            // null.
            Assert.Null(move.StudentBirthDate_t);
            Assert.Equal(STUDENTGROUP.StudentGroupTypeEnum.WaitList, move.FromStudentGroupListType_t);
            Assert.Equal(STUDENTGROUP.StudentGroupTypeEnum.LessonGroup, move.ToStudentGroupListType_t);
            // DescriptionExternal_t falls back to the trimmed Description when the external text
            // is whitespace-only, and again after it is set to null.
            Assert.Equal("Swim A", move.DescriptionExternal_t);
            move.DescriptionExternal = null;
            Assert.Equal("Swim A", move.DescriptionExternal_t);
            // WeekDay 2 is Tuesday here, 3 Wednesday and 5 Friday elsewhere, so weekday numbers
            // start with Monday at 1.
            Assert.Equal(WeekDayEnum.Tuesday, move.WeekDay_t);
        }

        [Fact]
        public void StudentAdministrationRowsBecomePersonsAddressesAndTexts()
        {
            InDutch(() =>
            {
                // One flat overview row is split into a Student person with a home address and an
                // Instructor person, both read through their own FullName_t and address
                // properties.
                var overview = new SP_GETLESSONGROUPOVERVIEW_Result
                {
                    Student_FirstName = "Anna", Student_Surname = "Berg", Street = "dorpsstraat", HouseNumber = 12, HouseNumberAddition = "a",
                    HouseNumberDesignation = "bis", ZipCode = "1234AB", City = "Utrecht", InstructorFirstName = "Jan", InstructorSurname = "Vries",
                    LearningLevel_id = 4, LearningLevelLessonCount = 10, FirstRegistrationDate = GaldaRexEntities.DEFAULT_DATE,
                    LastLesson = new DateTime(2024, 3, 5, 9, 0, 0)
                };
                Assert.Equal("Anna Berg", overview.Student.FullName_t);
                // The street's first letter is capitalized and the number and addition are joined
                // without a space; the designation "bis" does not appear in FullAddress_t.
                Assert.Equal("Dorpsstraat 12a", overview.Student.ADDRESS_HOMEADDRESS.FullAddress_t);
                Assert.Equal("Jan Vries", overview.Instructor.FullName_t);
                // The lesson count is shown only when LearningLevel_id is set; the next line
                // checks that a count without a level gives "".
                Assert.Equal("10", overview.LearningLevelLessonCount_t);
                Assert.Equal("", new SP_GETLESSONGROUPOVERVIEW_Result { LearningLevelLessonCount = 10 }.LearningLevelLessonCount_t);
                Assert.Null(overview.FirstRegistrationDate_t);
                // LastLesson is exposed as LatestLesson_t in dd-MM-yyyy HH:mm form.
                Assert.Equal("05-03-2024 09:00", overview.LatestLesson_t);
                // A row with no address columns filled is expected to give no home address object
                // at all.
                Assert.Null(new SP_GETLESSONGROUPOVERVIEW_Result().Student.ADDRESS_HOMEADDRESS);

                // The three address-carrying views copy the same row address, designation included.
                var subscription = new SP_GETSTUDENTGROUPSUBSCRIPTIONS_Result { Street = "dorpsstraat", HouseNumber = 12, HouseNumberDesignation = "bis", Country_id = 1, ZipCode = "1234AB", City = "Utrecht" };
                var certificate = new SP_GETCERTIFICATEGROUPOVERVIEW_Result { HouseNumber = 12, HouseNumberDesignation = "bis", InstructorSurname = "Vries", InstructorDeleted = true };
                Assert.Equal(new[] { "bis", "bis" }, new[] { subscription.PERSON, certificate.Student }.Select(p => p.ADDRESS_HOMEADDRESS.HouseNumberDesignation));
                // ZipcodeAndCity_t puts a space between the zip code's digits and letters and
                // writes the city in capitals.
                Assert.Equal("1234 AB UTRECHT", subscription.PERSON.ADDRESS_HOMEADDRESS.ZipcodeAndCity_t);
                // The deleted instructor keeps the surname and gains PersonDeletedTag.
                Assert.Equal("Vries PersonDeletedTag", certificate.Instructor.FullName_t);

                var list = new SP_GETCERTIFICATELISTSOVERVIEW_Result { HomeAddress_Street = "Dam", HomeAddress_HouseNumber = 1, HomeAddress_ZipCode = "1012JS", HomeAddress_City = "Amsterdam", HomeAddress_Country = 1,
                    Student_BirthDate = new DateTime(2015, 6, 1), InstructorFistName = "Jan", InstructorSurName = "Vries" };
                // Country id 1 resolves to a Dutch country name through the resources, and the
                // birth date is formatted as dd-MM-yyyy.
                Assert.Equal(new[] { "Dam 1", "1012 JS AMSTERDAM", "Nederland", "01-06-2015", "Jan Vries" },
                    new[] { list.HomeAddress_FullAddress_t, list.HomeAddress_ZipcodeAndCity_t, list.HomeAddress_CountryName_t, list.Student_BirthDate_t, list.InstructorFullName });

                // The birth date is taken relative to today, so the age stays nine years whenever
                // the test runs.
                var wait = new SP_GETSTUDENTWAITLISTOVERVIEW_Result { Student_BirthDate = DateTime.Today.AddYears(-9), PreferredLessonTimes = LessonTimesXml, SubscriptionStart = GaldaRexEntities.DEFAULT_DATE };
                // The XML is parsed into lesson-time models whose short descriptions are joined
                // with Environment.NewLine.
                Assert.Equal("Swim A, 09:00 - 10:00" + Environment.NewLine + "Swim B, 17:30 - 18:15", wait.PreferredLessonTimes_t);
                // Both lesson times fall on weekday 1, so the weekday list shows Monday once:
                // duplicate weekdays are collapsed.
                Assert.Equal("Enum_WeekDayEnum_Monday", wait.PreferredLessonWeekdays_t);
                Assert.Equal("9 Year", wait.StudentAgeString);
                Assert.Null(wait.SubscriptionStart_t);
                // A missing PreferredLessonTimes value yields an empty string rather than a parse
                // error.
                Assert.Equal("", new SP_GETSTUDENTWAITLISTOVERVIEW_Result().PreferredLessonTimes_t);

                var personal = new SP_PERSON_STUDENTSUBSCRIPTIONS_Result { ListType = 2, PreferredLessonTimes = LessonTimesXml, SubscriptionEnd = GaldaRexEntities.DEFAULT_DATE };
                // This row type returns the parsed lesson-time models themselves, not text, and an
                // empty row gives an empty sequence.
                Assert.Equal(new[] { "Swim A", "Swim B" }, personal.PreferredLessonTimes_t.Select(t => t.LessonGroupDescription));
                Assert.Equal(typeof(LESSONGROUP), personal.SubscriptionType);
                Assert.Null(personal.SubscriptionEnd_t);
                Assert.Empty(new SP_PERSON_STUDENTSUBSCRIPTIONS_Result().PreferredLessonTimes_t);

                // The trailing space of Description is trimmed. A null InstructorDeleted counts as
                // not deleted, so no tag follows the surname.
                var student = new SP_GETSTUDENTSUBSCRIPTIONS_Result { ListType = 3, Description = "Diploma A ", WeekDay = 5, InstructorSurname = "Vries", InstructorDeleted = null };
                Assert.Equal(new object[] { typeof(CERTIFICATEGROUP), "Diploma A", WeekDayEnum.Friday, "Vries" },
                    new object[] { student.SubscriptionType, student.DescriptionExternal_t, student.WeekDay_t, student.Instructor.FullName_t });

                // FromListType 1 maps to WAITLIST, while ToListType 9 maps to null instead of
                // throwing. TransactionType 2 is MoveToOtherList.
                var history = new SP_PERSON_STUDENTHISTORY_Result { FromListType = 1, ToListType = 9, TransactionType = 2, FirstName = "Piet", Surname = "Klaas" };
                Assert.Equal(new object[] { typeof(WAITLIST), null, StudentSubscriptionChangeEnum.MoveToOtherList, "Piet Klaas" },
                    new object[] { history.FromListType_t, history.ToListType_t, history.TransactionType_t, history.ApplicationUserFullName_t });

                var management = new SP_GETMANAGEMENTOVERVIEW_Result { FirstName = "Anna", Prefixes = "van", Surname = "Berg" };
                Assert.Equal("Anna van Berg", management.Student.FullName_t);
                // An unset start date is expected to surface as a null StartDate_t.
                Assert.Null(management.StartDate_t);
            });
        }

        [Fact]
        public void ExtensionBatchTellsWhyASubscriptionWasOrWasNotExtended()
        {
            InDutch(() =>
            {
                // A row that cannot be extended, whose last access date lies after the sold end
                // date, that has one postponed installment and that has no direct debit.
                var stopped = new SP_GETEXTENDABLESUBSCRIPTIONS_Result
                {
                    CanBeExtended = false, LastAccessDateForRegister = new DateTime(2024, 5, 1), SoldAccessEndDate = new DateTime(2024, 4, 1),
                    SoldAccessStartDate = new DateTime(2024, 1, 1), PostponedInstallments = 1, DirectDebitAvailable = false,
                    StudentFirstName = "Anna", StudentSurName = "Berg", StudentMemberNumber = 1001, CustomerSurName = "Berg", CustomerDeleted = true, CustomerMemberNumber = 1000
                };
                // All three validation keys are concatenated without separators, in this order.
                Assert.Equal("SubscriptionValidation_AccessWithHigherEndDateFound" + "SubscriptionValidation_InstallmentsPostponed"
                    + "SubscriptionValidation_DirectDebitPaymentNotAvailable", stopped.ValidationMessage_t);
                // Names get the member number in parentheses. A deleted customer shows
                // PersonDeleted in place of the name. The stored end date is exclusive, so it is
                // shown one day earlier.
                Assert.Equal(new[] { "Stopped", "Anna Berg (1001)", "PersonDeleted (1000)", "01-01-2024", "31-03-2024" },
                    new[] { stopped.RemarkExtended_t, stopped.StudentFullName, stopped.CustomerFullName, stopped.AccessStartDate_t, stopped.AccessEndDate_t });
                var extendable = new SP_GETEXTENDABLESUBSCRIPTIONS_Result { CanBeExtended = true, DirectDebitAvailable = false };
                // With CanBeExtended true there is no message, even though DirectDebitAvailable is
                // false, and a row without names gives an empty StudentFullName.
                Assert.Equal(new[] { "", "Extended", "" }, new[] { extendable.ValidationMessage_t, extendable.RemarkExtended_t, extendable.StudentFullName });

                var extended = new SP_EXTENDSUBSCRIPTIONS_Result { Extended = true, NewStartDate = new DateTime(2024, 4, 1), NewEndDate = new DateTime(2024, 7, 1), StudentSurName = "Berg", StudentMemberNumber = 1001 };
                // The new end date is shown one day before the stored value, as the access end
                // date is above; with only a surname the name is that surname plus the member
                // number.
                Assert.Equal(new[] { "Extended", "Extended", "01-04-2024", "30-06-2024", "Berg (1001)" },
                    new[] { extended.ValidationMessage_t, extended.RemarkExtended_t, extended.NewStartDate_t, extended.NewEndDate_t, extended.StudentFullName });
                var refused = new SP_EXTENDSUBSCRIPTIONS_Result { Extended = false, PostponedInstallments = 2 };
                // A refused extension with two postponed installments reports only that reason,
                // and a missing new end date gives "".
                Assert.Equal(new[] { "SubscriptionValidation_InstallmentsPostponed", "Stopped", "" }, new[] { refused.ValidationMessage_t, refused.RemarkExtended_t, refused.NewEndDate_t });
            });
        }

        [Fact]
        public void PlannedEventsTakeTheirColourFromThePalette()
        {
            // The first event is upcoming and uses repetition strategy 1; the second has already
            // started and uses strategy 2.
            IPlannedEvent coming = new SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result { Color_id = 3, RepetitionStrategy = 1, DateTimeStart = DateTime.Now.AddDays(1), ScheduleDescription = "Banen" };
            IPlannedEvent past = new SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result { Color_id = 10, RepetitionStrategy = 2, DateTimeStart = DateTime.Now.AddDays(-1) };
            // Color_id indexes the current palette. The upcoming single event is deletable, while
            // the started repeating one in the next line is neither single nor deletable.
            Assert.Equal(new object[] { "4AAD41", true, true, "Banen" }, new object[] { coming.ColorCode, coming.IsSingleInstance, coming.Deletable, coming.EventDescription });
            Assert.Equal(new object[] { "A487B9", false, false }, new object[] { past.ColorCode, past.IsSingleInstance, past.Deletable });
            Assert.Equal("FFFFFF", PaletteHelper.CurrentForegroundPalette.GetColorCode(1));
            // Color_id 11 is not in the palette and throws ArgumentException, as does index 2 of
            // the foreground palette.
            Assert.Throws<ArgumentException>(() => new SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result { Color_id = 11 }.ColorCode);
            Assert.Throws<ArgumentException>(() => PaletteHelper.CurrentForegroundPalette.GetColorCode(2));
        }

        [Fact]
        public void ThemesAndSmileysAreSortedAndTheBaseThemeComesFromTheBuiltInImages()
        {
            byte[] png = { 1, 2, 3 };
            // Each row may carry theme columns, smiley-set columns or both. The third row has only
            // smiley columns, so it adds a smiley set but no theme.
            var rows = new List<SP_GETSCOREMODULETHEMES_Result>
            {
                new SP_GETSCOREMODULETHEMES_Result { ScoreModuleTheme_id = 7, Description = "Zee", DisplayOrderComputed = 2, HomeIconImage_id = 71, HomeIconImageContent = png, HomeIconImageMimeType = "image/png",
                    RewardImageFileId1 = 72, RewardImageFileContent1 = png, RewardImageFileMime1 = "image/gif", RewardImageFileId3 = 73, RewardImageFileContent3 = png, RewardImageFileMime3 = "image/gif" },
                new SP_GETSCOREMODULETHEMES_Result { ScoreModuleTheme_id = 8, Description = "Bos", DisplayOrderComputed = 1,
                    ScoreModuleSmileys_id = 3, SmileyDisplayOrderComputed = 5, SmileyProgressHigh_id = 31, SmileyHigh = png, SmileyHighMime = "image/png", SmileyProgressHighDescription = "blij" },
                new SP_GETSCOREMODULETHEMES_Result { ScoreModuleSmileys_id = 4, SmileyDisplayOrderComputed = 0 },
            };
            var themes = new ThemeCollection(rows);
            // Themes are ordered by DisplayOrderComputed (1 before 2), not by row order.
            Assert.Equal(new[] { "Bos", "Zee" }, themes.ThemesActive.Select(t => t.Description));
            // Smiley sets are ordered by SmileyDisplayOrderComputed: set 4 (order 0) comes before
            // set 3 (order 5).
            Assert.Equal(new[] { 4, 3 }, themes.SmileysActive.Select(s => s.Id));
            Theme sea = themes.ThemesActive[1];
            // Only reward slots 1 and 3 are filled, so the empty slot 2 is left out of RewardFiles
            // rather than kept as a gap.
            Assert.Equal(new[] { 72, 73 }, sea.RewardFiles.Select(f => f.FileId));
            // FindFileById searches the home icon and the reward files and returns the same
            // instance, or null for an unknown id.
            Assert.Same(sea.HomeIcon, sea.FindFileById(71));
            Assert.Same(sea.RewardFiles[1], sea.FindFileById(73));
            Assert.Null(sea.FindFileById(99));
            // The logo slot had no columns, yet LogoImage is an object whose MimeType is null.
            Assert.Null(sea.LogoImage.MimeType);
            // The smiley file found by id 31 takes its Name from SmileyProgressHighDescription.
            Assert.Equal("blij", themes.SmileysActive[1].FindFileById(31).Name);

            // The base theme and smiley set are built from the built-in images and added to the
            // active lists before BaseTheme and BaseSmileys are read.
            themes.ThemesActive.Add(themes.CreateBaseTheme());
            themes.SmileysActive.Add(themes.CreateBaseSmileys());
            Theme baseTheme = themes.BaseTheme;
            // The built-in home icon, logo and top banner each carry their own MIME type.
            Assert.Equal(new[] { "image/png", "image/jpg", "image/gif" }, new[] { baseTheme.HomeIcon, baseTheme.LogoImage, baseTheme.TopBannerImage }.Select(f => f.MimeType));
            Assert.Equal(10, baseTheme.RewardFiles.Count);
            Assert.All(new[] { baseTheme.HomeIcon, baseTheme.LeftBannerImage, baseTheme.RewardFiles[9], themes.BaseSmileys.SmileyLow }, f => Assert.NotEmpty(f.FileContent));
            // The built-in files use id 0, so FindFileById(0) returns the first file searched: the
            // home icon for the theme and SmileyHigh for the smileys.
            Assert.Same(baseTheme.HomeIcon, baseTheme.FindFileById(0));
            Assert.Same(themes.BaseSmileys.SmileyHigh, themes.BaseSmileys.FindFileById(0));
        }

        [Fact]
        public void StudentProgressListsTheTargetsOfTheLevel()
        {
            var level = new LEARNINGLEVEL();
            level.LEARNINGTARGET.Add(new LEARNINGTARGET { LearningTarget_id = 1 });
            level.LEARNINGTARGET.Add(new LEARNINGTARGET { LearningTarget_id = 2 });
            // LearningTargets follows the level's LEARNINGTARGET collection in insertion order;
            // without a level it is empty.
            Assert.Equal(new[] { 1, 2 }, new StudentProgress { LearningLevel = level }.LearningTargets.Select(t => t.LearningTarget_id));
            Assert.Empty(new StudentProgress().LearningTargets);

            // Progress 3 maps to the High progress value.
            Assert.Equal(Student_Lesson_LearningTarget_ProgressEnum.High, new STUDENT_LESSON_LEARNINGTARGET { Progress = 3 }.Progress_t);

            // A link without a scheme gets an http prefix, an existing scheme is kept whatever its
            // case, and a whitespace-only link becomes "".
            Assert.Equal(new[] { "http://www.zwemmen.nl/a", "HTTPS://zwemmen.nl", "" },
                new[] { "www.zwemmen.nl/a", "HTTPS://zwemmen.nl", " " }.Select(l => new SP_GETSTUDENTPROGRESSOFLEARNINGCOURSE_Result { LearningTargetWebLink = l }.LearningTargetWebLink_t));
        }

        [Fact]
        public void SendFileLinesAreWrittenFromTheProcedureRows()
        {
            InDutch(() =>
            {
                var period = new FinancialPeriod(2024, 3);
                Assert.Equal(new[] { "2024-3", "2024, period 3" }, new[] { period.ShortString, period.LongString });
                // Fields are the record code, business number, year, period number and the three
                // amounts. The null amount leaves an empty field, and 100.5 keeps a dot as decimal
                // mark even under the Dutch culture.
                Assert.Equal("KBE|123|2024|3|100.5||-30", period.SendFileKbe("123", "|", 100.5m, null, -30m));

                var invoice = new SP_GETINVOICEOVERVIEW_Result
                {
                    Timestamp = new DateTime(2024, 3, 5, 14, 0, 0), Debtor = "D1", InvoiceNumber = "F-1", RegisterNumber = 10, Description = "Entree", Amount = 12.5m,
                    FirstNameComputed = "Anna", Surname = "Berg", Street = "dam", HouseNumber = 1, ZipCode = "1012JS", City = "Amsterdam"
                };
                // The street is capitalized and joined with its number. The register number and
                // description share one field, separated by a space. The zip code is written
                // unsplit and the line ends with the separator.
                Assert.Equal("VER|123|2024|3|05-03-2024|D1|2200|F-1|10 Entree||12.5|||Anna Berg|Dam 1|1012JS|Amsterdam|", invoice.GetSendFileString(period, "123", "|"));

                // Builds a cash-book line for one ledger column with the given credit and debit,
                // so the three checks below differ only in those inputs.
                Func<int, decimal?, decimal?, string> cash = (column, credit, debit) => new SP_GETCASHBOOKSTATEMENT_Result
                    { Date = new DateTime(2024, 3, 6), ColumnNumber = column, Credit = credit, Debit = debit, Remark = "r" }.GetSendFileString(period, "123", "|");
                // Columns 3 and 9 keep the debit positive, and a null or zero credit both print as
                // 0. Column 99 writes the debit negated, giving -25.50.
                Assert.Equal("K01|123|2024|3|06-03-2024|3||0|25.50|r", cash(3, null, 25.50m));
                Assert.Equal("K01|123|2024|3|06-03-2024|9||0|25.50|r", cash(9, 0m, 25.50m));
                Assert.Equal("K01|123|2024|3|06-03-2024|99||0|-25.50|r", cash(99, 0m, 25.50m));

                var month = new SP_GETMONTHLYSTATEMENT_Result { BusinessNumber = "456", LedgerAccount1Number = "8000", DepartmentNumber = "D01", Quantity = 4, Visits = 7, Tariff = 2.50m, RegisterNumber = 10 };
                // The amount field is Quantity times Tariff: 4 × 2.50 = 10.00, printed with two
                // decimals. Visits (7) is its own field, and the line ends with the separator.
                Assert.Equal("MND|456|2024|3|8000|D01|4|7|10.00|10|", month.GetSendFileString(period, "|"));

                var reading = new UTILITYMETERREADING { Reading = 1234, UTILITYMETER = new UTILITYMETER { Type = (byte)UtilityMeterTypeEnum.ElectricityHigh, Description = "Hoofdmeter" } };
                // The ElectricityHigh meter type is written as the code E, followed by the meter
                // description, the department passed in and the reading.
                Assert.Equal("ENG|123|2024|3|E|Hoofdmeter|D01|1234", reading.GetSendFileString(period, "123", "D01", "|"));

                var record = new FINANCIALPERIOD_ACCO { Status = 2, StartingBalance = 100m, FinalCashValue = -30m, FINANCIALPERIOD = new FINANCIALPERIOD { FinancialPeriod_id = 12, Year = 2024, Number = 3 } };
                FinancialPeriod model = record.AsModel;
                // Status 2 maps to Open. The closing balance is the starting balance plus the
                // final cash value, 100 + (-30) = 70, and DateEnd is the day after period 3 ends.
                Assert.Equal(new object[] { 12, "2024-3", FinancialPeriod.FinancialPeriodStatusEnum.Open, 70m, new DateTime(2024, 4, 1) },
                    new object[] { model.Id, model.ShortString, model.Status, model.ClosingBalance, model.DateEnd });
                // A record without its FINANCIALPERIOD gives a null model.
                Assert.Null(new FINANCIALPERIOD_ACCO().AsModel);
            });
        }

        [Fact]
        public void ReportTableTakesTypedColumnsAndSortsOnSeveralKeys()
        {
            Func<string, string, int?, DateTime, SP_GETSTUDENTWAITLISTOVERVIEW_Result> row = (acco, surname, position, start) =>
                new SP_GETSTUDENTWAITLISTOVERVIEW_Result { AccoDescription = acco, Student_Surname = surname, WaitListPosition = position, SubscriptionStart = start };
            // The first field groups rows by location. The next three are columns read through
            // member expressions. The last is an auto-filled column with no member behind it.
            var fields = new ReportField[]
            {
                new TypedReportGroup<SP_GETSTUDENTWAITLISTOVERVIEW_Result>(x => x.AccoDescription, "Location"),
                new TypedReportTableColumn<SP_GETSTUDENTWAITLISTOVERVIEW_Result>(x => x.Student.Surname, ""),
                new TypedReportTableColumn<SP_GETSTUDENTWAITLISTOVERVIEW_Result>(x => x.WaitListPosition, "Position"),
                new TypedReportTableColumn<SP_GETSTUDENTWAITLISTOVERVIEW_Result>(x => x.SubscriptionStart_t, "Start"),
                new TypedReportAutoFilledColumn<SP_GETSTUDENTWAITLISTOVERVIEW_Result>("Paraaf"),
            };
            var entities = new[] { row("Noord", "Berg", 2, new DateTime(2024, 1, 2)), row("Zuid", "Aa", 1, GaldaRexEntities.DEFAULT_DATE), row("Noord", "Dijk", 5, new DateTime(2024, 1, 3)) };
            var report = new ReportData("wait", new[] { new ReportData.ReportDataSet { DataSetName = "list", Fields = fields, Entities = entities } });

            // Name is the member path of the expression, dotted for nested members; the
            // auto-filled column has an empty name.
            Assert.Equal(new[] { "AccoDescription", "Student.Surname", "WaitListPosition", "SubscriptionStart_t", "" }, fields.Select(f => f.Name));
            // An empty display name falls back to the last member name, so the surname column is
            // titled "Surname".
            Assert.Equal(new[] { "Location", "Surname", "Position", "Start", "Paraaf" }, fields.Select(f => f.DisplayName));
            Assert.Equal(new[] { true, false, false, false, false }, fields.Select(f => f.IsReportGroup));
            // The date column gets a date-time format string, while the string column gets plain
            // "{0}".
            Assert.Equal("{0:dd-MM-yyyy HH:mm}", fields[3].DataFormatString);
            Assert.Equal("{0}", fields[1].DataFormatString);
            // The first table row holds the cells in field order, with "" for the auto-filled
            // column.
            Assert.Equal(new object[] { "Noord", "Berg", 2, new DateTime(2024, 1, 2), "" }, Cells(report.Data[0].DataTable.First()).Take(5));
            // The row whose start is DEFAULT_DATE has null in the date cell.
            Assert.Null(report.Data[0].DataTable.ElementAt(1).Item3);

            fields[0].Sorting = ReportField.SORTTYPE.ASC;
            fields[2].Sorting = ReportField.SORTTYPE.DESC;
            report.DoSort();
            // Sorting by location ascending, then position descending, puts the second location's
            // positions 5 and 2 first and the single row of the other location last.
            Assert.Equal(new object[] { "Dijk", "Berg", "Aa" }, report.Data[0].DataTable.Select(r => r.Item1));
        }

        /// <summary>
        /// Reads the cells Item0 through Item29 by reflection, so ReportDataRow must expose a
        /// property for each of those names.
        /// </summary>
        private static IEnumerable<object> Cells(ReportDataRow row)
        {
            return Enumerable.Range(0, 30).Select(i => typeof(ReportDataRow).GetProperty("Item" + i).GetValue(row, null));
        }

        [Fact]
        public void SalesAndShiftOverviewRowsGiveNamesPaymentTextsAndTotals()
        {
            InDutch(() =>
            {
                var sale = new SP_GETSALESBYRECEIPTOVERVIEW_Result
                {
                    TimeStamp = new DateTime(2024, 3, 5, 14, 30, 0), PaymentMethod = "<ArrayOfString><string>Cash</string><string>Emv</string></ArrayOfString>",
                    CustomerSurName = "Berg", CustomerDeleted = true, CashierFirstName = "Jan", CashierSurname = "Vries"
                };
                // The payment XML is a list of enum names, shown as resource keys joined by ", ".
                // A deleted customer shows PersonDeleted with no name.
                Assert.Equal(new[] { "05-03-2024 14:30", "Enum_PaymentMethodEnum_Cash, Enum_PaymentMethodEnum_Emv", "PersonDeleted", "Jan Vries" },
                    new[] { sale.TimeStamp_t, sale.PaymentMethod_t, sale.CustomerFullName_t, sale.CashierFullName_t });

                var last = new SP_GETLASTTRANSACTIONS_Result
                {
                    Persons = "<ArrayOfPerson><Person><FirstName>Anna</FirstName><Surname>Berg</Surname><ItemDeleted>false</ItemDeleted></Person>"
                        + "<Person><Surname>Dijk</Surname><ItemDeleted>true</ItemDeleted></Person></ArrayOfPerson>",
                    PaymentMethods = "<ArrayOfInt><int>1</int><int>7</int></ArrayOfInt>"
                };
                // Persons are numbered from 1 in XML order, and a deleted person is masked as
                // PersonDeleted.
                Assert.Equal("(1) Anna Berg, (2) PersonDeleted", last.PersonsAsString);
                // The integers in the XML are enum values: 1 is Cash and 7 is DebitCard.
                Assert.Equal(new[] { PaymentMethodEnum.Cash, PaymentMethodEnum.DebitCard }, last.PaymentMethods_t);
                // Without XML, PaymentMethods_t is null while PersonsAsString is "".
                Assert.Null(new SP_GETLASTTRANSACTIONS_Result().PaymentMethods_t);
                Assert.Equal("", new SP_GETLASTTRANSACTIONS_Result().PersonsAsString);

                var payIn = new SP_GETPAYINPAYOUTOVERVIEW_Result { Tariff = 20m };
                var payOut = new SP_GETPAYINPAYOUTOVERVIEW_Result { Tariff = -12.50m };
                // A positive tariff counts as pay-in and a negative one as pay-out, keeping its
                // sign; the other side is 0.
                Assert.Equal(new[] { 20m, 0m, 0m, -12.50m }, new[] { payIn.Payin, payIn.Payout, payOut.Payin, payOut.Payout });

                var overview = new SalesOverviewData
                {
                    Registers = new[] { new SP_GETSALESOVERVIEWINFO_REGISTERS_Result { RegisterQuantity = 3, RegisterTariff = 12.50m }, new SP_GETSALESOVERVIEWINFO_REGISTERS_Result { RegisterQuantity = 3 } },
                    Vat = new[] { new SP_GETSALESOVERVIEWINFO_VAT_Result { GrossValue = 121m, VatValue = 21m, VatPercentage = 21m }, new SP_GETSALESOVERVIEWINFO_VAT_Result { GrossValue = 10m } },
                    MoneyDifference = new[] { new SP_GETSALESOVERVIEWINFO_MONEYDIFFERENCE_Result { DateTimeStart = new DateTime(2024, 3, 5, 8, 0, 0) } }
                };
                // RegisterPrice is quantity × tariff, 3 × 12.50 = 37.50; without a tariff it is
                // null.
                Assert.Equal(new decimal?[] { 37.50m, null }, overview.Registers.Select(r => r.RegisterPrice));
                // NetValue_t is gross minus VAT, 121 - 21 = 100; without a VAT value it is null.
                Assert.Equal(new decimal?[] { 100m, null }, overview.Vat.Select(v => v.NetValue_t));
                // The VAT percentage shows no decimals and a percent sign, and the
                // money-difference start shows the date only.
                Assert.Equal(new[] { "21%", "05-03-2024" }, new[] { overview.Vat[0].VatPercentage_t, overview.MoneyDifference[0].DateStart_t });

                var visits = new SP_GETPOSVISITSOVERVIEW_Result { Visits6 = 3, Visits7 = 0, Visits8 = 0, Visits9 = 0, Visits10 = 0, Visits11 = 0, Visits12 = 0, Visits13 = 0,
                    Visits14 = 0, Visits15 = 0, Visits16 = 0, Visits17 = 0, Visits18 = 0, Visits19 = 0, Visits20 = 5, VisitsOther = 1 };
                // VisitsTotal_t sums the hourly counts and VisitsOther: 3 + 5 + 1 = 9.
                Assert.Equal(9, visits.VisitsTotal_t);
                // Counts left unset add nothing, so 3 + 5 gives 8.
                Assert.Equal(8, new SP_GETPOSVISITSOVERVIEW_Result { Visits6 = 3, Visits20 = 5 }.VisitsTotal_t);

                // Entry type 4 prefixes the payment method key, and type 5 uses Description as a
                // format string filled with "register_id". Type 1 keeps Description as it is, and
                // an empty row gives "" for the VAT percentage.
                Assert.Equal(new[] { "PaymentMethod Enum_PaymentMethodEnum_Cash", "register_id 12", "Kas", "" }, new[]
                {
                    new SP_GETJOURNALENTRYOVERVIEWINFO_Result { EntryType = 4, Description = "Cash" },
                    new SP_GETJOURNALENTRYOVERVIEWINFO_Result { EntryType = 5, Description = "{0} 12" },
                    new SP_GETJOURNALENTRYOVERVIEWINFO_Result { EntryType = 1, Description = "Kas" },
                }.Select(j => j.Description_t).Concat(new[] { new SP_GETJOURNALENTRYOVERVIEWINFO_Result().VatPercentage_t }));
                // A ledger account number takes precedence over POS and payment method. "EMV" does
                // not match the Emv value that parsed above, and an unknown name falls back to
                // Undefined.
                Assert.Equal(new[] { "1000 - Kas", "Kassa 1 - Enum_PaymentMethodEnum_DebitCard", "Kassa 1 - Enum_PaymentMethodEnum_Undefined", "Enum_PaymentMethodEnum_Undefined" }, new[]
                {
                    new SP_GETPAYMENTMETHODOVERVIEWINFO_Result { LedgerAccountNumber = "1000", LedgerAccountDescription = "Kas" }.Description_t,
                    new SP_GETPAYMENTMETHODOVERVIEWINFO_Result { PosDescription = "Kassa 1", PaymentMethodDescription = "DebitCard" }.Description_t,
                    new SP_GETPAYMENTMETHODOVERVIEWINFO_Result { PosDescription = "Kassa 1", PaymentMethodDescription = "EMV" }.Description_t,
                    new SP_GETPAYMENTMETHODOVERVIEWINFO_Result { PaymentMethodDescription = "Coins" }.PaymentMethodDescription_t,
                });

                var shift = new SP_GETBALANCEPERSHIFTOVERVIEW_Result { DateTimeStart = new DateTime(2024, 3, 5), DateTimeEnd = GaldaRexEntities.DEFAULT_DATE, PosDescription = "Kassa 1", HostName = "pc01", Surname = "Vries" };
                // An open shift, whose end is DEFAULT_DATE, shows the ShiftOpenEndDate text. The
                // host name follows the POS in parentheses.
                Assert.Equal(new[] { "05-03-2024", "ShiftOpenEndDate", "Kassa 1 (pc01)", "Vries" }, new[] { shift.DateTimeStart_t, shift.DateTimeEnd_t, shift.PosDescription_t, shift.FullName });
                // Here a deleted cashier keeps the name and gains PersonDeletedTag, unlike the
                // sales row above, which hides it.
                Assert.Equal(new[] { "Jan Vries PersonDeletedTag", "Piet", "Anna" }, new[]
                {
                    new SP_GETCORRECTIONOVERVIEW_PAYMENTMETHODS_Result { CashierFirstName = "Jan", CashierSurname = "Vries", CashierDeleted = true }.CashierFullName,
                    new SP_GETCORRECTIONOVERVIEW_REGISTER_Result { CorrectorFirstName = "Piet" }.CorrectorFullName,
                    new SP_GETCORRECTIONOVERVIEW_SHIFTMONEY_Result { CashierFirstName = "Anna" }.CashierFullName,
                });
                // A null activity description is replaced by the NoActivityForVisits text.
                Assert.Equal(new[] { "NoActivityForVisits", "Zwemmen" }, new[] { null, "Zwemmen" }.Select(a => new SP_GETVISITSPERACTIVITYOVERVIEW_Result { ActivityDescription = a }.ActivityDescription_t));

                var register = new SHIFTCORRECTIONSET { CorrectionType = (int)CorrectionTypeEnum.RegisterCorrection, RegisterCorrectionQuantity = 3, RegisterCorrectionDescription = "Entree", RegisterCorrectionTariff = 2.50m };
                // Details repeats quantity, description and tariff and shows the total, 3 × 2.50 =
                // 7.50, both amounts formatted as currency under the current culture.
                Assert.Equal("3x 'Entree' (" + 2.50m.ToString("C") + ") = " + 7.50m.ToString("C"), register.Details);
                var money = new SHIFTCORRECTIONSET { CorrectionType = (int)CorrectionTypeEnum.ShiftMoneyCorrection };
                Assert.Equal("ShiftMoneyCorrectionDetails", money.Details);
                // A default CorrectionType matches no correction kind and throws
                // ArgumentOutOfRangeException.
                Assert.Throws<ArgumentOutOfRangeException>(() => new SHIFTCORRECTIONSET().Details);
            });
        }

        [Fact]
        public void ResidualValueShowsTheLastValidDayAndMasksDeletedPersons()
        {
            InDutch(() =>
            {
                var credits = new SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS_Result
                    { FirstName = "Anna", Surname = "Berg", EmailAddress = "a@b.nl", ItemDeleted = true, AccessStartDate = new DateTime(2024, 1, 1), AccessEndDate = new DateTime(2024, 4, 1) };
                // For a deleted person the first name, prefixes and e-mail are blanked and the
                // surname becomes PersonDeleted; the end date again shows one day earlier.
                Assert.Equal(new[] { "01-01-2024", "31-03-2024", "", "", "PersonDeleted", "" },
                    new[] { credits.AccessStartDate_t, credits.AccessEndDate_t, credits.FirstName_t, credits.Prefixes_t, credits.Surname_t, credits.EmailAddress_t });

                var subscription = new SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_SUBSCRIPTION_Result
                    { FirstName = "Anna", Surname = "Berg", EmailAddress = "a@b.nl", AccessStartDate = new DateTime(2024, 3, 1), AccessEndDate = new DateTime(2024, 3, 11), ReferenceDate = new DateTime(2024, 3, 1) };
                // RemainingDays_t counts from the reference date to the exclusive end: ten days
                // apart gives 10.
                Assert.Equal(new object[] { 10, "01-03-2024", "10-03-2024", "Anna", "Berg", "a@b.nl" }, new object[] { subscription.RemainingDays_t, subscription.AccessStartDate_t,
                    subscription.AccessEndDate_t, subscription.FirstName_t, subscription.Surname_t, subscription.EmailAddress_t });

                var open = new SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_SUBSCRIPTION_Result { AccessStartDate = GaldaRexEntities.DEFAULT_DATE, AccessEndDate = GaldaRexEntities.DEFAULT_DATE };
                // DEFAULT_DATE start and end give 0 remaining days and empty date texts.
                Assert.Equal(new object[] { 0, "", "" }, new object[] { open.RemainingDays_t, open.AccessStartDate_t, open.AccessEndDate_t });
                Assert.Equal("", new SP_GETRESIDUALACCESSVALUEOVERVIEW_PERSON_CREDITS_Result { AccessEndDate = GaldaRexEntities.DEFAULT_DATE }.AccessEndDate_t);
            });
        }

        [Fact]
        public void PersonHistoryWritesOneLinePerMutationOrVisitNewestFirst()
        {
            InDutch(() =>
            {
                // Builds a dossier mutation on the given day. Its remark holds a CR/LF pair, its
                // identification number has spaces around it, and it sets old and new dates and
                // integers.
                Func<int, Person_IdentificationDossierMutationTypeEnum, SP_PERSON_IDENTIFICATIONDOSSIER_Result> dossier = (day, type) => new SP_PERSON_IDENTIFICATIONDOSSIER_Result
                {
                    MutationType = (byte)type, MutationTimeStamp = new DateTime(2024, 3, day, 10, 0, 0), New_IdentificationNumber = " 123 ", Remark = "a\r\nb",
                    RegisterDescription = "Abonnement", OldDate = new DateTime(2024, 4, 1), NewDate = new DateTime(2024, 5, 1), OldInt = 0, NewInt = 1, FirstName = "Jan", Surname = "Vries"
                };
                var history = new PersonAccessHistory
                {
                    RegisterHistory = new List<SP_PERSON_IDENTIFICATIONDOSSIER_Result>
                    {
                        dossier(1, Person_IdentificationDossierMutationTypeEnum.Activate),
                        dossier(3, Person_IdentificationDossierMutationTypeEnum.AccessRegisterTillChanged),
                        dossier(2, Person_IdentificationDossierMutationTypeEnum.ExtensionMethodChanged),
                    },
                    VisitorHistory = new List<SP_PERSON_ACCESS_Result>
                    {
                        new SP_PERSON_ACCESS_Result { TimeStamp = new DateTime(2024, 3, 4, 9, 15, 0), PosDescription = "Poort", InternalNumber = "1", RegisterDescription = "Abonnement", DisplayMessageShown = "Welkom\\nAnna" },
                        new SP_PERSON_ACCESS_Result { TimeStamp = new DateTime(2024, 3, 5, 9, 15, 0), PosDescription = "Poort", InternalNumber = "2", DisplayMessageShown = "" },
                    }
                };
                // Register mutations are listed newest first, one line each, with the timestamp,
                // the mutation key and the user's name. ExtensionMethodChanged gains a True suffix
                // since NewInt is 1.
                Assert.Equal("03-03-2024 10:00: History_AccessRegisterTillChanged (Jan Vries)\n"
                    + "02-03-2024 10:00: History_ExtensionMethodChangedTrue (Jan Vries)\n"
                    + "01-03-2024 10:00: History_Activate (Jan Vries)\n", history.GetCompleteRegisterHistoryAsString());
                // Reading Remark returns the text with its CR/LF removed.
                Assert.Equal("ab", history.RegisterHistory[0].Remark);
                // Visits are listed newest first. The visit without a register description uses
                // the employee record key.
                Assert.Equal("05-03-2024 09:15: History_EmployeeVisitorRecord\n04-03-2024 09:15: History_VisitorRecord\n", history.GetCompleteAccessHistoryAsString());
                // GetEmployeeAccessHistoryString uses the employee key even for a visit that has a
                // register description.
                Assert.Equal("04-03-2024 09:15: History_EmployeeVisitorRecord\n", history.GetEmployeeAccessHistoryString(history.VisitorHistory[0]));
                Assert.Equal("06-03-2024 10:00: History_EmployeeFunctionalityChanged (Jan Vries)\n",
                    history.GetRegisterHistoryString(dossier(6, Person_IdentificationDossierMutationTypeEnum.EmployeeFunctionalityChanged)));
                Assert.Equal("07-03-2024 10:00: History_PersonIdentificationNew (Jan Vries)\n",
                    history.GetRegisterHistoryString(dossier(7, Person_IdentificationDossierMutationTypeEnum.PersonIdentificationNew)));
                // Empty histories give empty strings, not exceptions.
                Assert.Equal("", new PersonAccessHistory().GetCompleteRegisterHistoryAsString() + new PersonAccessHistory().GetCompleteAccessHistoryAsString());

                var till = history.RegisterHistory[1];
                // For a till-date change, OldValue and NewValue are the formatted old and new
                // dates.
                Assert.Equal(new[] { "Enum_Person_IdentificationDossierMutationTypeEnum_AccessRegisterTillChanged", "01-04-2024", "01-05-2024" },
                    new[] { till.MutationDescription, till.OldValue, till.NewValue });
                var extension = history.RegisterHistory[2];
                // For an extension-method change, the integers 0 and 1 become Inactive and Active.
                Assert.Equal(new[] { "Inactive", "Active" }, new[] { extension.OldValue, extension.NewValue });
                // An activation has no old value, so OldValue is "".
                Assert.Equal("", history.RegisterHistory[0].OldValue);
            });
        }

        [Fact]
        public void PersonSearchRowsGiveDisplayFieldsAndCompleteness()
        {
            InDutch(() =>
            {
                var found = new SP_SEARCHPERSONS_Result { FirstName = "Anna", Prefixes = "van", Surname = "Berg", Street = "Dorpsstraat", HouseNumber = 12, HouseLetter = "a", City = "Utrecht",
                    BirthDate = new DateTime(2015, 6, 1), PhoneNumber2 = "06-1234", EmailAddress = "a@b.nl" };
                // FullAddress_t joins street, number with letter, and city. PhoneNumber3 shows
                // PhoneNumber2 when PhoneNumber1 is empty.
                Assert.Equal(new[] { "Anna van Berg", "van Berg", "Dorpsstraat 12a Utrecht", "01-06-2015", "06-1234" },
                    new[] { found.FullName_t, found.FullSurName_t, found.FullAddress_t, found.BirthDateString_t, found.PhoneNumber3 });
                // The zip code is missing, so ZipCodeValid is false. PhoneNumberValid is false
                // even though PhoneNumber2 is set.
                Assert.Equal(new[] { true, true, false, true, false, true },
                    new[] { found.StreetValid, found.HouseNumberValid, found.ZipCodeValid, found.BirthDateValid, found.PhoneNumberValid, found.EmailAddressValid });

                var sparse = new SP_SEARCHPERSONS_Result { HouseNumber = 12, City = "Utrecht", BirthDate = GaldaRexEntities.DEFAULT_DATE, PhoneNumber1 = "030-1", PhoneNumber2 = "06-1234" };
                // A missing street leaves a leading space in the address. A DEFAULT_DATE birth
                // date shows as a single space and is invalid. PhoneNumber1 wins over
                // PhoneNumber2.
                Assert.Equal(new object[] { " 12 Utrecht", " ", false, "030-1" }, new object[] { sparse.FullAddress_t, sparse.BirthDateString_t, sparse.BirthDateValid, sparse.PhoneNumber3 });
            });
        }
    }
}
