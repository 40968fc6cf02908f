/*
 * Merge data for the SendMessageFromScoreModule process: a letter text and a full name.
 */
using System.Net.Sockets;
using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.SendMessageFromScoreModule)]
    public class ScoreModuleLetterMergeData : XMLMergeData
    {
        public string letter;
        public string fullname;
    }
}
