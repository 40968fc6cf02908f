/*
 * Exposes a DisplayOrder and a separate DisplayOrderComputed, both plain read-write ints with no
 * ordering logic of their own.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using GaldaRex.Model.Extensions;

    #endregion Using Directives 

    public interface IDisplayOrder
    {
        int DisplayOrder { get; set; }
        int DisplayOrderComputed { get; set; }
    }
}
