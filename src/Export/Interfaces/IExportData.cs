namespace GaldaRex.Model.Export.Interfaces {
    /// <summary>
    /// Marks an entity whose rows can be exported (EXPORTDATASALES, EXPORTDATAPAYMENT).
    /// </summary>
    public interface IExportData {
    }
}
