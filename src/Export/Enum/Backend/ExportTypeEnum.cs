namespace GaldaRex.Model.Export.Enum.Backend {
    /// <summary>
    /// Target accounting package for an export. Undefined is zero, so a missing setting is
    /// detectable.
    /// </summary>
    public enum ExportTypeEnum {
        /// <summary>
        /// No valid value.
        /// </summary>
        Undefined,

        /// <summary>
        /// Financial software package Exact.
        /// </summary>
        Exact,

        /// <summary>
        /// Fidusys/Unit4
        /// </summary>
        Unit4,

        /// <summary>
        /// CI-Vision
        /// </summary>
        CiVision
    }
}
