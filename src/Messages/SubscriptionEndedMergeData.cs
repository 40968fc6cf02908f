using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// Merge data for the SubscriptionEnded process; every field is a plain string, so dates arrive
    /// already formatted.
    /// </summary>
    [Process(PROCESS.ProcessEnum.SubscriptionEnded)]
    public class SubscriptionEndedMergeData : XMLMergeData
    {
        /// <summary>
        /// Field names become XML element names when serialized, so they must keep matching the
        /// merge fields in the templates.
        /// </summary>
        public string person_fullname;
        public string person_firstname;
        public string person_prefixes;
        public string person_surname;
        public string register_description;
        public string subscription_enddate;
        public string acco_description;
        public string acco_phonenumber;
        public string acco_emailaddress;
    }
}
