using System;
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
        /// Builds the header and root document from the records; TransactionAsXml is not assigned
        /// here and stays null.
        /// </summary>
        public SepaTransactionPayment(DateTime FirstDirectDebit, DateTime RemainingDirectDebit, SP_GETINSTALLMENTS_Result[] records, ACCO acco)
        {

            var transactionHeader = new SepaTransactionHelper.TransactionHeader()
            {
                DateCreated = DateTime.Now,
                InitiatingParty = new SepaTransactionHelper.NameHolder() { Name = acco.Description },
                TransactionCount = records.Count(),
                MessageIdentification = "1"
            };
            var items = GetItemsFromRecords(records);
            var sepaRootDocument = new SepaTransactionHelper.SepaRootDocument
            {
                DirectDebit = new SepaTransactionHelper.SepaHolder()
                {
                    Header = transactionHeader,
                    PaymentInformation = new SepaTransactionHelper.PaymentInformation() { BatchBooking = true }
                }
            };



        }

        /// <summary>
        /// Maps each installment record to one transaction item; record.OrderLines_t must have at
        /// least one entry, or [0] throws.
        /// </summary>
        public SepaTransactionHelper.TransactionItem[] GetItemsFromRecords(SP_GETINSTALLMENTS_Result[] records)
        {
            // Starts as an empty array and never grows, so every call returns zero items whatever
            // the input.
            var result = new SepaTransactionHelper.TransactionItem[] { };
            foreach (var record in records)
            {
                var transactionItem = new SepaTransactionHelper.TransactionItem()
                {
                    Debtor = new SepaTransactionHelper.NameHolder() { Name = record.PersonFullName },
                    DebtorAccount = new SepaTransactionHelper.AccountPasser() { Iban = new SepaTransactionHelper.IbanHolder() { IBAN = "" } },
                    DebtorAgent = new SepaTransactionHelper.CreditorIdentificationPasser() { Iban = new SepaTransactionHelper.CreditorIbanHolder() { BIC = "asdiuhduwgw92" } },
                    DirectDebit = new SepaTransactionHelper.DrctDbtTx() { MandateRelatedInformation = new SepaTransactionHelper.MandateRelatedInformation() { DtOfSgntr = DateTime.Now.ToString("yyyy-MM-dd"), MndtId = 1 } },
                    InstructedAmount = new SepaTransactionHelper.InstructedAmount() { Value = record.OrderLines_t[0].Amount, Currency = "EUR" },
                    RelatedRemittanceInfo = new SepaTransactionHelper.UstrdHolder() { Unstructured = "" },
                    PaymentIdentification = new SepaTransactionHelper.EndToEndHolder() { EndToEnd = "" }
                };
            }
            return result;
        }


    }
}
