/*
 * Holds one installment row for a SEPA export: the order and installment number, the IBANs, the
 * account holder, the creditor details and a serialized list of transaction items. Installments_t
 * gives typed access to that list, and SepaId_t derives the creditor identifier through SepaHelper
 * from the chamber of commerce number and the location code.
 */
using System;
using System.Collections.Generic;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_GETSEPAEXPORT_Result : IW10Entity
    {
        #region Mapped        
        public List<SepaTransactionHelper.TransactionItem> Installments_t
        {
            get
            {
                // Deserializes Installments on every read, and the setter serializes back into it,
                // so the string is the stored form. To store edits, assign the edited list back
                // through the setter.
                return SerializationHelper.Deserialize<List<SepaTransactionHelper.TransactionItem>>(Installments);
            }
            set
            {
                Installments = SerializationHelper.Serialize(value);
            }
        }

        public string SepaId_t
        {
            get
            {
                return SepaHelper.GetCreditorIdentifier(ChamberOfCommerceNumber, LocationCode);
            }
        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public int Installment_id { get; set; }
        public byte Number { get; set; }
        public int ConceptOrder_id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public string Remark { get; set; }
        public string Description { get; set; }
        public string Iban { get; set; }
        public string ChamberOfCommerceNumber { get; set; }
        public string LocationCode { get; set; }
        public string AccountHolderName { get; set; }
        public int Customer_id { get; set; }
        public string CurrentCustomerIban { get; set; }
        public string PreviousCustomerIban { get; set; }
        public int Shift_id { get; set; }
        public bool First { get; set; }
        public int SepaReference_id { get; set; }
        public string Installments { get; set; }
        public int? Invoice_id { get; set; }
        public string InstallmentData { get; set; }
    }
}
