/*
 * Checks the point-of-sale and access parts of the model: access check parameters, identification
 * lookups and card lists, sold passes, shifts and cash counts, register types and package prices,
 * basket VAT, receipt refunds, front-desk settings, devices and payments. Many expected texts
 * depend on the current culture, so those tests run inside Invariant, which fixes the invariant
 * culture for the test body. Several types share one date rule: a stored end date is exclusive, so
 * the last valid day shown is one day earlier. GaldaRexEntities.DEFAULT_DATE prints as 01/01/9000
 * and is shown unchanged, and unset or null end dates read as that value. Resource texts come back
 * as their keys, such as Enum_<enum>_<member>.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Threading;
using GaldaRex.Model;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.PosMessages;
using GaldaRex.Model.PosMessages.Enums;
using Xunit;

namespace GaldaRex.Model.Tests
{
    public class PosTests
    {
        // Dates and amounts in the invariant culture: dates MM/dd/yyyy, currency "¤5.00".
        private static void Invariant(Action test)
        {
            // The culture is saved before the switch and restored in finally, so a failing
            // assertion cannot leave later tests on this thread running in the invariant culture.
            var saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try { test(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        /// <summary>
        /// Jan1 to Apr1 describes a pass whose last valid day is 31 March.
        /// </summary>
        private static readonly DateTime Jan1 = new DateTime(2024, 1, 1);
        private static readonly DateTime Apr1 = new DateTime(2024, 4, 1);

        [Fact]
        public void AccessCheckParametersTravelAsBase64AndRowsReadAsTheGateShowsThem()
        {
            var at = new DateTime(2024, 3, 1, 9, 30, 0);
            // Parameters go in on one result and come out of another only through
            // ParametersBase64, so both encoding and decoding run. IsType then shows that the
            // concrete parameter subclass survives.
            Func<AccessValidationParameters, AccessValidationParameters> roundTrip = p =>
                new AccessValidationResult { ParametersBase64 = new AccessValidationResult { Parameters = p }.ParametersBase64 }.Parameters;

            var card = Assert.IsType<ByIdentification>(roundTrip(new ByIdentification("04A1B2", (int)IdentificationTypeEnum.MIFARE, 2, 7, 1, true, 48, at)));
            // Every constructor argument comes back in order. The MIFARE type reads back as 1, and
            // the time stamp keeps its seconds.
            Assert.Equal(("04A1B2", 1, 2, 7, 1, true, 48, at), (card.IdentificationNumber, card.Type, card.DisplayType, card.PosId, card.Direction, card.TournService, card.ReceiptWidth, card.TimeStamp));
            Assert.Equal(42, Assert.IsType<ByPerson>(roundTrip(new ByPerson(42, 2, 7, 1, false, 48, at))).Person_id);
            Assert.Equal(9, Assert.IsType<ByRegister>(roundTrip(new ByRegister(9, 2, 7, 1, false, 48, at))).Register_id);
            // A null base64 string yields null parameters instead of throwing.
            Assert.Null(new AccessValidationResult { ParametersBase64 = null }.Parameters);

            // This is a refused check. Its end date of 1 March 2024 gives a last valid date of 29
            // February, because 2024 is a leap year.
            var row = new SP_AC_ACCESSVALIDATION_Result
            {
                Granted = false, Status = (byte)AccessSoldStatusEnum.Expired,
                Firstname = "Jan", Prefixes = "de", Surname = "Vries",
                AccessEndDate = new DateTime(2024, 3, 1),
                CurrentSubscriptions = "<ArrayOfSubscription><Subscription><Description>Swim A</Description><StudentGroup_id>3</StudentGroup_id></Subscription>"
                                     + "<Subscription><Description>Swim B</Description><StudentGroup_id>4</StudentGroup_id></Subscription></ArrayOfSubscription>",
                CurrentStudentGroupDescription = "Group 1",
            };
            Assert.Equal(AccessSoldStatusEnum.Expired, row.Status_t);
            Assert.Equal("Jan de Vries", row.PersonFullName);
            Assert.Equal(new DateTime(2024, 2, 29), row.LastValidDate);
            // When subscriptions are present, their descriptions are joined with ", " and the
            // group description is ignored.
            Assert.Equal("Swim A, Swim B", row.CurrentSubscriptions_t);

            // A missing status reads as Undefined, and a deleted person shows the PersonDeleted
            // key instead of a name. A null end date reads as DEFAULT_DATE, and an empty
            // subscription list falls back to the group description.
            var unlimited = new SP_AC_ACCESSVALIDATION_Result { PersonDeleted = true, AccessEndDate = null, CurrentSubscriptions = "<ArrayOfSubscription />", CurrentStudentGroupDescription = "Group 1" };
            Assert.Equal(AccessSoldStatusEnum.Undefined, unlimited.Status_t);
            Assert.Equal("PersonDeleted", unlimited.PersonFullName);
            Assert.Equal(GaldaRexEntities.DEFAULT_DATE, unlimited.LastValidDate);
            Assert.Equal("Group 1", unlimited.CurrentSubscriptions_t);
        }

        /// <summary>
        /// Three passes with statuses 1, 2 and 4; the third is returned and carries the 9000-01-01
        /// end.
        /// </summary>
        private const string FoundPassesXml =
            "<AccessSoldSerializer><AccessSolds>"
            + "<AccessSold><RegisterDescription>Swim 10x</RegisterDescription><AccessSold_id>1</AccessSold_id><Status>1</Status>"
            + "<StartDate>2024-01-01T00:00:00</StartDate><EndDate>2024-04-01T00:00:00</EndDate><SoldCredits>10</SoldCredits><UsedCredits>3</UsedCredits></AccessSold>"
            + "<AccessSold><RegisterDescription>Year pass</RegisterDescription><AccessSold_id>2</AccessSold_id><Status>2</Status>"
            + "<StartDate>2023-01-01T00:00:00</StartDate><EndDate>2024-01-01T00:00:00</EndDate><SoldCredits>0</SoldCredits><UsedCredits>0</UsedCredits></AccessSold>"
            + "<AccessSold><RegisterDescription>Sauna</RegisterDescription><AccessSold_id>3</AccessSold_id><Status>4</Status>"
            + "<StartDate>2024-01-01T00:00:00</StartDate><EndDate>9000-01-01T00:00:00</EndDate><SoldCredits>0</SoldCredits><UsedCredits>0</UsedCredits></AccessSold>"
            + "</AccessSolds></AccessSoldSerializer>";

        [Fact]
        public void IdentificationLookupRowBecomesTheWebResult()
        {
            Invariant(() =>
            {
                // ExistingNotAllowed makes ResultValid false and sets ResultString to the matching
                // message text.
                var row = new SP_FINDORCREATEPERSON_IDENTIFICATION_Result
                {
                    Result = (byte)FindPersonIdentificationResultEnum.ExistingNotAllowed,
                    Status = (byte)PersonIdentificationStatusEnum.Active, ItemEnabled = true,
                    Person_id = 5, FirstName = "Jan", Surname = "Smit",
                    InternalNumber = "I-1", ExternalNumber = "E-1", Type = (int)IdentificationTypeEnum.TIRIS, DepositValue = 5m,
                    EmployeeFunctionality = (byte)EmployeeFunctionalityEnum.None,
                    ExpectedIdentificationFunctionality = (byte)IdentificationFunctionalityEnum.Customer,
                    ActualIdentificationFunctionality = (byte)IdentificationFunctionalityEnum.Employee,
                    AccessSoldXml = FoundPassesXml,
                };
                var json = new JsonPersonIdentification(row);

                Assert.False(json.ResultValid);
                Assert.Equal("De persoon/pas bestaat al", json.ResultString);
                Assert.Equal("Jan Smit", json.FullName_t);
                // Number prefers the external number over the internal one. TIRIS is shown as
                // i-code, and a deposit of 5 formats as the invariant currency text ¤5.00.
                Assert.Equal("E-1", json.Number);
                Assert.Equal("i-code", json.IdentificationTypeString);
                Assert.Equal("Enum_PersonIdentificationStatusEnum_Active", json.StatusText_t);
                Assert.Equal("¤5.00", json.DepositValue_t);
                // Passes are split by status. Pass 2 is inactive, and pass 1 alone is active and
                // named in AccessSoldRegisters; the returned pass 3 appears in neither list.
                // Active details end on the last valid day, 03/31/2024.
                Assert.Equal("Swim 10x", json.AccessSoldRegisters);
                Assert.Equal(new[] { 2 }, json.InactiveAccessSold.Select(a => a.AccessSold_id));
                Assert.Equal("Swim 10x, 01/01/2024 to 03/31/2024", json.ActiveAccessSold.Single().Details);
                // A non-active pass puts its status key, in upper case and in brackets, before the
                // details. The 9000 end date prints as stored, not a day earlier.
                Assert.Equal("(ENUM_ACCESSSOLDSTATUSENUM_RETURNED) Sauna, 01/01/2024 to 01/01/9000", row.AccessSold_t[2].GetDetails());
                // Missing XML and an empty serializer both give an empty list, not null.
                Assert.Empty(new SP_FINDORCREATEPERSON_IDENTIFICATION_Result().AccessSold_t);
                Assert.Empty(new SP_FINDORCREATEPERSON_IDENTIFICATION_Result { AccessSoldXml = "<AccessSoldSerializer />" }.AccessSold_t);

                // A card found without a person, on a disabled card, with no deposit.
                var anonymous = new JsonPersonIdentification(new SP_FINDORCREATEPERSON_IDENTIFICATION_Result
                {
                    Result = (byte)FindPersonIdentificationResultEnum.New, ItemEnabled = null,
                    ExpectedIdentificationFunctionality = 1, ActualIdentificationFunctionality = 1,
                    AccessSoldXml = "<AccessSoldSerializer><AccessSolds /></AccessSoldSerializer>",
                });
                // A New result is valid and has an empty message. With no name the person shows as
                // Anonymous, an unknown ItemEnabled reads as Inactive, and a missing deposit shows
                // its key.
                Assert.True(anonymous.ResultValid);
                Assert.Equal("", anonymous.ResultString);
                Assert.Equal("Anonymous", anonymous.FullName_t);
                Assert.Equal("Inactive", anonymous.StatusText_t);
                Assert.Equal("NoDepositOnPersonIdentification", anonymous.DepositValue_t);

                // From the stored card: pending is New, an employee function makes it an employee card.
                var pending = new JsonPersonIdentification(new PERSON_IDENTIFICATION
                {
                    Status = (byte)PersonIdentificationStatusEnum.Pending, ItemEnabled = true,
                    EmployeeFunctionality = (byte)EmployeeFunctionalityEnum.NormalAccess,
                });
                // Built from the stored card, a Pending status maps to the New result. Any
                // employee functionality other than None makes the actual functionality Employee.
                // With no pass XML, AccessSold is empty.
                Assert.Equal(FindPersonIdentificationResultEnum.New, pending.Result);
                Assert.Equal(IdentificationFunctionalityEnum.Employee, pending.ActualIdentificationFunctionality);
                Assert.Equal("Anonymous", pending.FullName_t);
                Assert.Empty(pending.AccessSold);
            });
        }

        [Fact]
        public void CardListShowsStatusDatesNameAndNumber()
        {
            Invariant(() =>
            {
                // Card 1 is enabled and has an empty external number. Card 2 is disabled and
                // deleted, has no start date and carries the 9000 end.
                var xml = "<IdentificationSerializer><Identifications>"
                    + "<Identification><Person_Identification_id>1</Person_Identification_id><ItemEnabled>true</ItemEnabled>"
                    + "<AccessStartDate>2024-01-01T00:00:00</AccessStartDate><AccessEndDate>2024-04-01T00:00:00</AccessEndDate>"
                    + "<Register_id>8</Register_id><RegisterDescription>Card</RegisterDescription><Tariff>2.50</Tariff>"
                    + "<FirstName>Jan</FirstName><Prefixes>de</Prefixes><Surname>Vries</Surname><ItemDeleted>false</ItemDeleted>"
                    + "<InternalNumber>I-1</InternalNumber><ExternalNumber /><IdentificationType>1</IdentificationType><AssignIdentificationType>2</AssignIdentificationType></Identification>"
                    + "<Identification><Person_Identification_id>2</Person_Identification_id><ItemEnabled>false</ItemEnabled>"
                    + "<AccessEndDate>9000-01-01T00:00:00</AccessEndDate>"
                    + "<FirstName>Piet</FirstName><Surname>Bos</Surname><ItemDeleted>true</ItemDeleted>"
                    + "<InternalNumber>I-2</InternalNumber><ExternalNumber>E-2</ExternalNumber><IdentificationType>2</IdentificationType><AssignIdentificationType>1</AssignIdentificationType></Identification>"
                    + "</Identifications></IdentificationSerializer>";

                var cards = new Identifications(xml).Serializer.Identifications;

                var active = cards[0];
                // The end of 04/01/2024 shows as a last valid day of 03/31/2024.
                Assert.Equal(("Active", "01/01/2024", "04/01/2024", "03/31/2024"), (active.Status_t, active.AccessStartDate_t, active.AccessEndDate_t, active.LastValidDate_t));
                // Number_t falls back to the internal number when the external one is empty.
                // Identification type 1 reads as MIFARE, and assign type 2 reads as Reader, whose
                // text is its resource key.
                Assert.Equal(("Jan de Vries", "I-1", "MIFARE", "MIFARE"), (active.FullName_t, active.Number_t, active.IdentificationType_t, active.IdentificationTypeText));
                Assert.Equal(("Reader", "Enum_AssignIdentificationTypeEnum_Reader"), (active.AssignIdentificationType_t, active.AssignIdentificationTypeText));

                var returned = cards[1];
                // A disabled card reads Inactive, a missing start date gives an empty string, and
                // the 9000 end stays 01/01/9000. A deleted item shows PersonDeleted instead of a
                // name, and its external number E-2 is used.
                Assert.Equal(("Inactive", "", "01/01/9000"), (returned.Status_t, returned.AccessStartDate_t, returned.LastValidDate_t));
                Assert.Equal(("PersonDeleted", "E-2", "i-code"), (returned.FullName_t, returned.Number_t, returned.IdentificationTypeText));
            });
        }

        [Fact]
        public void SoldPassesGiveRemainingCreditsLastValidDayAndDetails()
        {
            Invariant(() =>
            {
                // 10 sold minus 3 used leaves 7 credits. The end of 1 April gives a last valid day
                // of 31 March, and an active pass has no status prefix in Details.
                var sold = new ACCESSSOLD
                {
                    SoldCredits = 10, UsedCredits = 3, AccessStartDate = Jan1, AccessEndDate = Apr1,
                    ComputedStatus = (byte)AccessSoldStatusEnum.Active,
                    CONCEPTORDERLINE = new CONCEPTORDERLINE { REGISTER = new REGISTER { Description = "Swim 10x" } },
                };
                Assert.Equal(7, sold.RemainingCredits);
                Assert.Equal(new DateTime(2024, 3, 31), sold.LastValidDate_t);
                Assert.Equal("Swim 10x, 01/01/2024 to 03/31/2024", sold.Details);

                // Setting LastValidDate_t to DEFAULT_DATE stores it in AccessEndDate unchanged,
                // not a day later.
                sold.Status_t = AccessSoldStatusEnum.Consumed;
                sold.LastValidDate_t = GaldaRexEntities.DEFAULT_DATE;
                Assert.Equal(GaldaRexEntities.DEFAULT_DATE, sold.AccessEndDate);
                Assert.Equal("(ENUM_ACCESSSOLDSTATUSENUM_CONSUMED) Swim 10x, 01/01/2024 to 01/01/9000", sold.Details);
                sold.ComputedStatus = null;                                   // not yet computed
                // A null status shows as UNDEFINED in the prefix.
                Assert.Equal("(ENUM_ACCESSSOLDSTATUSENUM_UNDEFINED) Swim 10x, 01/01/2024 to 01/01/9000", sold.Details);
                // With no order line and register there is nothing to describe, so Details is
                // empty.
                Assert.Equal("", new ACCESSSOLD { ComputedStatus = 1 }.Details);

                // Credits read as used / sold ("3 / 10"), the date range ends on the last valid
                // day, and RemainingAccessFactor is read as a decimal.
                var items = new AccessesSold("<AccessSoldSerializer><Items><AccessSold><AccessSold_id>1</AccessSold_id><SoldCredits>10</SoldCredits><UsedCredits>3</UsedCredits>"
                    + "<AccessStartDate>2024-01-01T00:00:00</AccessStartDate><AccessEndDate>2024-04-01T00:00:00</AccessEndDate><RemainingAccessFactor>0.7</RemainingAccessFactor></AccessSold></Items></AccessSoldSerializer>")
                    .Serializer.Items;
                Assert.Equal(("3 / 10", "01/01/2024 - 03/31/2024", 0.7m), (items[0].Credits, items[0].AccessDateRange, items[0].RemainingAccessFactor));

                // With no sold credits the pass counts as a subscription. Status_t reads Active
                // for an enabled card, while AccessSoldStatus_t, from the byte 2, is Expired; the
                // two are separate values.
                var personPass = new SP_PERSON_ACCESSSOLD_Result { SoldCredits = 0, AccessEndDate = Apr1, Person_Identification_Enabled = true, AccessSoldStatus = 2 };
                Assert.Equal((new DateTime(2024, 3, 31), AccessTypeEnum.Subscription, "Active", AccessSoldStatusEnum.Expired),
                             (personPass.LastValidDate_t.Value, personPass.AccessType_t, personPass.Status_t, personPass.AccessSoldStatus_t));
                // Clearing LastValidDate_t stores DEFAULT_DATE, which reads back as null rather
                // than as a date.
                personPass.LastValidDate_t = null;
                Assert.Equal(GaldaRexEntities.DEFAULT_DATE, personPass.AccessEndDate);
                Assert.Null(personPass.LastValidDate_t);
            });
        }

        [Fact]
        public void TillMustOpenAShiftUnlessThePersonHasOneRunningFromToday()
        {
            // Only a shift that started today lets a person skip opening one. Person 1 started
            // today. Person 2's shift is still running but began yesterday, so a new one is
            // needed. Person 3 has no shift at all.
            var pos = new POS { Pos_id = 3 };
            var desk = new POSFRONTDESK { POS = pos, ShiftUsageType = ShiftUsageTypeEnum.MaxOneOpenShift };
            pos.SHIFT.Add(new SHIFT { Person_id = 1, DateTimeStart = DateTime.Today, DateTimeEnd = DateTime.Today.AddDays(1) });
            pos.SHIFT.Add(new SHIFT { Person_id = 2, DateTimeStart = DateTime.Today.AddDays(-1), DateTimeEnd = DateTime.Today.AddDays(1) });

            Assert.False(desk.MustOpenNewShift(1));
            Assert.True(desk.MustOpenNewShift(2));   // begun yesterday
            Assert.True(desk.MustOpenNewShift(3));   // none
            // A desk with no POS and the default usage type does not ask for a new shift.
            Assert.False(new POSFRONTDESK().MustOpenNewShift(1));
        }

        [Fact]
        public void RegisterTypeComesFromItsSubRecordAndDecidesTheRules()
        {
            // The register type follows which sub-record is present, and the type sets the rules.
            // A payout needs VAT, allows no direct debit, counts as miscellaneous and hides the
            // manual tariff setting.
            var payout = new REGISTER { REGISTERPAYOUT = new REGISTERPAYOUT() };
            Assert.Equal(REGISTER.RegisterTypeEnum.Payout, payout.RegisterType_t);
            Assert.Equal((true, false, true, false), (payout.VatRequired, payout.AllowDirectDebit, payout.IsMiscellaneousRegisterType, payout.MustShowAllowManualTariffSetting));
            Assert.True(REGISTER.NoTariff(payout.RegisterType_t));

            // With both access and debit sub-records the type is Access, which allows direct debit
            // and shows the manual tariff setting.
            var access = new REGISTER { REGISTERACCESS = new REGISTERACCESS(), REGISTERDEBIT = new REGISTERDEBIT() };
            Assert.Equal(REGISTER.RegisterTypeEnum.Access, access.RegisterType_t);
            Assert.Equal((true, true, false, true), (access.VatRequired, access.AllowDirectDebit, access.IsMiscellaneousRegisterType, access.MustShowAllowManualTariffSetting));
            Assert.False(REGISTER.NoTariff(access.RegisterType_t));

            // Procedure rows carry the register type as a string. Payin has no tariff, discount 2
            // is SingleLine, unit 1 is Absolute, and a null interval is Undefined.
            var tariff = new SP_GETREGISTERTARIFFS_Result { RegisterType = "Payin", DiscountType = 2, Unit = 1, InstallmentInterval = null };
            Assert.Equal((REGISTER.RegisterTypeEnum.Payin, true, DiscountTypeEnum.SingleLine, TariffUnitEnum.Absolute, InstallmentIntervalEnum.Undefined),
                         (tariff.RegisterType_t, tariff.NoTariff, tariff.DiscountType_t, tariff.Unit_t, tariff.InstallmentInterval_t));
            // An unknown type string yields Undefined rather than an exception.
            Assert.Equal(REGISTER.RegisterTypeEnum.Undefined, new SP_GETREGISTERTARIFFS_Result { RegisterType = "Unknown" }.RegisterType_t);
            Assert.Equal(TariffUnitEnum.Percentage, new SP_GETPACKAGETARIFFS_Result { Unit = 2 }.Unit_t);

            // A linked button group makes the button a group even when a register is linked as
            // well; without a group it is a register button. Question option 1 is AskPostalCode.
            var group = new SP_GETFRONTDESKBUTTONS_Result { LinkedRegister_id = 4, LinkedButtonGroup_id = 2, RegisterType = "Article", FrontdeskQuestionOption = 1 };
            Assert.Equal((ButtonTypeEnum.ButtonGroup, REGISTER.RegisterTypeEnum.Article, FrontdeskQuestionEnum.AskPostalCode), (group.ButtonType, group.RegisterType_t, group.FrontdeskQuestionOption_t));
            Assert.Equal((ButtonTypeEnum.Register, REGISTER.RegisterTypeEnum.Undefined), (new SP_GETFRONTDESKBUTTONS_Result { LinkedRegister_id = 4 }.ButtonType, new SP_GETFRONTDESKBUTTONS_Result().RegisterType_t));
        }

        /// <summary>
        /// Each tuple adds one tariff with that gross value in that one tariff group, so a single
        /// choice can carry prices for several groups.
        /// </summary>
        private static REGISTER ChoiceRegister(string name, params (int group, decimal gross)[] tariffs)
        {
            var register = new REGISTER { Description = name };
            foreach (var t in tariffs)
            {
                var tariff = new TARIFF { GrossValue = t.gross };
                tariff.TARIFF_TARIFFGROUP.Add(new TARIFF_TARIFFGROUP { TariffGroup_id = t.group });
                register.TARIFF.Add(tariff);
            }
            return register;
        }

        [Fact]
        public void PackagePriceIsTheHighestTariffOfItsChoicesInTheGroup()
        {
            var item = new REGISTERPACKAGEITEM();
            item.REGISTERPACKAGECHOICEITEM.Add(new REGISTERPACKAGECHOICEITEM { REGISTER = ChoiceRegister("Swim", (1, 12.50m), (2, 15m)) });
            item.REGISTERPACKAGECHOICEITEM.Add(new REGISTERPACKAGECHOICEITEM { REGISTER = ChoiceRegister("Sauna", (1, 14m)) });
            item.REGISTERPACKAGECHOICEITEM.Add(new REGISTERPACKAGECHOICEITEM { REGISTER = ChoiceRegister("Gym", (2, 20m)) });

            // Per group, the highest gross among the choices wins. Group 1 has 12.50 and 14, so
            // 14; group 2 has 15 and 20, so 20; group 3 has no tariff, so 0.
            Assert.Equal(14m, item.Tariff_t(1));
            Assert.Equal(20m, item.Tariff_t(2));
            Assert.Equal(0m, item.Tariff_t(3));
            // Choice names are joined with ", " in insertion order.
            Assert.Equal("Swim, Sauna, Gym", item.PackageChoiceItems_t);

            var many = new REGISTERPACKAGEITEM();
            for (int i = 1; i <= 27; i++)
                many.REGISTERPACKAGECHOICEITEM.Add(new REGISTERPACKAGECHOICEITEM { REGISTER = new REGISTER { Description = "R" + i } });
            // With 27 choices the text stops after R26 and keeps the separator, so R27 is not
            // listed.
            Assert.EndsWith("R25, R26, ", many.PackageChoiceItems_t);
        }

        /// <summary>
        /// The group gets three rates: 9 from 2000, the given one from 2019, and 50 starting a year
        /// from now. The current rate is the latest one already started, so the given rate applies.
        /// The future start is set relative to DateTime.Now, so it always stays ahead.
        /// </summary>
        private static VATGROUP VatGroup(decimal percentage)
        {
            var group = new VATGROUP();
            group.VATTARIFF.Add(new VATTARIFF { Percentage = 9m, StartDate = new DateTime(2000, 1, 1) });
            group.VATTARIFF.Add(new VATTARIFF { Percentage = percentage, StartDate = new DateTime(2019, 1, 1) });
            group.VATTARIFF.Add(new VATTARIFF { Percentage = 50m, StartDate = DateTime.Now.AddYears(1) });
            return group;
        }

        [Fact]
        public void BasketTotalsAndTheVatInTheirPrices()
        {
            var article = new REGISTER { REGISTERARTICLE = new REGISTERARTICLE() };
            var tariff = new TARIFF { GrossValue = 121m, REGISTER = article, VATGROUP = VatGroup(21m) };
            var basket = new CONCEPTORDER();
            basket.CONCEPTORDERLINE.Add(new CONCEPTORDERLINE { REGISTER = article, TARIFF1 = tariff, CalculatedTariff = 121m, Quantity = 2 });
            basket.L.Add(new CONCEPTORDERLINE { REGISTER = new REGISTER { REGISTERDISCOUNT = new REGISTERDISCOUNT() }, CalculatedTariff = -10m, Quantity = 1 });

            // 2 × 121 plus the −10 discount line gives 232. An order shows its concept order's
            // total, or 0 when it has none.
            Assert.Equal(232m, basket.TotalPrice_t);
            Assert.Equal(232m, new ORDER { CONCEPTORDER = basket }.TotalPrice);
            Assert.Equal(0m, new ORDER().TotalPrice);
            // VatTariff is the VAT inside one unit price: 121 − 121 / 1.21 = 21, so a quantity of
            // 2 does not double it. The discount line has no tariff and gives 0.
            Assert.Equal(new[] { 21m, 0m }, basket.CONCEPTORDERLINE.Select(l => l.VatTariff));
            Assert.Equal(21m, tariff.VATGROUP.CurrentPercentage_t);
            Assert.Equal(21m, tariff.CurrentVatTariff.Percentage);
            // The net value strips the current 21 percent: 121 / 1.21 = 100.
            Assert.Equal(100m, tariff.NetValue_t);

            var nineLine = new CONCEPTORDERLINE { REGISTER = article, TARIFF1 = new TARIFF { VATGROUP = VatGroup(9m) }, CalculatedTariff = 10m };
            // At 9 percent, 10 − 10 / 1.09 ≈ 0.8257, which rounds to two decimals as 0.83.
            Assert.Equal(0.83m, nineLine.VatTariff);
            // A line without a tariff has no VAT group, so its VAT is 0.
            Assert.Equal(0m, new CONCEPTORDERLINE { REGISTER = article, CalculatedTariff = 10m }.VatTariff);

            // No rate in force yet: no percentage and no net value.
            var future = new VATGROUP();
            future.VATTARIFF.Add(new VATTARIFF { Percentage = 21m, StartDate = DateTime.Now.AddDays(1) });
            Assert.Null(future.CurrentPercentage_t);
            // With only a future rate there is no current percentage, and the net value is null
            // too.
            Assert.Null(new TARIFF { GrossValue = 121m, REGISTER = article, VATGROUP = future }.NetValue_t);

            var line = basket.L.First();
            // The text is base64-encoded from Encoding.Default bytes, and AccessValidationResult
            // is expected to return it decoded.
            line.AV64 = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes("<ok/>"));
            Assert.Equal("<ok/>", line.AccessValidationResult);
        }

        /// <summary>
        /// Two passes: 5 of 10 credits used with factor 0.5, and 3 of 4 used with factor 0.25 and
        /// the 9000 end.
        /// </summary>
        private const string TwoPassesXml = "<AccessSoldSerializer><Items>"
            + "<AccessSold><AccessSold_id>1</AccessSold_id><SoldCredits>10</SoldCredits><UsedCredits>5</UsedCredits><AccessStartDate>2024-01-01T00:00:00</AccessStartDate>"
            + "<AccessEndDate>2024-04-01T00:00:00</AccessEndDate><RemainingAccessFactor>0.5</RemainingAccessFactor></AccessSold>"
            + "<AccessSold><AccessSold_id>2</AccessSold_id><SoldCredits>4</SoldCredits><UsedCredits>3</UsedCredits><AccessStartDate>2024-02-01T00:00:00</AccessStartDate>"
            + "<AccessEndDate>9000-01-01T00:00:00</AccessEndDate><RemainingAccessFactor>0.25</RemainingAccessFactor></AccessSold>"
            + "</Items></AccessSoldSerializer>";

        [Fact]
        public void ReceiptRefundGivesWhatIsLeftOfEachLine()
        {
            Invariant(() =>
            {
                var access = new SP_GETRECEIPTDETAILS_Result { RegisterType = "Access", Description = "Swim", CalculatedTariff = 20m, AccessSold = TwoPassesXml };
                // The refundable part is the tariff times the summed remaining factors: 20 × (0.5
                // + 0.25) = 15. Used credits add up to 5 + 3 = 8.
                Assert.Equal(15m, access.RemainingTariff_t);
                Assert.True(access.ReturnRegisterTypeAllowed_t);
                Assert.Equal(8, access.TotalUsedCredits);
                // Each pass gives its own date range and used / sold credits, and the 9000 end is
                // not shifted by a day.
                Assert.Equal(new[] { "01/01/2024 - 03/31/2024", "02/01/2024 - 01/01/9000" }, access.AccessSoldDates);
                Assert.Equal(new[] { "5 / 10", "3 / 4" }, access.CreditsPerAccessSold);
                Assert.Equal(20m, access.DisplayedTariff);

                var discount = new SP_GETRECEIPTDETAILS_Result { RegisterType = "Discount", CalculatedTariff = -4m, DiscountType = "SingleLine" };
                // A discount is refunded in the same share as the line passed in: −4 × 15 / 20 =
                // −3. Against an empty line the whole −4 comes back, and a discount without a
                // tariff gives 0.
                Assert.Equal(-3m, discount.GetRemainingDiscount(access));
                Assert.Equal(-4m, discount.GetRemainingDiscount(new SP_GETRECEIPTDETAILS_Result()));
                Assert.Equal(0m, new SP_GETRECEIPTDETAILS_Result { RegisterType = "Discount" }.GetRemainingDiscount(access));
                Assert.Equal(DiscountTypeEnum.SingleLine, discount.DiscountType_t);

                var package = new SP_GETRECEIPTDETAILS_Result { RegisterType = "Package", PackageTariff = 30m, CalculatedTariff = 0m };
                var packageItem = new SP_GETRECEIPTDETAILS_Result { RegisterType = "Article", PackageLine_id = 1, CalculatedTariff = 12m };
                // A package's remaining and displayed tariff is its PackageTariff of 30, not its
                // CalculatedTariff of 0. A line inside a package shows no tariff, and neither does
                // a plain article without one.
                Assert.Equal((30m, 30m), (package.RemainingTariff_t, package.DisplayedTariff.Value));
                Assert.Null(packageItem.DisplayedTariff);
                Assert.Null(new SP_GETRECEIPTDETAILS_Result { RegisterType = "Article" }.DisplayedTariff);

                // A sale with no customer and no identification refunds the full 20 and ignores
                // the pass factors.
                Assert.Equal(20m, new SP_GETRECEIPTDETAILS_Result { RegisterType = "Access", CalculatedTariff = 20m, AccessSold = TwoPassesXml, IsNoCustomerNoIdentification = true }.RemainingTariff_t);
                Assert.Equal(0m, new SP_GETRECEIPTDETAILS_Result { RegisterType = "Article" }.RemainingTariff_t);

                var installment = new SP_GETRECEIPTDETAILS_Result { RegisterType = "Debit", SepaReference = "SR-7", Period = 3, TariffUnit = 2, Tariff = 12.5m };
                // An installment line is described by its SEPA reference and period and cannot be
                // returned. Tariff unit 2 formats the tariff as a percentage, 12.50%.
                Assert.Equal("SepaReference SR-7, Installment 3", installment.Description_t);
                Assert.False(installment.ReturnRegisterTypeAllowed_t);
                Assert.Equal("12.50%", installment.Tariff_t);
            });
        }

        [Fact]
        public void FrontDeskSettingsAreReadFromTheProcedureRow()
        {
            // Voucher types and payment methods arrive as XML strings inside the procedure row,
            // and the byte settings map to enums.
            var row = new SP_GETFRONTDESK_Result
            {
                VoucherTypes = "<VoucherTypeSerializer><VoucherTypes><VoucherType><VoucherType_id>1</VoucherType_id><Description>Gift</Description><Tariff>10.00</Tariff>"
                             + "<ItemEnabled>true</ItemEnabled><ItemDeleted>false</ItemDeleted><DisplayOrder>1</DisplayOrder><DisplayOrderComputed>1</DisplayOrderComputed>"
                             + "<RecordCreated>2024-01-01T00:00:00</RecordCreated><RecordModified>2024-01-01T00:00:00</RecordModified><UserSession_id>0</UserSession_id></VoucherType></VoucherTypes></VoucherTypeSerializer>",
                PaymentMethods = "<PaymentMethodSerializer><PaymentMethods>"
                               + "<PaymentMethod><PaymentMethod_id>1</PaymentMethod_id><Description>Cash</Description></PaymentMethod>"
                               + "<PaymentMethod><PaymentMethod_id>2</PaymentMethod_id><Description>Pin</Description></PaymentMethod></PaymentMethods></PaymentMethodSerializer>",
                PrintingReceiptCondition = 3, PrintDirectDebitReceipt = 1, DirectDebitFirstTerm = 2, MustSendInvoice = 1,
                ShiftMoney = 0m, AccoDescription = "Pool",
            };

            var voucher = row.VoucherTypes_t.Single();
            Assert.Equal(("Gift", 10m), (voucher.Description, voucher.Tariff));
            // The shown method comes from the id, not the description: id 2 reads Emv even though
            // its description is Pin.
            Assert.Equal(new[] { "Cash", "Emv" }, row.PaymentMethods_t.Select(p => p.PaymentMethod_t.ToString()));
            // Each setting has its own enum numbering. Receipt condition 3 and first term 2 are
            // Question, print direct debit receipt 1 is Always, and send invoice 1 is Never.
            Assert.Equal((PrintingReceiptConditionEnum.Question, PrintingReceiptConditionEnum.Always, DirectDebitFirstTermEnum.Question, SendInvoiceEnum.Never),
                         (row.PrintingReceiptCondition_t, row.PrintDirectDebitReceipt_t, row.DirectDebitFirstTerm_t, row.SendInvoice_t));
            // Any shift money value, even zero, counts as having lines; the unset default does
            // not.
            Assert.True(row.HasShiftMoneyLines_t);
            Assert.False(new SP_GETFRONTDESK_Result().HasShiftMoneyLines_t);
            // The key has no text of its own here, so there is no {acco}/{date} to fill.
            Assert.Equal("NotificationsIconAccoVisitCount", row.AccoAccessCountMessage);
        }

        [Fact]
        public void HardwareConfigurationReadsBackWhatWasStored()
        {
            var pos = new POS();
            // No stored configuration gives null.
            Assert.Null(pos.HardwareConfiguration_t);

            // Setting the typed value writes XML into HardwareConfiguration, and reading it parses
            // that XML back, so the two functions put in come back out.
            pos.HardwareConfiguration_t = new PosFunctionConfigContainer { PosFunctions = new[] { new PosFunctionConfig(), new PosFunctionConfig() } };
            Assert.Contains("<PosFunctions>", pos.HardwareConfiguration);
            Assert.Equal(2, pos.HardwareConfiguration_t.PosFunctions.Length);

            var device = new DEVICE { DeviceType = 10 };
            // DeviceType is stored as a number. 10 reads as EpsonEPos, and setting
            // ZebraWristbandPrinter stores 23.
            Assert.Equal(PosFunctionConfig.DeviceTypeEnum.EpsonEPos, device.DeviceType_t);
            device.DeviceType_t = PosFunctionConfig.DeviceTypeEnum.ZebraWristbandPrinter;
            Assert.Equal(23, device.DeviceType);
        }

        [Fact]
        public void DeviceMessageSeverityComesFromItsType()
        {
            // Severity follows the message type: low paper is a warning, an open lid is an error,
            // and the default notification is Undefined.
            Assert.Equal(PosMessageSeverityEnum.Warning, new PosAccessPointNotification(PosMessageEnum.PaperLow, 3).Severity);
            Assert.Equal(PosMessageSeverityEnum.Error, new PosAccessPointNotification(PosMessageEnum.LidOpen, 3).Severity);
            Assert.Equal(PosMessageSeverityEnum.Undefined, new PosAccessPointNotification().Severity);

            var stored = new POSMESSAGE { PosMessage_t = PosMessageEnum.PaperEmpty, Severity_t = PosMessageSeverityEnum.Error };
            Assert.Equal("Enum_PosMessageEnum_PaperEmpty", stored.MessageText);
            // Severity_t stores Error as the byte 3, and MessageText is the resource key of the
            // message type.
            Assert.Equal(((byte)3, PosMessageSeverityEnum.Error), (stored.Severity, stored.Severity_t));
        }

        [Fact]
        public void CashCountAndShiftCloseFigures()
        {
            Invariant(() =>
            {
                var counted = new CountedMoney { TenEuroCents = 3, TwoEuros = 2, FiveEuros = 1, FiftyEuros = 6, VouchersSubTotal = 10m };
                // Coins are 3 × 0.10 + 2 × 2 = 4.30 and notes are 5 + 6 × 50 = 305, so cash is
                // 309.30; adding 10 in vouchers gives 319.30. Validation runs over all properties
                // and finds no error.
                Assert.Equal((4.30m, 305m, 309.30m, 319.30m), (counted.CoinsSubTotal, counted.NotesSubTotal, counted.TotalCashCounted_t, counted.TotalValueCounted_t));
                Assert.True(Validator.TryValidateObject(counted, new ValidationContext(counted), new List<ValidationResult>(), true));

                var shift = new SHIFT
                {
                    Shift_id = 12, DateTimeStart = new DateTime(2024, 3, 1, 9, 0, 0), Description = "Morning",
                    CountedMoney = 335m, CountedMoneyDetails = Gpl.SerializationHelper.Serialize(counted),
                };
                shift.SHIFTMONEY.Add(new SHIFTMONEY { Value = 100m });
                shift.SHIFTMONEY.Add(new SHIFTMONEY { Value = -20m });
                shift.SHIFTMONEY.Add(new SHIFTMONEY { Value = -15m });
                // Shift money adds up with its signs: 100 − 20 − 15 = 65.
                Assert.Equal(65m, shift.TotalShiftMoney_t);
                // CountedMoney_t is read from the detail XML, not from the CountedMoney total of
                // 335. A new XML string gives new figures at once: 5 × 50 = 250.
                Assert.Equal(319.30m, shift.CountedMoney_t.TotalValueCounted_t);
                shift.CountedMoneyDetails = Gpl.SerializationHelper.Serialize(new CountedMoney { FiftyEuros = 5 });   // a recount
                Assert.Equal(250m, shift.CountedMoney_t.TotalValueCounted_t);
                // Description_t joins the id, the start time, the open-end key when there is no
                // end, the status key and the description in quotes.
                Assert.Equal("12: 03/01/2024 09:00:00 ShiftOpenEndDate, Enum_ShiftStatusEnum_Undefined, \"Morning\"", shift.Description_t);

                var summary = new ShiftSummary
                {
                    Shift = shift,
                    PaymentMethods = new[]
                    {
                        new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Cash, Value = 250m },
                        new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Emv, Value = 80m },
                        new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Payin, Value = 20m },
                        new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Payout, Value = -30m },
                    },
                };
                Assert.Equal(305m, summary.CashExpected_t);
                // The difference is the shift's CountedMoney of 335 minus 305 expected, which is
                // 30; the detail total of 250 is not used here. Withdrawn is the two negative
                // shift money entries, 20 + 15 = 35. An empty summary gives 0.
                Assert.Equal(30m, summary.MoneyDifference_t);
                Assert.Equal(35m, summary.WithdrawnTotal);
                Assert.Equal(0m, new ShiftSummary().MoneyDifference_t);
            });
        }

        [Fact]
        public void TransactionPaymentsTotalAndPerMethod()
        {
            var payments = new TransactionPayments("<PaymentSerializer><Payments>"
                + "<Payment><Value>10.00</Value><Quantity>3</Quantity><Method>6</Method><VoucherDescription>Gift</VoucherDescription></Payment>"
                + "<Payment><Value>5.00</Value><Quantity>1</Quantity><Method>1</Method></Payment>"
                + "<Payment><Value>2.50</Value><Quantity>2</Quantity><Method>1</Method></Payment>"
                + "<Payment><Value>7.00</Value><Quantity xsi:nil=\"true\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" /><Method>2</Method></Payment>"
                + "<Payment><Value>40.00</Value><Quantity>1</Quantity><Method>10</Method></Payment>"
                + "</Payments></PaymentSerializer>");

            // Each group sums value times quantity. Vouchers give 10 × 3 = 30, cash gives 5 + 2 ×
            // 2.50 = 10, the Emv payment with a nil quantity counts 0, and UnpaidCombi gives 40.
            // Total is expected at 40, not the 80 the groups add up to.
            Assert.Equal(40m, payments.Total);
            Assert.Equal(new[] { ("Voucher", 30m), ("Cash", 10m), ("Emv", 0m), ("UnpaidCombi", 40m) },
                         payments.Serializer.GroupedPayments.Select(g => (g.Method, g.Value)));
            // Method 6 reads as Voucher, and MethodResource is its resource key.
            Assert.Equal("Enum_PaymentMethodEnum_Voucher", payments.Serializer.Payments[0].MethodResource);
        }

        [Fact]
        public void PaymentTerminalJournalShowsTicketLines()
        {
            Invariant(() =>
            {
                var journal = new CCVJOURNAL
                {
                    Content = "<ArrayOfTicketLine><TicketLine><Text>CCV PIN</Text></TicketLine><TicketLine><Text>EUR 12,50</Text></TicketLine></ArrayOfTicketLine>",
                    TimeStamp = new DateTime(2024, 3, 1, 14, 5, 0),
                    POS = new POS { Description = "Till 1" },
                };
                // Content_t joins the ticket line texts with Environment.NewLine. In the invariant
                // culture the time stamp prints as month/day/year with hours and minutes.
                Assert.Equal("CCV PIN" + Environment.NewLine + "EUR 12,50", journal.Content_t);
                Assert.Equal("Till 1", journal.PosDescription);
                Assert.Equal("03/01/2024 14:05", journal.FormatedTimeStamp);
            });
        }

        [Fact]
        public void EmployeeAccessTimeWindowsPerWeekday()
        {
            var window = new EMPLOYEEACCESSGROUPTIME { WeekDay = 3, FromTime = new DateTime(2024, 1, 1, 7, 0, 0) };
            // WeekDay 3 is Wednesday, and an unset till time reads null.
            Assert.Equal(WeekDayEnum.Wednesday, window.WeekDay_t);
            Assert.Equal(new DateTime(2024, 1, 1, 7, 0, 0), window.FromTime_t);
            Assert.Null(window.TillTime_t);

            window.WeekDay_t = WeekDayEnum.Sunday;
            window.FromTime_t = null;
            // Sunday is stored as 7, so the week runs from Monday as 1, unlike DayOfWeek where
            // Sunday is 0. Clearing FromTime_t stores DEFAULT_DATE.
            Assert.Equal((7, GaldaRexEntities.DEFAULT_DATE), ((int)window.WeekDay, window.FromTime));
        }

        [Fact]
        public void AccessDisplayAndMobileDeviceSettingsShowNotSpecifiedTexts()
        {
            var display = new POSACCESSDISPLAY { Token = null };
            // A missing token shows its resource key and position 3 is Right; once a token is set,
            // it is shown as given.
            Assert.Equal("NoTokenSpecified", display.Token_t);
            Assert.Equal(PosAccessDisplayPositionEnum.Right, new POSACCESSDISPLAY_POSACCESSPOINT { Position = 3 }.Position_t);
            display.Token_t = "abc";
            Assert.Equal("abc", display.Token_t);

            // A missing device key shows its resource key, and a display client prints its host
            // name with the token in brackets.
            Assert.Equal("NoDeviceKeySpecified", new POSMOBILEDEVICE().DeviceKey_t);
            Assert.Equal("K-1", new POSMOBILEDEVICE { DeviceKey = "K-1" }.DeviceKey_t);
            Assert.Equal("host1 (abc)", new AccessDisplayClient { HostName = "host1", Token = "abc" }.ToString());
        }
    }
}
