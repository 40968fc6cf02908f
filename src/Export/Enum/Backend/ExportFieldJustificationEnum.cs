/*
 * Alignment choices for an export field; Undefined is the zero default.
 */
namespace GaldaRex.Model.Export.Enum.Backend {
    public enum ExportFieldJustificationEnum {
        Undefined,
        Left,
        Right
    }
}
