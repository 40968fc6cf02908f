/*
 * Data class implementing IW10Entity that gathers a person, their login details and their Acco's
 * contact and address fields into one flat object. It only holds values.
 */
using System;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    public class SP_GETDATAFORLOGINEMAIL_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        public int Person_id { get; set; }
        public string Surname { get; set; }
        public string Prefixes { get; set; }
        public string FirstName { get; set; }
        public string EmailAddress { get; set; }
        public bool PersonDeleted { get; set; }
        public string LoginName { get; set; }
        /// <summary>
        /// UnlockCode and UnlockRequestTimeStamp are the only nullable members, so they are null
        /// when absent, while the Acco ids and house number read 0.
        /// </summary>
        public Guid? UnlockCode { get; set; }
        public DateTime? UnlockRequestTimeStamp { get; set; }
        public int Acco_id { get; set; }
        public string Acco_Description { get; set; }
        public string WebLink { get; set; }
        public string Acco_PhoneNumber { get; set; }
        public string Acco_EmailAddress { get; set; }
        public bool IsApplicationUser { get; set; }
        public string Acco_Street { get; set; }
        /// <summary>
        /// Acco_HouseNumber is an int, so any letters or suffix are kept separately in
        /// Acco_HouseNumberAddition.
        /// </summary>
        public int Acco_HouseNumber { get; set; }
        public string Acco_HouseNumberAddition { get; set; }
        public string Acco_City { get; set; }
        public string Acco_ZipCode { get; set; }
        public int Acco_Address_id { get; set; }
        public int Acco_Country_id { get; set; }
    }
}
