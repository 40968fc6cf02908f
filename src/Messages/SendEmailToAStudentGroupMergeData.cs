/*
 * Merge data for the SendEmailToAStudentGroup process, with title, content, student full name and
 * accommodation description as text.
 */
using System.CodeDom;
using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.SendEmailToAStudentGroup)]
    public class SendEmailToAStudentGroupMergeData : XMLMergeData
    {
        public string title;
        public string student_fullname;
        public string acco_description;
        public string content;
    }
}
