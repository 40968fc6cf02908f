/*
 * Links a progress record to its type through ProgressTypeID and stores Progress as a byte, which
 * limits it to 0 to 255, with a RecordModified timestamp.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using System;
    using GaldaRex.Model.Extensions;

    #endregion Using Directives 

    public interface IStudentProgress
    {
        int ProgressID { get; set; }
        int ProgressTypeID { get; set; }
        byte Progress { get; set; }
        DateTime RecordModified { get; set; }
    }
}
