/*
 * Checks the message and direct-debit parts of the model: merge data serialized to XML and read
 * back, a MESSAGE built from a template link, template and report texts, and SEPA installments
 * from validation through to export XML. Invoice() and Rows() build the shared fixtures. ReadBack
 * turns serializer output back into an object by feeding it in as UTF-16 bytes, the encoding the
 * serializer declares. Rows() is laid out so that exactly two of its five installments pass
 * validation, and the export test relies on that count.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using GaldaRex.Gpl;
using GaldaRex.Model;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Messages;
using Xunit;

namespace GaldaRex.Model.Tests
{
    public class MessageAndSepaTests
    {
        /// <summary>
        /// Three table sets each hold two different Item subclasses. The round trip therefore has
        /// to restore the concrete type of every item, not only its fields. The first line item is
        /// marked as a header.
        /// </summary>
        private static CreateInvoiceMergeData Invoice()
        {
            return new CreateInvoiceMergeData
            {
                invoicenumber = "2024-017",
                customer_fullname = "Jan de Vries",
                TableSets = new[]
                {
                    new TableSet { RepeatingItem = new Item[] { new CreateInvoiceLineItem { IsHeader = true, description = "Omschrijving" }, new CreateInvoiceLineItem { description = "Zwemles", amount = "15,00" } } },
                    new TableSet { RepeatingItem = new Item[] { new CreateInvoiceVatItem { vatpercentage = "21" }, new CreateInvoiceOrderItem { ordernumber = "88" } } },
                    new TableSet { RepeatingItem = new Item[] { new PreferredLessonTimeMergeItem { weekday = "maandag", starttime = "09:00" }, new PreferredDayPartMergeItem { dayparts = "ochtend" } } }
                }
            };
        }

        /// <summary>
        /// Encoding.Unicode matches the utf-16 declaration that Serialize writes, which the first
        /// test asserts. Deserialize returns an object, so callers cast to the concrete merge data
        /// type.
        /// </summary>
        private static XMLMergeData ReadBack(string xml)
        {
            return (XMLMergeData)new MessageSerializer().Deserialize(new MemoryStream(Encoding.Unicode.GetBytes(xml)));
        }

        [Fact]
        public void MergeDataSurvivesItsXmlRoundTrip()
        {
            var xml = new MessageSerializer().Serialize(Invoice());
            var back = (CreateInvoiceMergeData)ReadBack(xml);

            // Serialize returns a .NET string, so the declaration says utf-16. Child elements are
            // indented by two spaces on new lines.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-16\"?>", xml);
            Assert.Contains("\n  <invoicenumber>2024-017</invoicenumber>", xml);
            Assert.Equal("Jan de Vries", back.customer_fullname);
            Assert.Equal(3, back.TableSets.Length);
            // IsType fails unless the exact subclass comes back, and the polymorphic item array
            // depends on that.
            var line = Assert.IsType<CreateInvoiceLineItem>(back.TableSets[0].RepeatingItem[1]);
            Assert.Equal("15,00", line.amount);
            Assert.True(back.TableSets[0].RepeatingItem[0].IsHeader);
            Assert.Equal("21", Assert.IsType<CreateInvoiceVatItem>(back.TableSets[1].RepeatingItem[0]).vatpercentage);
            Assert.Equal("88", Assert.IsType<CreateInvoiceOrderItem>(back.TableSets[1].RepeatingItem[1]).ordernumber);
            Assert.Equal("09:00", Assert.IsType<PreferredLessonTimeMergeItem>(back.TableSets[2].RepeatingItem[0]).starttime);
            Assert.Equal("ochtend", Assert.IsType<PreferredDayPartMergeItem>(back.TableSets[2].RepeatingItem[1]).dayparts);
            // A second merge data subclass comes back as its own type through the same ReadBack
            // path, so the root type is not fixed to the invoice.
            var ended = (SubscriptionEndedMergeData)ReadBack(new MessageSerializer().Serialize(new SubscriptionEndedMergeData { person_fullname = "Piet Jansen" }));
            Assert.Equal("Piet Jansen", ended.person_fullname);

            // Only merge data is written, and a document with a DTD is refused.
            Assert.Throws<ApplicationException>(() => new MessageSerializer().Serialize("text"));
            Assert.Throws<XmlException>(() => ReadBack("<!DOCTYPE x [<!ENTITY e \"boom\">]><xmlmergedata/>"));
        }

        [Fact]
        public void NewMergeMessageCarriesProcessTypeMergeDataAndEmail()
        {
            // The message takes its process and message type ids from this link and exposes them
            // as typed enums.
            var processMessageType = new PROCESS_MESSAGETYPE_MESSAGETEMPLATE { Process_id = (int)PROCESS.ProcessEnum.CreateInvoice, MessageType_id = (int)MESSAGETYPE.MessageTypeEnum.EMail };
            var template = new MESSAGETEMPLATE_FILE { MessageTemplate_File_id = 5 };

            // The six-argument form adds an output file name, an e-mail recipient and a subject.
            // The merge data is stored as its serialized XML string, which is why the assertion
            // below reads it back through ReadBack.
            var message = new MESSAGE(processMessageType, template, Invoice(), "factuur.docx", "jan@example.nl", "Uw factuur");

            Assert.Equal(PROCESS.ProcessEnum.CreateInvoice, message.Process_id_t);
            Assert.Equal(MESSAGETYPE.MessageTypeEnum.EMail, message.MessageType_id_t);
            Assert.Equal("jan@example.nl", message.EMAIL.Recipient);
            Assert.Equal("Uw factuur", message.EMAIL.Subject);
            // The e-mail record points back to its message, so both ends of the link are set.
            Assert.Same(message, message.EMAIL.MESSAGE);
            Assert.Equal("2024-017", ((CreateInvoiceMergeData)ReadBack(message.MergeData)).invoicenumber);
            Assert.Equal("factuur.docx", message.FILE.Name);
            Assert.Equal(5, message.MessageTemplate_File_id);
            // The constructor also adds the message to the template's MESSAGE collection and
            // copies the template's id.
            Assert.Contains(message, template.MESSAGE);
            // A new message starts in the Created merge state.
            Assert.Equal(MESSAGE.MergeStatusEnum.Created, message.MergeStatus_t);
            // A letter has no recipient or subject, so no e-mail is attached.
            Assert.Null(new MESSAGE(processMessageType, template, Invoice()).EMAIL);
        }

        [Fact]
        public void TemplateTellsSubjectProcessNameFileTypeAndCulture()
        {
            var reset = new MESSAGETEMPLATE { Process_id = (int)PROCESS.ProcessEnum.ResetPassword, FileType = (byte)FILE.FileTypeEnum.Html };

            // The subject is enabled for the password reset process and disabled for invoices. The
            // translated process name comes back as the bare resource key Enum_<enum
            // type>_<member>, a pattern these tests check in several places.
            Assert.True(reset.EnableSubject_t);
            Assert.False(new MESSAGETEMPLATE { Process_id = (int)PROCESS.ProcessEnum.CreateInvoice }.EnableSubject_t);
            Assert.Equal("Enum_ProcessEnum_ResetPassword", reset.Process_id_translated);
            Assert.Equal(FILE.FileTypeEnum.Html, reset.FileType_t);
            // A template file with no stored culture falls back to nl-NL; a stored culture name is
            // parsed as given.
            Assert.Equal("nl-NL", new MESSAGETEMPLATE_FILE().CultureInfo_t.Name);
            Assert.Equal("en-GB", new MESSAGETEMPLATE_FILE { CultureInfo = "en-GB" }.CultureInfo_t.Name);
        }

        [Fact]
        public void ErrorReportMailHasSubjectAndBody()
        {
            var report = new ErrorReportModel { ExceptionMessage = "Timeout", UserPersonId = 42, Description = "Kassa hing", AdditionalData = "POS 3" };

            // The subject puts a prefix before the exception message. The body joins the body text
            // key, a blank line, Description and AdditionalData with Environment.NewLine;
            // ExceptionMessage and UserPersonId stay out of it.
            Assert.Equal("ErrorReportSubject: Timeout", report.EmailSubject);
            Assert.Equal(string.Join(Environment.NewLine, "ErrorReportBodyText", "", "Kassa hing", "POS 3"), report.ToString());
        }

        [Fact]
        public void FeedbackMethodPicksTheMessageType()
        {
            var feedback = new Feedback { FeedbackMethod = Feedback.FeedbackTypeEnum.Email };
            Assert.Equal(MESSAGETYPE.MessageTypeEnum.EMail, feedback.MessageType);
            feedback.FeedbackMethod = Feedback.FeedbackTypeEnum.Mail;
            Assert.Equal(MESSAGETYPE.MessageTypeEnum.Mail, feedback.MessageType);
            feedback.FeedbackMethod = Feedback.FeedbackTypeEnum.EmailAndMail;
            // Sending both ways has no single message type, so Undefined comes back.
            Assert.Equal(MESSAGETYPE.MessageTypeEnum.Undefined, feedback.MessageType);
        }

        /// <summary>An SP_GETINSTALLMENTS row as the database returns it; lines are (quantity, tariff, register).</summary>
        private static SP_GETINSTALLMENTS_Result Row(int id, string firstName, string surname, string iban, params object[] lines)
        {
            // Each triple (quantity, tariff, register) becomes one order line, and
            // QuantityNotReturned is set equal to QuantitySold so nothing counts as returned. For
            // example, 2, 7.50m, "Zwemles" gives a line of 2 × 7.50.
            var orderLines = new SP_GETINSTALLMENTS_Result.OrderLinesSerializer
            {
                OrderLines = Enumerable.Range(0, lines.Length / 3).Select(i => new SP_GETINSTALLMENTS_Result.OrderLinesSerializer.OrderLine
                {
                    QuantitySold = (int)lines[3 * i], QuantityNotReturned = (int)lines[3 * i], Tariff = (decimal)lines[3 * i + 1], RegisterDescription = (string)lines[3 * i + 2]
                }).ToArray()
            };
            // The order lines travel as XML in OrderLinesXml, the same way the procedure row holds
            // them. MessageId 7 reappears as the export's message identification, and the id
            // becomes the end-to-end id.
            return new SP_GETINSTALLMENTS_Result
            {
                ModelFillCompleted = true, Installment_id = id, SepaReference = "MND-" + id, SignatureDate = new DateTime(2024, 1, 15), CollectionDate = new DateTime(2024, 3, 1),
                FirstName = firstName, Surname = surname, CustomerIban = iban, MessageId = 7, OrderLinesXml = SerializationHelper.Serialize(orderLines)
            };
        }

        /// <summary>
        /// Rows 1 and 5 are valid. Row 2's IBAN differs from row 1's only in its last digit and
        /// fails the IBAN check, row 3 has no IBAN, and row 4 has no name. Row 5 uses a German IBAN
        /// to show that non-Dutch accounts pass.
        /// </summary>
        private static SP_GETINSTALLMENTS_Result[] Rows()
        {
            return new[]
            {
                Row(1, "Jan", "de Vries", "NL91ABNA0417164300", 2, 7.50m, "Zwemles", 1, 5.00m, "Inschrijfgeld"),
                Row(2, "Piet", "Jansen", "NL91ABNA0417164301", 1, 30.00m, "Zwemles"),
                Row(3, "Kees", "Bakker", null, 1, 30.00m, "Zwemles"),
                Row(4, null, null, "DE89370400440532013000", 1, 30.00m, "Zwemles"),
                Row(5, "Anna", "Smit", "DE89370400440532013000", 1, 12.25m, "Sauna")
            };
        }

        [Fact]
        public void DirectDebitCheckGivesTheFirstFailureAsRemark()
        {
            var checks = Rows().Select(r => new InstallmentForSEPA(r, new CultureInfo("nl-NL"))).ToArray();

            Assert.Equal(new[] { true, false, false, false, true }, checks.Select(c => c.isValid));
            // Remark holds only the first failing check, as a resource key, and stays null for
            // valid rows.
            Assert.Equal(new[] { null, "ValidationError_IbanRegexFailed", "ValidationError_IbanObligatory", "ValidationError_Required", null }, checks.Select(c => c.Remark));
        }

        [Fact]
        public void InstallmentRowSumsItsLines()
        {
            var row = Rows()[0];

            // 2 × 7.50 + 1 × 5.00 = 20.00. Each line prints as its quantity, an "x" and the
            // register description.
            Assert.Equal(20.00m, row.TotalAmount);
            Assert.Equal("2x Zwemles", row.OrderLines_t[0].ToString());
            Assert.Equal("Jan de Vries", row.PersonFullName);
            Assert.StartsWith("SEPA reference=[MND-1], invoice date=[", row.ToString());
            Assert.EndsWith("order lines=[[2x Zwemles], [1x Inschrijfgeld]]", row.ToString());
            // A direct debit at the front desk is needed for a Storno moving to Canceled. It is
            // not needed for a Storno that is retried, or for an Open installment that is
            // canceled.
            row.InstallmentStatus_t = InstallmentStatusEnum.Storno;
            Assert.True(row.RequiresDirectDebitFrontdesk(InstallmentStatusEnum.Canceled));
            Assert.False(row.RequiresDirectDebitFrontdesk(InstallmentStatusEnum.Retry));
            row.InstallmentStatus_t = InstallmentStatusEnum.Open;
            Assert.False(row.RequiresDirectDebitFrontdesk(InstallmentStatusEnum.Canceled));
            // A row with no order line XML totals zero rather than throwing.
            Assert.Equal(0m, new SP_GETINSTALLMENTS_Result().TotalAmount);
            var partlyReturned = new SP_GETINSTALLMENTS_Result.OrderLinesSerializer.OrderLine { QuantitySold = 3, QuantityNotReturned = 2, Tariff = 7.50m };
            var lines = new SP_GETINSTALLMENTS_Result.OrderLinesSerializer { OrderLines = new[] { partlyReturned } };
            // The total uses QuantityNotReturned: 2 × 7.50 = 15.00, not 3 × 7.50 = 22.50.
            Assert.Equal(15.00m, new SP_GETINSTALLMENTS_Result { OrderLinesXml = SerializationHelper.Serialize(lines) }.TotalAmount);
        }

        [Fact]
        public void InstallmentStatusChangesFollowTheTable()
        {
            // The anonymous object only shortens the enum names in the assertions below.
            var s = new { Open = InstallmentStatusEnum.Open, Exported = InstallmentStatusEnum.Exported, Paid = InstallmentStatusEnum.Paid, Storno = InstallmentStatusEnum.Storno, Postponed = InstallmentStatusEnum.Postponed, Retry = InstallmentStatusEnum.Retry, Canceled = InstallmentStatusEnum.Canceled };

            // The allowed transitions form a table. Canceled is final, as its empty list shows.
            Assert.Equal(new[] { s.Postponed, s.Canceled }, INSTALLMENT.GetAllowedTargetStatus(s.Open));
            Assert.Equal(new[] { s.Paid }, INSTALLMENT.GetAllowedTargetStatus(s.Exported));
            Assert.Equal(new[] { s.Retry, s.Canceled }, INSTALLMENT.GetAllowedTargetStatus(s.Storno));
            Assert.Equal(new[] { s.Retry, s.Canceled }, INSTALLMENT.GetAllowedTargetStatus(s.Postponed));
            Assert.Equal(new[] { s.Postponed, s.Canceled }, INSTALLMENT.GetAllowedTargetStatus(s.Retry));
            Assert.Equal(new[] { s.Storno, s.Canceled }, INSTALLMENT.GetAllowedTargetStatus(s.Paid));
            Assert.Empty(INSTALLMENT.GetAllowedTargetStatus(s.Canceled));
            // The not-allowed list holds every other status in enum order, Undefined included: for
            // Paid, everything except Storno and Canceled.
            Assert.Equal(new[] { InstallmentStatusEnum.Undefined, s.Open, s.Exported, s.Paid, s.Postponed, s.Retry }, INSTALLMENT.GetNotAllowedTargetStatus(s.Paid));
            Assert.Equal(new[] { InstallmentStatusEnum.Undefined, s.Storno, s.Postponed, s.Canceled }, INSTALLMENT.HotStatuses);
            // The collection date may still be changed for a Storno but not once the installment
            // is exported.
            Assert.True(new INSTALLMENT { Status_t = s.Storno }.ChangeDateAllowed);
            Assert.False(new INSTALLMENT { Status_t = s.Exported }.ChangeDateAllowed);
            // FromStatus is stored as a byte and read back as the enum.
            Assert.Equal(s.Retry, new INSTALLMENTDOSSIER { FromStatus = (byte)s.Retry }.FromStatus_t);
        }

        [Fact]
        public void SepaExportHoldsOneTransactionPerValidInstallment()
        {
            // Only rows 1 and 5 pass, so the export should carry two transactions.
            var valid = Rows().Select(r => new InstallmentForSEPA(r, new CultureInfo("nl-NL"))).Where(c => c.isValid).Select(c => c.Record).ToArray();
            var acco = new ACCO { Description = "Zwembad De Kikker", BusinessNumber = "12345678" };

            // The organization supplies the initiating party name and the business number that
            // ends the creditor scheme id.
            var payment = new SepaTransactionPayment(new DateTime(2024, 3, 1), new DateTime(2024, 3, 5), valid, acco);
            // TransactionAsXml is parsed back into the SEPA document model so each field can be
            // checked.
            var document = SerializationHelper.Deserialize<SepaTransactionHelper.SepaRootDocument>(payment.TransactionAsXml).DirectDebit;
            var items = document.PaymentInformation.Items;

            Assert.Equal(2, document.Header.TransactionCount);
            Assert.Equal("Zwembad De Kikker", document.Header.InitiatingParty.Name);
            Assert.Equal("7", document.Header.MessageIdentification);
            Assert.Equal("NL38ZZZ12345678", document.PaymentInformation.CreditorSchemeIdentification.Identification.PrivateIdentification.Other.Id);
            // The amounts are the row totals, 20.00 for row 1 and 12.25 for row 5. The end-to-end
            // id is the installment id as text, and the signature date is written as yyyy-MM-dd.
            Assert.Equal(new[] { 20.00m, 12.25m }, items.Select(i => i.InstructedAmount.Value));
            Assert.Equal(new[] { "NL91ABNA0417164300", "DE89370400440532013000" }, items.Select(i => i.DebtorAccount.Iban.IBAN));
            Assert.Equal(new[] { "MND-1", "MND-5" }, items.Select(i => i.DirectDebit.MandateRelatedInformation.MndtId));
            Assert.Equal(new[] { "1", "5" }, items.Select(i => i.PaymentIdentification.EndToEnd));
            Assert.Equal("2024-01-15", items[0].DirectDebit.MandateRelatedInformation.DtOfSgntr);
            // The debtor name is the first name and surname joined by a space.
            Assert.Equal("Anna Smit", items[1].Debtor.Name);

            // The export row derives the same creditor id from the chamber of commerce number, and
            // Installments_t keeps the order it was given.
            var exportRow = new SP_GETSEPAEXPORT_Result { Installments_t = items.ToList(), ChamberOfCommerceNumber = "12345678" };
            Assert.Equal("MND-5", exportRow.Installments_t[1].DirectDebit.MandateRelatedInformation.MndtId);
            Assert.Equal("NL38ZZZ12345678", exportRow.SepaId_t);

            // The culture is swapped here and restored in finally, because the detail dates below
            // follow the current culture while the collection date does not.
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
                var data = new SepaTransactionHelper.InstallmentData
                {
                    BankStatementDescription = "Zwemles", SepaReference = "MND-1", CollectionDate = new DateTime(2024, 3, 1),
                    InstallmentDetails = new[] { "Zwemles", "Sauna" }.Select(d => new SepaTransactionHelper.InstallmentData.InstallmentDetail { RegisterDescription = d, AccessStartDate = new DateTime(2024, 3, 1), AccessEndDate = new DateTime(2024, 4, 1) }).ToList()
                };
                // The collection date stays in ISO form, while detail dates follow nl-NL as
                // d-M-yyyy. An end of 1-4 shows as last valid day 31-3, and only the first detail
                // is written before "more...".
                Assert.Equal("Zwemles,SepaReference:MND-1,CollectionDate:2024-03-01,Zwemles 1-3-2024 to 31-3-2024,more...", data.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
