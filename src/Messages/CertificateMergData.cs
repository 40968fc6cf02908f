/*
 * Merge data for the PrintCertificate process, with student name, birth date and date as text.
 */
using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.PrintCertificate)]
    public class CertificateMergData : XMLMergeData
    {
        public string student;
        public string birthdate;
        public string date;
    }
}
