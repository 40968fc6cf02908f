/*
 * Keeps sold-access data as XML and turns it into a typed list on demand. AccessSoldXml is the
 * only data-contract member of AccessesSold. The first read of Serializer deserializes it into
 * AccessSoldSerializer and caches the result. Each AccessSold item builds display text for its
 * date range and its credit usage.
 */
using System;
using System.Collections.Generic;

namespace GaldaRex.Model.Extensions
{
    using System.Runtime.Serialization;
    using GaldaRex.Gpl;
    using GaldaRex.Model.Resources;

    [DataContract]
    public class AccessesSold
    {
        private AccessSoldSerializer _serializer;

        [DataMember]
        public String AccessSoldXml { get; set; }
        public AccessSoldSerializer Serializer
        {
            get
            {
                // Deserialized only once, so setting AccessSoldXml after the first read does not
                // refresh the cached object.
                if (this._serializer == null)
                {
                    this._serializer = SerializationHelper.Deserialize<AccessSoldSerializer>(AccessSoldXml);
                }
                return this._serializer;
            }
        }
        public AccessesSold(String xml)
            : base()
        {
            this.AccessSoldXml = xml;
        }

        public AccessesSold()
        {
        }
    }

    public class AccessSoldSerializer
    {
        public class AccessSold
        {
            public Int32 AccessSold_id { get; set; }
            public Int32 SoldCredits { get; set; }
            public Int32 UsedCredits { get; set; }
            public DateTime AccessStartDate { get; set; }
            public DateTime AccessEndDate { get; set; }
            public DateTime LastValidDate
            {
                get
                {
                    // The unlimited default date and an unset date pass through unchanged, since
                    // stepping back from DateTime.MinValue would throw. Any other end date is
                    // exclusive, so the last valid day is one day earlier.
                    if (AccessEndDate == GaldaRexEntities.DEFAULT_DATE) return GaldaRexEntities.DEFAULT_DATE;
                    if (AccessEndDate == default(DateTime)) return default(DateTime);
                    return AccessEndDate.AddDays(-1);
                }
            }
            public Decimal RemainingAccessFactor { get; set; }
            public String AccessDateRange { get { return AccessStartDate.GetDateString() + " - " + LastValidDate.GetDateString(); } }
            /// <summary>
            /// Used comes first, then sold: 3 used of 10 gives "3 / 10".
            /// </summary>
            public String Credits { get { return String.Format("{0} / {1}", UsedCredits, SoldCredits); } }
        }

        public List<AccessSold> Items { get; set; }
    }
}
