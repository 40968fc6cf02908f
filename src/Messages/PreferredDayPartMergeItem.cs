using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    /// <summary>
    /// One weekday with the preferred day parts of a wait-list subscription, placed in a TableSet
    /// of a subscription letter.
    /// </summary>
    [Process(PROCESS.ProcessEnum.ChangeWaitListSubscription)]
    public class PreferredDayPartMergeItem : Item
    {
        public string weekday;
        public string dayparts;
    }
}
