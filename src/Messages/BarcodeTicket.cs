/*
 * Merge data tagged for the PrintBarcode process: string fields carry person, address,
 * accommodation, register, access period, tariff and receipt number text, and a Barcode object
 * travels in the same XML.
 */
using System.Xml.Serialization;
using GaldaRex.Gpl.Barcode;
using GaldaRex.Model.Extensions;
using IO = System.IO;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.PrintBarcode)]
    public class BarcodeTicket : XMLMergeData
    {
        public string person_gender;
        public string membernumber;
        public string person_fullname;
        public string person_birthdate;

        public string address_fulladdress;
        public string address_zipcodeandcity;

        public string acco_description;
        public string register_description;

        public string access_start;
        public string access_end;

        public string tariff;

        public string receiptnumber;

        public Barcode barcodepropertyname;
    }
}
