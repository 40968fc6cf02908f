using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// One preferred lesson time of a wait-list subscription, placed in a TableSet of a
    /// subscription letter.
    /// </summary>
    [Process(PROCESS.ProcessEnum.ChangeWaitListSubscription)]
    public class PreferredLessonTimeMergeItem : Item
    {
        public string weekday;
        public string starttime;
        public string endtime;
    }
}
