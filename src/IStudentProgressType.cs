/*
 * Pairs a settable ProgressTypeID with a Description, matching the ProgressTypeID field of
 * IStudentProgress.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using System.ComponentModel;
    using GaldaRex.Model.Extensions;

    #endregion Using Directives 

    public interface IStudentProgressType
    {
        int ProgressTypeID { get; set; }
        string Description { get; set; }
    }
}
