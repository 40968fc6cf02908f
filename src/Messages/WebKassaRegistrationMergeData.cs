/*
 * Merge data for the WebKassaRegistration process. It carries a receiver name, a person's name
 * parts, email, birth date, phone, gender and three address lines, the same fields for a contact,
 * the accommodation's contact details, a preferred start date, an internal remark and a waiting
 * list description, all as strings.
 */
using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.WebKassaRegistration)]
    public class WebKassaRegistrationMergeData : XMLMergeData
    {
        public string receiver_fullname;
        public string person_fullname;
        public string person_firstname;
        public string person_prefixes;
        public string person_surname;
        public string person_emailaddress;
        public string person_birthdate;
        public string person_phonenumber;
        public string person_gender;
        public string person_addressline1;
        public string person_addressline2;
        public string person_addressline3;
        public string preferred_startdate;
        public string internal_remark;
        public string contact_fullname;
        public string contact_firstname;
        public string contact_prefixes;
        public string contact_surname;
        public string contact_emailaddress;
        public string contact_phonenumber;
        public string contact_gender;
        public string contact_addressline1;
        public string contact_addressline2;
        public string contact_addressline3;
        public string acco_description;
        public string acco_emailaddress;
        public string acco_phonenumber;
        public string acco_addressline1;
        public string acco_addressline2;
        public string acco_addressline3;
        public string acco_weblink;
        public string waitlist_description;
    }
}
