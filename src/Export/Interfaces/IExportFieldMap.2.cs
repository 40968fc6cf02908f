using System.Web.Mvc;
using GaldaRex.Model.Export.Enum.Backend;

namespace GaldaRex.Model.Export.Interfaces {
    /// <summary>
    /// An interface with explicit standardized property names to serve as a base for any export field map model.
    /// </summary>
    public interface IExportFieldMap {
        /// <summary>
        /// The key for a single field mapping, used to remove or match entries when adding or removing on the front-end.
        /// </summary>
        string Key { get; set; }

        /// <summary>
        /// The name of the field. This will be displayed on the front-end.
        /// </summary>
        string FieldName { get; set; }

        /// <summary>
        /// The enumeration designated to identify the type of export field being used in the field map.
        /// </summary>
        ExportFieldEnum Field { get; set; }
    }
}
