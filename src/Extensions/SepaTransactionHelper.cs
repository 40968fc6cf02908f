/*
 * XmlSerializer model of a SEPA customer direct debit initiation document, which uses ISO 20022
 * element names, plus helpers for mandate amendment details and installment descriptions.
 * SepaRootDocument is the Document root and nests one SepaHolder. That holder holds one group
 * header and one PaymentInformation, whose Items become repeated DrctDbtTxInf elements. Most
 * classes are small holders that each add one level of XML nesting. XmlSerializer leaves out
 * reference properties that are null but always writes value-type properties such as bools and
 * decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    public class SepaTransactionHelper
    {
        /// <summary>
        /// Each read builds a new amendment whose innermost Othr Id is SMNDA, so a caller can
        /// change it without affecting other users.
        /// </summary>
        public static AmendmentDetails SmndaAmendment { get { return new AmendmentDetails(true); } }
        /// <summary>
        /// Null means no amendment: when this is assigned to
        /// MandateRelatedInformation.AmdmntInfDtls, no AmdmntInfDtls element is written.
        /// </summary>
        public static AmendmentDetails DefaultAmendment { get { return null; } }

        /// <summary>
        /// XmlType only names the type; the element name actually written comes from XmlElement on
        /// SepaHolder.Header.
        /// </summary>
        [XmlType(TypeName = "GrpHdr")]
        public class TransactionHeader
        {
            [XmlElement(ElementName = "MsgId")]
            public string MessageIdentification { get; set; }

            [XmlElement(ElementName = "CreDtTm")]
            public DateTime DateCreated { get; set; }
            [XmlElement(ElementName = "NbOfTxs")]
            public int TransactionCount { get; set; }
            [XmlElement(ElementName = "InitgPty")]
            public NameHolder InitiatingParty { get; set; }
        }

        public class PaymentInformation
        {
            [XmlElement(ElementName = "PmtInfId")]
            public string PaymentInformation_id { get; set; }
            [XmlElement(ElementName = "PmtMtd")]
            public string PaymentMethod { get; set; }
            [XmlElement(ElementName = "BtchBookg")]
            public bool BatchBooking { get; set; }
            [XmlElement(ElementName = "PmtTpInf")]
            public PaymentTypeInformation PaymentTypeInformation { get; set; }
            [XmlElement(ElementName = "ReqdColltnDt")]
            public string RequestedCollectionDate { get; set; }
            [XmlElement(ElementName = "Cdtr")]
            public NameHolder Creditor { get; set; }
            [XmlElement(ElementName = "CdtrAcct")]
            public AccountPasser CreditorAccount { get; set; }
            [XmlElement(ElementName = "CdtrAgt")]
            public CreditorIdentificationPasser CreditorAgent { get; set; }
            [XmlElement(ElementName = "ChrgBr")]
            public string ChargeBearer { get; set; }
            [XmlElement(ElementName = "CdtrSchmeId")]
            public CreditorSchemeIdentificationPasser CreditorSchemeIdentification { get; set; }
            /// <summary>
            /// XmlElement on an array writes each item as its own DrctDbtTxInf element directly
            /// inside PmtInf, with no wrapping element; a null array writes nothing.
            /// </summary>
            [XmlElement(ElementName = "DrctDbtTxInf")]
            public TransactionItem[] Items { get; set; }
        }

        public class DrctDbtTxInf
        {
            [XmlElement(ElementName = "DrctDbtTxInf")]
            public TransactionItem[] items { get; set; }
        }

        [XmlType(TypeName = "DrctDbtTxInf")]
        public class TransactionItem
        {
            [XmlElement(ElementName = "PmtId")]
            public EndToEndHolder PaymentIdentification { get; set; }
            [XmlElement(ElementName = "InstdAmt")]
            public InstructedAmount InstructedAmount { get; set; }
            [XmlElement(ElementName = "DrctDbtTx")]
            public DrctDbtTx DirectDebit { get; set; }
            [XmlElement(ElementName = "DbtrAgt")]
            public CreditorIdentificationPasser DebtorAgent { get; set; }
            [XmlElement(ElementName = "Dbtr")]
            public NameHolder Debtor { get; set; }
            [XmlElement(ElementName = "DbtrAcct")]
            public AccountPasser DebtorAccount { get; set; }
            [XmlElement(ElementName = "RmtInf")]
            public UstrdHolder RelatedRemittanceInfo { get; set; }
        }

        /// <summary>
        /// Serializes as an InstdAmt element with a Ccy attribute taken from Currency and element
        /// text taken from Value, so 12.50 is written as the text 12.50 with Ccy="EUR".
        /// </summary>
        public class InstructedAmount
        {
            /// <summary>
            /// This is a public field rather than a property; XmlSerializer writes it too, and it
            /// stays EUR unless the caller changes it.
            /// </summary>
            [XmlAttribute(AttributeName = "Ccy")]
            public string Currency = "EUR";
            [XmlText]
            public decimal Value { get; set; }
        }

        public class DrctDbtTx
        {
            [XmlElement(ElementName = "MndtRltdInf")]
            public MandateRelatedInformation MandateRelatedInformation { get; set; }
        }

        /// <summary>
        /// The chain serializes as AmdmntInfDtls/OrgnlDbtrAcct/Id/Othr/Id, using the property names
        /// because no XmlElement attributes are set. Passing true puts SMNDA in the innermost Id;
        /// passing false leaves that Id as an empty string.
        /// </summary>
        public class AmendmentDetails
        {
            /// <summary>
            /// XmlSerializer needs a parameterless constructor on each class; these delegate to the
            /// false case, so a chain built by default is fully populated and ends in an empty Id.
            /// </summary>
            public AmendmentDetails() : this(false) { }
            public AmendmentDetails(bool smnda)
            {
                OrgnlDbtrAcct = new OriginalDebtorAccount(smnda);
            }
            public OriginalDebtorAccount OrgnlDbtrAcct { get; set; }

            public class OriginalDebtorAccount
            {
                public OriginalDebtorAccount() : this(false) { }
                public OriginalDebtorAccount(bool smnda)
                {
                    Id = new OriginalDebtorAccountId(smnda);
                }
                public OriginalDebtorAccountId Id { get; set; }

                public class OriginalDebtorAccountId
                {
                    public OriginalDebtorAccountId() : this(false) { }
                    public OriginalDebtorAccountId(bool smnda)
                    {
                        Othr = new OriginalDebtorAccountIdOtherSmnda(smnda);
                    }
                    public OriginalDebtorAccountIdOtherSmnda Othr { get; set; }
                    public class OriginalDebtorAccountIdOtherSmnda
                    {
                        public OriginalDebtorAccountIdOtherSmnda() : this(false) { }
                        /// <summary>
                        /// Empty string rather than null, so the innermost Id element is still
                        /// written, empty, when smnda is false.
                        /// </summary>
                        public string Id { get; set; } = string.Empty;
                        public OriginalDebtorAccountIdOtherSmnda(bool smnda)
                        {
                            if (smnda)
                            {
                                Id = SMNDA;
                            }
                        }
                        public const string SMNDA = "SMNDA";
                    }
                }
            }
        }

        /// <summary>
        /// No XmlElement attributes are set here, so the property names themselves become the
        /// element names.
        /// </summary>
        public class MandateRelatedInformation
        {
            public string MndtId { get; set; }
            public string DtOfSgntr { get; set; }
            public bool AmdmntInd { get; set; } = false;
            /// <summary>
            /// Null, the default or DefaultAmendment, leaves this element out of the XML;
            /// SmndaAmendment fills it.
            /// </summary>
            public AmendmentDetails AmdmntInfDtls { get; set; }
        }

        public class EndToEndHolder
        {
            [XmlElement(ElementName = "EndToEndId")]
            public string EndToEnd { get; set; }
        }

        /// <summary>
        /// Plain installment data with a readable summary from ToString; none of the document
        /// classes here reference it.
        /// </summary>
        public class InstallmentData
        {
            public string BankStatementDescription { get; set; }
            public string AccoDescription { get; set; }
            public string SepaReference { get; set; }
            public int Installment_id { get; set; }
            public DateTime CollectionDate { get; set; }
            public List<InstallmentDetail> InstallmentDetails { get; set; }

            /// <summary>
            /// Builds "BankStatementDescription,&lt;SepaReference
            /// label&gt;:&lt;reference&gt;,&lt;CollectionDate label&gt;:&lt;yyyy-MM-dd&gt;" and,
            /// when details exist, appends the first detail. InstallmentDetails must be set,
            /// because Any() is called on it.
            /// </summary>
            public override string ToString()
            {
                var sRegisters = string.Empty;
                if (InstallmentDetails.Any())
                {
                    string description = InstallmentDetails.First().ToString();
                    // Example: with three details the tail is ",<first detail>,<lowercased More...
                    // text>"; with exactly one detail it is only ",<first detail>".
                    sRegisters = "," + description + (InstallmentDetails.Count() > 1 ? "," + Resources.GaldaRexResource.Resource("More...").ToLower() : string.Empty);
                }

                return BankStatementDescription + "," + Resources.GaldaRexResource.Resource("SepaReference") + ":" + SepaReference + "," + Resources.GaldaRexResource.Resource("CollectionDate") + ":" + CollectionDate.ToString("yyyy-MM-dd") + sRegisters;
            }
            public class InstallmentDetail
            {
                public string RegisterDescription { get; set; }
                public DateTime? AccessStartDate { get; set; }
                public DateTime? AccessEndDate { get; set; }
                /// <summary>
                /// Appends " &lt;start&gt; &lt;to&gt; &lt;end&gt;" only when both dates are set and
                /// otherwise returns RegisterDescription alone. The end shown is one day before
                /// AccessEndDate, so an AccessEndDate on the 1st shows the last day of the previous
                /// month.
                /// </summary>
                public override string ToString()
                {
                    var sDate = AccessStartDate == null || AccessEndDate == null ? String.Empty : $" {DateTimeHelper.GetDateString(AccessStartDate)} {Resources.GaldaRexResource.Resource("To").ToLower()} {DateTimeHelper.GetDateString(AccessEndDate?.AddDays(-1))}";
                    return RegisterDescription + sDate;
                }
            }
        }
        public class UstrdHolder
        {
            [XmlElement(ElementName = "Ustrd")]
            public string Unstructured { get; set; }
        }

        public class NameHolder
        {
            [XmlElement(ElementName = "Nm")]
            public string Name { get; set; }
        }
        public class PaymentTypeInformation
        {
            [XmlElement(ElementName = "SvcLvl")]
            public CodeHolder ServiceLevel { get; set; }
            [XmlElement(ElementName = "LclInstrm")]
            public CodeHolder LocalInstrument { get; set; }
            /// <summary>
            /// No XmlElement attribute, so this is written as an element named SeqTp after the
            /// property.
            /// </summary>
            public string SeqTp { get; set; }
        }
        public class CodeHolder
        {
            [XmlElement(ElementName = "Cd")]
            public string Code { get; set; }
        }
        public class IbanHolder
        {
            [XmlElement(ElementName = "IBAN")]
            public string IBAN { get; set; }
        }

        /// <summary>
        /// Writes FinInstnId/BIC and is used for both CdtrAgt and DbtrAgt.
        /// </summary>
        public class CreditorIdentificationPasser
        {
            [XmlElement(ElementName = "FinInstnId")]
            public CreditorIbanHolder Iban { get; set; }
        }
        /// <summary>
        /// Writes Id/IBAN, the nesting shared by CdtrAcct and DbtrAcct.
        /// </summary>
        public class AccountPasser
        {
            [XmlElement(ElementName = "Id")]
            public IbanHolder Iban { get; set; }
        }

        public class CreditorIbanHolder
        {
            [XmlElement(ElementName = "BIC")]
            public string BIC { get; set; }
        }

        /// <summary>
        /// Together with IdentificationPasser, PrivateIdentificationPasser and xmlOther, this
        /// produces CdtrSchmeId/Id/PrvtId/Othr/Id, plus SchmeNm/Prtry when schemaName is set.
        /// </summary>
        public class CreditorSchemeIdentificationPasser
        {
            [XmlElement(ElementName = "Id")]
            public IdentificationPasser Identification { get; set; }
        }

        public class IdentificationPasser
        {
            [XmlElement(ElementName = "PrvtId")]
            public PrivateIdentificationPasser PrivateIdentification { get; set; }
        }

        public class PrivateIdentificationPasser
        {
            [XmlElement(ElementName = "Othr")]
            public xmlOther Other { get; set; }
        }

        public class xmlOther
        {
            [XmlElement(ElementName = "Id")]
            public string Id { get; set; }

            [XmlElement(ElementName = "SchmeNm")]
            public SchemeNameHolder schemaName { get; set; }
        }

        public class SchemeNameHolder
        {
            [XmlElement(ElementName = "Prtry")]
            public string Propriatary { get; set; }
        }

        /// <summary>
        /// XmlRoot makes this the Document root element, and its only child is CstmrDrctDbtInitn.
        /// </summary>
        [XmlRoot(ElementName = "Document")]
        public class SepaRootDocument
        {
            [XmlElement(ElementName = "CstmrDrctDbtInitn")]
            public SepaHolder DirectDebit { get; set; }
        }

        /// <summary>
        /// Holds exactly one GrpHdr and one PmtInf, so every transaction goes into that single
        /// PmtInf.
        /// </summary>
        public class SepaHolder
        {
            [XmlElement(ElementName = "GrpHdr")]
            public TransactionHeader Header { get; set; }
            [XmlElement(ElementName = "PmtInf")]
            public PaymentInformation PaymentInformation { get; set; }
        }

    }
}
