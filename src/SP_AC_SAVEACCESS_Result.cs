/*
 * Holds one result row and turns its Receipts text into an array of ReceiptSerializer_Access items
 * the first time Receipts_t is read, then returns that cached array on later reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    public class SP_AC_SAVEACCESS_Result : IW10Entity
    {
        /// <summary>
        /// Cache behind Receipts_t, where null means not built yet. It is not cleared when Receipts
        /// is set, so a Receipts change after the first read of Receipts_t does not show up in the
        /// array.
        /// </summary>
        private ReceiptSerializer_Access[] _receipts_t;
        /// <summary>
        /// Property for retrieving the receipts as a colletion of its serializer.
        /// The serializer is pretty stupid, it's sole purpose is for serialization.
        /// </summary>
        public ReceiptSerializer_Access[] Receipts_t
        {
            get
            {
                if (_receipts_t == null)
                {
                    if (String.IsNullOrEmpty(this.Receipts))
                    {
                        // A null or empty Receipts gives an empty array, never null, so callers
                        // can loop over it without a null check.
                        _receipts_t = new ReceiptSerializer_Access[0]; // Return empty collection
                    }
                    else
                    {
                        // The text is deserialized as a list and then copied into an array, which
                        // becomes the cached value.
                        _receipts_t = (SerializationHelper.Deserialize<List<ReceiptSerializer_Access>>(this.Receipts)).ToArray();
                    }
                }
                return _receipts_t;
            }
        }

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string RegisterDescription { get; set; }
        public int? UsedCredits { get; set; }
        public int? SoldCredits { get; set; }
        public DateTime? AccessEndDate { get; set; }
        public string Receipts { get; set; }
    }
}
