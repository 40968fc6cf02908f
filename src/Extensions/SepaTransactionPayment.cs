/*
 * Turns installment records and an account into a SEPA direct debit XML string stored in
 * TransactionAsXml, which is the only data-contract member. The constructor builds a group header
 * and a single payment-information block, fills its Items through GetItemsFromRecords and
 * serializes the SepaRootDocument once. The XML is not rebuilt after construction, so later
 * changes to the inputs have no effect on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class SepaTransactionPayment
    {
        [DataMember]
        public string TransactionAsXml { get; set; }

        /// <summary>
        /// Builds the header and root document from the records and serializes the document into
        /// TransactionAsXml.
        /// </summary>
        public SepaTransactionPayment(DateTime FirstDirectDebit, DateTime RemainingDirectDebit, SP_GETINSTALLMENTS_Result[] records, ACCO acco)
        {

            // The creation time is local DateTime.Now, and the MessageId is read from the first
            // record only, so MessageId values on later records do not affect the header. An empty
            // records array gives a TransactionCount of 0.
            var transactionHeader = new SepaTransactionHelper.TransactionHeader()
            {
                DateCreated = DateTime.Now,
                InitiatingParty = new SepaTransactionHelper.NameHolder() { Name = acco.Description },
                TransactionCount = records.Count(),
                MessageIdentification = Convert.ToString(records.Select(r => r.MessageId).FirstOrDefault())
            };
            var items = GetItemsFromRecords(records);
            // Only BatchBooking, Items and the creditor scheme id are set; the other
            // PaymentInformation properties stay null and are left out of the XML. The creditor
            // identifier comes from SepaHelper, based on the account's BusinessNumber.
            var sepaRootDocument = new SepaTransactionHelper.SepaRootDocument
            {
                DirectDebit = new SepaTransactionHelper.SepaHolder()
                {
                    Header = transactionHeader,
                    PaymentInformation = new SepaTransactionHelper.PaymentInformation() { BatchBooking = true, Items = items,
                        CreditorSchemeIdentification = new SepaTransactionHelper.CreditorSchemeIdentificationPasser() { Identification = new SepaTransactionHelper.IdentificationPasser() { PrivateIdentification = new SepaTransactionHelper.PrivateIdentificationPasser() { Other = new SepaTransactionHelper.xmlOther() { Id = SepaHelper.GetCreditorIdentifier(acco.BusinessNumber, null) } } } } }
                }
            };
            TransactionAsXml = SerializationHelper.Serialize(sepaRootDocument);
        }

        /// <summary>
        /// Maps each installment record to one transaction item for the sum of its order lines;
        /// record.OrderLines_t must not be null.
        /// </summary>
        public SepaTransactionHelper.TransactionItem[] GetItemsFromRecords(SP_GETINSTALLMENTS_Result[] records)
        {
            // Produces one item per record, in input order; an empty array gives an empty result,
            // which writes no DrctDbtTxInf elements.
            var result = new List<SepaTransactionHelper.TransactionItem>();
            foreach (var record in records)
            {
                // The amount is the sum of the record's order-line Amounts, so lines of 10.00 and
                // 2.50 give 12.50. The EndToEndId is the installment id as text, and Ustrd is an
                // empty string, so it is written as an empty element. No amendment details or
                // debtor agent are set, so those elements are omitted.
                var transactionItem = new SepaTransactionHelper.TransactionItem()
                {
                    Debtor = new SepaTransactionHelper.NameHolder() { Name = record.PersonFullName },
                    DebtorAccount = new SepaTransactionHelper.AccountPasser() { Iban = new SepaTransactionHelper.IbanHolder() { IBAN = record.CustomerIban } },
                    DirectDebit = new SepaTransactionHelper.DrctDbtTx() { MandateRelatedInformation = new SepaTransactionHelper.MandateRelatedInformation() { DtOfSgntr = record.SignatureDate.ToString("yyyy-MM-dd"), MndtId = record.SepaReference } },
                    InstructedAmount = new SepaTransactionHelper.InstructedAmount() { Value = record.OrderLines_t.Sum(l => l.Amount), Currency = "EUR" },
                    RelatedRemittanceInfo = new SepaTransactionHelper.UstrdHolder() { Unstructured = "" },
                    PaymentIdentification = new SepaTransactionHelper.EndToEndHolder() { EndToEnd = record.Installment_id.ToString() }
                };
                result.Add(transactionItem);
            }
            return result.ToArray();
        }


    }
}
