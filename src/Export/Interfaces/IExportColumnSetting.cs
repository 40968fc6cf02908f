/*
 * Describes one export column: where its value comes from, which field it holds, how it is aligned
 * and padded, its numeric widths, its length and its position in the output.
 */
using GaldaRex.Model.Export.Enum.Backend;

namespace GaldaRex.Model.Export.Interfaces {
    public interface IExportColumnSetting {
        /// <summary>
        /// Nullable, unlike the plain int members below, so a column can exist without a setting
        /// id.
        /// </summary>
        int? ExportSetting_id { get; set; }
        ExportSourceEnum Source_t { get; set; }
        ExportFieldEnum Field_t { get; set; }
        ExportFieldJustificationEnum Justification_t { get; set; }
        ExportPaddingCharacterEnum PaddingCharacter_t { get; set; }
        EXPORTSETTING EXPORTSETTING { get; set; }
        EXPORTTEMPLATE EXPORTTEMPLATE { get; set; }
        int DecimalIntegerLength { get; set; }
        int DecimalFractionLength { get; set; }
        int Length { get; set; }
        int DisplayOrder { get; set; }
        System.DateTime RecordCreated { get; set; }
        System.DateTime RecordModified { get; set; }
    }
}
