using System;

namespace GaldaRex.Gpl.Classes
{
    /// <summary>
    /// One client file and its version, sent for the download version check.
    /// </summary>
    [Serializable]
    public class FileVersionInfoModel
    {
        public string FileName { get; set; }
        public string Version { get; set; }
    }
}
