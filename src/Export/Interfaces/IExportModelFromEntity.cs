using System.Collections.Generic;
using GaldaRex.Model.Export.Exceptions;

namespace GaldaRex.Model.Export.Interfaces {
    /// <summary>
    /// A custom interface for a mapper that converts a export model instance through reflection.
    /// </summary>
    /// <typeparam name="TExportModel">
    /// The object type to be converted into.
    /// </typeparam>
    /// <typeparam name="TExportEntity">
    /// The object type to be converted from.
    /// </typeparam>
    public interface IExportModelFromEntity<TExportModel, TExportEntity>
        where TExportModel : class, new()
        where TExportEntity : class, IExportData {
        /// <summary>
        /// The error handling policy to be used when one or more properties fail to be converted.
        /// The default policy is to ignore any conversion errors and continue mapping.
        /// </summary>
        ErrorHandling ErrorHandling { get; }

        /// <summary>
        /// The list of actions to perform before or after the export model instance has been converted.
        /// </summary>
        HashSet<ExportModelFromEntity<TExportModel, TExportEntity>.ActionMap> Actions { get; set; }

        /// <summary>
        /// The explicit list of property mapping data that is to be used when performing the conversion.
        /// </summary>
        HashSet<ExportModelFromEntity<TExportModel, TExportEntity>.PropertyMap> Properties { get; set; }
    }
}
