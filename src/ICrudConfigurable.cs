/*
 * Lets an entity expose its own ID, its type ID and a CRUD_t value of type CRUD, all settable.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using GaldaRex.Model.Extensions;

    #endregion Using Directives 

    public interface ICrudConfigurable
    {
        int CrudConfigurableID { get; set; }
        int CrudConfigurableTypeID { get; set; }
        CRUD CRUD_t { get; set; }
    }
}
