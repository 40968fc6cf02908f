/*
 * Holds one recent transaction row: invoice id, receipt number, time stamp and amount. It also
 * carries two serialized text columns. PersonsAsString parses Persons into nested Person objects
 * and joins their display names. PaymentMethods_t parses PaymentMethods into an int array and maps
 * each entry to PaymentMethodEnum. Both parse on every read and cache nothing.
 */
using System;
using GaldaRex.Gpl;
using System.Linq;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETLASTTRANSACTIONS_Result : IW10Entity
    {
        public String PersonsAsString
        {
            get
            {
                // Null or empty Persons text gives an empty string, not null.
                if (String.IsNullOrEmpty(this.Persons))
                {
                    return String.Empty;
                }

                Person[] objPersons = SerializationHelper.Deserialize<Person[]>(Persons);
                // Each person is numbered from 1 in array order. For example, two entries give
                // "(1) name, (2) name", with each name built by GetFullNameDeleted.
                String strPersons = String.Join(", ", objPersons.Select(
                                                        (p, i) => String.Format("({0}) {1}", i + 1,
                                                            PersonHelper.GetFullNameDeleted(p.FirstName, p.Prefixes,
                                                                p.Surname, p.ItemDeleted))));

                return strPersons;
            }
        }

        public PaymentMethodEnum[] PaymentMethods_t
        {
            get
            {
                // An empty column returns null rather than an empty array, so callers must check
                // for null.
                if (String.IsNullOrEmpty(PaymentMethods))
                {
                    return null;
                }

                // The text parses to an int array, and each int is converted to a
                // PaymentMethodEnum in the same order.
                return SerializationHelper.Deserialize<int[]>(PaymentMethods).Select(m => EnumHelper.ByteToEnum<PaymentMethodEnum>(m)).ToArray();
            }
        }

        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }
        public Int32 Invoice_id { get; set; }
        public String ReceiptNumber { get; set; }
        public DateTime TimeStamp { get; set; }
        public String PaymentMethods { get; set; }
        public String Persons { get; set; }
        public Decimal? Amount { get; set; }

        //This sucks but is needed for serialization through RIA drivel
        public class Person
        {
            public String FirstName { get; set; }
            public String Prefixes { get; set; }
            public String Surname { get; set; }
            public Boolean ItemDeleted { get; set; }
        }
    }
}
