/*
 * Defines the root and building blocks of the XML merge messages. ProcessAttribute tags a class
 * with the process it belongs to. XMLMergeData is the root element type; its XmlInclude list names
 * every merge data class that a serializer built for it can write or read in its place, and it may
 * hold table sets, each a list of repeating Item rows. Item is the abstract row base with its own
 * XmlInclude list of row types and an IsHeader flag written as an XML attribute.
 */
using GaldaRex.Gpl.Barcode;
using System;
using System.Xml.Serialization;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.Resources;
using IO = System.IO;

namespace GaldaRex.Model.Messages
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ProcessAttribute : Attribute
    {
        public PROCESS.ProcessEnum processEnum;

        public ProcessAttribute(PROCESS.ProcessEnum processEnum)
        {
            this.processEnum = processEnum;
        }
    }

    /// <summary>
    /// A derived class missing from this list cannot be serialized through a serializer built for
    /// XMLMergeData, since XmlSerializer only accepts derived types it was told about.
    /// </summary>
    [XmlType("xmlmergedata")]
    [XmlInclude(typeof(PasswordMergeData))]
    [XmlInclude(typeof(ResetPasswordMergeData))]
    [XmlInclude(typeof(InitialPasswordMergeData))]
    [XmlInclude(typeof(AddStudentToWaitingListMergeData))]
    [XmlInclude(typeof(AddStudentToLessonGroupMergeData))]
    [XmlInclude(typeof(AddStudentToCertificateGroupMergeData))]
    [XmlInclude(typeof(PrintLessonListsMergeData))]
    [XmlInclude(typeof(ScoreModuleLetterMergeData))]
    [XmlInclude(typeof(SendEmailToAStudentGroupMergeData))]
    [XmlInclude(typeof(CertificateMergData))]
    [XmlInclude(typeof(BarcodeTicket))]
    [XmlInclude(typeof(Barcode))]
    [XmlInclude(typeof(CreateInvoiceMergeData))]
    [XmlInclude(typeof(SubscriptionEndedMergeData))]
    [XmlInclude(typeof(WebKassaRegistrationMergeData))]
    public class XMLMergeData
    {
        /// <summary>
        /// Each TableSet is written as its own tablesets element directly under the root, with no
        /// wrapping array element.
        /// </summary>
        [XmlElement(ElementName = "tablesets", Type = typeof(TableSet))]
        public TableSet[] TableSets;
    }

    public class TableSet
    {
        /// <summary>
        /// Rows appear as repeated item elements, each carrying an xsi:type that names its concrete
        /// Item subclass.
        /// </summary>
        [XmlElement(ElementName = "item")]
        public Item[] RepeatingItem;
    }


    [XmlType("item")]
    [XmlInclude(typeof(PasswordMergeData))]
    [XmlInclude(typeof(ResetPasswordMergeData))]
    [XmlInclude(typeof(InitialPasswordMergeData))]
    [XmlInclude(typeof(AddStudentToWaitingListMergeData))]
    [XmlInclude(typeof(AddStudentToLessonGroupMergeData))]
    [XmlInclude(typeof(AddStudentToCertificateGroupMergeData))]
    [XmlInclude(typeof(SubscribedWaitingList))]
    [XmlInclude(typeof(SubscribedLessonGroup))]
    [XmlInclude(typeof(SubscribedCertificateGroup))]
    [XmlInclude(typeof(PrintLessonListsMergeDataItem))]
    [XmlInclude(typeof(LearningTargetRowItem))]
    [XmlInclude(typeof(RemarkRowItem))]
    [XmlInclude(typeof(CreateInvoiceLineItem))]
    [XmlInclude(typeof(CreateInvoiceVatItem))]
    [XmlInclude(typeof(CreateInvoiceOrderItem))]
    [XmlInclude(typeof(PreferredLessonTimeMergeItem))]
    [XmlInclude(typeof(PreferredDayPartMergeItem))]
    public abstract class Item
    {
        bool _isHeader;

        /// <summary>
        /// Written as an IsHeader attribute on the row's element rather than as a child element.
        /// </summary>
        [XmlAttribute]
        public bool IsHeader
        {
            get => _isHeader;
            set => _isHeader = value;
        }
    }
}
