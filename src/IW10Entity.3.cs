/*
 * Marks an entity with one settable ModelFillCompleted flag; nothing here sets it.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using GaldaRex.Model.Extensions;

    #endregion Using Directives 

    public interface IW10Entity
    {
        bool ModelFillCompleted { get; set; }
    }
}
