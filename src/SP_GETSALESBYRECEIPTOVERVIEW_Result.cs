/*
 * Holds one sales line of the receipt overview: location, receipt, point of sale, register,
 * quantity, tariff, payment methods and the names of the customer and the cashier. The _t
 * properties format the time stamp, build both full names, and turn the stored payment method list
 * into localized text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    ///  Contract: 
    ///     At least: ModelFillCompleted = true
    /// </summary>
    public class SP_GETSALESBYRECEIPTOVERVIEW_Result : IW10Entity
    {
        #region Mapped
        [NotMapped]
        public string TimeStamp_t
        {
            get
            {
                return DateTimeHelper.GetDateTimeString(TimeStamp);
            }
        }

        [NotMapped]
        public string CustomerFullName_t
        {
            get
            {
                // The customer name goes through GetFullNameDeleted, while the cashier name below
                // uses GetFullName. In both, a null deleted flag counts as false.
                return PersonHelper.GetFullNameDeleted(CustomerFirstName, CustomerPrefix, CustomerSurName, CustomerDeleted ?? false);
            }
        }

        [NotMapped]
        public string CashierFullName_t
        {
            get
            {
                return PersonHelper.GetFullName(CashierFirstName, CashierPrefix, CashierSurname, CashierDeleted ?? false);
            }
        }

        [NotMapped]
        public string PaymentMethod_t
        {
            get
            {
                // PaymentMethod holds a serialized list of PaymentMethodEnum names. Each name is
                // parsed, localized and joined with a comma and a space, so two entries give
                // "first, second" in their stored order. A name that is not in the enum makes
                // Enum.Parse throw.
                List<string> PymentMethods = SerializationHelper.Deserialize<List<string>>(PaymentMethod);
                return string.Join(", ", PymentMethods.Select(x => GaldaRexResource.Resource((PaymentMethodEnum)Enum.Parse(typeof(PaymentMethodEnum), x))));
            }

        }
        #endregion
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string AccoDescription { get; set; }
        public DateTime TimeStamp { get; set; }
        public string ReceiptNumber { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerPrefix { get; set; }
        public string CustomerSurName { get; set; }
        public bool? CustomerDeleted { get; set; }
        public string PosDescription { get; set; }
        public string RegisterDescription { get; set; }
        public int Quantity { get; set; }
        public decimal Tariff { get; set; }
        public string PaymentMethod { get; set; }
        public string CashierFirstName { get; set; }
        public string CashierPrefix { get; set; }
        public string CashierSurname { get; set; }
        public bool? CashierDeleted { get; set; }
    }
}
