/*
 * Password merge data tagged for the InitialPassword process, adding no fields of its own.
 */
using System.Xml.Serialization;

namespace GaldaRex.Model.Messages
{
    [Process(PROCESS.ProcessEnum.InitialPassword)]
    public class InitialPasswordMergeData : PasswordMergeData
    {
    }
}
