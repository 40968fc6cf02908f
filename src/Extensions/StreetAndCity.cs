/*
 * Data contract holding a street and a city as public fields, both set by the constructor.
 */
using System.Runtime.Serialization;

namespace GaldaRex.Model.Extensions
{
    [DataContract]
    public class StreetAndCity
    {
        [DataMember]
        public string Street;
        [DataMember]
        public string City;

        public StreetAndCity(string street, string city)
        {
            Street = street;
            City = city;
        }
    }
}
