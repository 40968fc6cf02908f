using System;

namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Where a column draws its value from. Only the order of declaration fixes the stored numbers.
    /// </summary>
    public enum ExportSourceEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// Fixed value.
        /// </summary>
        FixedValueField,

        /// <summary>
        /// Sales data
        /// </summary>
        SalesData,

        /// <summary>
        /// Export date
        /// </summary>
        ExportDate,

        /// <summary>
        /// Payment data.
        /// </summary>
        PaymentData
    }
}
