/*
 * Exercises the generated entity model and its WCF and helper layer. The entity facts set
 * navigation properties, keys and typed _t views and check what the fixup and conversions make of
 * them. The context facts build GaldaRexEntities and read its configuration, connection handlers
 * and command timeout, overriding one stored-procedure method to capture its arguments. The WCF
 * facts load contract descriptions, round-trip messages through DataContractSerializer and turn
 * faults into text, while the utility facts cover names, files, settings, rights, BBCode,
 * resources and validation attributes. Only the name-format fact touches shared static state, the
 * PersonHelper event, which it unsubscribes in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.PosMessages;
using GaldaRex.Model.PosMessages.Enums;
using GaldaRex.Model.Resources;
using Newtonsoft.Json;
using Xunit;

namespace GaldaRex.Model.Tests
{
    public class EntityFixupAndViewTests
    {
        [Fact]
        public void FixupKeepsBothEndsAndKeysInStepAndFlagsOnlyTheFill()
        {
            // Pos starts with key 3 so the test can see that assigning the reference overwrites it
            // with the parent's 7.
            var acco = new ACCO { Acco_id = 7, Description = "Sportfondsenbad" };
            var pos = new POS { Acco_id = 3 };

            // Setting the reference side also adds pos to acco.POS, so both ends of the relation
            // agree without a second call.
            pos.ACCO = acco;
            Assert.Contains(pos, acco.POS);
            Assert.Equal(7, pos.Acco_id);

            // From the collection side: the added terminal gets the back reference and the key.
            var other = new ACCO { Acco_id = 8 };
            // Moving the terminal to another parent also takes it out of the first parent's
            // collection, so it is never listed twice.
            other.POS.Add(pos);
            Assert.Same(other, pos.ACCO);
            Assert.Equal(8, pos.Acco_id);
            Assert.DoesNotContain(pos, acco.POS);

            // A key that no longer matches drops the reference and the collection entry.
            pos.Acco_id = 9;
            Assert.Null(pos.ACCO);
            Assert.Empty(other.POS);

            // One-to-one with a shared key: the lesson group takes the student group's key.
            var group = new STUDENTGROUP { StudentGroup_id = 12 };
            var lessonGroup = new LESSONGROUP();
            group.LESSONGROUP = lessonGroup;
            Assert.Same(group, lessonGroup.STUDENTGROUP);
            Assert.Equal(12, lessonGroup.StudentGroup_id);

            var registerGroup = new REGISTERGROUP { RegisterGroup_id = 4 };
            var register = new REGISTER();
            // The same fixup applies to another entity pair: the added register takes group key 4.
            registerGroup.REGISTER.Add(register);
            Assert.Same(registerGroup, register.REGISTERGROUP);
            Assert.Equal(4, register.RegisterGroup_id);

            // The POS reference is set in the initializer and the fixup still runs: the link joins
            // POS_DEVICE of that POS and copies Pos_id 5.
            var link = new POS_DEVICE { POS = new POS { Pos_id = 5 } };
            Assert.Contains(link, link.POS.POS_DEVICE);
            Assert.Equal(5, link.Pos_id);
            var line = new INVOICELINE();
            // The invoice is never kept in a variable; key 6 is copied at the moment of the Add.
            new INVOICE { Invoice_id = 6 }.INVOICELINE.Add(line);
            Assert.Equal(6, line.Invoice_id);

            // Flags record what was set during the fill, not what is set afterwards.
            Assert.True(acco.Description_filled);
            // The fill ends here, so the PhoneNumber written after it leaves its flag false, while
            // Description, written in the initializer, keeps true. BusinessNumber was never
            // written, so its flag is false as well.
            acco.ModelFillCompleted = true;
            acco.PhoneNumber = "030-1234567";
            Assert.False(acco.PhoneNumber_filled);
            Assert.False(acco.BusinessNumber_filled);
        }

        [Fact]
        public void TypedViewsConvertStoredNumbersAndDates()
        {
            // The _t view casts between the stored number and the enum: 3 reads as Image, and
            // writing Word stores 2.
            var file = new FILE { Type = 3 };
            Assert.Equal(FILE.FileTypeEnum.Image, file.FileType_t);
            file.FileType_t = FILE.FileTypeEnum.Word;
            Assert.Equal(2, file.Type);

            // Gender 1 reads as Male. A birth date that was never set reads as null, and writing
            // null stores DEFAULT_DATE rather than leaving the value empty.
            var person = new PERSON { Gender = 1 };
            Assert.Equal(GenderEnum.Male, person.Gender_t);
            Assert.Null(person.BirthDate_t);
            person.BirthDate_t = new DateTime(2001, 5, 6);
            Assert.Equal(new DateTime(2001, 5, 6), person.BirthDate);
            person.BirthDate_t = null;
            Assert.Equal(GaldaRexEntities.DEFAULT_DATE, person.BirthDate);

            // The stored end date is exclusive: the view shows the last valid day.
            var access = new REGISTERACCESS();
            Assert.Null(access.ValidPeriodFixedEnd_t);
            access.ValidPeriodFixedEnd_t = new DateTime(2024, 3, 31);
            // Worked: writing 31 March 2024 stores 1 April 2024, and reading the view takes the
            // day off again.
            Assert.Equal(new DateTime(2024, 4, 1), access.ValidPeriodFixedEnd);
            Assert.Equal(new DateTime(2024, 3, 31), access.ValidPeriodFixedEnd_t);
            // Setting 4 first makes the null write an actual change: null is stored as 0.
            access.MaxNumberOfVisitsForPeriod_t = 4;
            access.MaxNumberOfVisitsForPeriod_t = null;
            Assert.Equal(0, access.MaxNumberOfVisitsForPeriod);

            // Null and None are stored too: they clear an earlier value.
            var card = new PERSON_IDENTIFICATION { EmployeeFunctionality_t = EmployeeFunctionalityEnum.NormalAccess };
            card.EmployeeFunctionality_t = EmployeeFunctionalityEnum.None;
            Assert.Equal(EmployeeFunctionalityEnum.None, card.EmployeeFunctionality_t);
            var student = new STUDENT { PreferredStartDate_t = new DateTime(2024, 9, 1) };
            student.PreferredStartDate_t = null;
            Assert.Null(student.PreferredStartDate_t);
            var schedule = new SCHEDULE { TimeStart_t = new DateTime(1900, 1, 1, 9, 0, 0) };
            // The chained assignment writes null to TimeEnd_t and then the same null to
            // TimeStart_t; it does not read TimeEnd_t back.
            schedule.TimeStart_t = schedule.TimeEnd_t = null;
            Assert.Equal(new DateTime?[] { null, null }, new[] { schedule.TimeStart_t, schedule.TimeEnd_t });
        }

        [Fact]
        public void RemoveCircularReferencesCutsTheBackLinksBeforeJson()
        {
            // From the parent: the children stay, their references to the parent go.
            var acco = new ACCO { Acco_id = 7 };
            acco.POS.Add(new POS { Pos_id = 1 });
            acco.POS.Add(new POS { Pos_id = 2 });

            // Only the parent is passed in; the helper clears the ACCO of each child in its POS
            // collection.
            ModelReferencesHelper.RemoveCircularReferences(acco);

            Assert.Equal(new[] { 1, 2 }, acco.POS.Select(p => p.Pos_id));
            Assert.All(acco.POS, p => Assert.Null(p.ACCO));
            // Json.NET by default throws on a self-referencing loop, so this call would fail while
            // any POS still pointed back at acco.
            var json = JsonConvert.SerializeObject(acco);
            Assert.Contains("\"Pos_id\":2", json);

            // From the child: the reference stays, the parent's collection holding the child goes.
            var other = new ACCO { Acco_id = 8 };
            var pos = new POS { Pos_id = 3, ACCO = other };
            // This is the overload taking a sequence of IW10Entity. Pos starts linked both ways
            // because the initializer's ACCO assignment ran the fixup.
            ModelReferencesHelper.RemoveCircularReferences(new IW10Entity[] { pos });
            Assert.Same(other, pos.ACCO);
            Assert.Empty(other.POS);
            // With other.POS emptied, serializing pos reaches other and stops there.
            Assert.Contains("\"Acco_id\":8", JsonConvert.SerializeObject(pos));
        }

        [Fact]
        public void EntityGraphComesBackFromTheDataContractSerializer()
        {
            // A client fills only some members; the flags tell the service which ones.
            var acco = new ACCO { Acco_id = 7, Description = "Sportfondsenbad" };
            var pos = new POS { Pos_id = 1, HostName = "kassa1" };
            acco.POS.Add(pos);

            var serializer = new DataContractSerializer(typeof(ACCO));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, acco);
            stream.Position = 0;
            var copy = (ACCO)serializer.ReadObject(stream);

            Assert.Equal("Sportfondsenbad", copy.Description);
            Assert.True(copy.Description_filled);
            Assert.False(copy.PhoneNumber_filled);
            // Address_id was never set, so its flag stays false after the round trip: the flags
            // travel in the contract next to the values.
            Assert.False(copy.Address_id_filled);
            var copiedPos = Assert.Single(copy.POS);
            Assert.Equal("kassa1", copiedPos.HostName);
            // The deserialized terminal points back to the deserialized ACCO itself, not to a
            // second copy, and carries its key 7.
            Assert.Same(copy, copiedPos.ACCO);
            Assert.Equal(7, copiedPos.Acco_id);
            Assert.True(copiedPos.HostName_filled);
            Assert.False(copiedPos.CountVisits_filled);
        }
    }

    public class DatabaseContextTests
    {
        [Fact]
        public void ContextStartsWithoutLazyLoadingAndWatchesItsConnection()
        {
            using (var context = new GaldaRexEntities())
            {
                Assert.False(context.Configuration.LazyLoadingEnabled);
                Assert.False(context.Configuration.ProxyCreationEnabled);
                // DbConnection keeps its StateChange handlers in a private delegate field with no
                // public getter, so reflection reads it. Single requires exactly one field of that
                // delegate type.
                var handlers = typeof(DbConnection).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Single(f => f.FieldType == typeof(StateChangeEventHandler)).GetValue(context.Database.Connection) as Delegate;
                // Passes only if this context instance itself subscribed a method named
                // Connection_StateChange to its connection.
                Assert.Contains(handlers.GetInvocationList(), h => h.Target == context && h.Method.Name == "Connection_StateChange");
            }
        }

        [Fact]
        public void CommandTimeoutIsTheGivenValueOrTheSetting()
        {
            using (var context = new GaldaRexEntities())
            {
                var objectContext = ((IObjectContextAdapter)context).ObjectContext;
                context.OverrideCommandTimeout(60);
                Assert.Equal(60, objectContext.CommandTimeout);
                // With no argument the timeout falls back to the setting, 120 here, replacing the
                // 60 set just before.
                context.OverrideCommandTimeout();
                Assert.Equal(120, objectContext.CommandTimeout);
            }
        }

        private class FindOrCreateContext : GaldaRexEntities
        {
            public object[] Arguments;

            /// <summary>
            /// Overrides the generated stored-procedure method so no database is called. It records
            /// the three enum-based arguments and returns null, which the wrapper under test must
            /// accept without failing.
            /// </summary>
            public override ObjectResult<SP_FINDORCREATEPERSON_IDENTIFICATION_Result> SP_FINDORCREATEPERSON_IDENTIFICATION(int? applicationUser_id, string number, int? type, int? person_id, bool? personRequired, byte? mustCreateNew, byte? identificationFunctionality)
            {
                Arguments = new object[] { type, mustCreateNew, identificationFunctionality };
                return null;
            }
        }

        [Fact]
        public void FindOrCreateWrapperPassesItsEnumArgumentsAsNumbersOrNull()
        {
            using (var context = new FindOrCreateContext())
            {
                context.SP_FINDORCREATEPERSON_IDENTIFICATION_t(1, "123", null, null, null, CreateNewIdentificationEnum.IfNotExists, null);
                // IfNotExists reaches the procedure as the byte 3, and each null enum argument
                // arrives as null rather than a default number.
                Assert.Equal(new object[] { null, (byte)3, null }, context.Arguments);
            }
        }
    }

    public class WcfContractAndFaultTests
    {
        /// <summary>
        /// Order matters: the operation counts asserted below follow this array.
        /// </summary>
        private static readonly Type[] Contracts =
        {
            typeof(IGaldaRexWebService_Access), typeof(IGaldaRexWebService_Client), typeof(IGaldaRexWebService_Multilock)
        };

        private static object RoundTrip(object value, Type declared, IEnumerable<Type> knownTypes)
        {
            // Known types let the serializer write and read runtime types that differ from the
            // declared one, such as a class behind an interface or behind object.
            var serializer = new DataContractSerializer(declared, knownTypes);
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            stream.Position = 0;
            return serializer.ReadObject(stream);
        }

        [Fact]
        public void ContractsLoadWithTheTypesTheySend()
        {
            var contracts = Contracts.Select(c => ContractDescription.GetContract(c)).ToArray();
            // Worked: Access declares 9 operations, Client 15 and Multilock 29.
            Assert.Equal(new[] { 9, 15, 29 }, contracts.Select(c => c.Operations.Count));
            Assert.All(contracts, c => Assert.Equal("http://www.galdarex.example/w10", c.Namespace));

            // The message parameter is declared as an interface: its concrete types must be known.
            var savePosMessage = contracts[0].Operations.Find("SavePosMessage");
            var message = new PosAccessPointNotification(PosMessageEnum.PaperLow, 5)
            {
                Parameters = new AccoCountParameters { Acco = 7, Count = 120 }
            };
            // The declared type is the first body part of the SavePosMessage request, the
            // interface. Only the operation's known types let the concrete notification and its
            // AccoCountParameters be read back.
            var copy = (PosAccessPointNotification)RoundTrip(message, savePosMessage.Messages[0].Body.Parts[0].Type, savePosMessage.KnownTypes);
            var parameters = Assert.IsType<AccoCountParameters>(copy.Parameters);
            Assert.Equal(120, parameters.Count);
            Assert.Equal(5, copy.FromPos);

            var lockerStatus = contracts[2].Operations.Find("SPML_LOCKERSTATUS");
            // Declaring object forces the serializer to rely on the operation's known types to
            // read the locker status result back.
            var status = (SPML_LOCKERSTATUS_Result)RoundTrip(new SPML_LOCKERSTATUS_Result { LockerStatus = 2, Release = 1 },
                typeof(object), lockerStatus.KnownTypes);
            Assert.Equal(2, status.LockerStatus);
            Assert.Contains(typeof(SPML_LOCKERPWREQUEST_Result), lockerStatus.KnownTypes);
            // The operation declares exactly one fault, and that fault carries GaldaRexFault as
            // its detail.
            Assert.Equal(typeof(GaldaRexFault), lockerStatus.Faults.Single().DetailType);
        }

        [Fact]
        public void FaultIsThrownWithItsReason()
        {
            var fault = Assert.ThrowsAny<FaultException<GaldaRexFault>>(() => GaldaRexFaultException.Throw("NoTokenSpecified"));
            // The reason text wraps the key in brackets, while the detail keeps the bare key for
            // later lookup.
            Assert.Equal("[NoTokenSpecified], See details for more information.", fault.Reason.ToString());
            Assert.Equal("NoTokenSpecified", fault.Detail.ResourceKey);

            // A concept-order fault made from an exception has no key: the base reason stands in.
            var conceptFault = new ConceptOrderFault(new InvalidOperationException("outer", new Exception("stock too low")));
            var thrown = Assert.ThrowsAny<FaultException<GaldaRexFault>>(() => GaldaRexFaultException.Throw(conceptFault));
            // The innermost exception's message, stock too low, becomes the reason; the outer
            // message is not used.
            Assert.Equal("stock too low, See details for more information.", thrown.Reason.ToString());
            Assert.Equal("OrderLineInvalid", new ConceptOrderFault("OrderLineInvalid").Reason_t);

            Assert.Throws<ArgumentException>(() => new GaldaRexFault((string)null));
        }

        [Fact]
        public void FaultBecomesUserText()
        {
            // Keys without a text come back as the key, so their placeholders are still filled.
            var detail = new GaldaRexFault("Value {0} for {1}", new[]
            {
                new GaldaRexFaultFormatArgument("Max {0} items", true, new object[] { 5 }),
                new GaldaRexFaultFormatArgument("Enum_GenderEnum_Male", true),
            });
            var fault = new FaultException<GaldaRexFault>(detail, new FaultReason(detail.Reason_t));
            // Worked: each argument is filled first, so Max {0} items with 5 gives Max 5 items and
            // the key Enum_GenderEnum_Male gives Man. These results then fill the outer text.
            Assert.Equal("Value Max 5 items for Man", fault.GetProcessedExceptionString());

            var fromException = new FaultException<GaldaRexFault>(new GaldaRexFault(new Exception("disk full")), new FaultReason("x"));
            // For a fault built from an exception, the exception's message wins over the
            // FaultReason x.
            Assert.Equal("disk full", fromException.GetProcessedExceptionString());
            // A failed security negotiation maps to a fixed key instead of its own message, and an
            // empty message maps to AnErrorHasOccured.
            Assert.Equal("InvalidSSLCertificateException", new SecurityNegotiationException("bad certificate").GetProcessedExceptionString());
            Assert.Equal("plain", new Exception("plain").GetProcessedExceptionString());
            Assert.Equal("AnErrorHasOccured", new Exception("").GetProcessedExceptionString());
        }

        [Fact]
        public void SessionHeaderIsWrittenAndReadBackAndThePrincipalCarriesTheSession()
        {
            var message = Message.CreateMessage(MessageVersion.Soap11, "urn:test");
            message.Headers.Add(new GaldaRexMessageHeader { SessionID = 42, Token = 987654 });
            // The header is read back from a buffered copy of the message, through an XML reader
            // positioned on it.
            var buffer = message.CreateBufferedCopy(int.MaxValue).CreateMessage();

            int index = buffer.Headers.FindHeader(GaldaRexMessageHeader.NAME, GaldaRexMessageHeader.NAMESPACE);
            var header = GaldaRexMessageHeader.ReadHeader(buffer.Headers.GetReaderAtHeader(index));
            Assert.Equal(42, header.SessionID);
            Assert.Equal(987654, header.Token);

            // A session makes the identity authenticated and role names are matched
            // case-sensitively; a null session gives an unauthenticated identity.
            var principal = new GaldaRexPrincipal("jan", new USERSESSION(ApplicationEnum.WebApi), "Cashier");
            Assert.True(principal.Identity.IsAuthenticated);
            Assert.Equal("jan", principal.Identity.Name);
            Assert.True(principal.IsInRole("Cashier"));
            Assert.False(principal.IsInRole("cashier"));
            Assert.False(new GaldaRexPrincipal("guest", null).Identity.IsAuthenticated);
        }
    }

    public class UtilityAndResourceTests
    {
        [Fact]
        public void PersonNamesFollowTheFormatTheHostAnswers()
        {
            // The format comes from the host through a static event, and the handler is removed in
            // finally so later facts see the default order.
            PersonHelper.FullnameDisplayFormatRequestedEvent answer = () => PersonHelper.FullnameDisplayEnum.Surname_Prefixes_FirstName;
            PersonHelper.FullnameDisplayFormatRequested += answer;
            try
            {
                var person = new PERSON { FirstNameComputed = "Jan", Prefixes = "van den", Surname = "Berg" };
                Assert.Equal("Berg, van den, Jan", person.FullName_t);
                Assert.Equal("Berg, van den", person.FullSurName_t);
                // Empty prefixes are left out together with their separator: Berg, Jan, not Berg,
                // , Jan.
                Assert.Equal("Berg, Jan", PersonHelper.GetFullName("Jan", "", "Berg", false));
                person.ItemDeleted = true;
                Assert.Equal("Berg, van den, Jan PersonDeletedTag", person.FullName_t);
                Assert.Equal("PersonDeleted", person.FullNameDeleted_t);
            }
            finally
            {
                PersonHelper.FullnameDisplayFormatRequested -= answer;
            }
            // Without a handler the default order is first name, prefixes, surname.
            Assert.Equal("Jan van den Berg", PersonHelper.GetFullName("Jan", "van den", "Berg", false));
        }

        [Fact]
        public void PersonViewsGiveRolesAddressesAndCulture()
        {
            var home = new ADDRESS { Street = "Dam" };
            var person = new PERSON
            {
                PhoneNumber2 = "06-12345678",
                STUDENT = new STUDENT(),
                USER = new USER { ItemDeleted = true },
                ADDRESS_HOMEADDRESS = home,
                ADDRESS_INVOICE = new ADDRESS(),
            };
            Assert.True(person.IsStudent);
            Assert.False(person.IsUser);
            // A deleted USER does not count as a role, and no customer or application-user record
            // is set.
            Assert.False(person.IsCustomer);
            Assert.False(person.IsApplicationUser);
            Assert.Equal("06-12345678", person.ContactNumber);
            // Without a mailing address the home address stands in. An invoice ADDRESS with
            // nothing filled in falls back to it as well.
            Assert.Same(home, person.ADDRESS_MAILINGADDRESS_t);
            Assert.Same(home, person.ADDRESS_INVOICE_t);
            // When no CultureInfo is stored the view gives nl-NL; a stored name is parsed into
            // that culture.
            Assert.Equal("nl-NL", person.CultureInfo_t.Name);
            person.CultureInfo = "en-GB";
            Assert.Equal("en-GB", person.CultureInfo_t.Name);
            Assert.Equal(AddresseeGenderEnum.Female, PERSON.GetAddresseeGender(GenderEnum.Female));
        }

        [Fact]
        public void PicturesAndFilesDecodeTheirImages()
        {
            byte[] png;
            using (var bitmap = new Bitmap(64, 48))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }

            var file = new FILE { ContentAsBase64 = Convert.ToBase64String(png) };
            Assert.Equal("64x48", file.GetImageSizeString());
            // Bytes that do not decode as an image give an empty size string instead of throwing.
            Assert.Equal("", new FILE { Content = new byte[] { 1, 2, 3 } }.GetImageSizeString());
            Assert.Equal("image/png", GaldaRexImageExtension.GetImageMimeType(ImageFormat.Png));

            var picture = new PICTURE();
            using (var bitmap = new Bitmap(new MemoryStream(png)))
            {
                // The bitmap is disposed right after the set, yet the image stays readable. Its
                // RawFormat is GIF although a PNG went in, so the setter keeps its own GIF
                // encoding of the pixels.
                picture.Image = bitmap;
            }
            Assert.Equal(ImageFormat.Gif.Guid, picture.Image.RawFormat.Guid);
            Assert.Equal(new Size(64, 48), picture.Image.Size);

            var person = new PERSON { PICTURE = picture };
            Assert.Equal(FILE.FileTypeEnum.Image, person.ImageFile.FileType_t);
            Assert.Equal("64x48", person.ImageFile.GetImageSizeString());

            // With a generic MIME type the file name decides: .pdf counts as PDF, and .doc is not
            // taken as docx.
            Assert.True(new FILE { MimeType = "application/octet-stream", Name = "a.pdf" }.IsPdf);
            Assert.False(new FILE { MimeType = "application/octet-stream", Name = "a.doc" }.IsDocx);
            // Type 2 is Word, as the view facts show, and Word files can be converted to PDF.
            Assert.True(new FILE { Type = 2 }.CanConvertToPDF);
        }

        [Fact]
        public void SettingsGiveTypedValues()
        {
            // Worked: nl-NL; en-GB is split at the semicolon and trimmed into two cultures, and
            // the extra name passed in is appended last.
            var cultures = new SETTING { Value = "nl-NL; en-GB" }.GetEnabledLanguages("de-DE");
            Assert.Equal(new[] { "nl-NL", "en-GB", "de-DE" }, cultures.Select(c => c.Name));
            // An unknown name ends the list; an empty list becomes nl-NL.
            Assert.Equal("nl-NL", new SETTING { Value = "xx-XX" }.GetEnabledLanguages().Single().Name);

            var setting = new SETTING { Code = "", Value = " 3 " };
            // An empty Code reads as CurrentCultures. The padded value 3 is trimmed before it is
            // read as a display format, but it does not read as enabled; writing true stores 1.
            Assert.Equal(SETTING.SettingEnum.CurrentCultures, setting.SettingType_t);
            Assert.Equal(PersonHelper.FullnameDisplayEnum.Surname_FirstName_Prefixes, setting.FullnameDisplay_t);
            Assert.False(setting.Enabled_t);
            setting.Enabled_t = true;
            Assert.Equal("1", setting.Value);

            var scores = new SETTING { ValueType_t = SETTING.ValueTypeEnum.ShowScoresStrategy };
            // For a setting of this value type, writing null still leaves a non-null strategy to
            // read; without the value type the view gives null.
            scores.ShowScoresStrategy_t = null;
            Assert.NotNull(scores.ShowScoresStrategy_t);
            Assert.Null(new SETTING().ShowScoresStrategy_t);
        }

        [Fact]
        public void RightsAndMenusReadTheirBytes()
        {
            // Worked from these facts: Create is 1, Read 2, Update 4 and Delete 8. So 5 is Create
            // and Update, 10 is Read and Delete, and 13 is 1 + 4 + 8.
            var rights = new CRUD(5);
            Assert.True(rights.Create && rights.Update);
            Assert.False(rights.Read || rights.Delete);
            Assert.Equal(13, new CRUD(13).ToByte());

            var controller = new APPLICATIONCONTROLLER { CRUD = 10, ControllerName = "Person" };
            Assert.True(controller.CRUD_t.Read && controller.CRUD_t.Delete);
            var link = new APPLICATIONUSERGROUP_APPLICATIONCONTROLLER { CRUD_t = new CRUD { Create = true } };
            Assert.Equal(1, link.CRUD);

            var menu = new MENU { APPLICATIONCONTROLLER = controller };
            // Description and Url come from the controller name. A menu without a controller gives
            // no description and an empty Url, and favourites follow the same Url rule.
            Assert.Equal("Person", menu.Description_t);
            Assert.Equal("Person", menu.Url_t);
            Assert.Equal("no description", new MENU().Description_t);
            Assert.Equal("", new MENU().Url_t);
            Assert.Equal("Person", new MENUFAVORITE { APPLICATIONCONTROLLER = controller }.Url_t);
            Assert.Equal("", new MENUFAVORITE().Url_t);
        }

        [Fact]
        public void NewsBBCodeBecomesEncodedHtml()
        {
            // Worked: [b] becomes strong, the raw script tag is HTML-encoded, the line break
            // becomes a br element and [url=...] becomes an anchor. The preview drops the markup
            // and turns the break into a space.
            var news = new NEWS { Content = "[b]Open[/b] <script>\n[url=http://example.org]site[/url]" };
            Assert.Equal("<strong>Open</strong> &lt;script&gt;<br /><a href=\"http://example.org\">site</a>",
                news.ContentAsHtml_t.ToHtmlString());
            Assert.Equal("Open &lt;script&gt; site", news.ContentPreview_t.ToHtmlString());
        }

        [Fact]
        public void SmallValuesAreFormatted()
        {
            // 3 March 2024 is a Sunday and 4 March a Monday.
            Assert.Equal(WeekDayEnum.Sunday, new DateTime(2024, 3, 3).GetWeekDayEnum());
            Assert.Equal(WeekDayEnum.Monday, new DateTime(2024, 3, 4).GetWeekDayEnum());
            // The colour is written as hex RRGGBB, so 255, 128, 0 gives #FF8000.
            Assert.Equal("#FF8000", new GaldaRexColor(Color.FromArgb(255, 128, 0), null).Value);
            Assert.Equal("8000 - Omzet", LEDGERACCOUNT.GetDescription("8000", "Omzet"));
            // The external number is preferred; without it the internal number is used.
            Assert.Equal("X1", new IDENTIFICATION { InternalNumber = "I1", ExternalNumber = "X1" }.Number_t);
            Assert.Equal("I1", new IDENTIFICATION { InternalNumber = "I1" }.Number_t);
            Assert.Equal(ApplicationEnum.ScoreModule, new USERSESSION(ApplicationEnum.ScoreModule).Application_t);
            // The simple entity's Entity_id becomes the Person_id of its PERSON.
            Assert.Equal(3, new W10SIMPLEENTITY { Entity_id = 3, Surname = "Berg" }.PERSON.Person_id);
            Assert.Equal(2, new MonthlyReport<int>(new[] { 1, 2 }, false).Lines.Count);
        }

        [Fact]
        public void LabelsAreLocalized()
        {
            // Zero has a localized text; Cash has none, so its key comes back unchanged.
            Assert.Equal("Nul", new EXPORTSETTING { PaddingCharacter_t = ExportPaddingCharacterEnum.Zero }.PaddingCharacterText_t);
            Assert.Equal("Enum_PaymentMethodEnum_Cash", new PAYMENT { PaymentMethodType_t = PaymentMethodEnum.Cash }.PaymentMethodDescription_t);
            Assert.Equal("<New>", new SEPAREFERENCE().Description_t);
            Assert.Equal("SEPA-1", new SEPAREFERENCE { Reference = "SEPA-1" }.Description_t);
            Assert.Equal("Inactive", new PERSON_IDENTIFICATION { ItemEnabled = false }.StatusText_t);
            Assert.Equal("Active", new PERSON_IDENTIFICATION { ItemEnabled = true }.ItemEnabledText);
            Assert.Equal("en-GB", new GaldaRexCultureInfo("en-GB").DisplayName);
        }

        [Fact]
        public void ResourcesFallBackToTheKey()
        {
            // Lookup accepts the key string, the enum value or the string extension, and the key
            // match ignores case.
            Assert.Equal("Man", GaldaRexResource.Resource("Enum_GenderEnum_Male"));
            Assert.Equal("Man", GaldaRexResource.Resource(GenderEnum.Male));
            Assert.Equal("Man", "enum_genderenum_MALE".Resource());
            // Enum type Feedback.FeedbackTypeEnum, key spelt Enum_FeedBackTypeEnum_Email.
            Assert.Equal("E-mail", GaldaRexResource.GetResource(Feedback.FeedbackTypeEnum.Email));
            // A key with no entry comes back unchanged, as WeekDayEnum.Monday does below.
            Assert.Equal("NoSuchKey", GaldaRexResource.Resource("NoSuchKey"));
            Assert.Equal("Enum_WeekDayEnum_Monday", WeekDayEnum.Monday.Resource());
        }

        [Fact]
        public void IbanRuleIgnoresSpacesAndCaseAndChecksTheLength()
        {
            var rule = new IbanAttribute("");
            Assert.True(rule.IsValid("NL91 ABNA 0417 1643 00"));
            Assert.True(rule.IsValid("nl91abna0417164300"));
            // Worked: the valid Dutch IBAN has 18 characters; dropping the last digit leaves 17,
            // which fails.
            Assert.False(rule.IsValid("NL91ABNA041716430"));
        }

        [Fact]
        public void MendedSlipsHold()
        {
            // Validation of the int properties does not throw; their ranges apply.
            var counted = new CountedMoney { OneEuro = 3, TenEuros = 1000 };
            var results = new List<ValidationResult>();
            Assert.False(Validator.TryValidateObject(counted, new ValidationContext(counted), results, true));
            Assert.Equal("TenEuros", results.Single().MemberNames.Single());
            var period = new FinancialPeriod { Year = 2024, Number = 5 };
            // A null results list is accepted when only the outcome is needed.
            Assert.True(Validator.TryValidateObject(period, new ValidationContext(period), null, true));
            var voucher = new SP_GETVOUCHERSUSEDINSHIFT_Result { Quantity = 2 };
            Assert.True(Validator.TryValidateObject(voucher, new ValidationContext(voucher), null, true));
        }
    }
}
