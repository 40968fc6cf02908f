/*
 * Gives a type record an ID, a Description, an int FormNumber and a CRUD_t of type CRUD, all
 * read-write and without behaviour.
 */
namespace GaldaRex.Model
{
    #region Using Directives

    using System.ComponentModel;
    using GaldaRex.Model.Extensions;

    #endregion Using Directives 

    public interface ICrudConfigurableType
    {
        int CrudConfigurableTypeID { get; set; }
        string Description { get; set; }
        int FormNumber { get; set; }
        CRUD CRUD_t { get; set; }
    }
}
