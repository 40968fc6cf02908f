/*
 * Carries a download identifier and a set of file version entries. Id_t reads and writes the same
 * integer as Id through an enum cast.
 */
using System;
using System.Collections.Generic;
using GaldaRex.Gpl.Classes;

namespace GaldaRex.Model.Extensions
{
    [Serializable]
    public class JsonVersionRequest
    {
        public Int32 Id { get; set; }
        public GaldaRexDownloadsEnum Id_t { get { return (GaldaRexDownloadsEnum)this.Id; } set { this.Id = (Int32)value; } }
        public IEnumerable<FileVersionInfoModel> Files { get; set; }
    }
}
