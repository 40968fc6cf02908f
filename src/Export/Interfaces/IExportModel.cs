namespace GaldaRex.Model.Export.Interfaces {
    /// <summary>
    /// Marks an export model; the concrete model is reached by casting.
    /// </summary>
    public interface IExportModel {
    }
}
